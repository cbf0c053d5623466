/*
 * Static helpers for the WinForms screens. They walk control trees to apply fonts and combo
 * drop-down widths, and load colour and font choices from settings and database rows into the
 * shared DefaultColorSet and DefaultFontSet. They also vet numeric key input, fit text to a width,
 * and bind combo boxes and control texts from DBFunc queries. GetAllControls feeds the tree
 * walkers, and GetScreenNo with GetLanguageData feeds the two text setters. The save methods build
 * XML or CSV in memory and add entries to the caller's ZipFile; saveHistoryFile writes its XML
 * file directly.
 */
using calculatorDLL;
using calculatorUI.common;
using calculatorUI.form;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections;

using calculatorDLL.lib;
using System.Linq;
using Ionic.Zip;
using System.Drawing.Imaging;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>
        /// GetAllControls
        /// </summary>
        /// <param name="ctlParent">parent_control</param>
        /// <returns>child_control</returns>
        public static Control[] GetAllControls(Control ctlParent)
        {
            // Collects descendants depth-first in pre-order: each child is added, then everything
            // below it, before its next sibling; ctlParent itself is never part of the result.
            ArrayList ctrls = new ArrayList();
            foreach (Control ctrl in ctlParent.Controls)
            {
                ctrls.Add(ctrl);
                // Example: a form holding a Panel (containing a Button and a Label) and then a
                // TextBox yields Panel, Button, Label, TextBox. Recursion depth equals the nesting
                // depth of the tree.
                ctrls.AddRange(GetAllControls(ctrl));
            }
            // Copies into a typed Control[]; a parent with no children gives an empty array, so
            // callers can loop without a null check.
            return (Control[])ctrls.ToArray(typeof(Control));
        }

        /// <summary>
        /// SetControlFont
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fnt"></param>
        public static void SetControlFont(Control ctrl, Font fnt = null)
        {

            // The descendant list excludes ctrl itself, so the root is handled separately just
            // below.
            Control[] allControl = GetAllControls(ctrl);

            //設定FontがNullだったらデフォルトFontを設定
            if (fnt == null)
            {
                // Falls back to the shared font that SetFont builds from the user settings; if
                // SetFont has not run, this is whatever defFont already holds.
                fnt = DefaultFontSet.defFont;
            }

            //TabPageの場合は設定対象外
            if (!ctrl.GetType().Equals(typeof(TabPage)))
            {
                // The root is skipped only when its exact type is TabPage; a class derived from
                // TabPage still gets the font here, because GetType().Equals does no inheritance
                // check.
                ctrl.Font = fnt;
            }

            // Every branch compares the exact runtime type, so subclasses of the listed types
            // match no branch and are not assigned here. In WinForms such controls can still show
            // the new font through the ambient Font of a parent that was set, unless they carry
            // their own Font.
            foreach (Control ctl in allControl)
            {

                // A Form can only be met here when one has been placed as a non-top-level child,
                // since WinForms refuses to add a top-level form to another control's Controls.
                if (ctl.GetType().Equals(typeof(Form)))
                {
                    Form targetForm = (Form)ctl;
                    targetForm.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(TreeView)))
                {
                    TreeView targetTreeView = (TreeView)ctl;
                    targetTreeView.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(TabControl)))
                {
                    TabControl targetTabControl = (TabControl)ctl;
                    targetTabControl.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(VisualGroupBox)))
                {
                    VisualGroupBox targetGroupBox = (VisualGroupBox)ctl;
                    targetGroupBox.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(TextBox)))
                {
                    TextBox targetTextBox = (TextBox)ctl;
                    targetTextBox.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(RichTextBox)))
                {
                    RichTextBox targetRichTextBox = (RichTextBox)ctl;
                    targetRichTextBox.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(Button)))
                {
                    Button targetButton = (Button)ctl;
                    targetButton.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(DataGridView)))
                {
                    DataGridView targetDataGridView = (DataGridView)ctl;
                    targetDataGridView.EnableHeadersVisualStyles = false;   //false:Visual Stylesを有効にしない
                                                                            //Legacy時のPreferred Heightを強制的に表示するために追加
                    targetDataGridView.Font = fnt;
                    // The grid's own Font does not reach cells or headers whose styles already
                    // name a font, so the default cell style and both header styles are set
                    // explicitly as well.
                    targetDataGridView.DefaultCellStyle.Font = fnt;
                    targetDataGridView.ColumnHeadersDefaultCellStyle.Font = fnt;    //ColumnsのHeaderのFontを設定
                    targetDataGridView.RowHeadersDefaultCellStyle.Font = fnt;       //RowsのHeaderのFontを設定
                }
                else if (ctl.GetType().Equals(typeof(TableLayoutPanel)))
                {
                    TableLayoutPanel targetTableLayoutPanel = (TableLayoutPanel)ctl;
                    targetTableLayoutPanel.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(TabPage)))
                {
                    TabPage targetTabPage = (TabPage)ctl;
                    targetTabPage.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(Panel)))
                {
                    Panel targetPanel = (Panel)ctl;
                    targetPanel.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(CheckBox)))
                {
                    CheckBox targetCheckBox = (CheckBox)ctl;
                    targetCheckBox.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(Label)))
                {
                    Label targetLabel = (Label)ctl;
                    targetLabel.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(ListBox)))
                {
                    ListBox targetListBox = (ListBox)ctl;
                    targetListBox.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(ListView)))
                {
                    ListView targetListView = (ListView)ctl;
                    targetListView.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(RichTextBox)))
                {
                    RichTextBox targetRichTextBox = (RichTextBox)ctl;
                    targetRichTextBox.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(VisualComboBox)))
                {
                    VisualComboBox targetCmb = (VisualComboBox)ctl;
                    targetCmb.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(DataGridViewComboBoxEditingControl)))
                {
                    DataGridViewComboBoxEditingControl targetCmb = (DataGridViewComboBoxEditingControl)ctl;
                    targetCmb.Font = fnt;
                }
                else if (ctl.GetType().Equals(typeof(DataGridViewTextBoxEditingControl)))
                {
                    DataGridViewTextBoxEditingControl targetTxt = (DataGridViewTextBoxEditingControl)ctl;
                    targetTxt.Font = fnt;
                }
            }
        }

        /// <summary>
        /// SetColor
        /// </summary>
        /// <param name="sLanguage"></param>
        public static void SetColor(string sLanguage)
        {
            // The language filter goes to the pfcColorSet query; every colour set for that
            // language comes back, and the chosen set is picked out in memory below.
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("ID_LANGUAGE", sLanguage);
            DataTable dtColor = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.pfcColorSet, dicWhere);
            // The ColorSet setting is appended without quotes, so it is read as a literal compared
            // with ID_COLOR_SET; a setting of 2 gives the filter ID_COLOR_SET = 2. When no row
            // matches, the loop does nothing and every DefaultColorSet field keeps its earlier
            // value.
            DataRow[] drSetList = dtColor.Select("ID_COLOR_SET = " + calculatorUI.Properties.Settings.Default.ColorSet, "");

            // Each row styles one kind of element. Columns are read by position: 3 is the element
            // name, 4 back colour, 5 fore colour, 6 border colour, 7 border width, 8 and 9 focused
            // back and border, 10 and 11 mouse-over back and border, 12 and 13 pressed back and
            // border.
            for (int iLoop = 0; iLoop < drSetList.Length; iLoop++)
            {
                // Names are compared case-sensitively with the case labels, character for
                // character. A row whose name matches no label is ignored, and a later row with
                // the same name overwrites the earlier one.
                switch (drSetList[iLoop][3].ToString())
                {
                    case "Form":
                        // ColorTranslator.FromHtml parses #RRGGBB text and named colours. Text it
                        // cannot parse throws, which leaves the rows already handled applied and
                        // the remaining rows untouched.
                        DefaultColorSet.BackColor.colForm = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "TreeView":
                        DefaultColorSet.BackColor.colTreeView = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTreeView = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "TabControl":
                        DefaultColorSet.BackColor.colTabCtl = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTabCtl = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colTabCtl = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        break;
                    case "GroupBox":
                        DefaultColorSet.BackColor.colGrpBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colGrpBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colGrpBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        // Border widths go through int.Parse, so a missing or non-integer value in
                        // column 7 throws instead of defaulting to zero.
                        DefaultColorSet.BorderWidth.icolGrpBox = int.Parse(drSetList[iLoop][7].ToString());
                        break;
                    case "TextBox":
                        DefaultColorSet.BackColor.colTxtBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTxtBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colTxtBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        break;
                    case "Button":
                        DefaultColorSet.BackColor.colButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        DefaultColorSet.BorderWidth.icolButton = int.Parse(drSetList[iLoop][7].ToString());
                        break;
                    case "DataGridView":
                        DefaultColorSet.BackColor.colGridView = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        // The grid itself takes only back and border colours; cell and header
                        // colours come from the separate DataGridViewCell1, DataGridViewCell2 and
                        // header rows below.
                        DefaultColorSet.BorderColor.colGridView = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        break;
                    case "DataGridViewCell1":
                        DefaultColorSet.BackColor.colGridViewCell1 = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colGridViewCell1 = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "DataGridViewCell2":
                        DefaultColorSet.BackColor.colGridViewCell2 = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colGridViewCell2 = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "DataGridViewColHeader":
                        DefaultColorSet.BackColor.colGridViewColHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colGridViewColHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "DataGridViewRowHeader":
                        DefaultColorSet.BackColor.colGridViewRowHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colGridViewRowHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "TableLayoutPanel":
                        DefaultColorSet.BackColor.colTlp = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTlp = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "TabPage":
                        DefaultColorSet.BackColor.colTabPage = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTabPage = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "Panel":
                        DefaultColorSet.BackColor.colPanel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "CheckBox":
                        DefaultColorSet.BackColor.colChkBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colChkBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "ListBox":
                        DefaultColorSet.BackColor.colListBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colListBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "Label":
                        DefaultColorSet.BackColor.colLabel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colLabel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "RichTextBox":
                        DefaultColorSet.BackColor.colRichTxtBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "ToolStrip":
                        DefaultColorSet.BackColor.colTStrip = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTStrip = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "ToolStripButton":
                        DefaultColorSet.BackColor.colTStripButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colTStripButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "ToolStripSeparator":
                        DefaultColorSet.BackColor.colTStripSeparator = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "ToolStlipDropDownButton":
                        // Only the fore colour is read for this element; columns 4 and 6 of its
                        // row have no effect.
                        DefaultColorSet.ForeColor.colTStripDDownButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "Ribbon":
                        DefaultColorSet.BackColor.colRibbon = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbon = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colRibbon = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        break;
                    case "RibbonButton":
                        DefaultColorSet.BackColor.colRibbonButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderWidth.icolRibbonButton = int.Parse(drSetList[iLoop][7].ToString());
                        // Ribbon buttons add mouse-over (10, 11) and pressed (12, 13) colours; the
                        // focused columns 8 and 9 are not read for this element.
                        DefaultColorSet.MouseoverBackColor.colRibbonButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][10].ToString());
                        DefaultColorSet.MouseoverBorderColor.colRibbonButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][11].ToString());
                        DefaultColorSet.PressBackColor.colRibbonButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][12].ToString());
                        DefaultColorSet.PressBorderColor.colRibbonButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][13].ToString());
                        break;
                    case "RibbonCombo":
                        DefaultColorSet.BackColor.colRibbonCheck = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonCheck = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "RibbonGroup":
                        DefaultColorSet.BackColor.colRibbonGroup = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonGroup = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colRibbonGroup = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        break;
                    case "RibbonMenuButton":
                        DefaultColorSet.BackColor.colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderWidth.icolRibbonMenuButton = int.Parse(drSetList[iLoop][7].ToString());
                        DefaultColorSet.MouseoverBackColor.colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][10].ToString());
                        DefaultColorSet.MouseoverBorderColor.colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][11].ToString());
                        DefaultColorSet.PressBackColor.colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][12].ToString());
                        DefaultColorSet.PressBorderColor.colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][13].ToString());
                        break;
                    case "RibbonSplitButton":
                        DefaultColorSet.BackColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderWidth.icolRibbonSplitButton = int.Parse(drSetList[iLoop][7].ToString());
                        // Split buttons read every column from 4 through 13 except border colour
                        // 6, the widest set of any element here.
                        DefaultColorSet.FocusedBackColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][8].ToString());
                        DefaultColorSet.FocusedBorderColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][9].ToString());
                        DefaultColorSet.MouseoverBackColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][10].ToString());
                        DefaultColorSet.MouseoverBorderColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][11].ToString());
                        DefaultColorSet.PressBackColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][12].ToString());
                        DefaultColorSet.PressBorderColor.colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][13].ToString());
                        break;
                    case "RadioButton":
                        DefaultColorSet.BackColor.colRadioButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRadioButton = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                    case "ComboBox":
                        DefaultColorSet.BackColor.colComboBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colComboBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderColor.colComboBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][6].ToString());
                        break;
                    case "SplitContainer":
                        DefaultColorSet.BackColor.colSplitContainer = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        // The split container takes a back colour and a width from column 7, but
                        // no fore or border colour.
                        DefaultColorSet.BorderWidth.icolSplitContainer = int.Parse(drSetList[iLoop][7].ToString());
                        break;
                    case "SplitterPanel":
                        DefaultColorSet.BackColor.colSplitterPanel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "Splitter":
                        DefaultColorSet.BackColor.colSplitter = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "PictureBox":
                        DefaultColorSet.BackColor.colPictureBox = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "Chart":
                        DefaultColorSet.BackColor.colChart = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "RibbonTabHeader":
                        DefaultColorSet.BackColor.colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        // Tab headers read the focused and mouse-over back colours but no border
                        // colours, and store their width in iRibbonTabHeader.
                        DefaultColorSet.FocusedBackColor.colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][8].ToString());
                        DefaultColorSet.MouseoverBackColor.colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][10].ToString());
                        DefaultColorSet.ForeColor.colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderWidth.iRibbonTabHeader = int.Parse(drSetList[iLoop][7].ToString());
                        break;
                    case "RibbonMenuButtonItem":
                        DefaultColorSet.BackColor.colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderWidth.icolRibbonMenuButtonItem = int.Parse(drSetList[iLoop][7].ToString());
                        DefaultColorSet.MouseoverBackColor.colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][10].ToString());
                        DefaultColorSet.MouseoverBorderColor.colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][11].ToString());
                        DefaultColorSet.PressBackColor.colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][12].ToString());
                        DefaultColorSet.PressBorderColor.colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][13].ToString());
                        break;
                    case "RibbonSplitButtonItem":
                        DefaultColorSet.BackColor.colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        DefaultColorSet.BorderWidth.icolRibbonSplitButtonItem = int.Parse(drSetList[iLoop][7].ToString());
                        DefaultColorSet.MouseoverBackColor.colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][10].ToString());
                        DefaultColorSet.MouseoverBorderColor.colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][11].ToString());
                        DefaultColorSet.PressBackColor.colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][12].ToString());
                        DefaultColorSet.PressBorderColor.colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][13].ToString());
                        break;
                    case "RibbonLabel":
                        DefaultColorSet.BackColor.colRibbonLabel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        break;
                    case "ErrorLabel":
                        DefaultColorSet.BackColor.colErrorLabel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][4].ToString());
                        DefaultColorSet.ForeColor.colErrorLabel = System.Drawing.ColorTranslator.FromHtml(drSetList[iLoop][5].ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// SetFont
        /// </summary>
        public static void SetFont()
        {
            // FontSize is stored as the text 0, 1 or 2 and picks the matching entry of
            // libUI.Const.Font.Size, while the family comes from the Font setting. Any other text
            // leaves DefaultFontSet.defFont as it was, so SetControlFont keeps using the previous
            // default.
            if(Properties.Settings.Default.FontSize.Equals("0"))
            {
                DefaultFontSet.defFont = new Font(Properties.Settings.Default.Font, libUI.Const.Font.Size[0]);
            }
            else if(Properties.Settings.Default.FontSize.Equals("1"))
            {
                DefaultFontSet.defFont = new Font(Properties.Settings.Default.Font, libUI.Const.Font.Size[1]);
            }
            else if (Properties.Settings.Default.FontSize.Equals("2"))
            {
                DefaultFontSet.defFont = new Font(Properties.Settings.Default.Font, libUI.Const.Font.Size[2]);
            }
        }

        /// <summary>
        /// setAllComboDropDownSize
        /// </summary>
        /// <param name="ctlForm">form</param>
        public static void setAllComboDropDownSize(Control ctlForm)
        {
            // Walks every descendant of ctlForm; the form itself is not a candidate.
            Control[] allControl = GetAllControls(ctlForm);
            //各コンボボックスサイズを調整する
            foreach (Control ctl in allControl)
            {
                // Only controls whose exact type is VisualComboBox or ComboBox are resized; other
                // ComboBox subclasses, such as a grid's combo editing control, are skipped.
                if (ctl.GetType().Equals(typeof(VisualComboBox)) || ctl.GetType().Equals(typeof(ComboBox)))
                {
                    // bSetCmbSize is left false, so only DropDownWidth changes and each box keeps
                    // its laid-out width.
                    setComboDropDownSize((ComboBox)ctl);
                }
            }
        }

        /// <summary>
        /// setSingleTabComboDropDownSize
        /// </summary>
        /// <param name="tabPage"></param>
        public static void setSingleTabComboDropDownSize(Control tabPage)
        {
            // Same rule as setAllComboDropDownSize, limited to the controls under tabPage.
            Control[] allControl = GetAllControls(tabPage);
            //各コンボボックスサイズを調整する
            foreach (Control ctl in allControl)
            {
                if (ctl.GetType().Equals(typeof(VisualComboBox)) || ctl.GetType().Equals(typeof(ComboBox)))
                {
                    setComboDropDownSize((ComboBox)ctl);
                }
            }
        }

        /// <summary>
        /// setComboDropDownSize
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="bSetCmbSize">default:false</param>
        /// <returns></returns>
        public static void setComboDropDownSize(ComboBox cmb, bool bSetCmbSize = false)
        {
            Graphics g;
            int max;

            // Measures with a Graphics from the combo's own window and its current Font, so the
            // result depends on the font having been set before this call, for example by
            // SetControlFont.
            g = cmb.CreateGraphics();
            max = 0;
            // Finds the widest item text in pixels; an empty list leaves max at 0.
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                // Data-bound items arrive as DataRowView and are measured by their column at index
                // 1, whatever DisplayMember names.
                if (cmb.Items[i].GetType().Equals(typeof(DataRowView)))
                {
                    DataRowView drv = (DataRowView)cmb.Items[i];
                    // Math.Max(int, float) yields a float and the cast truncates: items measuring
                    // 57.6 and 83.2 give max 83.
                    max = (int)Math.Max(max, g.MeasureString(drv[1].ToString(), cmb.Font).Width);
                }
                else
                {
                    // Other items are measured by their ToString() text.
                    max = (int)Math.Max(max, g.MeasureString(cmb.Items[i].ToString(), cmb.Font).Width);
                }
            }

            // On request the box width becomes the widest item plus 20: max 83 gives Width 103,
            // and an empty list gives 20. After this step the drop-down always takes the box
            // width, 103 in that example, or the unchanged width on the default path.
            if (bSetCmbSize)
            {
                //コンボボックスのサイズを調整する
                cmb.Width = (max + 20);
            }

            //ドロップダウンの横幅を調整する
            cmb.DropDownWidth = cmb.Width;
        }

        /// <summary>
        /// drawSplashImage : スプラッシュ画像にバージョン情報を描画
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        public static void drawSplashImage(PictureBox pic)
        {
            //画像を取得する
            Bitmap imageBmp = (Bitmap)pic.Image;
            //Graphicsオブジェクトを作成する
            Graphics g = Graphics.FromImage(imageBmp);

            //フォント
            Font font = new Font(@"Meiryo UI", 11, FontStyle.Bold);
            Brush drawBrush = new SolidBrush(Color.White);

            // g2 draws on a separate 500 by 200 scratch bitmap and serves only to measure strings.
            // All visible drawing goes through g, which targets pic.Image itself, so the
            // PictureBox must hold a Bitmap and the text stays in that image.
            Graphics g2 = Graphics.FromImage(new Bitmap(500, 200));

            //表示文字列
            int iMaxWidth = 0;
            // Three rows follow, each a label drawn to the left of a common x position and a value
            // starting there. iMaxWidth ends up as the widest of the three values, which fixes
            // where the value column starts.
            String strTitle = "application ver";
            String strVersion = ": " + Application.ProductVersion;
            // Floor, then ToString and int.Parse, turns the float width into an int rounded down:
            // 87.9 becomes 87.
            int iTitleWidth = int.Parse(Math.Floor(g2.MeasureString(strTitle, font).Width).ToString());
            iMaxWidth = int.Parse(Math.Floor(g2.MeasureString(strVersion, font).Width).ToString());

            //表示文字列
            String strTitle2 = "calculator ver";
            String strVersion2 = ": " + comFuncDLL.getProductVersion();
            int iTitleWidth2 = int.Parse(Math.Floor(g2.MeasureString(strTitle2, font).Width).ToString());
            int iVersionWidth2 = int.Parse(Math.Floor(g2.MeasureString(strVersion2, font).Width).ToString());
            if (iVersionWidth2 > iMaxWidth)
            {
                iMaxWidth = iVersionWidth2;
            }

            //表示文字列
            DataTable dt = new DataTable();
            // GetDBData leaves dt as this new empty table if the lookup returns null, and a table
            // without a DATE_RELEASE column makes the Select below throw.
            GetDBData("MNG_VERSION", ref dt, null);
            // The aggregate filter keeps rows whose DATE_RELEASE equals the column maximum.
            // Several rows can tie and index 0 takes the first; an empty table gives an empty
            // array, and the index 0 access throws.
            DataRow[] drVersion = dt.Select("DATE_RELEASE = MAX(DATE_RELEASE)");
            String strTitle3 = "database ver";
            // Column 0 of the newest row supplies the database version text.
            String strVersion3 = ": " + drVersion[0][0].ToString();
            int iTitleWidth3 = int.Parse(Math.Floor(g2.MeasureString(strTitle3, font).Width).ToString());
            int iVersionWidth3 = int.Parse(Math.Floor(g2.MeasureString(strVersion3, font).Width).ToString());
            if (iVersionWidth3 > iMaxWidth)
            {
                iMaxWidth = iVersionWidth3;
            }

            //バージョンの表示位置（画像の右寄せ）
            int posX = imageBmp.Width - iMaxWidth - 13;
            // Row pitch is the first label's line height, measured with TextRenderer rather than
            // GDI+, plus 8: a 20 px line gives a pitch of 28.
            int iSpace = 8;
            int iSpaceSize = TextRenderer.MeasureText(strTitle, font).Height + iSpace;

            //表示位置（画像の左寄せ）
            int posY = pic.Height - (iSpaceSize * 4);
            // posX puts the end of the widest value 13 px from the bitmap's right edge, and posY
            // starts four pitches above the PictureBox's height (the control's, not the bitmap's).
            // With image width 600 and widest value 120, posX is 467 and a 110 px label starts at
            // 357. With height 400 and pitch 28, the rows land at 288, 316 and 344.
            Point ptApplicationTitle = new Point(posX - iTitleWidth, posY);
            g.DrawString(strTitle, font, drawBrush, ptApplicationTitle);
            Point ptApplication = new Point(posX, posY);
            g.DrawString(strVersion, font, drawBrush, ptApplication);
            // Each row moves down one pitch, and each label is offset by its own width, so all
            // three labels end at posX.
            posY += iSpaceSize;
            Point ptDatabaseTitle = new Point(posX - iTitleWidth2, posY);
            g.DrawString(strTitle2, font, drawBrush, ptDatabaseTitle);
            Point ptDatabase = new Point(posX, posY);
            g.DrawString(strVersion2, font, drawBrush, ptDatabase);
            posY += iSpaceSize;
            Point ptDatabaseTitle2 = new Point(posX - iTitleWidth3, posY);
            g.DrawString(strTitle3, font, drawBrush, ptDatabaseTitle2);
            Point ptDatabase2 = new Point(posX, posY);
            g.DrawString(strVersion3, font, drawBrush, ptDatabase2);

        }

        /// <summary>
        /// chkCALF060Enable
        /// </summary>
        /// <param name="TabList"></param>
        /// <returns>bool</returns>
        public static bool chkCALF060Enable(List<Form> TabList)
        {
            // Scans the open forms in list order and returns false at the first whose exact type
            // is CALF070_PositionSetting, CALF080_OperationSetting or
            // CALF087_NewCreateNewOperation. An empty list, or one without these, returns true,
            // and subclasses of these forms do not count.
            for (int iLoop = 0; iLoop < TabList.Count; iLoop++)
            {
                if (TabList[iLoop].GetType().Equals(typeof(CALF070_PositionSetting)) 
                    || TabList[iLoop].GetType().Equals(typeof(CALF080_OperationSetting))
                    || TabList[iLoop].GetType().Equals(typeof(CALF087_NewCreateNewOperation)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// setToolButton 
        /// </summary>
        /// <param name="tsTarget"></param>
        /// <returns></returns>
        public static void setToolButton(ToolStrip tsTarget)
        {
            // Only the strip's direct items are visited; items inside drop-downs are not.
            foreach (ToolStripItem tsItem in tsTarget.Items)
            {
                // Matches by type name text, so only items whose runtime type is named exactly
                // ToolStripButton are adjusted; separators, labels and drop-down buttons keep
                // their sizing.
                if (tsItem.GetType().Name.Equals("ToolStripButton"))
                {
                    // AutoSize is switched on first so that Width reflects the item's content
                    // before it is compared.
                    tsItem.AutoSize = true;

                    // Narrow buttons are pinned to 70: a content width of 52 becomes 70 with
                    // AutoSize off, while 95 stays auto-sized. A width of exactly 70 also ends
                    // with AutoSize off.
                    if (tsItem.Width <= 70)
                    {
                        tsItem.AutoSize = false;
                        tsItem.Width = 70;
                    }
                }
            }
        }

        /// <summary>
        /// chkTextValue
        /// </summary>
        /// <param name="cKey"></param>
        /// <param name="iMaxDecimal"></param>
        /// <param name="sBeforeLeft"></param>
        /// <param name="sBeforeRight"></param>
        /// <param name="iMaxInteger"></param>
        /// <returns></returns>
        public static bool chkTextValue(char cKey, int iMaxDecimal, string sBeforeLeft, string sBeforeRight, int iMaxInteger)
        {
            // bRtn true means the key leads to text that breaks the limits, or is not an accepted
            // key; false means it passes. Backspace is the only key that is neither a digit nor a
            // dot and still returns false.
            bool bRtn = false;
            string sTmpStr = "";
            // This key value takes the clipboard path: the whole clipboard text, not one
            // character, is placed between sBeforeLeft and sBeforeRight to form the candidate.
            if (cKey == (char)22)
            {
                sTmpStr = sBeforeLeft + Clipboard.GetText() + sBeforeRight;
                // A false result from CheckDoubleNumber, given the candidate and iMaxDecimal,
                // rejects the candidate outright; otherwise the digit counts are checked below.
                if (CheckDoubleNumber(sTmpStr, iMaxDecimal))
                {
                    // Without a dot, the whole length counts as integer digits: with iMaxInteger
                    // 3, 123 passes and 1234 is rejected.
                    if (sTmpStr.IndexOf(".") == -1)
                    {
                        if (sTmpStr.Length > iMaxInteger)
                        {
                            bRtn = true;
                        }
                    }
                    else if (sTmpStr.IndexOf(".") > iMaxInteger)
                    {
                        // With a dot, its index equals the number of digits before it: 1234.5 has
                        // the dot at index 4, which exceeds 3 and is rejected, while 123.5 passes.
                        bRtn = true;
                    }
                    // Digits after the dot are Length minus (index + 1): 1.234 gives 5 - 2 = 3,
                    // which is rejected when iMaxDecimal is 2. This check runs whatever the
                    // integer check decided.
                    if (sTmpStr.IndexOf(".") != -1 && ((sTmpStr.Length - (sTmpStr.IndexOf(".") + 1)) > iMaxDecimal))
                    {
                        bRtn = true;
                    }
                }
                else
                {
                    // Clipboard text that CheckDoubleNumber does not accept is rejected without
                    // the digit counts being checked.
                    bRtn = true;
                }
            }
            else if (('0' <= cKey && cKey <= '9') || cKey.ToString().Equals(@"."))
            {
                // A typed digit or dot goes through the same checks as the clipboard path, with
                // the key in place of the clipboard text.
                sTmpStr = sBeforeLeft + cKey.ToString() + sBeforeRight;
                if (CheckDoubleNumber(sTmpStr, iMaxDecimal))
                {
                    if (sTmpStr.IndexOf(".") == -1)
                    {
                        if (sTmpStr.Length > iMaxInteger)
                        {
                            bRtn = true;
                        }
                    }
                    else if(sTmpStr.IndexOf(".") > iMaxInteger)
                    {
                        bRtn = true;
                    }
                    if (sTmpStr.IndexOf(".") != -1 && ((sTmpStr.Length - (sTmpStr.IndexOf(".") + 1)) > iMaxDecimal))
                    {
                        bRtn = true;
                    }
                }
                else
                {
                    bRtn = true;
                }
            }
            else if (cKey != (char)Keys.Back)
            {
                // Every other key, including a minus sign or a letter, returns true; Backspace
                // alone passes here.
                bRtn = true;
            }
            return bRtn;
        }


        /// <summary>
        /// Cuts characters from the end of str until its single-line width in fStr is at most iSize
        /// pixels, adding no ellipsis; text that already fits comes back unchanged.
        /// </summary>
        public static string formatStringSizeNoWrap(Font fStr, String str, int iSize)
        {
            // The scratch bitmap only supplies a Graphics to measure with; its width of 595 is
            // passed as the layout width, and NoWrap keeps the measured text on one line.
            Bitmap bmp = new Bitmap(595, 842);     //Sample Code（画像サイズは適当）
            Graphics g3 = Graphics.FromImage(bmp);
            // GenericTypographic measures without the extra padding of the default format, so the
            // width is close to that of the glyphs.
            StringFormat sf3 = new StringFormat(StringFormat.GenericTypographic); // キツメ
            sf3.FormatFlags = StringFormatFlags.NoWrap; // ラップしない

            // Widths are floored to ints as in drawSplashImage, so 60.7 counts as 60.
            int iFixedIimePeriodWidth = int.Parse(Math.Floor(g3.MeasureString(str, fStr, bmp.Width, sf3).Width).ToString());
            if (iFixedIimePeriodWidth > iSize)
            {
                while (iFixedIimePeriodWidth > iSize)
                {
                    // One character is dropped per pass; with iSize 60, a string measuring 80
                    // shrinks until it measures 60 or less. An empty string measures 0, so the
                    // loop ends for any iSize of 0 or more, while a negative iSize reaches
                    // Substring(0, -1), which throws.
                    str = str.Substring(0, str.Length - 1);
                    iFixedIimePeriodWidth = int.Parse(Math.Floor(g3.MeasureString(str, fStr, bmp.Width, sf3).Width).ToString());
                }
            }

            return str;
        }

        #region DBデータ取得
        /// <summary>
        /// DB接続（DBライブラリが未生成の場合は生成して接続確認する）
        /// </summary>
        public static void DBConnect()
        {
            // Calls Program.CreateLibDb(true) only while Program.LibDb or Program.LibDbCalc is
            // null; once both are set, the call does nothing.
            if (Program.LibDb == null || Program.LibDbCalc == null)
            {
                Program.CreateLibDb(true);
            }
        }

        /// <summary>
        /// DBのテーブルデータを取得する（テーブル名からGetDataTable/GetDataTableCalcの処理番号を決める）
        /// 取得できない場合、dtblTargetは変更しない
        /// </summary>
        /// <param name="sTableName">テーブル名</param>
        /// <param name="dtblTarget">取得先</param>
        /// <param name="dicParam">条件（TBL_ACC_VEL_DPND_LOAD_CARRIER、TBL_ACTION_MODE、TBL_ACCELERATION_MODEで使用）</param>
        public static void GetDBData(string sTableName, ref DataTable dtblTarget, Dictionary<string, string> dicParam = null)
        {
            int iFunction;
            // blCalc chooses the query runner: false uses DBFunc.GetDataTable with an enSQLFunc
            // number, and true uses GetDataTableCalc with an enSQLFuncCalc number.
            bool blCalc = false;

            // Maps a table name to a query number. The name does not always match the enum member
            // (TBL_SCREW uses TBL_ACT_SUPPORT_LENGTH, TBL_PSU uses MST_CHC_BCK_PWRSUP_PSU), so
            // every table must have its case here.
            switch (sTableName)
            {
                case "TBL_LEAD":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_LEAD;
                    break;
                case "TBL_MOTOR":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_MOTOR;
                    break;
                case "TBL_ACT_COMPONENT_ACTUATOR":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_ACT_COMPONENT_ACTUATOR;
                    break;
                case "TBL_SCREW":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_ACT_SUPPORT_LENGTH;
                    break;
                case "TBL_REDUCER":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_ACT_REDUCTION_RATIO;
                    break;
                case "TBL_STROKE":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_STROKE;
                    break;
                case "MST_DAT_ACTUATOR":
                    iFunction = (int)DBFunc.enSQLFunc.MST_DAT_ACTUATOR;
                    break;
                case "MNG_ID_MODEL_DTL_LEAD":
                    iFunction = (int)DBFunc.enSQLFunc.MNG_ID_MODEL_DTL_LEAD;
                    break;
                case "TBL_ACT_SPT_OPTION":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_ACT_SPT_OPTION;
                    break;
                case "VIEW_GET_TBL_LEAD":
                    iFunction = (int)DBFunc.enSQLFunc.VIEW_GET_TBL_LEAD;
                    break;
                case "TBL_ACC_VEL_DPND_LOAD_CARRIER":
                    iFunction = (int)DBFunc.enSQLFunc.ACC_VEL_DPND_LOAD_CARRIER;
                    break;
                case "TBL_BOOSTUP_STP_MOTOR":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_BOOSTUP_STP_MOTOR;
                    break;
                case "TBL_BRAKE":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_BRAKE;
                    break;
                case "TBL_CNST_CALC_CAPA_AMP":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_CNST_CALC_CAPA_AMP;
                    break;
                case "TBL_CONTROLLER":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_CONTROLLER_IO_STF;
                    break;
                case "TBL_CONTROLLER_DRV":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_CONTROLLER_DRV;
                    break;
                case "TBL_TB":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_TB;
                    break;
                case "MNG_SPT_FAN":
                    iFunction = (int)DBFunc.enSQLFunc.MNG_SPT_FAN;
                    break;
                case "TBL_FAN":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_FAN;
                    break;
                case "MNG_SPT_IO":
                    iFunction = (int)DBFunc.enSQLFunc.MNG_SPT_IO;
                    break;
                case "TBL_MODULE_IO":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_MODULE_IO;
                    break;
                case "TBL_PWR_POLE_FINALY":
                    iFunction = (int)DBFunc.enSQLFunc.TBL_PWR_POLE_FINALY;
                    break;
                case "MNG_NAME_ACTUATOR":
                    iFunction = (int)DBFunc.enSQLFunc.MNG_NAME_ACTUATOR;
                    break;
                case "MNG_VERSION":
                    iFunction = (int)DBFunc.enSQLFunc.MNG_VERSION;
                    break;
                case "TBL_PSU":
                    iFunction = (int)DBFunc.enSQLFunc.MST_CHC_BCK_PWRSUP_PSU;
                    break;
                case "TBL_ACTION_MODE":
                    iFunction = (int)DBFunc.enSQLFuncCalc.pfcActionMode;
                    // Only the two mode tables run through the calculation queries.
                    blCalc = true;
                    break;
                case "TBL_ACCELERATION_MODE":
                    iFunction = (int)DBFunc.enSQLFuncCalc.pfcAccelerationMode;
                    blCalc = true;
                    break;
                default:
                    // An unknown name returns before any query and leaves dtblTarget as passed, so
                    // callers pass a table already created, as drawSplashImage does.
                    return;
            }

            DataTable dtbl;
            if (blCalc)
            {
                // dicParam is passed on as given, null included.
                dtbl = DBFunc.GetDataTableCalc(iFunction, dicParam);
            }
            else
            {
                dtbl = DBFunc.GetDataTable(iFunction, dicParam);
            }

            // A null result keeps the caller's table, while a non-null one replaces the reference
            // outright, even when it has no rows.
            if (dtbl != null)
            {
                dtblTarget = dtbl;
            }
        }

        /// <summary>
        /// コンボボックスにDBの選択肢を設定する
        /// コントロール名の最初の"_"より前（例：cmbSeries_1 → cmbSeries）で選択肢の種類を決める
        /// </summary>
        /// <param name="cmb">対象コンボボックス</param>
        /// <param name="sLanguage">言語</param>
        /// <param name="dicParam">絞込み条件</param>
        public static void SetcmbData(ComboBox cmb, string sLanguage, Dictionary<string, string> dicParam = null)
        {
            // Everything from the first underscore on is dropped, so tab copies such as
            // cmbActionMode_2 follow the rules of cmbActionMode; a name with no underscore is used
            // whole.
            string sCtrlName = cmb.Name.Split('_')[0];
            string sDisplayMember;
            string sValueMember;
            DataTable dtbl = null;
            // 製品の絞込みリスト（シリーズ、タイプ等）は未選択、モータ種類（すべて）と計算用リストは先頭を選択した状態にする
            bool blNoSelect = true;

            switch (sCtrlName)
            {
                // The motor type combo binds to the group IDs and keeps its first row selected,
                // which after the insert below is the all-motors row.
                case "cmbMotorType":
                    sDisplayMember = "NAME_GRP_MOTOR";
                    sValueMember = "ID_GRP_MOTOR";
                    blNoSelect = false;
                    break;
                // Several control names share one column pair; all three series combos display and
                // return SERIES.
                case "cmbSeries":
                case "cmbActuatorSeries":
                case "cmbActuatorSeriesEasyPowerConsumption":
                    sDisplayMember = "SERIES";
                    sValueMember = "SERIES";
                    break;
                case "cmbType":
                case "cmbActuatorType":
                    sDisplayMember = "TYPE";
                    sValueMember = "TYPE";
                    break;
                case "cmbEncoder":
                    sDisplayMember = "ENCODER";
                    sValueMember = "ENCODER";
                    break;
                case "cmbMotor":
                    sDisplayMember = "MOTOR";
                    sValueMember = "MOTOR";
                    break;
                case "cmbControllerSeries":
                case "cmbCtlSeriesEasyPower":
                case "cmbControllerSeriesEasyCalcUnitResist":
                    sDisplayMember = "NAME_SERIES";
                    sValueMember = "ID_SERIES_CONTROLLER";
                    break;
                case "cmbControllerType":
                case "cmbCtlTypeEasyPower":
                    sDisplayMember = "NAME_TYPE_CONTROLLER";
                    sValueMember = "ID_TYPE_CONTROLLER";
                    break;
                case "cmbPowerSupplyVoltage":
                case "cmbPowerSupplyVoltageFromIdUnit":
                    sDisplayMember = "VOLTAGE_PWR_MOTOR__V";
                    sValueMember = "VOLTAGE_PWR_MOTOR__V";
                    break;
                case "cmbIOType":
                    sDisplayMember = "NAME_NETWORK";
                    sValueMember = "ID_MODULE_FB";
                    break;
                case "cmbOperationMethod":
                    sDisplayMember = "NAME_TYPE_POLE_FINALY";
                    sValueMember = "ID_TYPE_POLE_FINALY";
                    break;
                default:
                    // 計算用DBの選択肢（ID_xx, ID_LANGUAGE, NAME）
                    dtbl = DBFunc.GetcmbDataTableCalc(sCtrlName, sLanguage, dicParam);
                    if (dtbl == null)
                    {
                        return;
                    }
                    // 駆動パターン・加減速モードはItemsに設定する（押付け非サポート時に項目を削除するため）
                    if (sCtrlName.StartsWith("cmbActionMode") || sCtrlName.StartsWith("cmbAcceleMode"))
                    {
                        // DataSource must be cleared first, because Items cannot be changed while
                        // a data source is bound. Plain string items leave no value member, and
                        // SelectedIndex is not set on this path.
                        cmb.DataSource = null;
                        cmb.Items.Clear();
                        foreach (DataRow dr in dtbl.Rows)
                        {
                            cmb.Items.Add(dr["NAME"].ToString());
                        }
                        return;
                    }
                    sDisplayMember = "NAME";
                    // The value column is whichever column comes first in the result, while the
                    // display column is always NAME in this branch.
                    sValueMember = dtbl.Columns[0].ColumnName;
                    blNoSelect = false;
                    break;
            }

            // 製品DBの選択肢（計算用DBの選択肢はdefaultで取得済み）
            if (dtbl == null)
            {
                // Product-DB combos are fetched here; a null result ends up bound as a null
                // source, leaving the box empty.
                dtbl = DBFunc.GetcmbDataTable(sCtrlName, sLanguage, dicParam);
                // モータ種類の先頭は「すべて」（ID_GRP_MOTOR：-1、全モータ種類のシリーズ・タイプを対象とする）
                if (sCtrlName.Equals("cmbMotorType") && dtbl != null)
                {
                    // The all-motors row goes in at index 0 with the ID libUI.Const.MotorType.All
                    // and a name picked from ALL_MOTORS by the numeric language ID; a language
                    // that is not an integer makes int.Parse throw.
                    DataRow drAll = dtbl.NewRow();
                    drAll["ID_GRP_MOTOR"] = libUI.Const.MotorType.All;
                    drAll["NAME_GRP_MOTOR"] = libUI.CALF021.ALL_MOTORS[int.Parse(sLanguage)];
                    dtbl.Rows.InsertAt(drAll, 0);
                }
            }

            // 以前のデータソースを外してから表示・値の列を設定する
            cmb.DataSource = null;
            // With the old source still bound, a new ValueMember is checked against that source,
            // and a column it lacks would throw. Detaching it first also avoids a rebind on each
            // member change.
            cmb.DisplayMember = sDisplayMember;
            cmb.ValueMember = sValueMember;
            // Binding a non-empty table selects its first row by default.
            cmb.DataSource = dtbl;
            if (blNoSelect)
            {
                // Product filter combos then clear that default, so nothing is chosen until the
                // user picks an entry.
                cmb.SelectedIndex = -1;
            }
        }
        #endregion

        #region 言語・ガイド・色設定データ取得
        /// <summary>
        /// 画面名から画面番号（libUI.Const.FormNoの同名の定数）を取得する（ない場合は全画面共通）
        /// </summary>
        private static int GetScreenNo(string sFormName)
        {
            // Looks up a public field of libUI.Const.FormNo whose name equals the given form name
            // exactly, case included.
            System.Reflection.FieldInfo fiFormNo = typeof(libUI.Const.FormNo).GetField(sFormName);
            if (fiFormNo == null)
            {
                // Names with no such field fall back to CALF000_ALL, so those screens get only the
                // shared rows.
                return libUI.Const.FormNo.CALF000_ALL;
            }
            // GetValue(null) reads the static value, which is unboxed to int, so the field must
            // hold an int.
            return (int)fiFormNo.GetValue(null);
        }

        /// <summary>
        /// 項目名称データ（TBL_ITEM_NAME：全画面共通＋指定画面）を取得する
        /// </summary>
        /// <param name="sLanguage">言語</param>
        /// <param name="iScreenNo">画面番号</param>
        /// <param name="dtblItemName">取得先</param>
        public static void GetLanguageData(string sLanguage, int iScreenNo, ref DataTable dtblItemName)
        {
            // The query receives both the shared screen number and the requested one, giving the
            // shared rows plus that screen's rows in one table.
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("ID_LANGUAGE", sLanguage);
            dicWhere.Add("ID_SCREEN_ALL", libUI.Const.FormNo.CALF000_ALL.ToString());
            dicWhere.Add("ID_SCREEN", iScreenNo.ToString());
            DataTable dtbl = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.GetComponentControl, dicWhere);
            // On a null result the caller's table stays; SetLanguageData passes an empty one, so
            // then no text is set.
            if (dtbl != null)
            {
                dtblItemName = dtbl;
            }
        }

        /// <summary>
        /// 画面のコントロールに言語の項目名称を設定する
        /// タブ毎に作成されたコントロールは名前の末尾にタブ番号（"_1"等）が付く
        /// </summary>
        /// <param name="ctlForm">対象画面</param>
        /// <param name="sLanguage">言語</param>
        /// <param name="iTabNo">タブ番号（0：タブなし）</param>
        public static void SetLanguageData(Control ctlForm, string sLanguage, int iTabNo = 0)
        {
            DataTable dtblItemName = new DataTable();
            // The screen number comes from ctlForm.Name, so the control's Name, not its class,
            // selects the rows.
            GetLanguageData(sLanguage, GetScreenNo(ctlForm.Name), ref dtblItemName);

            foreach (DataRow dr in dtblItemName.Rows)
            {
                string sItemName = dr["ID_ITEM_NAME"].ToString();
                // Find with searchAllChildren true searches the whole tree, so nested controls are
                // reached and every control sharing the name receives the text.
                List<Control> lstTarget = new List<Control>(ctlForm.Controls.Find(sItemName, true));
                if (iTabNo > 0)
                {
                    // With a tab number, suffixed copies are found as well: an item X with tab 2
                    // also matches X_2, while copies with another suffix are left alone.
                    lstTarget.AddRange(ctlForm.Controls.Find(sItemName + "_" + iTabNo.ToString(), true));
                }
                foreach (Control ctl in lstTarget)
                {
                    // Rows are applied in table order, so if a shared row and a screen row carry
                    // the same ID, the later one sets the final text. IDs with no matching control
                    // are skipped.
                    ctl.Text = dr["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// ツールストリップの項目に言語の項目名称を設定する
        /// </summary>
        /// <param name="sFormName">画面名</param>
        /// <param name="tsTarget">対象ツールストリップ</param>
        /// <param name="sLanguage">言語</param>
        public static void SetLanguageItem(string sFormName, ToolStrip tsTarget, string sLanguage)
        {
            DataTable dtblItemName = new DataTable();
            // Unlike SetLanguageData, the screen number comes from a name passed in, and no tab
            // suffix is tried.
            GetLanguageData(sLanguage, GetScreenNo(sFormName), ref dtblItemName);

            foreach (DataRow dr in dtblItemName.Rows)
            {
                // ToolStripItemCollection.Find with searchAllChildren true also reaches items
                // inside drop-down menus.
                foreach (ToolStripItem tsi in tsTarget.Items.Find(dr["ID_ITEM_NAME"].ToString(), true))
                {
                    tsi.Text = dr["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// ガイドメッセージ（TBL_GUIDE）を取得する（ない場合は""）
        /// </summary>
        /// <param name="sItemName">項目名</param>
        /// <param name="sLanguage">言語</param>
        /// <param name="iScreenNo">画面番号</param>
        public static string GetGuideData(string sItemName, string sLanguage, int iScreenNo)
        {
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("ID_LANGUAGE", sLanguage);
            dicWhere.Add("ID_SCREEN", iScreenNo.ToString());
            dicWhere.Add("ID_ITEM_NAME", sItemName);
            DataTable dtbl = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.GetGuidMessage, dicWhere);
            // A null table and an empty one both give an empty string; with several matching rows,
            // only the first MESSAGE is used.
            if (dtbl == null || dtbl.Rows.Count == 0)
            {
                return "";
            }
            return dtbl.Rows[0]["MESSAGE"].ToString();
        }

        /// <summary>
        /// 色セットデータ（VIEW_COLOR_SET）を取得する
        /// </summary>
        /// <param name="sLanguage">言語</param>
        /// <param name="dtblColorSet">取得先</param>
        public static void GetColorSetData(string sLanguage, ref DataTable dtblColorSet)
        {
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("ID_LANGUAGE", sLanguage);
            // Same query as SetColor, but the whole table is returned without filtering by the
            // ColorSet setting.
            DataTable dtbl = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.pfcColorSet, dicWhere);
            if (dtbl != null)
            {
                dtblColorSet = dtbl;
            }
        }
        #endregion

        #region プロジェクトファイル保存
        /// <summary>
        /// 相対パスを取得する（URIの相対パスのため"/"区切り、エスケープされた文字を含む場合がある）
        /// </summary>
        /// <param name="sBasePath">基準のフォルダ</param>
        /// <param name="sTargetPath">対象のパス</param>
        public static string GetRelativePath(string sBasePath, string sTargetPath)
        {
            // Trimming and then adding one separator makes the base end in exactly one, so
            // MakeRelativeUri treats its last segment as a folder; without it that segment would
            // count as a file name and the result would be one level off. A base X\proj and a
            // target X\proj\data\a.csv give data/a.csv.
            Uri uriBase = new Uri(sBasePath.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar);
            // The target must be an absolute path, since a relative one makes the Uri constructor
            // throw UriFormatException.
            Uri uriTarget = new Uri(sTargetPath);
            // Targets outside the base folder come back with ../ steps.
            return uriBase.MakeRelativeUri(uriTarget).ToString();
        }

        /// <summary>
        /// ヒストリーファイル保存
        /// プロジェクトIDが一致する履歴を更新し、ない場合は新しいIDで追加する（採番したIDはstProjectDataに設定）
        /// </summary>
        /// <param name="sXmlPath">ヒストリーファイル（XML）のパス</param>
        /// <param name="stProjectData">プロジェクトデータ</param>
        public static void saveHistoryFile(string sXmlPath, ref libUI.Const.St_ProjectData stProjectData)
        {
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            // An existing history file is loaded and edited; otherwise a new document is started
            // with a UTF-8 declaration and the root element.
            if (System.IO.File.Exists(sXmlPath))
            {
                xdoc.Load(sXmlPath);
            }
            else
            {
                xdoc.AppendChild(xdoc.CreateXmlDeclaration("1.0", "utf-8", null));
                xdoc.AppendChild(xdoc.CreateElement(libUI.Const.St_ProjectNode.sDocumentElement));
            }

            System.Xml.XmlNode xnProject = null;
            int iMaxID = 0;
            // Each project node is scanned once, both to find the one with the same ID and to
            // track the largest ID for a new entry.
            foreach (System.Xml.XmlNode xn in xdoc.DocumentElement.SelectNodes(libUI.Const.St_ProjectNode.sProject))
            {
                // A project node without an ID child makes SelectSingleNode return null and the
                // InnerText access throw, and a non-numeric ID makes int.Parse throw.
                string sID = xn.SelectSingleNode(libUI.Const.St_ProjectNode.sProjectID).InnerText;
                iMaxID = Math.Max(iMaxID, int.Parse(sID));
                // IDs are matched as text, so 07 and 7 count as different projects; if an ID
                // repeats, the last matching node is the one updated.
                if (sID.Equals(stProjectData.sProjectID))
                {
                    xnProject = xn;
                }
            }

            // One 14-digit timestamp, year through second, is written to both the update and the
            // last-access fields.
            string sNow = DateTime.Now.ToString("yyyyMMddHHmmss");
            // A new project gets the largest existing ID plus one, so IDs 1, 3 and 4 give 5 and an
            // empty history gives 1. The new ID reaches the caller through the ref struct.
            if (xnProject == null)
            {
                // 新規登録
                stProjectData.sProjectID = (iMaxID + 1).ToString();
                xnProject = xdoc.CreateElement(libUI.Const.St_ProjectNode.sProject);
                // Child elements are created in this fixed order, so every new entry has the same
                // layout; their values are filled in below.
                foreach (string sNode in new string[] {
                    libUI.Const.St_ProjectNode.sProjectID,
                    libUI.Const.St_ProjectNode.sProjectName,
                    libUI.Const.St_ProjectNode.sProjectPath,
                    libUI.Const.St_ProjectNode.sUpdateTime,
                    libUI.Const.St_ProjectNode.sLastAccessTime,
                    libUI.Const.St_ProjectNode.sBookMarkFlg })
                {
                    xnProject.AppendChild(xdoc.CreateElement(sNode));
                }
                xnProject.SelectSingleNode(libUI.Const.St_ProjectNode.sProjectID).InnerText = stProjectData.sProjectID;
                // The bookmark flag is written only for new entries; an existing entry keeps its
                // flag whatever stProjectData holds.
                xnProject.SelectSingleNode(libUI.Const.St_ProjectNode.sBookMarkFlg).InnerText = SetIfEmpty(stProjectData.sBookMarkFlg, "0");
                xdoc.DocumentElement.AppendChild(xnProject);
            }
            // Name and path are overwritten for new and existing entries alike.
            xnProject.SelectSingleNode(libUI.Const.St_ProjectNode.sProjectName).InnerText = stProjectData.sProjectName;
            xnProject.SelectSingleNode(libUI.Const.St_ProjectNode.sProjectPath).InnerText = stProjectData.sProjectPath;
            xnProject.SelectSingleNode(libUI.Const.St_ProjectNode.sUpdateTime).InnerText = sNow;
            xnProject.SelectSingleNode(libUI.Const.St_ProjectNode.sLastAccessTime).InnerText = sNow;

            // The whole document is written back to sXmlPath, replacing the earlier file.
            xdoc.Save(sXmlPath);
        }

        /// <summary>
        /// プロジェクトファイル保存（Zipに「プロジェクト名.iaclpj」のXMLを追加）
        /// </summary>
        /// <param name="sProjectFilePath">プロジェクトファイル（.iaclpja）のパス</param>
        /// <param name="stProjectData">プロジェクトデータ</param>
        /// <param name="zipFile">保存先Zip</param>
        public static void saveProjectFile(string sProjectFilePath, ref libUI.Const.St_ProjectData stProjectData, ref ZipFile zipFile)
        {
            // The XML is built entirely in memory, and only the ZipFile receives it; nothing is
            // written to disk here.
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            xdoc.AppendChild(xdoc.CreateXmlDeclaration("1.0", "utf-8", null));
            System.Xml.XmlElement xeProject = xdoc.CreateElement(libUI.Const.St_ProjectChildNode.sProject);
            xdoc.AppendChild(xeProject);

            // Each row pairs an element name with its value, and the elements are written under
            // the project root in row order.
            string[,] sNodes = new string[,] {
                { libUI.Const.St_ProjectChildNode.sProjectFormatVersion, stProjectData.sProjectFormatVersion },
                { libUI.Const.St_ProjectChildNode.sProjectID, stProjectData.sProjectID },
                { libUI.Const.St_ProjectChildNode.sProjectName, stProjectData.sProjectName },
                { libUI.Const.St_ProjectChildNode.sAxis, stProjectData.sAxis },
                { libUI.Const.St_ProjectChildNode.sCycleTime, stProjectData.sCycleTime },
                { libUI.Const.St_ProjectChildNode.sPowerCapacity, stProjectData.sPowerCapacity },
                { libUI.Const.St_ProjectChildNode.sTimingChart, stProjectData.sTimingChart },
                { libUI.Const.St_ProjectChildNode.sUnitResist, stProjectData.sUnitResist },
                { libUI.Const.St_ProjectChildNode.sPowerConsumption, stProjectData.sPowerConsumption } };
            for (int i = 0; i < sNodes.GetLength(0); i++)
            {
                System.Xml.XmlElement xe = xdoc.CreateElement(sNodes[i, 0]);
                xe.InnerText = sNodes[i, 1];
                xeProject.AppendChild(xe);
            }

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // XmlDocument.Save(Stream) writes the bytes in the UTF-8 encoding named by the
            // declaration.
            xdoc.Save(ms);
            // The entry name is the project file's base name with .iaclpj, so a path ending in
            // Line1.iaclpja gives Line1.iaclpj. Writing the zip to disk is left to the caller's
            // Save.
            zipFile.AddEntry(System.IO.Path.GetFileNameWithoutExtension(sProjectFilePath) + ".iaclpj", ms.ToArray());
        }

        /// <summary>
        /// 条件設定ファイル保存（Actuator、Controller、Controller_Axis、Details、Otherの順に
        /// 1行1レコード、先頭項目はレコードID、Shift_JISのCSV）
        /// </summary>
        /// <param name="sEntryName">Zip内のファイル名</param>
        /// <param name="stDataFile">条件設定データ</param>
        /// <param name="zipFile">保存先Zip</param>
        public static void saveConfigSetFile(string sEntryName, libUI.Const.St_DataFile stDataFile, ref ZipFile zipFile)
        {
            // The two arrays are parallel: the table at index i is written with the record ID at
            // index i, so their order must stay matched.
            DataTable[] dtblList = new DataTable[] {
                stDataFile.dtblActuator,
                stDataFile.dtblController,
                stDataFile.dtblController_Axis,
                stDataFile.dtblDetails,
                stDataFile.dtblOther };
            CondSetFile.enRecordID[] enRecordIDList = new CondSetFile.enRecordID[] {
                CondSetFile.enRecordID.Actuator,
                CondSetFile.enRecordID.Controller,
                CondSetFile.enRecordID.Controller_Axis,
                CondSetFile.enRecordID.Details,
                CondSetFile.enRecordID.Other };

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The writer is not closed, so the MemoryStream stays usable for ToArray after the
            // flush.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(ms, System.Text.Encoding.GetEncoding("Shift_JIS"));
            // All five tables go into one stream in array order, producing a single CSV entry.
            for (int iTable = 0; iTable < dtblList.Length; iTable++)
            {
                // 先頭列（レコードID）はテーブルの種類で決まる
                saveDataFile_tbl2csv(dtblList[iTable], ref sw, (int)enRecordIDList[iTable]);
            }
            // Flush moves the writer's buffered text into the stream; without it ToArray could
            // miss the tail of the last table.
            sw.Flush();
            // ms.ToArray() copies the stream's contents, and those bytes become the zip entry.
            zipFile.AddEntry(sEntryName, ms.ToArray());
        }

        /// <summary>
        /// データファイル保存（位置決め・動作条件：1行1レコード、列順、Shift_JISのCSV）
        /// </summary>
        /// <param name="sEntryName">Zip内のファイル名</param>
        /// <param name="dtblTarget">保存するデータ</param>
        /// <param name="zipFile">保存先Zip</param>
        public static void saveDataFile(string sEntryName, DataTable dtblTarget, ref ZipFile zipFile)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.StreamWriter sw = new System.IO.StreamWriter(ms, System.Text.Encoding.GetEncoding("Shift_JIS"));
            // Same steps as saveConfigSetFile, but for one table, with the record ID argument left
            // out.
            saveDataFile_tbl2csv(dtblTarget, ref sw);
            // Flushing before ToArray is required here for the same reason as in
            // saveConfigSetFile.
            sw.Flush();
            zipFile.AddEntry(sEntryName, ms.ToArray());
        }
        #endregion

    }
}
