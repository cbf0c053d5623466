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
            // This is a depth-first list: each control comes right before its own descendants.
            // ctlParent itself is not included, and an empty parent gives an empty array.
            ArrayList ctrls = new ArrayList();
            foreach (Control ctrl in ctlParent.Controls)
            {
                ctrls.Add(ctrl);
                ctrls.AddRange(GetAllControls(ctrl));
            }
            return (Control[])ctrls.ToArray(typeof(Control));
        }

        /// <summary>
        /// SetControlFont
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fnt"></param>
        public static void SetControlFont(Control ctrl, Font fnt = null)
        {

            // The list is taken before any font changes, so it holds every descendant present at
            // call time.
            Control[] allControl = GetAllControls(ctrl);

            //設定FontがNullだったらデフォルトFontを設定
            if (fnt == null)
            {
                fnt = DefaultFontSet.defFont;
            }

            //TabPageの場合は設定対象外
            if (!ctrl.GetType().Equals(typeof(TabPage)))
            {
                ctrl.Font = fnt;
            }

            foreach (Control ctl in allControl)
            {

                // The type comparisons are exact, so subclasses of these types are not matched and
                // keep their fonts. A derived control needs its own branch.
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
                    // With header visual styles off, the column and row header cell styles below
                    // take effect, and so do their fonts.
                    targetDataGridView.EnableHeadersVisualStyles = false;   //false:Visual Stylesを有効にしない
                                                                            //Legacy時のPreferred Heightを強制的に表示するために追加
                    targetDataGridView.Font = fnt;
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
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("ID_LANGUAGE", sLanguage);
            DataTable dtColor = DBFunc.GetDataTableCalc(2, dicWhere);
            // Only rows of the colour set in the ColorSet setting are used. The setting value is
            // joined straight into the filter, so it must be a valid filter literal for that
            // column.
            DataRow[] drSetList = dtColor.Select("ID_COLOR_SET = " + calculatorUI.Properties.Settings.Default.ColorSet, "");

            for (int iLoop = 0; iLoop < drSetList.Length; iLoop++)
            {
                // Column 3 holds the control kind. Column 4 is back colour, 5 fore, 6 border, 7
                // border width, 8 and 9 focused back and border, 10 and 11 mouse-over back and
                // border, 12 and 13 pressed back and border.
                switch (drSetList[iLoop][3].ToString())
                {
                    // Each row only overwrites the fields named in its case. Fields with no row
                    // keep their earlier values, and a later row of the same kind replaces an
                    // earlier one. Kinds with no case are ignored.
                    case "Form":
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
                        // int.Parse throws on an empty or non-numeric width cell, which stops the
                        // loop partway, with earlier rows already applied.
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
                    // The case text must match the stored kind string character for character.
                    // Renaming it here without changing the table data drops this colour.
                    case "ToolStlipDropDownButton":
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
            // Only "0", "1" and "2" pick an entry from libUI.Const.Font.Size. Any other value
            // leaves DefaultFontSet.defFont unchanged.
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
            Control[] allControl = GetAllControls(ctlForm);
            //各コンボボックスサイズを調整する
            foreach (Control ctl in allControl)
            {
                // A VisualComboBox is cast to ComboBox here, so it has to derive from ComboBox.
                // Other ComboBox subclasses are skipped by the exact type test.
                if (ctl.GetType().Equals(typeof(VisualComboBox)) || ctl.GetType().Equals(typeof(ComboBox)))
                {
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

            g = cmb.CreateGraphics();
            max = 0;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                // Items bound from a DataTable come as DataRowView, and column 1 is measured as
                // the shown text. Other items are measured by ToString.
                if (cmb.Items[i].GetType().Equals(typeof(DataRowView)))
                {
                    DataRowView drv = (DataRowView)cmb.Items[i];
                    // The width is cut to an int, so 120.8 pixels counts as 120.
                    max = (int)Math.Max(max, g.MeasureString(drv[1].ToString(), cmb.Font).Width);
                }
                else
                {
                    max = (int)Math.Max(max, g.MeasureString(cmb.Items[i].ToString(), cmb.Font).Width);
                }
            }

            // Only when bSetCmbSize is set does the measured width matter: the combo becomes the
            // widest item plus 20 pixels. An empty list gives a width of 20.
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

            // The 500x200 bitmap is only a measuring surface. Its size does not limit the text.
            Graphics g2 = Graphics.FromImage(new Bitmap(500, 200));

            //表示文字列
            int iMaxWidth = 0;
            String strTitle = "application ver";
            String strVersion = ": " + Application.ProductVersion;
            // The scratch surface from g2 only measures text, so widths do not depend on the
            // splash image's own Graphics. Floor drops the fraction, so a width of 87.6 becomes
            // 87.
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
            GetDBData("MNG_VERSION", ref dt, null);
            // At least one MNG_VERSION row must exist, or drVersion[0] throws. Only the row with
            // the latest DATE_RELEASE is shown, and its first column is used as the version text.
            DataRow[] drVersion = dt.Select("DATE_RELEASE = MAX(DATE_RELEASE)");
            String strTitle3 = "database ver";
            String strVersion3 = ": " + drVersion[0][0].ToString();
            int iTitleWidth3 = int.Parse(Math.Floor(g2.MeasureString(strTitle3, font).Width).ToString());
            int iVersionWidth3 = int.Parse(Math.Floor(g2.MeasureString(strVersion3, font).Width).ToString());
            if (iVersionWidth3 > iMaxWidth)
            {
                iMaxWidth = iVersionWidth3;
            }

            //バージョンの表示位置（画像の右寄せ）
            int posX = imageBmp.Width - iMaxWidth - 13;
            int iSpace = 8;
            int iSpaceSize = TextRenderer.MeasureText(strTitle, font).Height + iSpace;

            //表示位置（画像の左寄せ）
            int posY = pic.Height - (iSpaceSize * 4);
            // Each title is moved left by its own measured width so that it ends exactly at posX.
            Point ptApplicationTitle = new Point(posX - iTitleWidth, posY);
            // g draws on the same bitmap that the PictureBox shows, so the text stays on that
            // image. Calling this twice draws the text twice.
            g.DrawString(strTitle, font, drawBrush, ptApplicationTitle);
            Point ptApplication = new Point(posX, posY);
            g.DrawString(strVersion, font, drawBrush, ptApplication);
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
            // False as soon as any open form is one of these three types. An empty list gives
            // true.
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
            foreach (ToolStripItem tsItem in tsTarget.Items)
            {
                // The type name must match exactly, so subclasses of ToolStripButton are left as
                // they are.
                if (tsItem.GetType().Name.Equals("ToolStripButton"))
                {
                    // AutoSize is switched on first so that Width reports the natural width. After
                    // that, narrow buttons are fixed at a minimum of 70 pixels, and wider ones
                    // stay auto-sized.
                    tsItem.AutoSize = true;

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
            // A true result rejects the input, so the caller can mark the key as handled. False
            // lets it through.
            bool bRtn = false;
            string sTmpStr = "";
            // Character 22 is Ctrl+V. The clipboard text is placed at the caret and the whole
            // result is checked, not just one key.
            if (cKey == (char)22)
            {
                sTmpStr = sBeforeLeft + Clipboard.GetText() + sBeforeRight;
                if (CheckDoubleNumber(sTmpStr, iMaxDecimal))
                {
                    // With no decimal point, the whole string counts as the integer part. With
                    // iMaxInteger 3, "1234" is rejected.
                    if (sTmpStr.IndexOf(".") == -1)
                    {
                        if (sTmpStr.Length > iMaxInteger)
                        {
                            bRtn = true;
                        }
                    }
                    else if (sTmpStr.IndexOf(".") > iMaxInteger)
                    {
                        bRtn = true;
                    }
                    // The digits after the point must not exceed iMaxDecimal. With iMaxDecimal 2,
                    // "1.234" gives 5 - 2 = 3 digits and is rejected.
                    if (sTmpStr.IndexOf(".") != -1 && ((sTmpStr.Length - (sTmpStr.IndexOf(".") + 1)) > iMaxDecimal))
                    {
                        bRtn = true;
                    }
                }
                else
                {
                    // Clipboard text that CheckDoubleNumber does not accept rejects the paste as a
                    // whole.
                    bRtn = true;
                }
            }
            else if (('0' <= cKey && cKey <= '9') || cKey.ToString().Equals(@"."))
            {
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
                bRtn = true;
            }
            return bRtn;
        }


        public static string formatStringSizeNoWrap(Font fStr, String str, int iSize)
        {
            Bitmap bmp = new Bitmap(595, 842);     //Sample Code（画像サイズは適当）
            Graphics g3 = Graphics.FromImage(bmp);
            StringFormat sf3 = new StringFormat(StringFormat.GenericTypographic); // キツメ
            sf3.FormatFlags = StringFormatFlags.NoWrap; // ラップしない

            // GenericTypographic with NoWrap measures the string tightly on one line, so the
            // result is not split across lines. The 595x842 bitmap only supplies a Graphics object
            // and the layout width.
            int iFixedIimePeriodWidth = int.Parse(Math.Floor(g3.MeasureString(str, fStr, bmp.Width, sf3).Width).ToString());
            if (iFixedIimePeriodWidth > iSize)
            {
                // One character is removed from the end per pass until the floored width fits
                // iSize. No ellipsis is added. An empty string measures 0, so the loop ends even
                // when iSize is 0.
                while (iFixedIimePeriodWidth > iSize)
                {
                    str = str.Substring(0, str.Length - 1);
                    iFixedIimePeriodWidth = int.Parse(Math.Floor(g3.MeasureString(str, fStr, bmp.Width, sf3).Width).ToString());
                }
            }

            // This returns the input unchanged if it already fits. Otherwise it returns the
            // longest prefix that fits.
            return str;
        }

    }
}
