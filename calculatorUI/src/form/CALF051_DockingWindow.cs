/*
 * Docked side form for the main form. It holds a five-page step panel in the upper split and a
 * project tree in the lower split, and both are rebuilt from the tables, result lists and flags
 * held by CALF050_MainObj. Loading reads the project flag, builds the tree, loads this screen's
 * strings, sets step images and enabled states, and then applies the color theme. Clicks, combo
 * choices, tree double-clicks and context-menu items reach other screens only by raising the
 * public events or by calling back into the main form. SetControlInit must run before SetColorSet,
 * because it assigns the resource manager that the theme and hover code read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Resources;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;
using Color = System.Drawing.Color;
using System.Reflection;
using libUI = calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// かりさぽ画面クラス
    /// </summary>
    public class CALF051_DockingWindow : Form
    {
        /// <summary>
        /// かりさぽページのパネル情報
        /// </summary>
        Panel[] calSuppoPages;

        /// <summary>
        /// 親フォームのインスタンス
        /// </summary>
        public CALF050_Main CALF050_MainObj;

        /// <summary>
        /// プロジェクト作成かどうか
        /// </summary>
        bool m_blProjectExists;

        /// <summary>
        /// 選択されている言語
        /// </summary>
        string m_sLanguage;
        /// <summary>
        /// Stays false until the Load handler has finished. CreateTreeView reads it to decide
        /// whether to save and restore the expand state. The tree first holds designer-built nodes
        /// whose names differ from the names looked up in getTreeViewExpanded, so that lookup has
        /// to be skipped on the first build.
        /// </summary>
        bool m_bFormLoad;


        /// <summary>
        /// Assigned in SetControlInit when a language row matches a step button's state. It is then
        /// read by setOriginalColorSet, by every hover, press and release image handler, and by
        /// SetImageCalSupStep, which returns early while it is still null.
        /// </summary>
        ResourceManager rm; // リソースマネジャーのインスタンス
        /// <summary>
        /// コントロール別の文字列を入れる用
        /// </summary>
        System.Data.DataTable mdtItemName = new DataTable();

        /// <summary>
        /// クリックで表示されたノード名を取得する
        /// </summary>
        string m_NodeName = "";

        #region イベント
        /// <summary>
        /// These events are invoked directly, with no null test, from clicks, combo changes and
        /// menu items. The owning form must therefore subscribe before the user can reach any of
        /// the controls that raise them.
        /// </summary>
        public event DelegateOpenChildForm1 OpenChildForm1;
        /// <summary>
        /// Carries a form number plus one sub number. The sub number is an axis number, a pattern
        /// number or a display order parsed from a node Tag or a combo item Id.
        /// </summary>
        public event DelegateOpenChildForm2 OpenChildForm2;
        /// <summary>
        /// Carries a form number and two sub numbers. In this form the second sub number is always
        /// passed as 0.
        /// </summary>
        public event DelegateOpenChildForm3 OpenChildForm3;
        /// <summary>
        /// Raised after the selected pattern has been written to CALF901_Loader.m_iSelectedPattern,
        /// so the value is already stored when handlers run.
        /// </summary>
        public event DelegateCalculateStart CalculateStart;
        public event DelegateSavePrjOverWrite SavePrjOverWrite;
        public event DelegateSaveAnotherName SaveAnotherName;
        /// <summary>
        /// Raised from the root node's close menu item. It has no arguments; the project to close
        /// is not passed from here.
        /// </summary>
        public event DelegateCloseProject CloseProject;
        /// <summary>
        /// Receives the string key "Export_Pos" or "Export_Ope", which Export_Click chooses from
        /// the menu item's Tag.
        /// </summary>
        public event DelegateExport Export;
        /// <summary>
        /// Receives "Import_Pos" or "Import_Ope", chosen in the same way as for export.
        /// </summary>
        public event DelegateImport Import;
        public event DelegateSettingPrj SettingPrj;
        /// <summary>
        /// Also used by the color menu item, which passes the color page instead of the default
        /// page.
        /// </summary>
        public event DelegateSettingTool SettingTool;
        public event DelegateOpenTreeView OpenTreeView;
        public event DelegateCloseTreeView CloseTreeView;
        public event DelegateResizeWindow ResizeWindow;
        public event DelegateConditionCategory ConditionCategory;
        public event DelegateConditionAll ConditionAll;
        public event DelegateSettingStartUp SettingStartUp;
        public event DelegateOpenPosNormal OpenPosNormal;
        public event DelegateOpenPosTable OpenPosTable;
        /// <summary>
        /// Raised from a pattern node's calculate item after the pattern number has been stored in
        /// the shared loader field.
        /// </summary>
        public event DelegateExecuteCalc ExecuteCalc;
        /// <summary>
        /// Raised with the pattern number taken from the pattern node's menu item Tag.
        /// </summary>
        public event DelegatePatternChange Open_calf081;
        /// <summary>
        /// After this event returns, the handler asks the main form to refresh its tree and ribbon,
        /// so the deletion must complete synchronously within the event.
        /// </summary>
        public event DelegateDeletePattern DeletePattern;
        /// <summary>
        /// The delegate returns an int. The refresh that follows in CopyPattern_Click runs only
        /// after all handlers return.
        /// </summary>
        public event DelegateCopyPattern CopyPattern;
        #endregion

        //初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CALF051_DockingWindow(CALF050_Main MainForm)
        {
            // The main form reference is stored first because every later step reads its tables,
            // flags and language.
            this.CALF050_MainObj = MainForm;
            // The language is copied once as a string. Every menu and message lookup later parses
            // it with int.Parse and uses it as an array index, so it must be a numeric string
            // within the bounds of those tables.
            this.m_sLanguage = this.CALF050_MainObj.m_sLanguage;
            // The designer controls must exist before the page array below can take references to
            // them.
            InitializeComponent();

            //かりさぽページの設定
            this.calSuppoPages = new Panel[5];
            // Array position is the page number that ChgPageCalSuppo uses: 0 is the step list, 1
            // the result sub-page, 2 the operation pattern page, 3 the calculation page and 4 the
            // position page.
            this.calSuppoPages[0] = this.pnlt1CalSuppo;
            this.calSuppoPages[1] = this.pnlt2CalSuppo;
            this.calSuppoPages[2] = this.pnlt3CalSuppo;
            this.calSuppoPages[3] = this.pnlt4CalSuppo;
            this.calSuppoPages[4] = this.pnlt5CalSuppo;
            // Runs over all five pages, so a page added to the array also gets reparented and
            // anchored here.
            for (int iPage = 0; iPage < this.calSuppoPages.Length; iPage++)
            {
                // Moving each panel out of its tab page into Panel1 puts all five pages on top of
                // one another. The designer keeps the TabControl hidden, so pages switch only by
                // toggling Visible.
                this.calSuppoPages[iPage].Parent = this.splitContainer1.Panel1;
                // Anchoring to all four sides lets each page grow and shrink with Panel1 when the
                // splitter or the window changes size.
                this.calSuppoPages[iPage].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
            // Starts on the step list. ChgPageCalSuppo also asks the main form to update the step
            // emphasis. At this point rm is still null, so any image change routed through
            // SetImageCalSupStep does nothing yet.
            ChgPageCalSuppo(0);
        }

        #region かりさぽ機能
        /// <summary>
        /// CALF051のロード
        /// </summary>
        private void CALF051_DockingWindow_Load(object sender, EventArgs e)
        {
            //文字の差し替えをするかどうか
            this.m_bFormLoad = false;
            //親フォームからの引き渡しの変数を受け取る
            this.SetInit();
            //ツリー作成
            this.CreateTreeView();
            //コントロールの表示文字を作成している一覧を作成する
            comFuncUI.GetLanguageData(m_sLanguage, 51, ref this.mdtItemName);
            //開始時のコントロールの設定
            this.SetControlInit();
            //表示色を整える
            SetColorSet();
            //文字の差し替えをするかどうか
            m_bFormLoad = true;
            //かりさぽ強調を行う
            this.CALF050_MainObj.DisplayCalSupoNextStep();
        }

        #region セットオール系 ////////////////////////////////////////////////////////////
        /// <summary>
        /// 親メニューから設定の引き渡し
        /// </summary>
        private void SetInit()
        {
            //プロジェクト作成されているかどうかの確認
            this.m_blProjectExists = this.CALF050_MainObj.m_blProjectExists;
        }

        /// <summary>
        /// フォームの初期表示設定
        /// </summary>
        private void SetControlInit()
        {
            //コントロールのテキストを変更する
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);

            //画像の表示位置書き直し
            this.pnlt1CalSuppo.Size = new System.Drawing.Size(splitContainer1.Panel1.Width - 2, splitContainer1.Panel1.Height - 29);
            // Each page copies the first page's size, which is Panel1 minus 2 pixels wide and 29
            // pixels high. With the designer's 240 by 457 Panel1, every page becomes 238 by 428.
            this.pnlt2CalSuppo.Size = this.pnlt1CalSuppo.Size;
            this.pnlt3CalSuppo.Size = this.pnlt1CalSuppo.Size;
            this.pnlt4CalSuppo.Size = this.pnlt1CalSuppo.Size;
            this.pnlt5CalSuppo.Size = this.pnlt1CalSuppo.Size;
            // Placed 28 pixels down, the 428-pixel pages end at 456, just inside the 457-pixel
            // Panel1.
            this.pnlt1CalSuppo.Location = new System.Drawing.Point(1, 28);
            this.pnlt2CalSuppo.Location = this.pnlt1CalSuppo.Location;
            this.pnlt3CalSuppo.Location = this.pnlt1CalSuppo.Location;
            this.pnlt4CalSuppo.Location = this.pnlt1CalSuppo.Location;
            this.pnlt5CalSuppo.Location = this.pnlt1CalSuppo.Location;

            // 各コントロールの名前を変更
            foreach (DataRow dr in this.mdtItemName.Rows)
            {
                // The search includes nested controls, so buttons inside the page panels are found
                // by the name in ID_ITEM_NAME. If no control has that name, the row is skipped.
                Control[] c = this.Controls.Find(dr["ID_ITEM_NAME"].ToString(), true);
                for (int i = 0; i < c.Length; i++)
                {
                    // Only picture boxes get images here. Text for the other controls was already
                    // applied by SetLanguageData at the top of this method.
                    if (c[i] is PictureBox)
                    {
                        PictureBox pb = new PictureBox();
                        var idValue = "";
                        // Works out whether this step button should show its ON or its OFF state.
                        // Only a row whose ID_VALUE equals that state supplies the image, so each
                        // button can have one row per state.
                        switch (c[i].Name)
                        {
                            // The condition step is always shown as ON, because it needs no
                            // earlier data.
                            case "pbt1ConditionSetting":
                                idValue = ((int)Const.OnOff.ON).ToString();
                                break;
                            // The position and operation pattern steps become ON once the actuator
                            // table has at least one row.
                            case "pbt1PositionSetting":
                            case "pbt1OperationPattern":
                                // With no actuator rows, the inner break leaves idValue at neither
                                // the ON nor the OFF code.
                                if (CALF050_MainObj.m_dtblActuator.Rows.Count <= 0)
                                {
                                    break;
                                }
                                else
                                {
                                    idValue = ((int)Const.OnOff.ON).ToString();
                                }
                                break;
                            // The calculation step becomes ON once at least one operation setting
                            // row exists.
                            case "pbt1Calculation":
                                // With no operation rows, idValue keeps its initial value and is
                                // not set to ON.
                                if (this.CALF050_MainObj.m_dtblOperationSetting.Rows.Count <= 0)
                                {
                                    break;
                                }
                                else
                                {
                                    idValue = ((int)Const.OnOff.ON).ToString();
                                }
                                break;
                            case "pbt1Result":
                                // The result step is OFF when neither the cycle-time nor the
                                // timing-chart list holds a result.
                                if ((CALF050_MainObj.m_lCycletime == null
                                    || CALF050_MainObj.m_lCycletime.Count == 0)
                                    && (CALF050_MainObj.m_lTimingchart == null
                                    || CALF050_MainObj.m_lTimingchart.Count == 0))
                                {
                                    idValue = ((int)Const.OnOff.OFF).ToString();
                                }
                                else
                                {
                                    idValue = ((int)Const.OnOff.ON).ToString();
                                }
                                break;
                            // Any other picture box named in the language table is treated as OFF.
                            default:
                                idValue = ((int)Const.OnOff.OFF).ToString();
                                break;
                        }

                        // Compared as strings, so the ON and OFF codes are converted with ToString
                        // before the comparison.
                        if (dr["ID_VALUE"].ToString() == idValue)
                        {
                            // The manager is built from the executing assembly's
                            // Properties.Resources set. It is rebuilt on every match, and the last
                            // one built stays in rm for the theme and hover code.
                            Assembly myAssembly = Assembly.GetExecutingAssembly();
                            this.rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
                            PictureBox pb2 = (PictureBox)c[i];
                            // Looks up the bitmap by the resource name in the NAME column. A name
                            // with no resource returns null, and the button then shows no image.
                            Bitmap im = (Bitmap)rm.GetObject(dr["NAME"].ToString());
                            pb2.Image = im;
                        }
                    }
                }
            }

            // Despite its name, this call updates the result sub-page buttons and combo contents
            // rather than the tree nodes.
            this.RefreshTreeView();
        }

        /// <summary>
        /// 結果表示部分のボタンとコンボボックスの表示を更新する
        /// 各軸のサイクルタイム、24V電気容量、タイミングチャート、回生電力、消費電力
        /// </summary>
        public void RefreshTreeView()
        {
            // The cycle time button can be clicked only when the cycle time list has at least one
            // row.
            if (CALF050_MainObj.m_lCycletime == null || CALF050_MainObj.m_lCycletime.Count == 0)
            {
                pbt2CycleTime.Enabled = false;
            }
            else
            {
                pbt2CycleTime.Enabled = true;
            }
            // Because && binds tighter than ||, this reads as: list null, or list empty, or every
            // one of the seventeen entries of the first row null (Power plus State1 to State16).
            // Only row 0 is examined. For example, a row with only State3 set keeps the button
            // enabled.
            if (CALF050_MainObj.m_lPowercapacity == null
                || CALF050_MainObj.m_lPowercapacity.Count == 0
                || CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.Power] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State1] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State2] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State3] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State4] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State5] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State6] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State7] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State8] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State9] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State10] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State11] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State12] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State13] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State14] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State15] == null
                && CALF050_MainObj.m_lPowercapacity[0][(int)CalcResult.enResult_PowerCapacity.State16] == null)
            {
                pbt2PowerCapacity.Enabled = false;
            }
            else
            {
                pbt2PowerCapacity.Enabled = true;
            }
            // The timing chart button follows whether the timing chart list holds any row.
            if (CALF050_MainObj.m_lTimingchart == null || CALF050_MainObj.m_lTimingchart.Count == 0)
            {
                pbt2TimingChart.Enabled = false;
            }
            else
            {
                pbt2TimingChart.Enabled = true;
            }
            // The regenerative power button and its controller combo are enabled or disabled
            // together.
            if (CALF050_MainObj.m_InformationRegenerativePower == null || CALF050_MainObj.m_InformationRegenerativePower.Count == 0)
            {
                pbt2UnitResist.Enabled = false;
                this.cmbt2UnitResist.Enabled = false;
            }
            else
            {
                pbt2UnitResist.Enabled = true;
                this.cmbt2UnitResist.Enabled = true;
            }
            // The power consumption button depends only on whether the main form holds a result
            // object, not on its contents.
            if (CALF050_MainObj.m_clssResult_PowerConsumption == null)
            {
                pbt2PowerConsumption.Enabled = false;
            }
            else
            {
                pbt2PowerConsumption.Enabled = true;
            }
            // Visibility follows the main form's feature flags, while Enabled above follows
            // whether data exists. A button can therefore be visible but disabled.
            if (CALF050_MainObj.m_blCycleTime)
            {
                pbt2CycleTime.Visible = true;
                // The axis combo is shown and hidden with the cycle time button because it sits on
                // top of that picture.
                cmbt2CycleNoAxis.Visible = true;
            }
            else
            {
                pbt2CycleTime.Visible = false;
                cmbt2CycleNoAxis.Visible = false;
            }
            if (CALF050_MainObj.m_blPowerCapacity)
            {
                pbt2PowerCapacity.Visible = true;
            }
            else
            {
                pbt2PowerCapacity.Visible = false;
            }
            if (CALF050_MainObj.m_blTimingChart)
            {
                pbt2TimingChart.Visible = true;
            }
            else
            {
                pbt2TimingChart.Visible = false;
            }
            // The combo overlaps the picture: the picture spans 214 to 285 vertically and the
            // combo 254 to 279.
            if (CALF050_MainObj.m_blUnitResist)
            {
                pbt2UnitResist.Visible = true;
                this.cmbt2UnitResist.Visible = true;
                // BringToFront keeps the combo drawn above the overlapping picture after both are
                // made visible.
                this.cmbt2UnitResist.BringToFront();
            }
            else
            {
                pbt2UnitResist.Visible = false;
                this.cmbt2UnitResist.Visible = false;
            }
            if (CALF050_MainObj.m_blPowerConsumption)
            {
                pbt2PowerConsumption.Visible = true;
            }
            else
            {
                pbt2PowerConsumption.Visible = false;
            }

            //コンボボックス入力
            this.SetComboData(this.cmbt2UnitResist);
            // Every combo is cleared and refilled, so repeated refreshes never duplicate items.
            this.SetComboData(this.cmbt2CycleNoAxis);
            this.SetComboData(this.cmbt3OperationNo);
            this.SetComboData(this.cmbt4OperationPattern);
            this.SetComboData(this.cmbt5PosAxisNo);
        }
        #endregion

        #region ツリービュー作成処理 ////////////////////////////////////////////////////////////



        #region ツリービュー

        /// <summary>
        /// ツリービュー部分の処理を行う
        /// </summary>
        public void CreateTreeView()
        {
            // These flags stay false unless the form has finished loading. In that case
            // setTreeViewExpanded is never called and the new tree starts collapsed.
            bool bIsExpandRoot = false;
            bool bIsExpandPos = false;
            bool bIsExpandOpe = false;
            bool bIsExpandCycle = false;
            //文字の差し替えをするかどうか
            if (m_bFormLoad)
            {
                // ツリービューの展開状況を取得する
                getTreeViewExpanded(ref bIsExpandRoot, ref bIsExpandPos, ref bIsExpandOpe, ref bIsExpandCycle);
            }
            // The whole tree, including the designer's sample nodes, is discarded. Every node and
            // context menu below is created fresh on each call.
            this.treProject.Nodes.Clear();
            //一番親のノードを作成
            TreeNode treProjectNode = new TreeNode();
            // Node names act as keys. The expand-state lookups search for exact names, and the
            // double-click handler dispatches on name prefixes.
            treProjectNode.Name = "treProject";
            // The root shows the main form's project name. It is read again on each rebuild, so a
            // rename appears after the next CreateTreeView.
            treProjectNode.Text = this.CALF050_MainObj.m_sProjectName;
            //上書き保存を追加
            ContextMenuStrip newAdd = new ContextMenuStrip();
            // Each menu caption is an array entry selected by the parsed language number. A
            // language outside the array's range throws here and stops the rebuild.
            ToolStripMenuItem ti0 = new ToolStripMenuItem( libUI.CALF051.SAVE_PROJECT[int.Parse(this.m_sLanguage)]);
            // Each root menu item only forwards its click to the matching event handler below.
            ti0.Click += new EventHandler(SavePrjOverWrite_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti0 }));

            ToolStripMenuItem ti1 = new ToolStripMenuItem(libUI.CALF051.SAVE_ANOTHER_NAME[int.Parse(this.m_sLanguage)]);
            ti1.Click += new System.EventHandler(this.SaveAnotherName_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti1 }));

            ToolStripMenuItem ti2 = new ToolStripMenuItem(libUI.CALF051.CLOSE_PROJECT[int.Parse(this.m_sLanguage)]);            
            ti2.Click += new System.EventHandler(this.CloseProject_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti2 }));

            //エクスポートを追加
            ToolStripMenuItem ti3 = new ToolStripMenuItem(libUI.CALF051.EXPORT[(int.Parse(this.m_sLanguage))]);

            // The caption joins the export word and the localized position word. The Tag keeps
            // only the localized position word so that Export_Click can tell the two items apart.
            ToolStripMenuItem ti31 = new ToolStripMenuItem(libUI.CALF051.EXPORT[int.Parse(this.m_sLanguage)] + "：" + libUI.CALF000.POSITION[int.Parse(this.m_sLanguage)]);
            ti31.Click += new EventHandler(Export_Click);
            // Export_Click compares this Tag against the position word in the current language.
            // Any Tag that does not match is treated as the operation item.
            ti31.Tag = libUI.CALF000.POSITION[int.Parse(this.m_sLanguage)];

            ti3.DropDownItems.Add(ti31);

            // Second export entry. Its Tag holds the localized operation word, which never matches
            // the position word, so it leads to "Export_Ope".
            ToolStripMenuItem ti41 = new ToolStripMenuItem(libUI.CALF051.EXPORT[int.Parse(this.m_sLanguage)] + "：" + libUI.CALF000.OPERATION[int.Parse(this.m_sLanguage)]);
            ti41.Click += new EventHandler(Export_Click);
            ti41.Tag = libUI.CALF000.OPERATION[int.Parse(this.m_sLanguage)];

            ti3.DropDownItems.Add(ti41);

            newAdd.Items.AddRange((new ToolStripItem[] { ti3 }));

            //インポートを追加
            ToolStripMenuItem ti4 = new ToolStripMenuItem(libUI.CALF051.IMPORT[int.Parse(this.m_sLanguage)]);

            // The import items use the same Tag scheme as export, and Import_Click maps them to
            // "Import_Pos" or "Import_Ope".
            ToolStripMenuItem ti51 = new ToolStripMenuItem(libUI.CALF051.IMPORT[int.Parse(this.m_sLanguage)] + "：" + libUI.CALF000.POSITION[int.Parse(this.m_sLanguage)]);
            ti51.Click += new EventHandler(Import_Click);
            ti51.Tag = libUI.CALF000.POSITION[int.Parse(this.m_sLanguage)];

            ti4.DropDownItems.Add(ti51);

            ToolStripMenuItem ti61 = new ToolStripMenuItem(libUI.CALF051.IMPORT[int.Parse(this.m_sLanguage)] + "：" + libUI.CALF000.OPERATION[int.Parse(this.m_sLanguage)]);
            ti61.Click += new EventHandler(Import_Click);
            ti61.Tag = libUI.CALF000.OPERATION[int.Parse(this.m_sLanguage)];

            ti4.DropDownItems.Add(ti61);

            newAdd.Items.AddRange((new ToolStripItem[] { ti4 }));

            //プロジェクト設定を追加
            ToolStripMenuItem ti5 = new ToolStripMenuItem(libUI.CALF051.SETTING_PROJECT[int.Parse(this.m_sLanguage)]);
            ti5.Click += new System.EventHandler(this.SettingPrj_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti5 }));

            //ツール設定を追加
            ToolStripMenuItem ti6 = new ToolStripMenuItem(libUI.CALF051.SETTING_TOOL[int.Parse(this.m_sLanguage)]);
            ti6.Click += new System.EventHandler(this.SettingTool_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti6 }));

            //配色を追加
            ToolStripMenuItem ti7 = new ToolStripMenuItem(libUI.CALF051.SETTING_COLOR[int.Parse(this.m_sLanguage)]);
            // Color settings reuse the tool-setting event and pass the color page, as
            // SettingColor_Click shows.
            ti7.Click += new System.EventHandler(this.SettingColor_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti7 }));

            //ツリービューを開くを追加
            ToolStripMenuItem ti8 = new ToolStripMenuItem(libUI.CALF051.OPEN_TREE_VIEW[int.Parse(this.m_sLanguage)]);
            ti8.Click += new System.EventHandler(this.OpenTreeView_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti8 }));

            //ツリービューを閉じるを追加
            ToolStripMenuItem ti9 = new ToolStripMenuItem(libUI.CALF051.CLOSE_TREE_VIEW[int.Parse(this.m_sLanguage)]);
            ti9.Click += new System.EventHandler(this.CloseTreeView_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti9 }));

            //画面に合わせるを追加
            ToolStripMenuItem ti10 = new ToolStripMenuItem(libUI.CALF051.RESIZE_WINDOW[int.Parse(this.m_sLanguage)]);
            ti10.Click += new System.EventHandler(this.ResizeWindow_Click);

            newAdd.Items.AddRange((new ToolStripItem[] { ti10 }));

            // The menu is attached to the root node only. Its children get their own menus below,
            // or none at all.
            treProjectNode.ContextMenuStrip = newAdd;

            this.treProject.Nodes.Add(treProjectNode);


            #region 条件設定確認の条件設定を追加

            TreeNode trnConditionSetting = new TreeNode();

            // The double-click handler matches this name by prefix and opens the condition setting
            // screen.
            trnConditionSetting.Name = "treNodeCondition";
            trnConditionSetting.Text = libUI.CALF051.CONDITION_SETTING[int.Parse(this.m_sLanguage)];

            //ContextMenu作成
            ContextMenuStrip cmsConSet = new ContextMenuStrip();

            //カテゴリビューを追加
            ToolStripMenuItem tsmi0 = new ToolStripMenuItem( libUI.CALF051.CONDITION_CATEGORY[int.Parse(this.m_sLanguage)]);
            tsmi0.Click += new System.EventHandler(this.ConditionCategory_Click);

            cmsConSet.Items.AddRange((new ToolStripItem[] { tsmi0 }));

            //条件設定すべてを追加
            ToolStripMenuItem tsmi1 = new ToolStripMenuItem(libUI.CALF051.CONDITION_ALL[int.Parse(this.m_sLanguage)]);
            tsmi1.Click += new System.EventHandler(this.ConditionAll_Click);

            cmsConSet.Items.AddRange((new ToolStripItem[] { tsmi1 }));

            //表示設定を追加
            ToolStripMenuItem tsmi2 = new ToolStripMenuItem(libUI.CALF051.SETTING_STARTUP[int.Parse(this.m_sLanguage)]);
            tsmi2.Click += new System.EventHandler(this.SettingStartUp_Click);

            cmsConSet.Items.AddRange((new ToolStripItem[] { tsmi2 }));

            // The condition node's menu offers category view, all-conditions view and startup
            // settings.
            trnConditionSetting.ContextMenuStrip = cmsConSet;

            //条件設定を追加
            treProjectNode.Nodes.Add(trnConditionSetting);

            #endregion


            #region ポジション設定を追加

            //ポジション設定を作成
            TreeNode trnPos = new TreeNode();
            // This parent is found by exact name when the expand state is saved and restored. It
            // does not start with "treNodePositionAxis", so double-clicking it opens nothing.
            trnPos.Name = "treNodePosition";
            trnPos.Text = libUI.CALF051.POSITION_SETTING[int.Parse(this.m_sLanguage)];
            treProjectNode.Nodes.Add(trnPos);

            int trnPosCnt = 0;

            // An empty filter returns every actuator row, sorted by the DisplayOrder column, so
            // the nodes follow the display order rather than the table order.
            foreach (DataRow drActuator in this.CALF050_MainObj.m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                TreeNode trnPosAxis = new TreeNode();
                // The name suffix is the loop counter, not the axis number. Only the
                // "treNodePositionAxis" prefix is read later.
                trnPosAxis.Name = "treNodePositionAxis" + trnPosCnt;
                trnPosAxis.Text = drActuator[(int)CondSetFile.enActuatorCol.ActuatorName].ToString();
                // The Tag holds the axis as a string. A double-click parses it with int.Parse and
                // passes it as the sub number to open that axis's position screen.
                trnPosAxis.Tag = drActuator[(int)CondSetFile.enActuatorCol.Axis].ToString();

                //ContextMenu作成
                ContextMenuStrip posSet = new ContextMenuStrip();

                //カテゴリビューを追加
                ToolStripMenuItem tsmi2_0 = new ToolStripMenuItem( libUI.CALF051.CONDITION_CATEGORY[int.Parse(this.m_sLanguage)]);
                tsmi2_0.Click += new System.EventHandler(this.OpenPosNormal_Click);
                // Each menu item repeats the axis in its own Tag, so the menu handlers can read it
                // from the sender without looking up the node.
                tsmi2_0.Tag = drActuator[(int)CondSetFile.enActuatorCol.Axis].ToString();

                posSet.Items.AddRange((new ToolStripItem[] { tsmi2_0 }));

                //条件設定すべてを追加
                ToolStripMenuItem tsmi2_1 = new ToolStripMenuItem(libUI.CALF051.CONDITION_ALL[int.Parse(this.m_sLanguage)]);
                tsmi2_1.Tag = drActuator[(int)CondSetFile.enActuatorCol.Axis].ToString();
                tsmi2_1.Click += new System.EventHandler(this.OpenPosTable_Click);

                posSet.Items.AddRange((new ToolStripItem[] { tsmi2_1 }));

                trnPosAxis.ContextMenuStrip = posSet;

                //作成したポジション設定を親要素に追加
                trnPos.Nodes.Add(trnPosAxis);
                trnPosCnt += 1;
            }
            #endregion

            #region 動作パターンを追加

            //動作パターン設定を作成
            TreeNode trnOpe = new TreeNode();
            // Found by exact name when the expand state is saved and when SetNewOperation looks up
            // the new pattern node.
            trnOpe.Name = "treNodeOperation";
            trnOpe.Text = libUI.CALF051.OPERATION_SETTING[int.Parse(this.m_sLanguage)];
            treProjectNode.Nodes.Add(trnOpe);

            int trnCnt = 0;

            foreach (DataRow drOpe in this.CALF050_MainObj.m_dtblOperationSetting.Select("", enOperationSetting.DisplayOrderPattern.ToString()))
            {
                TreeNode trnOpeChild = new TreeNode();
                // The "treNodePattern" prefix sends double-clicks to the pattern branch. The
                // counter suffix only keeps the names distinct.
                trnOpeChild.Name = "treNodePattern" + trnCnt;
                trnOpeChild.Text = drOpe[(int)enOperationSetting.PatternName].ToString();
                // The pattern number is stored as a string and parsed when the node is
                // double-clicked.
                trnOpeChild.Tag = drOpe[(int)enOperationSetting.Pattern].ToString();

                //ContextMenu作成
                ContextMenuStrip opeSet = new ContextMenuStrip();

                //計算実行を追加
                ToolStripMenuItem tsmi3_0 = new ToolStripMenuItem(libUI.CALF051.CALCULATE[int.Parse(this.m_sLanguage)]);
                tsmi3_0.Tag = drOpe[(int)enOperationSetting.Pattern].ToString();
                tsmi3_0.Click += new System.EventHandler(this.ExecuteCalc_Click);

                opeSet.Items.AddRange((new ToolStripItem[] { tsmi3_0 }));

                //パターン変更を追加
                ToolStripMenuItem tsmi3_1 = new ToolStripMenuItem(libUI.CALF051.OPEN_CALF081[int.Parse(this.m_sLanguage)]);
                tsmi3_1.Tag = drOpe[(int)enOperationSetting.Pattern].ToString();
                tsmi3_1.Click += new System.EventHandler(this.PatternChange_Click);

                opeSet.Items.AddRange((new ToolStripItem[] { tsmi3_1 }));

                //削除を追加
                ToolStripMenuItem tsmi3_2 = new ToolStripMenuItem(libUI.CALF051.DELETE_PATTERN[int.Parse(this.m_sLanguage)]);
                tsmi3_2.Tag = drOpe[(int)enOperationSetting.Pattern].ToString();
                tsmi3_2.Click += new EventHandler(DeletePattern_Click);

                opeSet.Items.AddRange((new ToolStripItem[] { tsmi3_2 }));

                //コピーを追加
                ToolStripMenuItem tsmi3_3 = new ToolStripMenuItem(libUI.CALF051.COPY_PATTERN[int.Parse(this.m_sLanguage)]);
                tsmi3_3.Tag = drOpe[(int)enOperationSetting.Pattern].ToString();
                tsmi3_3.Click += new EventHandler(CopyPattern_Click);
                // The name lets CmsTreOpe_Opening find this item with Items.Find each time the
                // menu opens.
                tsmi3_3.Name = "CopyPattern";

                opeSet.Items.AddRange((new ToolStripItem[] { tsmi3_3 }));

                // The copy item's enabled state is checked each time the menu opens, against the
                // current row count, not the count when the tree was built.
                opeSet.Opening += new System.ComponentModel.CancelEventHandler(CmsTreOpe_Opening);

                trnOpeChild.ContextMenuStrip = opeSet;

                trnOpe.Nodes.Add(trnOpeChild);
                trnCnt += 1;
            }

            //動作パターンの下に新規ノードを追加
            if (this.CALF050_MainObj.m_dtblOperationSetting.Select("", enOperationSetting.DisplayOrderPattern.ToString()).Length < 16)
            {
                System.Windows.Forms.TreeNode trnNewOpeChild = new System.Windows.Forms.TreeNode();
                trnNewOpeChild.Name = "treNodePatternNew";
                trnNewOpeChild.Text = libUI.CALF051.OPERATION_SETTING_NEW[int.Parse(this.m_sLanguage)];
                // The Tag is the number the next pattern would take. With 3 patterns it is 4. This
                // Tag is an int, unlike the string Tags on other nodes, and the double-click
                // handler does not parse it.
                trnNewOpeChild.Tag = this.CALF050_MainObj.m_dtblOperationSetting.Select("", enOperationSetting.DisplayOrderPattern.ToString()).Length + 1;
                trnOpe.Nodes.Add(trnNewOpeChild);
            }
            #endregion

            #region サイクルタイムを追加
            //有効がTrueならば追加
            if (CALF050_MainObj.m_blCycleTime)
            {
                //サイクルタイムを作成
                TreeNode trnCyc = new TreeNode();

                trnCyc.Name = "treNodeCycleTime";

                trnCyc.Text = libUI.CALF051.CYCLETIME[int.Parse(m_sLanguage)];

                treProjectNode.Nodes.Add(trnCyc);

                //計算実行パターンリストがNULLじゃない
                if (CALF050_MainObj.m_lCycletime.Count > 0)
                {
                    //DisplayOrderで紐づいているので、その順番通りに回す。
                    foreach (DataRow drActuator in this.CALF050_MainObj.m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
                    {
                        //サイクルタイムリストがNULLチェック
                        if (CALF050_MainObj.m_lCycletime != null && CALF050_MainObj.m_lCycletime.Count > 0)
                        {
                            //所属軸グループのチェック
                            bool blMemberCheck = false;
                            //サイクルタイムリストからグループ名が一致するものを探す。
                            foreach (List<String> aryCycTimeGrp in CALF050_MainObj.m_lCycletime)
                            {
                                //サイクルタイムリストから一致したらTrue
                                if (aryCycTimeGrp[(int)CalcResult.enResult_CycleTime.Axis].Equals(drActuator[(int)CondSetFile.enActuatorCol.Axis].ToString()))
                                {
                                    // An actuator counts as computed when its Axis string equals
                                    // the Axis column of any cycle time row.
                                    blMemberCheck = true;
                                }
                                //Trueならば、ブレイク
                                if (blMemberCheck)
                                {
                                    // Stops at the first match, since one matching row is enough
                                    // to add the axis.
                                    break;
                                }
                            }

                            //blMemberCheckがTrueならば追加
                            if (blMemberCheck)
                            {
                                //それぞれの軸を追加
                                TreeNode trnCycAxis = new TreeNode();
                                // The suffix is the DisplayOrder value. The parent itself is named
                                // "treNodeCycleTime", so it matches the same prefix, but it has no
                                // Tag and the double-click handler ignores it.
                                trnCycAxis.Name = "treNodeCycleTime" + drActuator[CondSetFile.enActuatorCol.DisplayOrder.ToString()].ToString();
                                trnCycAxis.Text = drActuator[(int)CondSetFile.enActuatorCol.ActuatorName].ToString();
                                // The axis Tag becomes the sub number for the cycle time result
                                // screen.
                                trnCycAxis.Tag = drActuator[(int)CondSetFile.enActuatorCol.Axis].ToString();
                                trnCyc.Nodes.Add(trnCycAxis);
                            }
                        }
                    }
                }
            }
            #endregion
            #region 8.電源容量を追加
            //有効がTrueならば追加
            if (CALF050_MainObj.m_blPowerCapacity)
            {
                //電源容量を作成
                TreeNode trnVC = new TreeNode();

                // The power capacity node has no children. A double-click on it checks the power
                // capacity list itself.
                trnVC.Name = "treNodeVoltCapacity";

                trnVC.Text = libUI.CALF051.POWERCAPACITY[int.Parse(this.m_sLanguage)];

                treProjectNode.Nodes.Add(trnVC);
            }
            #endregion

            #region タイミングチャートを追加
            //有効がTrueならば追加
            if (CALF050_MainObj.m_blTimingChart)
            {
                //タイミングチャートを作成
                TreeNode trnTC = new TreeNode();

                // The timing chart node also has no children, and a double-click opens the chart
                // only when the timing chart list has rows.
                trnTC.Name = "treNodeTimingChart";

                trnTC.Text = libUI.CALF051.TIMING[int.Parse(m_sLanguage)];

                treProjectNode.Nodes.Add(trnTC);
            }
            #endregion
            #region 回生電力情報を追加
            //有効がTrueならば追加
            if (CALF050_MainObj.m_blUnitResist)
            {
                //回生電力情報を作成
                TreeNode trnUnitResist = new TreeNode();

                // Child nodes reuse this name as a prefix. The parent has no Tag, so the
                // double-click handler does nothing for it.
                trnUnitResist.Name = "treNodeUnitResist";

                trnUnitResist.Text = libUI.CALF051.UNITRESIST[int.Parse(this.m_sLanguage)];

                // The parent node is added even when no controller child qualifies.
                treProjectNode.Nodes.Add(trnUnitResist);

                //データテーブルが作成済みならば
                if (CALF050_MainObj.m_dtblCalculateUnitResist.Rows.Count > 0)
                {
                    //表示順で紐づいているので、その順番通りに回す。
                    foreach (DataRow drUnitResist in CALF050_MainObj.m_dtblCalculateUnitResist.Select("", CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString()))
                    {
                        //ContentListの追加確認用
                        bool blAdd = false;
                        //所属軸グループ取得
                        System.Data.DataTable dtbGroup = comFuncUI.GetMemberGroupUnitUsingNoController(drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.Controller].ToString(), CALF050_MainObj.m_dtblController);
                        // For each group row that has a controller number, this scans that
                        // controller's axes. blAdd becomes true when any of those axes appears in
                        // the cycle time list, so a controller is listed only if at least one of
                        // its axes was computed.
                        for (int i = 0; i < dtbGroup.Rows.Count; i++)
                        {
                            //所属軸グループにコントローラNoが入っているかを確認
                            if (!dtbGroup.Rows[i][CondSetFile.enControllerCol.Controller.ToString()].ToString().Equals(""))
                            {
                                //回生電力軸情報から計算実行している軸を探す
                                foreach (DataRow drCalcAxis in CALF050_MainObj.m_dtblController_Axis.Select("Controller = '" + dtbGroup.Rows[i][CondSetFile.enControllerCol.Controller.ToString()].ToString() + "'"))
                                {
                                    //サイクルタイムの軸名から対象となる軸がサイクルタイムに存在していれば、追加する
                                    foreach (List<String> aryCycTimeGrp in CALF050_MainObj.m_lCycletime)
                                    {
                                        // Matching is by exact string equality of the axis values.
                                        // The loop does not stop at a match, but blAdd stays true
                                        // once it is set.
                                        if (aryCycTimeGrp[(int)CalcResult.enResult_CycleTime.Axis].Equals(drCalcAxis[(int)CondSetFile.enControllerColAxis.Axis].ToString()))
                                        {
                                            blAdd = true;
                                        }
                                    }
                                }
                            }
                        }
                        //回生電力名を追加
                        if (blAdd)
                        {
                            //カテゴリビューを追加
                            TreeNode cnCalcunitResist = new TreeNode();
                            // Both the name suffix and the Tag use the DisplayOrder value. That
                            // value is the id passed to the unit resist result screen and the
                            // index into the main form's map filled by SetComboData.
                            cnCalcunitResist.Name = "treNodeUnitResist" + drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.DisplayOrder].ToString();
                            cnCalcunitResist.Text = drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.ControllerName].ToString();
                            cnCalcunitResist.Tag = drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.DisplayOrder].ToString();
                            //作成した回生電力情報を親要素に追加
                            trnUnitResist.Nodes.Add(cnCalcunitResist);
                        }
                    }
                }
            }
            #endregion

            #region 結果のみ強制的に表示
            //消費電力が存在しているならば表示
            if (CALF050_MainObj.m_blPowerConsumption)
            {
                // This node depends only on the power consumption flag. Whether a result exists is
                // checked only when the node is double-clicked.
                TreeNode powerConNode = new TreeNode();
                powerConNode.Name = "treNodePowerConsumption";
                powerConNode.Text = libUI.CALF051.POWERCONSUMPTION[int.Parse(this.m_sLanguage)];
                treProjectNode.Nodes.Add(powerConNode);
            }
            #endregion


            //開始時のツリービューの展開状態を復元する
            if (m_bFormLoad)
            {
                // Restores only the root, position, operation and cycle time expand states. Every
                // other node, including the unit resist node, is rebuilt collapsed.
                setTreeViewExpanded(bIsExpandRoot, bIsExpandPos, bIsExpandOpe, bIsExpandCycle);
            }
        }
        #endregion
        /// <summary>
        /// ComboボックスにValueMemberを入力する
        /// </summary>
        /// <param name="cmbTarget">Combobox名</param>
        private void SetComboData(System.Windows.Forms.ComboBox cmbTarget)
        {
            // Combo初期化
            cmbTarget.Items.Clear();

            // Every item stores an Id and a display name. The change handlers parse the Id with
            // int.Parse, so each Id must be numeric text.
            MyComboBoxItem cboItem;

            //対象コンボが、サイクルタイムの軸選択か回生電力の軸選択かポジション設定の軸選択かを見る
            switch (cmbTarget.Name)
            {
                // The cycle time combo lists only actuators that have at least one cycle time row,
                // in display order.
                case "cmbt2CycleNoAxis":
                    //全軸情報を読み込む
                    DataTable dtbActuator = this.CALF050_MainObj.m_dtblActuator;
                    foreach (DataRow dr2 in dtbActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
                    {
                        //リストが作成できていたらコンボを作成する
                        if (CALF050_MainObj.m_lCycletime != null && CALF050_MainObj.m_lCycletime.Count > 0)
                        {
                            //計算実行パターン名存在フラグ初期化
                            bool blExist = false;

                            //計算実行パターン名を比較する
                            foreach (List<string> sPatternCycleTime in CALF050_MainObj.m_lCycletime)
                            {
                                //計算実行パターン名比較
                                if (sPatternCycleTime[(int)CalcResult.enResult_CycleTime.Axis].Equals(dr2[(int)CondSetFile.enActuatorCol.Axis].ToString()))
                                {
                                    //所属軸フラグの変更
                                    blExist = true;
                                }
                                //計算実行パターン名が見つかったらブレイク
                                if (blExist)
                                {
                                    // One match is enough to list the actuator, so the scan stops
                                    // here.
                                    break;
                                }
                            }

                            //計算実行パターン名が一致したら、コンボボックスに追加
                            if (blExist)
                            {
                                // The Id is the axis number and the text is the actuator name, the
                                // same pair that the cycle time tree node uses.
                                cboItem = new MyComboBoxItem(dr2[(int)CondSetFile.enActuatorCol.Axis].ToString(), dr2[(int)CondSetFile.enActuatorCol.ActuatorName].ToString());
                                cmbTarget.Items.Add(cboItem);
                            }
                        }
                    }
                    break;
                // Besides filling the combo, this case rebuilds the main form's map from
                // controller display order to combo position.
                case "cmbt2UnitResist":
                    //回生電力情報の対応表を初期化する
                    int iUnitResistIndex = 0;
                    // Every slot is reset to -1 first, so display orders with no combo item read
                    // -1 afterwards.
                    for (int iId = 0; iId < CALF050_MainObj.m_IdToInformationRegenerativePower.Length; iId++)
                    {
                        CALF050_MainObj.m_IdToInformationRegenerativePower[iId] = -1;
                    }
                    // The combo stays empty, and the map all -1, unless the feature flag is set
                    // and the table has rows.
                    if (CALF050_MainObj.m_blUnitResist && CALF050_MainObj.m_dtblCalculateUnitResist.Rows.Count > 0)
                    {
                        //表示順で紐づいているので、その順番通りに回す。
                        foreach (DataRow drUnitResist in CALF050_MainObj.m_dtblCalculateUnitResist.Select("", CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString()))
                        {
                            // Uses the same controller-to-axis membership test as the unit resist
                            // tree children, so the combo and the tree list the same controllers.
                            bool blAdd = false;
                            //所属軸グループ取得
                            DataTable dtbGroup = comFuncUI.GetMemberGroupUnitUsingNoController(drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.Controller].ToString(), CALF050_MainObj.m_dtblController);
                            for (int i = 0; i < dtbGroup.Rows.Count; i++)
                            {
                                //所属軸グループにコントローラNoが入っているかを確認
                                if (!dtbGroup.Rows[i][CondSetFile.enControllerCol.Controller.ToString()].ToString().Equals(""))
                                {
                                    //回生電力軸情報から計算実行している軸を探す
                                    foreach (DataRow drCalcAxis in CALF050_MainObj.m_dtblController_Axis.Select("Controller = '" + dtbGroup.Rows[i][CondSetFile.enControllerCol.Controller.ToString()].ToString() + "'"))
                                    {
                                        foreach (List<string> aryCycTimeGrp in CALF050_MainObj.m_lCycletime)
                                        {
                                            if (aryCycTimeGrp[(int)CalcResult.enResult_CycleTime.Axis].Equals(drCalcAxis[(int)CondSetFile.enControllerColAxis.Axis].ToString()))
                                            {
                                                blAdd = true;
                                            }
                                        }
                                    }
                                }
                            }
                            //回生電力名をコンボボックスに追加し、表示順と項目番号を対応付ける
                            if (blAdd)
                            {
                                // The Id is the DisplayOrder string, which
                                // cmbt2UnitResistController_SelectedIndexChanged passes to the
                                // result screen.
                                cboItem = new MyComboBoxItem(drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.DisplayOrder].ToString(), drUnitResist[(int)CondSetFile.enCalculateUnitResistCol.ControllerName].ToString());
                                cmbTarget.Items.Add(cboItem);
                                // Maps display order to combo position. For example, if display
                                // orders 0, 1 and 2 exist and only 0 and 2 qualify, map[0] becomes
                                // 0, map[2] becomes 1 and map[1] stays -1. Each DisplayOrder must
                                // be a valid index into the map array.
                                CALF050_MainObj.m_IdToInformationRegenerativePower[int.Parse(drUnitResist[CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString()].ToString())] = iUnitResistIndex;
                                iUnitResistIndex++;
                            }
                        }
                    }
                    break;
                // The position combo lists every actuator in display order, whether or not any
                // results exist.
                case "cmbt5PosAxisNo":
                    //全軸情報を読み込む
                    DataTable dtbActuatorPos = this.CALF050_MainObj.m_dtblActuator;
                    foreach (DataRow dr2 in dtbActuatorPos.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
                    {
                        cboItem = new MyComboBoxItem(dr2[(int)CondSetFile.enActuatorCol.Axis].ToString(), dr2[(int)CondSetFile.enActuatorCol.ActuatorName].ToString());
                        cmbTarget.Items.Add(cboItem);
                    }
                    break;
                // Both pattern combos share one list, so the edit page and the calculation page
                // always offer the same patterns.
                case "cmbt3OperationNo":
                case "cmbt4OperationPattern":
                    //動作パターン情報を読み込む
                    DataView dvOpe = new DataView(this.CALF050_MainObj.m_dtblOperationSetting);
                    // ToTable with distinct set to true keeps one row per unique pattern, name and
                    // display order combination. A pattern stored over several rows therefore
                    // appears once. The result is then sorted by display order.
                    foreach (DataRow dr2 in dvOpe.ToTable(true, enOperationSetting.Pattern.ToString(),
                                                                enOperationSetting.PatternName.ToString(),
                                                                enOperationSetting.DisplayOrderPattern.ToString()).Select("", enOperationSetting.DisplayOrderPattern.ToString()))
                    {
                        // Column 0 is Pattern and column 1 is PatternName, following the order of
                        // the columns in the ToTable call.
                        cboItem = new MyComboBoxItem(dr2[0].ToString(), dr2[1].ToString());
                        cmbTarget.Items.Add(cboItem);
                    }
                    break;
                // Any other combo passed in was already cleared above and is left empty.
                default:
                    break;
            }
        }

        /// <summary>
        /// 画面の移動
        /// </summary>
        /// <param name="iPage"></param>
        private void ChgPageCalSuppo(int iPage)
        {
            // Hides every page first, so exactly one page is visible afterwards. iPage must be
            // between 0 and 4 or the next line throws.
            for (int iPg = 0; iPg < this.calSuppoPages.Length; iPg++)
            {
                this.calSuppoPages[iPg].Visible = false;
            }
            this.calSuppoPages[iPage].Visible = true;
            // かりさぽ強調表示
            if (iPage == 0)
            {
                // Returning to the step list asks the main form to apply the next-step emphasis to
                // the five step buttons again.
                this.CALF050_MainObj.DisplayCalSupoNextStep();
            }
        }
        /// <summary>
        /// 動作パターン新規追加後のツリー更新
        /// </summary>
        /// <param name="PatternName">パターン名</param>
        public void SetNewOperation(string PatternName)
        {
            // The tree is rebuilt first so that the newly added pattern has a node to search for.
            this.CreateTreeView();
            // Remains 16 if no pattern node has the given text.
            int iPattern = 16;
            // The operation node is found by its key name under the root. Pattern nodes are
            // matched by displayed text, so the first node whose text equals the name wins.
            foreach (TreeNode tr01 in this.treProject.Nodes[0].Nodes["treNodeOperation"].Nodes)
            {
                if(tr01.Text == PatternName)
                {
                    // Pattern nodes hold their number as a string Tag, which is parsed here.
                    iPattern = int.Parse(tr01.Tag.ToString());
                    break;
                }
            }
            // Opens the pattern screen for the pattern number found, passing the literal 80 as the
            // form number.
            this.OpenChildForm2(80,iPattern);
        }
        #endregion

        #region 各種イベント処理 ///////////////////////////////////////////////////////////////////////////////

        #region かりさぽ機能用
        /// <summary>
        /// かりさぽ画面の戻るボタンクリック
        /// </summary>
        private void pbBack_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.CALF050_MainObj.checkValidation())
            {
                // The active child screen's input check must pass before leaving a sub-page. On
                // failure the current page stays.
                return;
            }

            // Every back button on pages 1 to 4 shares this handler and returns to the step list.
            this.ChgPageCalSuppo(0);
        }

        /// <summary>
        /// かりさぽ画面の各ステップ
        /// </summary>
        private void pbt1Step_Click(object sender, EventArgs e)
        {
            // All five step buttons share this handler. Each is told apart by the step number
            // stored in its designer Tag.
            PictureBox pb = (PictureBox)sender;

            // 入力チェック
            if (!this.CALF050_MainObj.checkValidation())
            {
                return;
            }

            // The designer sets the Tags to "1" through "5", from condition setting to result.
            int noStep = int.Parse(pb.Tag.ToString());

            if (noStep == 1)  // 条件設定画面
            {
                // Step 1 opens the condition screen directly instead of switching to a sub-page.
                OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF060_ConditionSetting);
            }
            else if (noStep == 2) // 計算設定ツリー表示
            {
                // Step 2 shows the position page. That combo is refilled when it is clicked, not
                // here.
                ChgPageCalSuppo(4);
            }
            else if (noStep == 3) // 動作パターン作成選択
            {
                // Refilled before the page is shown, so patterns added since the last refresh
                // appear.
                this.SetComboData(cmbt3OperationNo);
                ChgPageCalSuppo(2);
            }
            else if (noStep == 4) // 計算実行パターン作成選択
            {
                // Refilled in the same way for the calculation page.
                this.SetComboData(cmbt4OperationPattern);
                ChgPageCalSuppo(3);
            }
            else if (noStep == 5) // 結果サブメニュー
            {
                // Step 5 shows the result sub-page, whose buttons and combos RefreshTreeView set
                // up.
                ChgPageCalSuppo(1);
            }
        }

        /// <summary>
        /// かりさぽ画面-結果サブメニュー
        /// </summary>
        private void cmbt2CycleNoAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyComboBoxItem comboBoxValue = (MyComboBoxItem)this.cmbt2CycleNoAxis.SelectedItem;
            // Passes the selected axis number as the first sub number and 0 as the second.
            OpenChildForm3.Invoke((int)CALF050_Main.FORM_No.CALF090_Result_CycleTime, int.Parse(comboBoxValue.Id), 0);
        }
        private void pbt2PowerCapacity_Click(object sender, EventArgs e)
        {
            // Opens the screen numbered CALF100_Result_PowerConsumption.
            OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF100_Result_PowerConsumption);
        }
        private void pbt2TimingChart_Click(object sender, EventArgs e)
        {
            // Opens the timing chart screen. The button is enabled only when the timing chart list
            // has rows.
            OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF111_TimingChart);
        }
        private void cmbt2UnitResistController_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyComboBoxItem comboBoxValue = (MyComboBoxItem)this.cmbt2UnitResist.SelectedItem;
            // The Id here is the controller's DisplayOrder string, not a position in the combo.
            OpenChildForm3.Invoke((int)CALF050_Main.FORM_No.CALF120_Result_UnitResist, int.Parse(comboBoxValue.Id), 0);
        }

        private void pbt2PowerConsumption_Click(object sender, EventArgs e)
        {
            // Opens the screen numbered CALF130_Result_PowerConsumption.
            OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF130_Result_PowerConsumption);
        }

        #endregion

        #region 動作パターン
        /// <summary>
        /// 動作パターン新規作成の作成ボタンをクリック
        /// </summary>
        private void pbt3Create_Click(object sender, EventArgs e)
        {
            // With 16 or more operation rows, the error message is shown and the creation screen
            // is not opened.
            if (this.CALF050_MainObj.m_dtblOperationSetting.Rows.Count >= 16)
            {
                MessageBox.Show(this, libUI.Message.E080_004[int.Parse(this.m_sLanguage)], libUI.Message.E[int.Parse(this.m_sLanguage)],
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Below the limit, the form raises the event that opens the new-pattern screen.
            OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF087_OPERATION_0_ADD);
        }
        /// <summary>
        /// 動作パターン編集の動作パターンのコンボボックスをクリック
        /// </summary>
        private void cmbt3OperationNo_Click(object sender, EventArgs e)
        {
            // Refilled on every click so that the list reflects patterns created or removed since
            // the page was shown.
            this.SetComboData(this.cmbt3OperationNo);
        }
        /// <summary>
        /// 動作パターンの変更イベント
        /// </summary>
        private void cmbt3OperationNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyComboBoxItem comboBoxValue = (MyComboBoxItem)this.cmbt3OperationNo.SelectedItem;
            // Opens the selected pattern's edit screen, passing its number as the sub number.
            OpenChildForm2.Invoke((int)CALF050_Main.FORM_No.CALF080_OPERATION, int.Parse(comboBoxValue.Id));
        }
        #endregion

        #region 計算実行
        private void cmbt4OperationPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern is written to the shared loader field before CalculateStart is raised.
            CALF901_Loader.m_iSelectedPattern = int.Parse(((MyComboBoxItem)this.cmbt4OperationPattern.SelectedItem).Id);
            CalculateStart();
        }
        #endregion

        #region ポジション設定
        private void cmbt5PosAxisNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyComboBoxItem comboBoxValue = (MyComboBoxItem)this.cmbt5PosAxisNo.SelectedItem;
            // Opens the position screen for the chosen axis number.
            OpenChildForm2.Invoke((int)CALF050_Main.FORM_No.CALF070_POSIATION, int.Parse(comboBoxValue.Id));
        }
        #endregion
        #endregion

        #region ツリービュー部分 各ノードダブルクリック ////////////////////////////////////////////////////
        /// <summary>
        /// ツリービュー部分の各ノードダブルクリックで機能の移動
        /// 条件設定、全ポジション設定、動作パターン各設定、全サイクルタイム、24V電気容量、タイミングチャート
        /// </summary>
        /// <param name="sender">イベント起動オブジェクト</param>
        /// <param name="e">イベント発生メタデータ</param>
        private void treProject_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //マウスの左クリックか確認
            if (e.Button.Equals(MouseButtons.Left))
            {
                //m_NodeName が空欄だったら
                if (m_NodeName.Equals(""))
                {
                    //クリックと同時にダブルクリックが発火した場合に2重で飛ばないようにガードをかける為の変数に値を入れる
                    m_NodeName = e.Node.Text;
                }

                //クリックと同時にダブルクリックが発火した場合に2重で飛ばないようにガードをかける為の変数が存在しているか確認
                if (m_NodeName.Equals(e.Node.Text))
                {
                    //ノード名により処理を分ける
                    if (e.Node.Name.StartsWith("treNodeCondition"))
                    {
                        // Reached only for a left double-click whose node text equals m_NodeName.
                        // That field holds the text saved by the last click, expand or collapse,
                        // or this node's text when none was saved. It is cleared after every
                        // double-click.
                        OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF060_ConditionSetting);

                    }
                    else if (e.Node.Name.StartsWith("treNodePositionAxis"))
                    {
                        // Only per-axis nodes carry a Tag. The check stops any other node whose
                        // name starts with the same prefix.
                        if (e.Node.Tag != null)
                        {
                            // The axis Tag is parsed and passed as the sub number.
                            OpenChildForm2.Invoke((int)CALF050_Main.FORM_No.CALF070_POSIATION, int.Parse(e.Node.Tag.ToString()));
                        }
                    }
                    else if (e.Node.Name.StartsWith("treNodePattern"))
                    {
                        if (e.Node.Tag != null)
                        {
                            // The new-pattern node also starts with "treNodePattern", so it is
                            // told apart by its exact name and its int Tag is not parsed.
                            if (e.Node.Name.Equals("treNodePatternNew"))
                            {
                                OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF087_OPERATION_0_ADD);
                            }
                            else
                            {
                                // Existing pattern nodes open their edit screen with the parsed
                                // pattern number.
                                OpenChildForm2.Invoke((int)CALF050_Main.FORM_No.CALF080_OPERATION, int.Parse(e.Node.Tag.ToString()));
                            }
                        }
                    }
                    else if (e.Node.Name.StartsWith("treNodeCycleTime"))
                    {
                        // The cycle time parent matches this prefix but has no Tag, so only its
                        // axis children get past this check.
                        if (e.Node.Tag != null)
                        {
                            if (CALF050_MainObj.m_lCycletime.Count > 0)
                            {
                                // Opens the cycle time result for the axis in the Tag.
                                OpenChildForm2.Invoke((int)CALF050_Main.FORM_No.CALF090_Result_CycleTime, int.Parse(e.Node.Tag.ToString()));
                            }
                        }
                    }
                    else if (e.Node.Name.StartsWith("treNodeVoltCapacity"))
                    {
                        if (CALF050_MainObj.m_lPowercapacity.Count > 0)
                        {
                            // Opens the screen when any of the seventeen entries of the first row
                            // holds a value. When the list has rows, this is the opposite of the
                            // test that disables the result button.
                            if (CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.Power)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State1)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State2)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State3)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State4)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State5)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State6)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State7)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State8)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State9)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State10)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State11)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State12)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State13)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State14)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State15)] != null
                                || CALF050_MainObj.m_lPowercapacity[0][(Int32)(CalcResult.enResult_PowerCapacity.State16)] != null)
                            {
                                OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF100_Result_PowerConsumption);
                            }
                        }
                    }
                    else if (e.Node.Name.StartsWith("treNodeTimingChart"))
                    {
                        // The timing chart opens only when its list has rows.
                        if (CALF050_MainObj.m_lTimingchart.Count > 0)
                        {
                            OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF111_TimingChart);
                        }
                    }
                    else if (e.Node.Name.StartsWith("treNodeUnitResist"))
                    {
                        // The unit resist parent has no Tag. Only the controller children, whose
                        // Tag is a DisplayOrder, continue.
                        if (e.Node.Tag != null)
                        {
                            if (CALF050_MainObj.m_dtblCalculateUnitResist.Rows.Count > 0)
                            {
                                // The DisplayOrder in the Tag is the id passed to the unit resist
                                // result screen.
                                OpenChildForm2.Invoke((int)CALF050_Main.FORM_No.CALF120_Result_UnitResist, int.Parse(e.Node.Tag.ToString()));
                            }
                        }
                    }
                    else if (e.Node.Name.StartsWith("treNodePowerConsumption"))
                    {
                        //消費電力が存在するならば
                        if (CALF050_MainObj.m_clssResult_PowerConsumption != null)
                        {
                            // Opens only when the main form holds a power consumption result
                            // object.
                            OpenChildForm1.Invoke((int)CALF050_Main.FORM_No.CALF130_Result_PowerConsumption);
                        }
                    }
                }
            }
            //クリックイベント～ダブルクリックイベントのガード用の変数を初期化する
            m_NodeName = "";
        }

        /// <summary>
        /// ツリービュー部分を展開時に表示したノードの名前を取得
        /// クリックで表示されたノード名を取得する
        /// </summary>
        private void treProject_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Saving the text of the expanded node lets the double-click check accept a
            // double-click on that same node.
            m_NodeName = e.Node.Text;
        }

        /// <summary>
        /// ツリービュー部分を閉じた時にノードの名前を取得
        /// </summary>
        /// <param name="sender">イベント起動オブジェクト</param>
        /// <param name="e">イベント発生メタデータ</param>
        private void treProject_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            //クリックで表示されたノード名を取得する
            m_NodeName = e.Node.Text;
        }
        #endregion

        #region ツリービュー部分 ContextMenu ////////////////////////////////////////////////////

        /// <summary>
        /// 上書き保存が実行された時の処理
        /// </summary>
        private void SavePrjOverWrite_Click(object sender, EventArgs e)
        {
            // The bool that the save delegate returns is not read here.
            this.SavePrjOverWrite();
        }
        /// <summary>
        /// 別名で保存が実行された時の処理
        /// </summary>
        private void SaveAnotherName_Click(object sender, EventArgs e)
        {
            this.SaveAnotherName();
        }
        /// <summary>
        /// プロジェクトを閉じる時の処理
        /// </summary>
        private void CloseProject_Click(object sender, EventArgs e)
        {
            this.CloseProject();
        }
        /// <summary>
        /// エクスポートボタンが実行された時の処理
        /// </summary>
        private void Export_Click(object sender, EventArgs e)
        {
            //ポジションの場合
            if (((ToolStripMenuItem)sender).Tag.ToString() == libUI.CALF000.POSITION[int.Parse(this.m_sLanguage)])
            {
                // The string key tells the handler which kind of data to export.
                Export("Export_Pos");
            }
            //動作パターンの場合
            else
            {
                Export("Export_Ope");
            }

        }
        /// <summary>
        /// インポートボタンが実行された時の処理
        /// </summary>
        private void Import_Click(object sender, EventArgs e)
        {
            //ポジションの場合
            if (((ToolStripMenuItem)sender).Tag.ToString() == libUI.CALF000.POSITION[int.Parse(this.m_sLanguage)])
            {
                // Import uses the same position-or-operation choice as export.
                Import("Import_Pos");
            }
            //動作パターンの場合
            else
            {
                Import("Import_Ope");
            }
        }
        /// <summary>
        /// プロジェクト設定が実行された時の処理
        /// </summary>
        private void SettingPrj_Click(object sender, EventArgs e)
        {
            SettingPrj();

        }

        /// <summary>
        /// ツール設定が実行された時の処理
        /// </summary>
        private void SettingTool_Click(object sender, EventArgs e)
        {
            // Opens tool settings on their default page.
            SettingTool(CALF902_ToolSetting.E_PAGE_NO.PAGE_NO_DEFAULT);
        }
        private void SettingColor_Click(object sender, EventArgs e)
        {
            // Reuses the tool-setting event but starts on the color page.
            SettingTool(CALF902_ToolSetting.E_PAGE_NO.PAGE_NO_COLORSET);
        }
        /// <summary>
        /// ツリービューが開くボタンが実行された時の処理
        /// </summary>
        private void OpenTreeView_Click(object sender, EventArgs e)
        {
            OpenTreeView();

        }

        /// <summary>
        /// ツリービューを閉じるボタンが実行された時の処理
        /// </summary>
        private void CloseTreeView_Click(object sender, EventArgs e)
        {
            this.CloseTreeView();

        }

        /// <summary>
        /// 画面に合わせるボタンが実行された時の処理
        /// </summary>
        private void ResizeWindow_Click(object sender, EventArgs e)
        {
            ResizeWindow();
        }

        /// <summary>
        /// Exposes the tree so that the main form can work with its nodes directly.
        /// </summary>
        public TreeView gettreProject()
        {
            return this.treProject;
        }

        private void ConditionCategory_Click(object sender, EventArgs e)
        {
            this.ConditionCategory();
        }
        private void ConditionAll_Click(object sender, EventArgs e)
        {
            this.ConditionAll();
        }
        private void SettingStartUp_Click(object sender, EventArgs e)
        {
            this.SettingStartUp();
        }
        /// <summary>
        /// ポジション設定 ノーマルのイベント
        /// </summary>
        private void OpenPosNormal_Click(object sender, EventArgs e)
        {
            // The axis string set in CreateTreeView is parsed and passed to the normal position
            // view.
            OpenPosNormal(Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
        }
        /// <summary>
        /// ポジション設定 テーブルのイベント
        /// </summary>
        private void OpenPosTable_Click(object sender, EventArgs e)
        {
            // Same as the normal view, but raises the table view event.
            OpenPosTable(Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
        }
        /// <summary>
        /// 動作パターンの計算実行
        /// 選択パターンを更新してフォームの計算実行と同じ部分を呼び出す。
        /// </summary>
        private void ExecuteCalc_Click(object sender, EventArgs e)
        {
            // Uses the same stored-pattern-then-raise order as the calculation combo, so both
            // paths start the calculation the same way.
            CALF901_Loader.m_iSelectedPattern = Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString());
            ExecuteCalc();
        }
        /// <summary>
        /// 動作パターンの変更
        /// </summary>
        private void PatternChange_Click(object sender, EventArgs e)
        {
            // Passes the pattern number from the menu item's Tag.
            Open_calf081(Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
        }
        /// <summary>
        /// 動作パターンの削除
        /// </summary>
        private void DeletePattern_Click(object sender, EventArgs e)
        {
            // Deletion runs first. The main form then rebuilds its tree and ribbon from the
            // updated tables.
            DeletePattern(Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
            this.CALF050_MainObj.RefleshTreeView();
            this.CALF050_MainObj.SetRibbon("");
        }
        /// <summary>
        /// 動作パターンのコピー
        /// </summary>
        private void CopyPattern_Click(object sender, EventArgs e)
        {
            // The copy runs before the refresh so that the copied pattern appears in the rebuilt
            // tree.
            CopyPattern(Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
            this.CALF050_MainObj.RefleshTreeView();
            this.CALF050_MainObj.SetRibbon("");
        }
        /// <summary>
        /// パターンリストのContextMenuを開く前のイベント
        /// 16以上の場合はコピーを無効にしておく
        /// </summary>
        private void CmsTreOpe_Opening(object sender, EventArgs e)
        {
            // Searches the menu, including sub-items, for the item named "CopyPattern", which
            // every pattern menu contains.
            ToolStripItem[] items = ((ContextMenuStrip)sender).Items.Find("CopyPattern", true);
            // Copying is disabled at 16 or more rows. Below that it is enabled again, so the state
            // follows the table each time the menu opens.
            if (this.CALF050_MainObj.m_dtblOperationSetting.Rows.Count >= 16)
            {
                items[0].Enabled = false;
            }
            else
            {
                items[0].Enabled = true;
            }
        }
        #endregion

        #region 各メソッドの設定（ツリービュー以外） /////////////////////////////////////////////////////

        #region ツリービュー関連

        /// <summary>
        /// ツリービュー部分の横幅の最大値を取得
        /// </summary>
        /// <param name="iMax">最大値</param>
        /// <param name="nodeCollection">ツリービューのノードコレクション</param>
        /// <returns>ツリービュー部分の横幅の最大値</returns>
        private int getTreeViewMaxWidth(int iMax, TreeNodeCollection nodeCollection)
        {
            // Walks the node tree recursively, carrying the largest right edge found so far. Nodes
            // that are not shown have an empty Bounds, which is why getTreeViewSize expands every
            // node first.
            foreach (TreeNode node in nodeCollection)
            {
                // 現在の最大横幅とノードの横幅を比較
                iMax = Math.Max(iMax, node.Bounds.Right);

                // 子ノードが存在してるならば取得を行う
                if (node.GetNodeCount(true) != 0)
                {
                    // GetNodeCount(true) counts all descendants, so the recursion runs only for
                    // nodes that have children.
                    iMax = this.getTreeViewMaxWidth(iMax, node.Nodes);
                }
            }
            // 最大横幅を返す
            return iMax;
        }


        /// <summary>
        ///ツリービュー部分横幅の最大Sizeを取得
        /// </summary>
        public int getTreeViewSize()
        {
            // The running maximum starts at 0 and is passed into the recursive walk. For example,
            // nodes whose right edges are 180 and 205 give 205.
            int iMaxWidth = 0;

            //表示されないように
            treProject.Hide();

            // ツリービューを全開にして、最大横幅を取得
            treProject.ExpandAll();
            // Measured while every node is expanded, so deep children such as axis names are
            // included in the width.
            iMaxWidth = this.getTreeViewMaxWidth(iMaxWidth, this.treProject.Nodes);

            //ツリービュー部分の横幅(treProject.Width)をpnltreProjectの横幅(pnltreProject.Width)にして、余白分を-2する
            treProject.Width = pnltreProject.Width - 2;

            // ツリービューを全閉にして、標準状態に戻す
            treProject.CollapseAll();

            //表示
            treProject.Show();

            // Before returning, every node is collapsed, so any expand state the user had is not
            // kept.
            return iMaxWidth;
        }

        /// <summary>
        ///ツリービュー部分ツリービューの展開状態を取得
        /// </summary>
        public void getTreeViewExpanded(ref bool bIsExpandRoot, ref bool bIsExpandPos, ref bool bIsExpandOpe, ref bool bIsExpandCycle)
        {
            // Reads only the root, position, operation and cycle time nodes. The search is limited
            // to the root's direct children.
            bIsExpandRoot = treProject.Nodes[0].IsExpanded;
            // CreateTreeView always adds the position and operation nodes, so the first match
            // exists once the tree has been built.
            bIsExpandPos = treProject.Nodes[0].Nodes.Find("treNodePosition", false)[0].IsExpanded;
            bIsExpandOpe = treProject.Nodes[0].Nodes.Find("treNodeOperation", false)[0].IsExpanded;
            if (CALF050_MainObj.m_blCycleTime)
            {
                // The cycle time node exists only when its flag is set, so the count of matches is
                // checked before indexing.
                bIsExpandCycle = treProject.Nodes[0].Nodes.Find("treNodeCycleTime", false).Length != 0;
                if (bIsExpandCycle)
                {
                    bIsExpandCycle = treProject.Nodes[0].Nodes.Find("treNodeCycleTime", false)[0].IsExpanded;
                }
            }
        }
        /// <summary>
        /// ツリービュー部分ツリービューの展開状態を復元
        /// </summary>
        public void setTreeViewExpanded(bool bIsExpandRoot, bool bIsExpandPos, bool bIsExpandOpe, bool bIsExpandCycle)
        {
            if (bIsExpandRoot)
            {
                // Each flag expands only its own node. A child is still hidden if its root stays
                // collapsed.
                treProject.Nodes[0].Expand();
            }
            if (bIsExpandPos)
            {
                treProject.Nodes[0].Nodes.Find("treNodePosition", false)[0].Expand();
            }
            if (bIsExpandOpe)
            {
                treProject.Nodes[0].Nodes.Find("treNodeOperation", false)[0].Expand();
            }
            if (bIsExpandCycle)
            {
                // Requires the cycle time node to exist. That holds when the flag was captured
                // from a tree built with the same cycle time setting.
                treProject.Nodes[0].Nodes.Find("treNodeCycleTime", false)[0].Expand();
            }
        }
        #endregion

        #endregion


        /// <summary>
        /// Position設定 - コンボボックスをクリック
        /// </summary>
        /// <param name="sender">イベント起動オブジェクト</param>
        /// <param name="e">イベント発生メタデータ</param>
        private void cmbt5PosAxisNo_Click(object sender, EventArgs e)
        {
            // Refilled on each click so that the list follows the current actuator table.
            SetComboData(cmbt5PosAxisNo);
        }

        /// <summary>
        /// ツリービュー部分の各ノードクリックでメニュー内容の表示を行う
        /// 右クリックで表示するノードの移動と左クリックでクリックイベントのガードをかける
        /// </summary>
        /// <param name="sender">イベント起動オブジェクト</param>
        /// <param name="e">イベント発生メタデータ</param>
        private void treProject_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //右クリックの場合はSelectedNodeに対象部分を更新する。ContextMenuを右クリックの場所で表示する為
            if (e.Button == MouseButtons.Right)
            {
                // Selects the node under the pointer so that the right-click acts on that node
                // rather than the previous selection.
                this.treProject.SelectedNode = this.treProject.GetNodeAt(e.X, e.Y);
            }
            //左クリックの場合はm_NodeNameを更新して、ダブルクックイベントのガードをかける
            else if (e.Button == MouseButtons.Left)
            {
                // A left click saves the node's text, which the double-click check compares
                // against.
                m_NodeName = e.Node.Text;
            }
        }

        public void SetColorSet()
        {
            // Common colors and fonts are applied first, and setOriginalColorSet then overrides
            // this form's panels, labels and images.
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);
            setOriginalColorSet();
        }

        public void setOriginalColorSet()
        {
            // The default and black color sets share this branch. A color set matching none of the
            // three branches leaves only the common settings and the heading fonts.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                // Color strings from Const.Color are converted with ColorTranslator.FromHtml.
                this.pnlt1CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.pnlt2CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.pnlt3CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.pnlt4CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.pnlt5CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.treProject.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt2Result.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt2Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt3OperationPattern.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt3Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt4Calculation.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt4Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt5PositionSetting.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);
                this.lblt5Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack06);


                // The black branch uses the plain resource names. These image loads need rm, so
                // this method must run after SetControlInit.
                this.pbt2CycleTime.Image = (Bitmap)this.rm.GetObject("Step5_1");             // 変更されたリソース(image)を取得してセット
                this.pbt2PowerCapacity.Image = (Bitmap)this.rm.GetObject("Step5_2");             // 変更されたリソース(image)を取得してセット
                this.pbt2TimingChart.Image = (Bitmap)this.rm.GetObject("Step5_3");             // 変更されたリソース(image)を取得してセット
                this.pbt3Create.Image = (Bitmap)this.rm.GetObject("Step3_2");             // 変更されたリソース(image)を取得してセット
                this.pbt3Edit.Image = (Bitmap)this.rm.GetObject("Step3_1");             // 変更されたリソース(image)を取得してセット
                this.pbt4Select.Image = (Bitmap)this.rm.GetObject("Step4_1");             // 変更されたリソース(image)を取得してセット
                this.pbt5PositionSetting.Image = (Bitmap)this.rm.GetObject("Step2_1");             // 変更されたリソース(image)を取得してセット
                // The step area and the tree panel get a second, different shade.
                this.splitContainer1.Panel1.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack03);
                this.pnltreProject.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sBlack03);
                this.pbt2UnitResist.Image = (Bitmap)this.rm.GetObject("Step5_4");             // 変更されたリソース(image)を取得してセット
                this.pbt2PowerConsumption.Image = (Bitmap)this.rm.GetObject("Step5_5");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                this.pnlt1CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pnlt2CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pnlt3CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pnlt4CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pnlt5CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.treProject.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                // The arrow pictures are recolored only in the white and red branches.
                this.pbArrow1_1.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pbArrow1_2.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pbArrow1_3.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pbArrow1_4.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt2Result.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt2Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt3OperationPattern.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt3Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt4Calculation.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt4Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt5PositionSetting.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.lblt5Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);

                // The white theme uses "white_" resource names, which must match the names used by
                // the hover and leave handlers.
                this.pbt2CycleTime.Image = (Bitmap)this.rm.GetObject("white_Step5_11");             // 変更されたリソース(image)を取得してセット
                this.pbt2PowerCapacity.Image = (Bitmap)this.rm.GetObject("white_Step5_21");             // 変更されたリソース(image)を取得してセット
                this.pbt2TimingChart.Image = (Bitmap)this.rm.GetObject("white_Step5_31");             // 変更されたリソース(image)を取得してセット
                this.pbt3Create.Image = (Bitmap)this.rm.GetObject("white_Step3_21");             // 変更されたリソース(image)を取得してセット
                this.pbt3Edit.Image = (Bitmap)this.rm.GetObject("white_Step3_11");             // 変更されたリソース(image)を取得してセット
                this.pbt4Select.Image = (Bitmap)this.rm.GetObject("white_Step4_1");             // 変更されたリソース(image)を取得してセット
                this.pbt5PositionSetting.Image = (Bitmap)this.rm.GetObject("white_Step2_11");             // 変更されたリソース(image)を取得してセット
                this.splitContainer1.Panel1.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite04);
                this.pnltreProject.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite04);
                this.pbt2UnitResist.Image = (Bitmap)this.rm.GetObject("white_Step5_4");             // 変更されたリソース(image)を取得してセット
                this.pbt2PowerConsumption.Image = (Bitmap)this.rm.GetObject("white_Step5_51");
                // The back buttons get a background color only in the white and red branches.
                this.pbt2Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pbt3Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pbt4Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
                this.pbt5Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite01);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                this.pnlt1CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pnlt2CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pnlt3CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pnlt4CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pnlt5CalSuppo.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.treProject.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbArrow1_1.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbArrow1_2.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbArrow1_3.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbArrow1_4.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt2Result.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt2Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt3OperationPattern.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt3Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt4Calculation.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt4Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt5PositionSetting.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.lblt5Return.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);

                // The red theme uses "red_" resource names.
                this.pbt2CycleTime.Image = (Bitmap)this.rm.GetObject("red_Step5_11");             // 変更されたリソース(image)を取得してセット
                this.pbt2PowerCapacity.Image = (Bitmap)this.rm.GetObject("red_Step5_21");             // 変更されたリソース(image)を取得してセット
                this.pbt2TimingChart.Image = (Bitmap)this.rm.GetObject("red_Step5_31");             // 変更されたリソース(image)を取得してセット
                this.pbt3Create.Image = (Bitmap)this.rm.GetObject("red_Step3_21");             // 変更されたリソース(image)を取得してセット
                this.pbt3Edit.Image = (Bitmap)this.rm.GetObject("red_Step3_11");             // 変更されたリソース(image)を取得してセット
                this.pbt4Select.Image = (Bitmap)this.rm.GetObject("red_Step4_11");             // 変更されたリソース(image)を取得してセット
                this.pbt5PositionSetting.Image = (Bitmap)this.rm.GetObject("red_Step2_11");             // 変更されたリソース(image)を取得してセット
                this.splitContainer1.Panel1.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                this.pnltreProject.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed02);
                this.pbt2UnitResist.Image = (Bitmap)this.rm.GetObject("red_Step5_4");             // 変更されたリソース(image)を取得してセット
                this.pbt2PowerConsumption.Image = (Bitmap)this.rm.GetObject("red_Step5_51");

                this.pbt2Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbt3Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbt4Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
                this.pbt5Back.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed06);
            }
            // The heading labels are set back to 12 point bold and underlined after the common
            // font call, keeping each label's font family.
            this.lblt2Result.Font = new System.Drawing.Font(this.lblt2Result.Font.FontFamily, 12, FontStyle.Bold | FontStyle.Underline);
            this.lblt3OperationPattern.Font = new System.Drawing.Font(this.lblt3OperationPattern.Font.FontFamily, 12, FontStyle.Bold | FontStyle.Underline);
            this.lblt4Calculation.Font = new System.Drawing.Font(this.lblt4Calculation.Font.FontFamily, 12, FontStyle.Bold | FontStyle.Underline);
            this.lblt5PositionSetting.Font = new System.Drawing.Font(this.lblt5PositionSetting.Font.FontFamily, 12, FontStyle.Bold | FontStyle.Underline);
            // Theme changes replace images, so the next-step emphasis is applied again afterwards.
            this.CALF050_MainObj.DisplayCalSupoNextStep();

        }
        #endregion

        #region かりさぽマウスカーソル移動時の色表示
        #region 各マウス　Mouseｲﾍﾞﾝﾄ あり
        private void pbt1ConditionSetting_MouseHover(object sender, EventArgs e)
        {
            // Hover shows the highlight image through SetImageCalSupStep, which picks the image
            // for the current theme.
            SetImageCalSupStep(Const.NoCalSupoStep.Condition, Const.NoCalSupoStepImageType.MouseHover);
        }
        private void pbt1ConditionSetting_MouseLeave(object sender, EventArgs e)
        {
            // Leaving hands the image back to the main form, which chooses between the normal and
            // emphasized image.
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.Condition);
        }
        private void pbt1ConditionSetting_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button shows the pressed image. Other buttons leave the current image.
            if (e.Button.Equals(MouseButtons.Left))
            {
                SetImageCalSupStep(Const.NoCalSupoStep.Condition, Const.NoCalSupoStepImageType.MouseDown);
            }
        }
        private void pbt1ConditionSetting_MouseUp(object sender, MouseEventArgs e)
        {
            // Release restores the image in the same way as leaving, through the main form.
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.Condition);
        }

        private void pbt1PositionSetting_MouseHover(object sender, EventArgs e)
        {
            // Position step hover, handled in the same way as the condition step.
            SetImageCalSupStep(Const.NoCalSupoStep.Position, Const.NoCalSupoStepImageType.MouseHover);
        }

        private void pbt1PositionSetting_MouseLeave(object sender, EventArgs e)
        {
            // Restores the position step's normal or emphasized image through the main form.
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.Position);
        }

        private void pbt1PositionSetting_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the position step, left button only.
                SetImageCalSupStep(Const.NoCalSupoStep.Position, Const.NoCalSupoStepImageType.MouseDown);
            }
        }

        private void pbt1PositionSetting_MouseUp(object sender, MouseEventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.Position);
        }

        private void pbt1OperationPattern_MouseHover(object sender, EventArgs e)
        {
            // Operation pattern step hover.
            SetImageCalSupStep(Const.NoCalSupoStep.OperationPattern, Const.NoCalSupoStepImageType.MouseHover);
        }
        private void pbt1OperationPattern_MouseLeave(object sender, EventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.OperationPattern);
        }
        private void pbt1OperationPattern_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the operation pattern step, left button only.
                SetImageCalSupStep(Const.NoCalSupoStep.OperationPattern, Const.NoCalSupoStepImageType.MouseDown);
            }
        }
        private void pbt1OperationPattern_MouseUp(object sender, MouseEventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.OperationPattern);
        }
        private void pbt1Calculation_MouseHover(object sender, EventArgs e)
        {
            // Calculation step hover. The step number used is ExecuteCalculate.
            SetImageCalSupStep(Const.NoCalSupoStep.ExecuteCalculate, Const.NoCalSupoStepImageType.MouseHover);
        }
        private void pbt1Calculation_MouseLeave(object sender, EventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.ExecuteCalculate);
        }
        private void pbt1Calculation_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the calculation step, left button only.
                SetImageCalSupStep(Const.NoCalSupoStep.ExecuteCalculate, Const.NoCalSupoStepImageType.MouseDown);
            }
        }
        private void pbt1Calculation_MouseUp(object sender, MouseEventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.ExecuteCalculate);
        }
        private void pbt1Result_MouseHover(object sender, EventArgs e)
        {
            // For the result step, SetImageCalSupStep can show the grey image and disable the
            // button instead of the hover image.
            SetImageCalSupStep(Const.NoCalSupoStep.Result, Const.NoCalSupoStepImageType.MouseHover);
        }
        private void pbt1Result_MouseLeave(object sender, EventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.Result);
        }
        private void pbt1Result_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the result step. It is replaced by grey when no result list
                // holds data.
                SetImageCalSupStep(Const.NoCalSupoStep.Result, Const.NoCalSupoStepImageType.MouseDown);
            }
        }
        private void pbt1Result_MouseUp(object sender, MouseEventArgs e)
        {
            this.CALF050_MainObj.DisplayCalSupoNextStepOneButton(Const.NoCalSupoStep.Result);
        }

        private void pbt2PowerCapacity_MouseHover(object sender, EventArgs e)
        {
            // Only the black, white and red color sets are checked. Any other value leaves the
            // image as it is.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_2_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_2_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_2_hilight");
            }
        }

        private void pbt2PowerCapacity_MouseLeave(object sender, EventArgs e)
        {
            // Returns to the same normal image that setOriginalColorSet assigns for each theme.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_2");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_21");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_21");
            }
        }

        private void pbt2PowerCapacity_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the power capacity button, left button only.
                if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_2_click");
                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_2_click");

                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_2_click");
                }
            }
        }

        private void pbt2PowerCapacity_MouseUp(object sender, MouseEventArgs e)
        {
            // Release shows the normal image again, as leaving does.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_2");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_21");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_21");
            }
        }

        private void pbt2TimingChart_MouseHover(object sender, EventArgs e)
        {
            // Timing chart hover highlight for each theme.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_3_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_3_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_3_hilight");
            }
        }

        private void pbt2TimingChart_MouseLeave(object sender, EventArgs e)
        {
            // Restores the timing chart's normal image for each theme.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_3");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_31");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_31");
            }
        }

        private void pbt2TimingChart_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the timing chart button, left button only.
                if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_3_click");
                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_3_click");

                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_3_click");
                }
            }
        }

        private void pbt2TimingChart_MouseUp(object sender, MouseEventArgs e)
        {
            // Timing chart release, restoring the same image as leaving.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_3");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_31");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_31");
            }
        }

        private void pbt2PowerConsumption_MouseHover(object sender, EventArgs e)
        {
            // Power consumption hover highlight for each theme.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_5_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_5_hilight");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_5_hilight");
            }
        }

        private void pbt2PowerConsumption_MouseLeave(object sender, EventArgs e)
        {
            // Restores the power consumption normal image, which uses the same names as
            // setOriginalColorSet.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_5");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_51");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_51");
            }
        }

        private void pbt2PowerConsumption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the power consumption button, left button only.
                if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_5_click");
                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_5_click");

                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_5_click");
                }
            }
        }

        private void pbt2PowerConsumption_MouseUp(object sender, MouseEventArgs e)
        {
            // Power consumption release, restoring the normal image.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step5_5");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step5_51");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step5_51");
            }
        }

        private void pbt3Create_MouseHover(object sender, EventArgs e)
        {
            // Hover highlight for the create-pattern button for each theme.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step3_2_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step3_2_hilight");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step3_2_hilight");
            }
        }

        private void pbt3Create_MouseLeave(object sender, EventArgs e)
        {
            // Restores the create-pattern button's normal image.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step3_2");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step3_21");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step3_21");
            }
        }

        private void pbt3Create_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // Pressed image for the create-pattern button, left button only.
                if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step3_2_click");
                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step3_2_click");

                }
                else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
                {
                    ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step3_2_click");
                }
            }
        }

        private void pbt3Create_MouseUp(object sender, MouseEventArgs e)
        {
            // Create-pattern release, restoring the normal image.
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sBlack))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("Step3_2");
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("white_Step3_21");

            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                ((PictureBox)sender).Image = (Bitmap)this.rm.GetObject("red_Step3_21");
            }
        }

        #endregion
        #region 各マウス　MouseEnter ｲﾍﾞﾝﾄ あり
        private void pb_MouseEnter(object sender, EventArgs e)
        {
            // Pointer entry on a step or result picture moves focus back to the active child
            // screen.
            this.CALF051_Focus();
        }
        private void CALF051_Focus()
        {
            // With no active child screen there is nothing to refocus.
            if (this.CALF050_MainObj.ActiveMdiChild == null)
            {
                return;
            }

            if (this.CALF050_MainObj.ActiveMdiChild.Equals(this.CALF050_MainObj.frm060_ConditionSetting))
            {
                // The main form's cancel-validation flag is set while focus moves and cleared
                // again before the branch ends.
                this.CALF050_MainObj.m_bCancelValidation = true;

                // This form is selected first, and then focus is handed back to the child screen
                // or to the stored control.
                this.Select();

                // フォーカスセットがあるか確認
                if (this.CALF050_MainObj.frmValidate == null)
                {
                    // With no stored form, the condition screen itself is selected.
                    this.CALF050_MainObj.frm060_ConditionSetting.Select();
                }
                else
                {
                    this.CALF050_MainObj.frmValidate.Select();
                    if (this.CALF050_MainObj.ctlValidate != null)
                    {
                        // The stored control gets focus. A grid control is also put into edit
                        // mode.
                        this.CALF050_MainObj.ctlValidate.Focus();
                        if (this.CALF050_MainObj.ctlValidate.GetType().Equals(typeof(VisualDataGridView1)))
                        {
                            // ディレクトリパス、ファイル名は編集状態にする
                            ((VisualDataGridView1)this.CALF050_MainObj.ctlValidate).BeginEdit(true);
                        }
                    }
                    // フォーカスセット情報をクリア
                    this.CALF050_MainObj.frmValidate = null;
                    // The stored form and control are cleared so that they are used only once.
                    this.CALF050_MainObj.ctlValidate = null;
                }

                this.CALF050_MainObj.m_bCancelValidation = false;
            }
            else
            {
                // Checks the 16 position screens, indexes 0 to 15, in order. The branch runs only
                // for the one that is active.
                for (int i = 0; i < 16; i++)
                {
                    if (this.CALF050_MainObj.ActiveMdiChild.Equals(this.CALF050_MainObj.frm070_Position[i]))
                    {
                        this.CALF050_MainObj.m_bCancelValidation = true;

                        this.Select();

                        // フォーカスセットがあるか確認
                        if (this.CALF050_MainObj.frmValidate == null)
                        {
                            // With no stored form, the position screen is selected, and a stored
                            // control still gets focus. Both stored values are left as they are in
                            // this path.
                            this.CALF050_MainObj.frm070_Position[i].Select();
                            if (this.CALF050_MainObj.ctlValidate != null)
                            {
                                this.CALF050_MainObj.ctlValidate.Focus();
                            }
                        }
                        else
                        {
                            if (this.CALF050_MainObj.frmValidate != null)
                            {
                                // Selects the stored form before focusing its control.
                                this.CALF050_MainObj.frmValidate.Select();
                            }

                            if (this.CALF050_MainObj.ctlValidate != null)
                            {
                                this.CALF050_MainObj.ctlValidate.Focus();
                                if (this.CALF050_MainObj.ctlValidate.GetType().Equals(typeof(VisualDataGridView1)))
                                {
                                    // ディレクトリパス、ファイル名は編集状態にする
                                    ((VisualDataGridView1)this.CALF050_MainObj.ctlValidate).BeginEdit(true);
                                }
                            }

                            // フォーカスセット情報をクリア
                            this.CALF050_MainObj.frmValidate = null;
                            // In this path the stored form and control are cleared after use.
                            this.CALF050_MainObj.ctlValidate = null;
                        }

                        this.CALF050_MainObj.m_bCancelValidation = false;
                        // Stops after the matching position screen has been handled.
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// フォームロード完了後に初めにフォーカスしているボタンをセットする
        /// （直近に、ポジション設定などを開いている場合に、ポジション設定のボタンが赤くならず、
        ///     条件設定からの機能であるかを分かりやすく表示する為）
        /// </summary>
        public void setButtonFocus() 
        {
            // Selects the condition step button after loading, as described above.
            this.pbt1ConditionSetting.Select();
        }

        #endregion

        private void treProject_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// かりさぽ強調表示を個々のボタンで対応する
        /// </summary>
        /// <param name="noTargetStep">対象ボタン</param>
        /// <param name="noType">通常、マウスオーバー、マウスクリック</param>
        public void SetImageCalSupStep(Const.NoCalSupoStep noTargetStep, Const.NoCalSupoStepImageType noType)
        {
            //順番にボタンを格納して、後から処理をしやすくする。
            PictureBox[] pbStep = new PictureBox[] { this.pbt1ConditionSetting, this.pbt1PositionSetting, this.pbt1OperationPattern, this.pbt1Calculation, this.pbt1Result };

            //文字列の入力
            string[,,] imstr = new string[,,]
            {{
                {"Step1_Normal", "Step1_hilight", "Step1_click", "Step1_Normal_Emp"},
                {"white_Step1_Normal12", "white_Step1_hilight", "white_Step1_click", "white_Step1_Normal12_Emp"},
                {"red_Step1_Normal12", "red_Step1_hilight", "red_Step1_click", "red_Step1_Normal12_Emp"}

            },{
                {"Step2_Normal", "Step2_hilight", "Step2_click", "Step2_Normal_Emp"},
                {"white_Step2_Normal1",     "white_Step2_hilight", "white_Step2_click", "white_Step2_Normal1_Emp"},
                {"red_Step2_Normal1", "red_Step2_hilight", "red_Step2_click", "red_Step2_Normal1_Emp"}

            },{
                {"Step3_Normal", "Step3_hilight", "Step3_click", "Step3_Normal_Emp"},
                {"white_Step3_Normal1", "white_Step3_hilight", "white_Step3_click", "white_Step3_Normal1_Emp"}, 
                {"red_Step3_Normal1", "red_Step3_hilight", "red_Step3_click", "red_Step3_Normal1_Emp"}

            },{
                {"Step4_Normal", "Step4_hilight", "Step4_click", "Step4_Normal_Emp"},
                {"white_Step4_Normal1", "white_Step4_hilight", "white_Step4_click", "white_Step4_Normal1_Emp"},
                {"red_Step4_Normal1", "red_Step4_hilight", "red_Step4_click", "red_Step4_Normal1_Emp"}

            },{
                {"Step5_Normal", "Step5_hilight", "Step5_click", "Step5_Normal_Emp"},
                {"white_Step5_Normal1", "white_Step5_hilight", "white_Step5_click", "white_Step5_Normal1_Emp"},
                {"red_Step5_Normal1", "red_Step5_hilight", "red_Step5_click", "red_Step5_Normal1_Emp"}
            }

            };

            // Grey image names, one for each color index, used for the result step when no result
            // exists.
            string[] imstrGray = new string[]{"Step5_Gray","white_Step5_Gray2","red_Step5_Gray2"};

            // Calls made before rm is assigned change nothing.
            if (this.rm == null)
            {
                return;
            }

            // Color index 0 covers the default set, the black set and any other value; white is 1
            // and red is 2.
            int noColor=0;
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                noColor = 1;
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                noColor = 2;
            }
            else
            {
                noColor = 0;
            }

            if (noTargetStep != Const.NoCalSupoStep.Result)
            {
                // The table is indexed by step, color and image type. For example, step 2, color 1
                // and type 1 give "white_Step3_hilight". Step and type casts must stay within 0 to
                // 4 and 0 to 3.
                pbStep[(int)noTargetStep].Image = (Bitmap)this.rm.GetObject(imstr[(int)noTargetStep, noColor, (int)noType]);
            }
            else
            {
                //ステップ5の結果表示は結果が無い場合は無効化する
                if ((CALF050_MainObj.m_lCycletime == null
                    || CALF050_MainObj.m_lCycletime.Count == 0) && (CALF050_MainObj.m_lPowercapacity == null
                    || CALF050_MainObj.m_lPowercapacity.Count == 0) && (CALF050_MainObj.m_lTimingchart == null
                    || CALF050_MainObj.m_lTimingchart.Count == 0))
                {
                    // This branch is taken when the cycle-time, power-capacity and timing lists
                    // all hold no result. The grey image then replaces whichever image type was
                    // asked for.
                    pbStep[(int)noTargetStep].Enabled = false;
                    // The grey image replaces whatever type was asked for, and disabling the
                    // button also stops its click.
                    pbStep[(int)noTargetStep].Image = (Bitmap)this.rm.GetObject(imstrGray[noColor]);
                }
                else
                {
                    // The button is enabled again once any of the three lists holds data.
                    pbStep[(int)noTargetStep].Enabled = true;
                    pbStep[(int)noTargetStep].Image = (Bitmap)this.rm.GetObject(imstr[(int)noTargetStep, noColor, (int)noType]);
                }
            }
        }

        /// <summary>
        /// かりさぽ強調表示 次に進むボタンに強調表示をするか
        /// </summary>
        /// <param name="noEmphasisStep">強調表示をしているボタン</param>
        public void EmphasisNextStep(Const.NoCalSupoStep noEmphasisStep)
        {
            // 途中までは通常状態に戻す
            for (Const.NoCalSupoStep noTargetStep = Const.NoCalSupoStep.Condition; noTargetStep <= Const.NoCalSupoStep.Result; noTargetStep++)
            {
                // Steps from Condition to Result in enum order with ++. Every value in that range
                // must be a valid step index.
                EmphasisNextStepOneButton(noTargetStep, noEmphasisStep);
            }
        }
        public void EmphasisNextStepOneButton(Const.NoCalSupoStep noTargetStep, Const.NoCalSupoStep noEmphasisStep)
        {
            // 通常状態
            if(noTargetStep != noEmphasisStep)
            {
                // Every step other than the emphasized one gets its normal image.
                SetImageCalSupStep(noTargetStep, Const.NoCalSupoStepImageType.Normal);
            }

            // 強調表示状態
            else
            {
                // Only the emphasized step gets the emphasis image type.
                SetImageCalSupStep(noTargetStep, Const.NoCalSupoStepImageType.EmpEmphasis);
            }
        }

        #region デリゲート
        public delegate void DelegateCalculateStart();
        public delegate void DelegateCloseProject();
        public delegate void DelegateCloseTreeView();
        public delegate void DelegateConditionAll();
        public delegate void DelegateConditionCategory();
        /// <summary>
        /// Returns an int, unlike the other pattern delegates.
        /// </summary>
        public delegate int DelegateCopyPattern(int iPattern);
        public delegate void DelegateDeletePattern(int iPattern);
        public delegate void DelegateExecuteCalc();
        public delegate void DelegateExport(string sItemName);
        public delegate void DelegateImport(string sItemName);
        public delegate void DelegateOpenChildForm1(int NoForm);
        public delegate void DelegateOpenChildForm2(int NoForm, int noSub);
        public delegate void DelegateOpenChildForm3(int NoForm, int noSub, int noSub2);
        public delegate void DelegateOpenPosNormal(int noAxis);
        public delegate void DelegateOpenPosTable(int noAxis);
        public delegate void DelegateOpenTreeView();
        public delegate void DelegatePatternChange(int iPattern);
        public delegate void DelegateResizeWindow();
        /// <summary>
        /// Both save delegates return bool, which this form does not read.
        /// </summary>
        public delegate bool DelegateSaveAnotherName();
        public delegate bool DelegateSavePrjOverWrite();
        public delegate void DelegateSettingPrj();
        public delegate void DelegateSettingStartUp();
        /// <summary>
        /// Takes the page that the tool settings screen opens on.
        /// </summary>
        public delegate void DelegateSettingTool(CALF902_ToolSetting.E_PAGE_NO initPage);
        public delegate void Delegatef051_DockStateChanged();
        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and only when it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases and releases the form's own controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALF051_DockingWindow));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("条件設定 ");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Axis01");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Axis02");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Axis03");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Axis04");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("ポジション設定", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("新規作成");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("動作パターン", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Axis01");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Axis02");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Axis03");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Axis04");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("サイクルタイム", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("24V電源容量");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("タイミングチャート");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("回生電力(将来拡張)");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("メンテナンス情報(将来拡張)");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("LC-LADDERシミュレータ(将来拡張)");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("軌跡シミュレータ(将来拡張)");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("3Dアニメーション(将来拡張)");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("○○ユニットプロジェクト        \u3000", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode6,
            treeNode8,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20});
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabCalSuppo = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlt1CalSuppo = new System.Windows.Forms.Panel();
            this.pbArrow1_4 = new System.Windows.Forms.PictureBox();
            this.pbArrow1_3 = new System.Windows.Forms.PictureBox();
            this.pbArrow1_2 = new System.Windows.Forms.PictureBox();
            this.pbArrow1_1 = new System.Windows.Forms.PictureBox();
            this.pbt1Result = new System.Windows.Forms.PictureBox();
            this.pbt1Calculation = new System.Windows.Forms.PictureBox();
            this.pbt1OperationPattern = new System.Windows.Forms.PictureBox();
            this.pbt1PositionSetting = new System.Windows.Forms.PictureBox();
            this.pbt1ConditionSetting = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlt2CalSuppo = new System.Windows.Forms.Panel();
            this.pbt2PowerConsumption = new System.Windows.Forms.PictureBox();
            this.pbt2UnitResist = new System.Windows.Forms.PictureBox();
            this.pbt2TimingChart = new System.Windows.Forms.PictureBox();
            this.pbt2PowerCapacity = new System.Windows.Forms.PictureBox();
            this.pbt2CycleTime = new System.Windows.Forms.PictureBox();
            this.lblt2Result = new System.Windows.Forms.Label();
            this.lblt2Return = new System.Windows.Forms.Label();
            this.pbt2Back = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlt3CalSuppo = new System.Windows.Forms.Panel();
            this.pbt3Edit = new System.Windows.Forms.PictureBox();
            this.pbt3Create = new System.Windows.Forms.PictureBox();
            this.lblt3OperationPattern = new System.Windows.Forms.Label();
            this.lblt3Return = new System.Windows.Forms.Label();
            this.pbt3Back = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnlt4CalSuppo = new System.Windows.Forms.Panel();
            this.pbt4Select = new System.Windows.Forms.PictureBox();
            this.lblt4Calculation = new System.Windows.Forms.Label();
            this.lblt4Return = new System.Windows.Forms.Label();
            this.pbt4Back = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnlt5CalSuppo = new System.Windows.Forms.Panel();
            this.lblt5Return = new System.Windows.Forms.Label();
            this.pbt5Back = new System.Windows.Forms.PictureBox();
            this.pbt5PositionSetting = new System.Windows.Forms.PictureBox();
            this.lblt5PositionSetting = new System.Windows.Forms.Label();
            this.pnltreProject = new System.Windows.Forms.Panel();
            this.treProject = new System.Windows.Forms.TreeView();
            this.tsmNewAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbt2UnitResist = new calculatorUI.common.VisualComboBox();
            this.cmbt2CycleNoAxis = new calculatorUI.common.VisualComboBox();
            this.cmbt3OperationNo = new calculatorUI.common.VisualComboBox();
            this.cmbt4OperationPattern = new calculatorUI.common.VisualComboBox();
            this.cmbt5PosAxisNo = new calculatorUI.common.VisualComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabCalSuppo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlt1CalSuppo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1Calculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1OperationPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1PositionSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1ConditionSetting)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pnlt2CalSuppo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2PowerConsumption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2UnitResist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2TimingChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2PowerCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2CycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2Back)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.pnlt3CalSuppo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt3Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt3Create)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt3Back)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.pnlt4CalSuppo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt4Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt4Back)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.pnlt5CalSuppo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt5Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt5PositionSetting)).BeginInit();
            this.pnltreProject.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.tabCalSuppo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.pnltreProject);
            this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Size = new System.Drawing.Size(240, 578);
            this.splitContainer1.SplitterDistance = 457;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 9;
            this.splitContainer1.TabStop = false;
            // 
            // tabCalSuppo
            // 
            this.tabCalSuppo.Controls.Add(this.tabPage1);
            this.tabCalSuppo.Controls.Add(this.tabPage2);
            this.tabCalSuppo.Controls.Add(this.tabPage3);
            this.tabCalSuppo.Controls.Add(this.tabPage4);
            this.tabCalSuppo.Controls.Add(this.tabPage5);
            this.tabCalSuppo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCalSuppo.Location = new System.Drawing.Point(0, 0);
            this.tabCalSuppo.Name = "tabCalSuppo";
            this.tabCalSuppo.SelectedIndex = 0;
            this.tabCalSuppo.Size = new System.Drawing.Size(240, 457);
            this.tabCalSuppo.TabIndex = 10;
            this.tabCalSuppo.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.pnlt1CalSuppo);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(232, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlt1CalSuppo
            // 
            this.pnlt1CalSuppo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlt1CalSuppo.AutoScroll = true;
            this.pnlt1CalSuppo.Controls.Add(this.pbArrow1_4);
            this.pnlt1CalSuppo.Controls.Add(this.pbArrow1_3);
            this.pnlt1CalSuppo.Controls.Add(this.pbArrow1_2);
            this.pnlt1CalSuppo.Controls.Add(this.pbArrow1_1);
            this.pnlt1CalSuppo.Controls.Add(this.pbt1Result);
            this.pnlt1CalSuppo.Controls.Add(this.pbt1Calculation);
            this.pnlt1CalSuppo.Controls.Add(this.pbt1OperationPattern);
            this.pnlt1CalSuppo.Controls.Add(this.pbt1PositionSetting);
            this.pnlt1CalSuppo.Controls.Add(this.pbt1ConditionSetting);
            this.pnlt1CalSuppo.ForeColor = System.Drawing.Color.Black;
            this.pnlt1CalSuppo.Location = new System.Drawing.Point(2, -44);
            this.pnlt1CalSuppo.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.pnlt1CalSuppo.Name = "pnlt1CalSuppo";
            this.pnlt1CalSuppo.Size = new System.Drawing.Size(238, 398);
            this.pnlt1CalSuppo.TabIndex = 0;
            // 
            // pbArrow1_4
            // 
            this.pbArrow1_4.Image = global::calculatorUI.Properties.Resources.W64H18_メイン_かりさぽ_矢印;
            this.pbArrow1_4.Location = new System.Drawing.Point(78, 274);
            this.pbArrow1_4.Name = "pbArrow1_4";
            this.pbArrow1_4.Size = new System.Drawing.Size(42, 18);
            this.pbArrow1_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArrow1_4.TabIndex = 8;
            this.pbArrow1_4.TabStop = false;
            // 
            // pbArrow1_3
            // 
            this.pbArrow1_3.Image = global::calculatorUI.Properties.Resources.W64H18_メイン_かりさぽ_矢印;
            this.pbArrow1_3.Location = new System.Drawing.Point(78, 210);
            this.pbArrow1_3.Name = "pbArrow1_3";
            this.pbArrow1_3.Size = new System.Drawing.Size(42, 18);
            this.pbArrow1_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArrow1_3.TabIndex = 7;
            this.pbArrow1_3.TabStop = false;
            // 
            // pbArrow1_2
            // 
            this.pbArrow1_2.Image = global::calculatorUI.Properties.Resources.W64H18_メイン_かりさぽ_矢印;
            this.pbArrow1_2.Location = new System.Drawing.Point(78, 146);
            this.pbArrow1_2.Name = "pbArrow1_2";
            this.pbArrow1_2.Size = new System.Drawing.Size(42, 18);
            this.pbArrow1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArrow1_2.TabIndex = 6;
            this.pbArrow1_2.TabStop = false;
            // 
            // pbArrow1_1
            // 
            this.pbArrow1_1.BackColor = System.Drawing.Color.Transparent;
            this.pbArrow1_1.Image = global::calculatorUI.Properties.Resources.W64H18_メイン_かりさぽ_矢印;
            this.pbArrow1_1.Location = new System.Drawing.Point(78, 81);
            this.pbArrow1_1.Name = "pbArrow1_1";
            this.pbArrow1_1.Size = new System.Drawing.Size(42, 18);
            this.pbArrow1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArrow1_1.TabIndex = 5;
            this.pbArrow1_1.TabStop = false;
            // 
            // pbt1Result
            // 
            this.pbt1Result.Image = global::calculatorUI.Properties.Resources.Step5_Normal;
            this.pbt1Result.Location = new System.Drawing.Point(10, 298);
            this.pbt1Result.Name = "pbt1Result";
            this.pbt1Result.Size = new System.Drawing.Size(176, 33);
            this.pbt1Result.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt1Result.TabIndex = 4;
            this.pbt1Result.TabStop = false;
            this.pbt1Result.Tag = "5";
            this.pbt1Result.Click += new System.EventHandler(this.pbt1Step_Click);
            this.pbt1Result.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt1Result_MouseDown);
            this.pbt1Result.MouseLeave += new System.EventHandler(this.pbt1Result_MouseLeave);
            this.pbt1Result.MouseHover += new System.EventHandler(this.pbt1Result_MouseHover);
            this.pbt1Result.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt1Result_MouseUp);
            // 
            // pbt1Calculation
            // 
            this.pbt1Calculation.Image = global::calculatorUI.Properties.Resources.Step4_Normal;
            this.pbt1Calculation.Location = new System.Drawing.Point(10, 234);
            this.pbt1Calculation.Name = "pbt1Calculation";
            this.pbt1Calculation.Size = new System.Drawing.Size(176, 33);
            this.pbt1Calculation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt1Calculation.TabIndex = 3;
            this.pbt1Calculation.TabStop = false;
            this.pbt1Calculation.Tag = "4";
            this.pbt1Calculation.Click += new System.EventHandler(this.pbt1Step_Click);
            this.pbt1Calculation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt1Calculation_MouseDown);
            this.pbt1Calculation.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt1Calculation.MouseLeave += new System.EventHandler(this.pbt1Calculation_MouseLeave);
            this.pbt1Calculation.MouseHover += new System.EventHandler(this.pbt1Calculation_MouseHover);
            this.pbt1Calculation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt1Calculation_MouseUp);
            // 
            // pbt1OperationPattern
            // 
            this.pbt1OperationPattern.Image = global::calculatorUI.Properties.Resources.Step3_Normal;
            this.pbt1OperationPattern.Location = new System.Drawing.Point(10, 170);
            this.pbt1OperationPattern.Name = "pbt1OperationPattern";
            this.pbt1OperationPattern.Size = new System.Drawing.Size(176, 33);
            this.pbt1OperationPattern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt1OperationPattern.TabIndex = 2;
            this.pbt1OperationPattern.TabStop = false;
            this.pbt1OperationPattern.Tag = "3";
            this.pbt1OperationPattern.Click += new System.EventHandler(this.pbt1Step_Click);
            this.pbt1OperationPattern.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt1OperationPattern_MouseDown);
            this.pbt1OperationPattern.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt1OperationPattern.MouseLeave += new System.EventHandler(this.pbt1OperationPattern_MouseLeave);
            this.pbt1OperationPattern.MouseHover += new System.EventHandler(this.pbt1OperationPattern_MouseHover);
            this.pbt1OperationPattern.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt1OperationPattern_MouseUp);
            // 
            // pbt1PositionSetting
            // 
            this.pbt1PositionSetting.Image = ((System.Drawing.Image)(resources.GetObject("pbt1PositionSetting.Image")));
            this.pbt1PositionSetting.Location = new System.Drawing.Point(10, 106);
            this.pbt1PositionSetting.Name = "pbt1PositionSetting";
            this.pbt1PositionSetting.Size = new System.Drawing.Size(176, 33);
            this.pbt1PositionSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt1PositionSetting.TabIndex = 1;
            this.pbt1PositionSetting.TabStop = false;
            this.pbt1PositionSetting.Tag = "2";
            this.pbt1PositionSetting.Click += new System.EventHandler(this.pbt1Step_Click);
            this.pbt1PositionSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt1PositionSetting_MouseDown);
            this.pbt1PositionSetting.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt1PositionSetting.MouseLeave += new System.EventHandler(this.pbt1PositionSetting_MouseLeave);
            this.pbt1PositionSetting.MouseHover += new System.EventHandler(this.pbt1PositionSetting_MouseHover);
            this.pbt1PositionSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt1PositionSetting_MouseUp);
            // 
            // pbt1ConditionSetting
            // 
            this.pbt1ConditionSetting.Image = ((System.Drawing.Image)(resources.GetObject("pbt1ConditionSetting.Image")));
            this.pbt1ConditionSetting.Location = new System.Drawing.Point(10, 42);
            this.pbt1ConditionSetting.Name = "pbt1ConditionSetting";
            this.pbt1ConditionSetting.Size = new System.Drawing.Size(176, 33);
            this.pbt1ConditionSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt1ConditionSetting.TabIndex = 0;
            this.pbt1ConditionSetting.TabStop = false;
            this.pbt1ConditionSetting.Tag = "1";
            this.pbt1ConditionSetting.Click += new System.EventHandler(this.pbt1Step_Click);
            this.pbt1ConditionSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt1ConditionSetting_MouseDown);
            this.pbt1ConditionSetting.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt1ConditionSetting.MouseLeave += new System.EventHandler(this.pbt1ConditionSetting_MouseLeave);
            this.pbt1ConditionSetting.MouseHover += new System.EventHandler(this.pbt1ConditionSetting_MouseHover);
            this.pbt1ConditionSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt1ConditionSetting_MouseUp);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlt2CalSuppo);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(232, 427);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlt2CalSuppo
            // 
            this.pnlt2CalSuppo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlt2CalSuppo.Controls.Add(this.pbt2PowerConsumption);
            this.pnlt2CalSuppo.Controls.Add(this.cmbt2UnitResist);
            this.pnlt2CalSuppo.Controls.Add(this.pbt2UnitResist);
            this.pnlt2CalSuppo.Controls.Add(this.pbt2TimingChart);
            this.pnlt2CalSuppo.Controls.Add(this.cmbt2CycleNoAxis);
            this.pnlt2CalSuppo.Controls.Add(this.pbt2PowerCapacity);
            this.pnlt2CalSuppo.Controls.Add(this.pbt2CycleTime);
            this.pnlt2CalSuppo.Controls.Add(this.lblt2Result);
            this.pnlt2CalSuppo.Controls.Add(this.lblt2Return);
            this.pnlt2CalSuppo.Controls.Add(this.pbt2Back);
            this.pnlt2CalSuppo.Location = new System.Drawing.Point(1, 7);
            this.pnlt2CalSuppo.Name = "pnlt2CalSuppo";
            this.pnlt2CalSuppo.Size = new System.Drawing.Size(238, 398);
            this.pnlt2CalSuppo.TabIndex = 0;
            // 
            // pbt2PowerConsumption
            // 
            this.pbt2PowerConsumption.Location = new System.Drawing.Point(0, 294);
            this.pbt2PowerConsumption.Name = "pbt2PowerConsumption";
            this.pbt2PowerConsumption.Size = new System.Drawing.Size(221, 40);
            this.pbt2PowerConsumption.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt2PowerConsumption.TabIndex = 13;
            this.pbt2PowerConsumption.TabStop = false;
            this.pbt2PowerConsumption.Click += new System.EventHandler(this.pbt2PowerConsumption_Click);
            this.pbt2PowerConsumption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt2PowerConsumption_MouseDown);
            this.pbt2PowerConsumption.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt2PowerConsumption.MouseLeave += new System.EventHandler(this.pbt2PowerConsumption_MouseLeave);
            this.pbt2PowerConsumption.MouseHover += new System.EventHandler(this.pbt2PowerConsumption_MouseHover);
            this.pbt2PowerConsumption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt2PowerConsumption_MouseUp);
            // 
            // pbt2UnitResist
            // 
            this.pbt2UnitResist.Image = global::calculatorUI.Properties.Resources.Step5_4;
            this.pbt2UnitResist.Location = new System.Drawing.Point(0, 214);
            this.pbt2UnitResist.Name = "pbt2UnitResist";
            this.pbt2UnitResist.Size = new System.Drawing.Size(221, 71);
            this.pbt2UnitResist.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt2UnitResist.TabIndex = 11;
            this.pbt2UnitResist.TabStop = false;
            // 
            // pbt2TimingChart
            // 
            this.pbt2TimingChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbt2TimingChart.Image = global::calculatorUI.Properties.Resources.Step5_3;
            this.pbt2TimingChart.Location = new System.Drawing.Point(0, 165);
            this.pbt2TimingChart.Name = "pbt2TimingChart";
            this.pbt2TimingChart.Size = new System.Drawing.Size(221, 40);
            this.pbt2TimingChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt2TimingChart.TabIndex = 6;
            this.pbt2TimingChart.TabStop = false;
            this.pbt2TimingChart.Click += new System.EventHandler(this.pbt2TimingChart_Click);
            this.pbt2TimingChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt2TimingChart_MouseDown);
            this.pbt2TimingChart.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt2TimingChart.MouseLeave += new System.EventHandler(this.pbt2TimingChart_MouseLeave);
            this.pbt2TimingChart.MouseHover += new System.EventHandler(this.pbt2TimingChart_MouseHover);
            this.pbt2TimingChart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt2TimingChart_MouseUp);
            // 
            // pbt2PowerCapacity
            // 
            this.pbt2PowerCapacity.Image = global::calculatorUI.Properties.Resources.Step5_2;
            this.pbt2PowerCapacity.Location = new System.Drawing.Point(0, 116);
            this.pbt2PowerCapacity.Name = "pbt2PowerCapacity";
            this.pbt2PowerCapacity.Size = new System.Drawing.Size(221, 40);
            this.pbt2PowerCapacity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt2PowerCapacity.TabIndex = 4;
            this.pbt2PowerCapacity.TabStop = false;
            this.pbt2PowerCapacity.Click += new System.EventHandler(this.pbt2PowerCapacity_Click);
            this.pbt2PowerCapacity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt2PowerCapacity_MouseDown);
            this.pbt2PowerCapacity.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt2PowerCapacity.MouseLeave += new System.EventHandler(this.pbt2PowerCapacity_MouseLeave);
            this.pbt2PowerCapacity.MouseHover += new System.EventHandler(this.pbt2PowerCapacity_MouseHover);
            this.pbt2PowerCapacity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt2PowerCapacity_MouseUp);
            // 
            // pbt2CycleTime
            // 
            this.pbt2CycleTime.Image = global::calculatorUI.Properties.Resources.Step5_1;
            this.pbt2CycleTime.Location = new System.Drawing.Point(0, 36);
            this.pbt2CycleTime.Name = "pbt2CycleTime";
            this.pbt2CycleTime.Size = new System.Drawing.Size(221, 71);
            this.pbt2CycleTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt2CycleTime.TabIndex = 3;
            this.pbt2CycleTime.TabStop = false;
            // 
            // lblt2Result
            // 
            this.lblt2Result.BackColor = System.Drawing.Color.NavajoWhite;
            this.lblt2Result.Font = new System.Drawing.Font("MS UI Gothic", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblt2Result.ForeColor = System.Drawing.Color.Navy;
            this.lblt2Result.Location = new System.Drawing.Point(0, 3);
            this.lblt2Result.Name = "lblt2Result";
            this.lblt2Result.Size = new System.Drawing.Size(226, 33);
            this.lblt2Result.TabIndex = 2;
            this.lblt2Result.Text = "結果表示";
            this.lblt2Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblt2Return
            // 
            this.lblt2Return.AutoSize = true;
            this.lblt2Return.Location = new System.Drawing.Point(13, 395);
            this.lblt2Return.Name = "lblt2Return";
            this.lblt2Return.Size = new System.Drawing.Size(33, 18);
            this.lblt2Return.TabIndex = 1;
            this.lblt2Return.Text = "戻る";
            // 
            // pbt2Back
            // 
            this.pbt2Back.Image = global::calculatorUI.Properties.Resources.Ｗ32H32_メイン_かりさぽ_戻る;
            this.pbt2Back.Location = new System.Drawing.Point(3, 343);
            this.pbt2Back.Name = "pbt2Back";
            this.pbt2Back.Size = new System.Drawing.Size(50, 50);
            this.pbt2Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbt2Back.TabIndex = 0;
            this.pbt2Back.TabStop = false;
            this.pbt2Back.Click += new System.EventHandler(this.pbBack_Click);
            this.pbt2Back.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlt3CalSuppo);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(232, 401);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlt3CalSuppo
            // 
            this.pnlt3CalSuppo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlt3CalSuppo.Controls.Add(this.cmbt3OperationNo);
            this.pnlt3CalSuppo.Controls.Add(this.pbt3Edit);
            this.pnlt3CalSuppo.Controls.Add(this.pbt3Create);
            this.pnlt3CalSuppo.Controls.Add(this.lblt3OperationPattern);
            this.pnlt3CalSuppo.Controls.Add(this.lblt3Return);
            this.pnlt3CalSuppo.Controls.Add(this.pbt3Back);
            this.pnlt3CalSuppo.Location = new System.Drawing.Point(1, 22);
            this.pnlt3CalSuppo.Name = "pnlt3CalSuppo";
            this.pnlt3CalSuppo.Size = new System.Drawing.Size(238, 398);
            this.pnlt3CalSuppo.TabIndex = 0;
            // 
            // pbt3Edit
            // 
            this.pbt3Edit.Image = global::calculatorUI.Properties.Resources.Step3_1;
            this.pbt3Edit.Location = new System.Drawing.Point(0, 111);
            this.pbt3Edit.Name = "pbt3Edit";
            this.pbt3Edit.Size = new System.Drawing.Size(221, 71);
            this.pbt3Edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt3Edit.TabIndex = 6;
            this.pbt3Edit.TabStop = false;
            // 
            // pbt3Create
            // 
            this.pbt3Create.Image = global::calculatorUI.Properties.Resources.Step3_2;
            this.pbt3Create.Location = new System.Drawing.Point(0, 56);
            this.pbt3Create.Name = "pbt3Create";
            this.pbt3Create.Size = new System.Drawing.Size(221, 40);
            this.pbt3Create.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt3Create.TabIndex = 7;
            this.pbt3Create.TabStop = false;
            this.pbt3Create.Click += new System.EventHandler(this.pbt3Create_Click);
            this.pbt3Create.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbt3Create_MouseDown);
            this.pbt3Create.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            this.pbt3Create.MouseLeave += new System.EventHandler(this.pbt3Create_MouseLeave);
            this.pbt3Create.MouseHover += new System.EventHandler(this.pbt3Create_MouseHover);
            this.pbt3Create.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbt3Create_MouseUp);
            // 
            // lblt3OperationPattern
            // 
            this.lblt3OperationPattern.BackColor = System.Drawing.Color.NavajoWhite;
            this.lblt3OperationPattern.Font = new System.Drawing.Font("MS UI Gothic", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblt3OperationPattern.ForeColor = System.Drawing.Color.Navy;
            this.lblt3OperationPattern.Location = new System.Drawing.Point(0, 23);
            this.lblt3OperationPattern.Name = "lblt3OperationPattern";
            this.lblt3OperationPattern.Size = new System.Drawing.Size(221, 33);
            this.lblt3OperationPattern.TabIndex = 6;
            this.lblt3OperationPattern.Text = "動作パターン作成";
            this.lblt3OperationPattern.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblt3Return
            // 
            this.lblt3Return.AutoSize = true;
            this.lblt3Return.Location = new System.Drawing.Point(14, 249);
            this.lblt3Return.Name = "lblt3Return";
            this.lblt3Return.Size = new System.Drawing.Size(33, 18);
            this.lblt3Return.TabIndex = 1;
            this.lblt3Return.Text = "戻る";
            // 
            // pbt3Back
            // 
            this.pbt3Back.Image = global::calculatorUI.Properties.Resources.Ｗ32H32_メイン_かりさぽ_戻る;
            this.pbt3Back.Location = new System.Drawing.Point(4, 197);
            this.pbt3Back.Name = "pbt3Back";
            this.pbt3Back.Size = new System.Drawing.Size(50, 50);
            this.pbt3Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbt3Back.TabIndex = 0;
            this.pbt3Back.TabStop = false;
            this.pbt3Back.Click += new System.EventHandler(this.pbBack_Click);
            this.pbt3Back.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnlt4CalSuppo);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(232, 401);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pnlt4CalSuppo
            // 
            this.pnlt4CalSuppo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlt4CalSuppo.Controls.Add(this.cmbt4OperationPattern);
            this.pnlt4CalSuppo.Controls.Add(this.pbt4Select);
            this.pnlt4CalSuppo.Controls.Add(this.lblt4Calculation);
            this.pnlt4CalSuppo.Controls.Add(this.lblt4Return);
            this.pnlt4CalSuppo.Controls.Add(this.pbt4Back);
            this.pnlt4CalSuppo.Location = new System.Drawing.Point(1, 26);
            this.pnlt4CalSuppo.Name = "pnlt4CalSuppo";
            this.pnlt4CalSuppo.Size = new System.Drawing.Size(238, 398);
            this.pnlt4CalSuppo.TabIndex = 0;
            // 
            // pbt4Select
            // 
            this.pbt4Select.Image = global::calculatorUI.Properties.Resources.Step4_1;
            this.pbt4Select.Location = new System.Drawing.Point(0, 56);
            this.pbt4Select.Name = "pbt4Select";
            this.pbt4Select.Size = new System.Drawing.Size(221, 71);
            this.pbt4Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt4Select.TabIndex = 6;
            this.pbt4Select.TabStop = false;
            // 
            // lblt4Calculation
            // 
            this.lblt4Calculation.BackColor = System.Drawing.Color.NavajoWhite;
            this.lblt4Calculation.Font = new System.Drawing.Font("MS UI Gothic", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblt4Calculation.ForeColor = System.Drawing.Color.Navy;
            this.lblt4Calculation.Location = new System.Drawing.Point(0, 23);
            this.lblt4Calculation.Name = "lblt4Calculation";
            this.lblt4Calculation.Size = new System.Drawing.Size(221, 33);
            this.lblt4Calculation.TabIndex = 6;
            this.lblt4Calculation.Text = "計算実行";
            this.lblt4Calculation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblt4Return
            // 
            this.lblt4Return.AutoSize = true;
            this.lblt4Return.Location = new System.Drawing.Point(14, 193);
            this.lblt4Return.Name = "lblt4Return";
            this.lblt4Return.Size = new System.Drawing.Size(33, 18);
            this.lblt4Return.TabIndex = 1;
            this.lblt4Return.Text = "戻る";
            // 
            // pbt4Back
            // 
            this.pbt4Back.Image = global::calculatorUI.Properties.Resources.Ｗ32H32_メイン_かりさぽ_戻る;
            this.pbt4Back.Location = new System.Drawing.Point(4, 141);
            this.pbt4Back.Name = "pbt4Back";
            this.pbt4Back.Size = new System.Drawing.Size(50, 50);
            this.pbt4Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbt4Back.TabIndex = 0;
            this.pbt4Back.TabStop = false;
            this.pbt4Back.Click += new System.EventHandler(this.pbBack_Click);
            this.pbt4Back.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlt5CalSuppo);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(232, 401);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlt5CalSuppo
            // 
            this.pnlt5CalSuppo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlt5CalSuppo.AutoScroll = true;
            this.pnlt5CalSuppo.Controls.Add(this.cmbt5PosAxisNo);
            this.pnlt5CalSuppo.Controls.Add(this.lblt5Return);
            this.pnlt5CalSuppo.Controls.Add(this.pbt5Back);
            this.pnlt5CalSuppo.Controls.Add(this.pbt5PositionSetting);
            this.pnlt5CalSuppo.Controls.Add(this.lblt5PositionSetting);
            this.pnlt5CalSuppo.Location = new System.Drawing.Point(1, 20);
            this.pnlt5CalSuppo.Name = "pnlt5CalSuppo";
            this.pnlt5CalSuppo.Size = new System.Drawing.Size(238, 398);
            this.pnlt5CalSuppo.TabIndex = 0;
            // 
            // lblt5Return
            // 
            this.lblt5Return.AutoSize = true;
            this.lblt5Return.Location = new System.Drawing.Point(14, 194);
            this.lblt5Return.Name = "lblt5Return";
            this.lblt5Return.Size = new System.Drawing.Size(33, 18);
            this.lblt5Return.TabIndex = 10;
            this.lblt5Return.Text = "戻る";
            // 
            // pbt5Back
            // 
            this.pbt5Back.Image = global::calculatorUI.Properties.Resources.Ｗ32H32_メイン_かりさぽ_戻る;
            this.pbt5Back.Location = new System.Drawing.Point(4, 142);
            this.pbt5Back.Name = "pbt5Back";
            this.pbt5Back.Size = new System.Drawing.Size(50, 50);
            this.pbt5Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbt5Back.TabIndex = 9;
            this.pbt5Back.TabStop = false;
            this.pbt5Back.Click += new System.EventHandler(this.pbBack_Click);
            this.pbt5Back.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // pbt5PositionSetting
            // 
            this.pbt5PositionSetting.Image = global::calculatorUI.Properties.Resources.Step2_1;
            this.pbt5PositionSetting.Location = new System.Drawing.Point(0, 56);
            this.pbt5PositionSetting.Name = "pbt5PositionSetting";
            this.pbt5PositionSetting.Size = new System.Drawing.Size(219, 71);
            this.pbt5PositionSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbt5PositionSetting.TabIndex = 7;
            this.pbt5PositionSetting.TabStop = false;
            // 
            // lblt5PositionSetting
            // 
            this.lblt5PositionSetting.BackColor = System.Drawing.Color.NavajoWhite;
            this.lblt5PositionSetting.Font = new System.Drawing.Font("MS UI Gothic", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblt5PositionSetting.ForeColor = System.Drawing.Color.Navy;
            this.lblt5PositionSetting.Location = new System.Drawing.Point(0, 23);
            this.lblt5PositionSetting.Name = "lblt5PositionSetting";
            this.lblt5PositionSetting.Size = new System.Drawing.Size(219, 33);
            this.lblt5PositionSetting.TabIndex = 8;
            this.lblt5PositionSetting.Text = "ポジション設定";
            this.lblt5PositionSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnltreProject
            // 
            this.pnltreProject.Controls.Add(this.treProject);
            this.pnltreProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnltreProject.Location = new System.Drawing.Point(0, 0);
            this.pnltreProject.Name = "pnltreProject";
            this.pnltreProject.Size = new System.Drawing.Size(240, 115);
            this.pnltreProject.TabIndex = 4;
            // 
            // treProject
            // 
            this.treProject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treProject.BackColor = System.Drawing.Color.White;
            this.treProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treProject.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treProject.ForeColor = System.Drawing.Color.Black;
            this.treProject.ItemHeight = 19;
            this.treProject.LineColor = System.Drawing.Color.DimGray;
            this.treProject.Location = new System.Drawing.Point(1, 1);
            this.treProject.Margin = new System.Windows.Forms.Padding(20, 1, 1, 1);
            this.treProject.Name = "treProject";
            treeNode1.Name = "NodeCondition";
            treeNode1.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode1.Text = "条件設定 ";
            treeNode2.Name = "NodePositionAxis1";
            treeNode2.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode2.Tag = "0";
            treeNode2.Text = "Axis01";
            treeNode3.Name = "NodePositionAxis2";
            treeNode3.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode3.Tag = "1";
            treeNode3.Text = "Axis02";
            treeNode4.Name = "NodePositionAxis3";
            treeNode4.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode4.Tag = "2";
            treeNode4.Text = "Axis03";
            treeNode5.Name = "NodePositionAxis4";
            treeNode5.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode5.Tag = "3";
            treeNode5.Text = "Axis04";
            treeNode6.Name = "NodePosition";
            treeNode6.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode6.Text = "ポジション設定";
            treeNode7.Name = "NodePatternNew";
            treeNode7.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode7.Tag = "1";
            treeNode7.Text = "新規作成";
            treeNode8.Name = "NodeOperation";
            treeNode8.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode8.Text = "動作パターン";
            treeNode9.Name = "NodeCycleTime01";
            treeNode9.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode9.Tag = "0";
            treeNode9.Text = "Axis01";
            treeNode10.Name = "NodeCycleTime02";
            treeNode10.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode10.Tag = "1";
            treeNode10.Text = "Axis02";
            treeNode11.Name = "NodeCycleTime03";
            treeNode11.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode11.Tag = "2";
            treeNode11.Text = "Axis03";
            treeNode12.Name = "NodeCycleTime04";
            treeNode12.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode12.Tag = "3";
            treeNode12.Text = "Axis04";
            treeNode13.Name = "NodeCycleTime";
            treeNode13.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode13.Text = "サイクルタイム";
            treeNode14.Name = "NodeVoltCapacity";
            treeNode14.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode14.Text = "24V電源容量";
            treeNode15.Name = "NodeTimingChart";
            treeNode15.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode15.Text = "タイミングチャート";
            treeNode16.ForeColor = System.Drawing.Color.Gray;
            treeNode16.Name = "NodeRegElec";
            treeNode16.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode16.Text = "回生電力(将来拡張)";
            treeNode17.ForeColor = System.Drawing.Color.Gray;
            treeNode17.Name = "NodeMaintain";
            treeNode17.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode17.Text = "メンテナンス情報(将来拡張)";
            treeNode18.ForeColor = System.Drawing.Color.Gray;
            treeNode18.Name = "NodeLcLadder";
            treeNode18.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode18.Text = "LC-LADDERシミュレータ(将来拡張)";
            treeNode19.ForeColor = System.Drawing.Color.Gray;
            treeNode19.Name = "Node";
            treeNode19.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode19.Text = "軌跡シミュレータ(将来拡張)";
            treeNode20.ForeColor = System.Drawing.Color.Gray;
            treeNode20.Name = "Node3DSim";
            treeNode20.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode20.Text = "3Dアニメーション(将来拡張)";
            treeNode21.Name = "node_1";
            treeNode21.NodeFont = new System.Drawing.Font("メイリオ", 9F);
            treeNode21.Text = "○○ユニットプロジェクト        \u3000";
            this.treProject.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode21});
            this.treProject.Size = new System.Drawing.Size(238, 113);
            this.treProject.TabIndex = 10;
            this.treProject.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treProject_AfterCollapse);
            this.treProject.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treProject_AfterExpand);
            this.treProject.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treProject_NodeMouseClick);
            this.treProject.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treProject_NodeMouseDoubleClick);
            // 
            // tsmNewAdd
            // 
            this.tsmNewAdd.Name = "tsmNewAdd";
            this.tsmNewAdd.Size = new System.Drawing.Size(122, 22);
            this.tsmNewAdd.Text = "新規追加";
            // 
            // cmbt2UnitResist
            // 
            this.cmbt2UnitResist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbt2UnitResist.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbt2UnitResist.BorderWidth = 1;
            this.cmbt2UnitResist.DisplayMember = "NAME";
            this.cmbt2UnitResist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt2UnitResist.FormattingEnabled = true;
            this.cmbt2UnitResist.Items.AddRange(new object[] {
            "Axis01 : ○○ユニットX軸",
            "Axis02 : ○○ユニットY軸",
            "Axis03 : ○○ユニットZ軸"});
            this.cmbt2UnitResist.Location = new System.Drawing.Point(90, 254);
            this.cmbt2UnitResist.Name = "cmbt2UnitResist";
            this.cmbt2UnitResist.Size = new System.Drawing.Size(120, 25);
            this.cmbt2UnitResist.TabIndex = 12;
            this.cmbt2UnitResist.ValueMember = "ID";
            this.cmbt2UnitResist.SelectedIndexChanged += new System.EventHandler(this.cmbt2UnitResistController_SelectedIndexChanged);
            // 
            // cmbt2CycleNoAxis
            // 
            this.cmbt2CycleNoAxis.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbt2CycleNoAxis.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbt2CycleNoAxis.BorderWidth = 1;
            this.cmbt2CycleNoAxis.DisplayMember = "NAME";
            this.cmbt2CycleNoAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt2CycleNoAxis.FormattingEnabled = true;
            this.cmbt2CycleNoAxis.Items.AddRange(new object[] {
            "Axis01 : ○○ユニットX軸",
            "Axis02 : ○○ユニットY軸",
            "Axis03 : ○○ユニットZ軸"});
            this.cmbt2CycleNoAxis.Location = new System.Drawing.Point(90, 76);
            this.cmbt2CycleNoAxis.Name = "cmbt2CycleNoAxis";
            this.cmbt2CycleNoAxis.Size = new System.Drawing.Size(120, 25);
            this.cmbt2CycleNoAxis.TabIndex = 10;
            this.cmbt2CycleNoAxis.ValueMember = "ID";
            this.cmbt2CycleNoAxis.SelectedIndexChanged += new System.EventHandler(this.cmbt2CycleNoAxis_SelectedIndexChanged);
            // 
            // cmbt3OperationNo
            // 
            this.cmbt3OperationNo.BorderColor = System.Drawing.Color.Black;
            this.cmbt3OperationNo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbt3OperationNo.BorderWidth = 1;
            this.cmbt3OperationNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt3OperationNo.FormattingEnabled = true;
            this.cmbt3OperationNo.Items.AddRange(new object[] {
            "動作パターン1",
            "動作パターン2",
            "動作パターン3",
            "動作パターン4"});
            this.cmbt3OperationNo.Location = new System.Drawing.Point(99, 151);
            this.cmbt3OperationNo.Name = "cmbt3OperationNo";
            this.cmbt3OperationNo.Size = new System.Drawing.Size(119, 25);
            this.cmbt3OperationNo.TabIndex = 10;
            this.cmbt3OperationNo.SelectedIndexChanged += new System.EventHandler(this.cmbt3OperationNo_SelectedIndexChanged);
            this.cmbt3OperationNo.Click += new System.EventHandler(this.cmbt3OperationNo_Click);
            // 
            // cmbt4OperationPattern
            // 
            this.cmbt4OperationPattern.BorderColor = System.Drawing.Color.Black;
            this.cmbt4OperationPattern.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbt4OperationPattern.BorderWidth = 1;
            this.cmbt4OperationPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt4OperationPattern.FormattingEnabled = true;
            this.cmbt4OperationPattern.Items.AddRange(new object[] {
            "動作パターン1",
            "動作パターン2",
            "動作パターン3",
            "動作パターン4"});
            this.cmbt4OperationPattern.Location = new System.Drawing.Point(102, 95);
            this.cmbt4OperationPattern.Name = "cmbt4OperationPattern";
            this.cmbt4OperationPattern.Size = new System.Drawing.Size(114, 25);
            this.cmbt4OperationPattern.TabIndex = 10;
            this.cmbt4OperationPattern.SelectedIndexChanged += new System.EventHandler(this.cmbt4OperationPattern_SelectedIndexChanged);
            // 
            // cmbt5PosAxisNo
            // 
            this.cmbt5PosAxisNo.BorderColor = System.Drawing.Color.Black;
            this.cmbt5PosAxisNo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbt5PosAxisNo.BorderWidth = 1;
            this.cmbt5PosAxisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt5PosAxisNo.DropDownWidth = 140;
            this.cmbt5PosAxisNo.FormattingEnabled = true;
            this.cmbt5PosAxisNo.Items.AddRange(new object[] {
            "Axis01 : ○○ユニット X軸",
            "Axis02 : ○○ユニット Y軸",
            "Axis03 : ○○ユニット Z軸",
            "Axis04 : ○○ユニット R軸"});
            this.cmbt5PosAxisNo.Location = new System.Drawing.Point(70, 95);
            this.cmbt5PosAxisNo.Name = "cmbt5PosAxisNo";
            this.cmbt5PosAxisNo.Size = new System.Drawing.Size(140, 25);
            this.cmbt5PosAxisNo.TabIndex = 11;
            this.cmbt5PosAxisNo.SelectedIndexChanged += new System.EventHandler(this.cmbt5PosAxisNo_SelectedIndexChanged);
            this.cmbt5PosAxisNo.Click += new System.EventHandler(this.cmbt5PosAxisNo_Click);
            // 
            // CALF051_DockingWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(240, 578);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "CALF051_DockingWindow";
            this.Text = "かりさぽ";
            this.Load += new System.EventHandler(this.CALF051_DockingWindow_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabCalSuppo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlt1CalSuppo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1Calculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1OperationPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1PositionSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt1ConditionSetting)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.pnlt2CalSuppo.ResumeLayout(false);
            this.pnlt2CalSuppo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2PowerConsumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2UnitResist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2TimingChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2PowerCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2CycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt2Back)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.pnlt3CalSuppo.ResumeLayout(false);
            this.pnlt3CalSuppo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt3Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt3Create)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt3Back)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.pnlt4CalSuppo.ResumeLayout(false);
            this.pnlt4CalSuppo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt4Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt4Back)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.pnlt5CalSuppo.ResumeLayout(false);
            this.pnlt5CalSuppo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbt5Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbt5PositionSetting)).EndInit();
            this.pnltreProject.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Kept hidden by the designer settings. Its page panels are moved into Panel1 in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.TabControl tabCalSuppo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlt2CalSuppo;
        private System.Windows.Forms.PictureBox pbt2PowerCapacity;
        private System.Windows.Forms.PictureBox pbt2CycleTime;
        private System.Windows.Forms.Label lblt2Result;
        private System.Windows.Forms.Label lblt2Return;
        private System.Windows.Forms.PictureBox pbt2Back;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnlt3CalSuppo;
        private System.Windows.Forms.Label lblt3OperationPattern;
        private System.Windows.Forms.Label lblt3Return;
        private System.Windows.Forms.PictureBox pbt3Back;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel pnlt4CalSuppo;
        private System.Windows.Forms.PictureBox pbt4Select;
        private System.Windows.Forms.Label lblt4Calculation;
        private System.Windows.Forms.Label lblt4Return;
        private System.Windows.Forms.PictureBox pbt4Back;
        /// <summary>
        /// Filled with axes that have cycle time results. It is shown only when the cycle time flag
        /// is set.
        /// </summary>
        private calculatorUI.common.VisualComboBox cmbt2CycleNoAxis;
        private calculatorUI.common.VisualComboBox cmbt3OperationNo;
        private System.Windows.Forms.PictureBox pbt3Edit;
        private System.Windows.Forms.PictureBox pbt3Create;
        private calculatorUI.common.VisualComboBox cmbt4OperationPattern;
        /// <summary>
        /// Rebuilt by CreateTreeView and handed out by gettreProject.
        /// </summary>
        private System.Windows.Forms.TreeView treProject;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label lblt5Return;
        private System.Windows.Forms.PictureBox pbt5Back;
        private System.Windows.Forms.PictureBox pbt5PositionSetting;
        private System.Windows.Forms.Label lblt5PositionSetting;
        private calculatorUI.common.VisualComboBox cmbt5PosAxisNo;
        private System.Windows.Forms.Panel pnlt5CalSuppo;
        private System.Windows.Forms.PictureBox pbt2TimingChart;
        private System.Windows.Forms.ToolStripMenuItem tsmNewAdd;
        private System.Windows.Forms.Panel pnltreProject;
        private System.Windows.Forms.Panel pnlt1CalSuppo;
        private System.Windows.Forms.PictureBox pbArrow1_4;
        private System.Windows.Forms.PictureBox pbArrow1_3;
        private System.Windows.Forms.PictureBox pbArrow1_2;
        private System.Windows.Forms.PictureBox pbArrow1_1;
        /// <summary>
        /// Public, unlike the other step buttons, so other classes can reach the result step
        /// button.
        /// </summary>
        public System.Windows.Forms.PictureBox pbt1Result;
        private System.Windows.Forms.PictureBox pbt1Calculation;
        private System.Windows.Forms.PictureBox pbt1OperationPattern;
        private System.Windows.Forms.PictureBox pbt1PositionSetting;
        private System.Windows.Forms.PictureBox pbt1ConditionSetting;
        /// <summary>
        /// Drawn over pbt2UnitResist, and brought to the front when the regenerative power flag is
        /// set.
        /// </summary>
        private calculatorUI.common.VisualComboBox cmbt2UnitResist;
        private System.Windows.Forms.PictureBox pbt2UnitResist;
        private System.Windows.Forms.PictureBox pbt2PowerConsumption;

        #endregion
    }

}
