/*
 * Builds the main window's WPF ribbon entirely in code: eight tabs, each holding a left-docked
 * panel of groups that contain buttons, menu buttons, split buttons and check boxes. Each control
 * is created through NewElement, which names it and records it in a dictionary, so SetLanguageData
 * can later set captions by matching names from the language table. Plain button and check box
 * clicks only raise one of the public events and leave the work to the subscriber. Menu and split
 * buttons get no handler here. The public *_Click methods at the end read a number, or the whole
 * name, from the clicked item's Name and pass it on.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Shapes;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// メイン画面のリボン（WPF UserControl、メイン画面のElementHostに表示する）
    /// ボタンの押下はイベントでメイン画面に通知する（かりさぽ画面と同じ方式）。
    /// </summary>
    public class CALW052_Ribbon : UserControl
    {
        #region デリゲート・イベント
        /// <summary>
        /// Handler with no arguments, used by most of the events below.
        /// </summary>
        public delegate void DelegateRibbon();
        /// <summary>
        /// Save handlers return bool. When an event has several subscribers, raising it yields only
        /// the last subscriber's result, and the ribbon's click handlers discard that result
        /// anyway.
        /// </summary>
        public delegate bool DelegateRibbonSave();
        public delegate void DelegateRibbonName(string sName);
        /// <summary>
        /// Carries a number parsed from a menu item's Name, or a fixed value passed by a plain
        /// button.
        /// </summary>
        public delegate void DelegateRibbonNo(int iNo);
        /// <summary>
        /// Like DelegateRibbonNo, plus a second integer that the click methods in this class always
        /// pass as 0.
        /// </summary>
        public delegate void DelegateRibbonNo2(int iNo, int iFileReadFLG);
        /// <summary>
        /// Lets the tool setting dialog open on a chosen page, so two ribbon buttons can share the
        /// SettingTool event.
        /// </summary>
        public delegate void DelegateRibbonSettingTool(CALF902_ToolSetting.E_PAGE_NO initPage);

        /// <summary>
        /// Each event is raised without a null check, so the main form must subscribe to every one.
        /// </summary>
        public event DelegateRibbon OpenAnotherPrj;
        public event DelegateRibbon NewPrj;
        public event DelegateRibbonSave SavePrjOverWrite;
        public event DelegateRibbonSave SaveAnotherName;
        public event DelegateRibbon CloseProject;
        public event DelegateRibbon TableCorrespondenceAxisAndFunction;
        public event DelegateRibbonName Export;
        public event DelegateRibbonName Import;
        public event DelegateRibbon SettingPrj;
        public event DelegateRibbonSettingTool SettingTool;
        public event DelegateRibbon ConditionCategory;
        public event DelegateRibbon ConditionAll;
        public event DelegateRibbon SettingStartUp;
        public event DelegateRibbon SettingAxis;
        public event DelegateRibbon ExecuteCalc;
        public event DelegateRibbonNo OpenPosNormal;
        public event DelegateRibbonNo OpenPosTable;
        public event DelegateRibbon CopyPosition;
        public event DelegateRibbon PastePosition;
        public event DelegateRibbon NewAction;
        public event DelegateRibbonNo OpenAction;
        public event DelegateRibbonNo DeletePattern;
        public event DelegateRibbon RefleshTreeView;
        public event DelegateRibbonName SetRibbon;
        public event DelegateRibbon CopyAction;
        public event DelegateRibbon CutAction;
        public event DelegateRibbon PasteAction;
        public event DelegateRibbonNo2 CycleTime;
        public event DelegateRibbonNo PowCapacity;
        public event DelegateRibbonNo TimingChart_SelectSignal;
        public event DelegateRibbonNo2 UnitResist;
        public event DelegateRibbonNo PowConsumption;
        public event DelegateRibbon OpenResult;
        public event DelegateRibbon OpenEasyPowerCapacity;
        public event DelegateRibbon OpenEasyUnitResist;
        public event DelegateRibbon OpenEasyPowerConsumption;
        public event DelegateRibbon WinArrangeSize;
        public event DelegateRibbon WinArrangeLength;
        public event DelegateRibbon WinCascade;
        public event DelegateRibbon HideTree;
        public event DelegateRibbon HideGuide;
        public event DelegateRibbonNo RibbonSizeChange;
        public event DelegateRibbon Tutorial;
        public event DelegateRibbon Glossary;
        public event DelegateRibbon Version;
        #endregion

        #region コントロール
        /// <summary>
        /// Public fields let code outside the class reach every control; each one is assigned in
        /// the constructor.
        /// </summary>
        public Ribbon RibbonMenu;
        public Label lbl_Ribbon;
        public Rectangle rec_FENROREX;

        /// <summary>
        /// NewTab fills in each tab's header and DockPanel. The panel name drops the tab's
        /// two-letter prefix, so rtProject pairs with rtProjectHeader and dPnlProject.
        /// </summary>
        public RibbonTab rtProject, rtCondition, rtPosition, rtAction, rtResult, rtEasy, rtDisp, rtHelp;
        public RibbonTabHeader rtProjectHeader, rtConditionHeader, rtPositionHeader, rtActionHeader, rtResultHeader, rtEasyHeader, rtDispHeader, rtHelpHeader;
        public DockPanel dPnlProject, dPnlCondition, dPnlPosition, dPnlAction, dPnlResult, dPnlEasy, dPnlDisp, dPnlHelp;

        // プロジェクト
        public RibbonGroup rgPrj_Open, rgPrj_Save, rgPrj_Close, rgPrj_Information, rgPrj_Export, rgPrj_Setting;
        /// <summary>
        /// Each field's name equals the Name string the constructor gives its control. That string
        /// is also the dictionary key that SetLanguageData matches against ID_ITEM_NAME.
        /// </summary>
        public RibbonButton rbOpenProject, rbCreateProject, rbSaveProject, rbNewSaveProject, rbCloseProject, rbTableCorrespondenceAxisAndFunction;
        public RibbonMenuButton rmbExport, rmbImport;
        public RibbonButton rbSettingPrj, rbSettingTool, rbSettingColorSet;
        // 条件設定
        public RibbonGroup rgCond_Open, rgCond_Guide, rgCond_Setting;
        public RibbonButton rbConditionCategory, rbConditionAll, rbSettingStartUp, rbSettingAxis;
        // ポジション
        public RibbonGroup rgPrj_CalcPos, rgPrj_Position, rgPrj_EditPos;
        public RibbonMenuButton rmbExecuteCalcPos;
        public RibbonSplitButton rsbNormalPosSet, rsbTablePosSet;
        public RibbonButton rbCopyPosition, rbPastePosition;
        // 動作パターン
        public RibbonGroup rgPrj_CalcAction, rgPrj_Action, rgPrj_Delete, rgPrj_EditAction;
        public RibbonMenuButton rmbExecuteCalcAction;
        public RibbonButton rbNewAction;
        public RibbonSplitButton rsbOperationOpen, rsbOperationDelete;
        public RibbonButton rbCopyAction, rbCutAction, rbPasteAction;
        // 計算結果
        public RibbonGroup rgPrj_CalcResult, rgPrj_ShowResult, rgPrj_File;
        public RibbonMenuButton rmbExecuteCalcResult;
        public RibbonSplitButton rsbMenuCycleTime;
        public RibbonButton rbPowCapacity, rbTimingChart;
        public RibbonMenuButton rmbUnitResist;
        public RibbonButton rbPowerConsumption, rbOpenResult;
        // かんたん計算
        public RibbonGroup rgEasy;
        public RibbonButton rbEasyPowerCapacity, rbEasyUnitResist, rbEasyPowerConsumption;
        // 表示
        public RibbonGroup rgPrj_Window, rgPrj_DispSetting;
        public RibbonButton rbWinArrangeSize, rbWinArrangeLength, rbWinCascade;
        public RibbonCheckBox rcbHideTree, rcbHideGuide, rcbHideRibbon;
        // ヘルプ
        public RibbonGroup rgPrj_Help, rgPrj_ToolInfo;
        public RibbonButton rbTutorial, rbGlossary, rbVersion;

        /// <summary>
        /// 名前からコントロールを引く一覧（表示文字列の差し替えに使う）
        /// </summary>
        private Dictionary<string, FrameworkElement> m_dicElement = new Dictionary<string, FrameworkElement>();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ（タブ・グループ・ボタンを作成し、押下時のイベントを設定する）
        /// </summary>
        public CALW052_Ribbon()
        {
            // A single-cell Grid draws its children in the order they are added, so adding
            // RibbonMenu last puts it above the label and the rectangle.
            Grid grid = new Grid();
            RibbonMenu = NewElement<Ribbon>("RibbonMenu");
            // The ribbon gets an application menu object whose visibility is Collapsed, so that
            // menu is not shown.
            RibbonMenu.ApplicationMenu = new RibbonApplicationMenu();
            RibbonMenu.ApplicationMenu.Visibility = Visibility.Collapsed;
            // タブヘッダーの帯とロゴはリボンの後ろに置く
            lbl_Ribbon = NewElement<Label>("lbl_Ribbon");
            lbl_Ribbon.Height = 22;
            lbl_Ribbon.VerticalAlignment = VerticalAlignment.Top;
            rec_FENROREX = NewElement<Rectangle>("rec_FENROREX");
            rec_FENROREX.Width = 114;
            rec_FENROREX.Height = 22;
            rec_FENROREX.HorizontalAlignment = HorizontalAlignment.Right;
            rec_FENROREX.VerticalAlignment = VerticalAlignment.Top;
            grid.Children.Add(lbl_Ribbon);
            grid.Children.Add(rec_FENROREX);
            grid.Children.Add(RibbonMenu);
            this.Content = grid;

            //------------------------------------------
            // プロジェクト
            //------------------------------------------
            rtProject = NewTab("rtProject", out rtProjectHeader, out dPnlProject);
            // Each group is appended to the tab's panel and docked left, so the order of these
            // NewGroup calls is the groups' left-to-right order on the tab.
            rgPrj_Open = NewGroup(dPnlProject, "rgPrj_Open");
            rbOpenProject = NewButton(rgPrj_Open, "rbOpenProject", delegate { OpenAnotherPrj(); });
            rbCreateProject = NewButton(rgPrj_Open, "rbCreateProject", delegate { NewPrj(); });
            rgPrj_Save = NewGroup(dPnlProject, "rgPrj_Save");
            rbSaveProject = NewButton(rgPrj_Save, "rbSaveProject", delegate { SavePrjOverWrite(); });
            rbNewSaveProject = NewButton(rgPrj_Save, "rbNewSaveProject", delegate { SaveAnotherName(); });
            rgPrj_Close = NewGroup(dPnlProject, "rgPrj_Close");
            rbCloseProject = NewButton(rgPrj_Close, "rbCloseProject", delegate { CloseProject(); });
            rgPrj_Information = NewGroup(dPnlProject, "rgPrj_Information");
            rbTableCorrespondenceAxisAndFunction = NewButton(rgPrj_Information, "rbTableCorrespondenceAxisAndFunction", delegate { TableCorrespondenceAxisAndFunction(); });
            // エクスポート／インポートのメニュー項目はメイン画面(RefreshImpExp)で作成する
            rgPrj_Export = NewGroup(dPnlProject, "rgPrj_Export");
            rmbExport = NewItem<RibbonMenuButton>(rgPrj_Export, "rmbExport");
            rmbImport = NewItem<RibbonMenuButton>(rgPrj_Export, "rmbImport");
            rgPrj_Setting = NewGroup(dPnlProject, "rgPrj_Setting");
            rbSettingPrj = NewButton(rgPrj_Setting, "rbSettingPrj", delegate { SettingPrj(); });
            // Both setting buttons raise SettingTool; only the start page differs, the default
            // page here and the colour set page for rbSettingColorSet.
            rbSettingTool = NewButton(rgPrj_Setting, "rbSettingTool", delegate { SettingTool(CALF902_ToolSetting.E_PAGE_NO.PAGE_NO_DEFAULT); });
            rbSettingColorSet = NewButton(rgPrj_Setting, "rbSettingColorSet", delegate { SettingTool(CALF902_ToolSetting.E_PAGE_NO.PAGE_NO_COLORSET); });

            //------------------------------------------
            // 条件設定
            //------------------------------------------
            rtCondition = NewTab("rtCondition", out rtConditionHeader, out dPnlCondition);
            rgCond_Open = NewGroup(dPnlCondition, "rgCond_Open");
            rbConditionCategory = NewButton(rgCond_Open, "rbConditionCategory", delegate { ConditionCategory(); });
            rbConditionAll = NewButton(rgCond_Open, "rbConditionAll", delegate { ConditionAll(); });
            // rgCond_Guide is created here with no controls in it.
            rgCond_Guide = NewGroup(dPnlCondition, "rgCond_Guide");
            rgCond_Setting = NewGroup(dPnlCondition, "rgCond_Setting");
            rbSettingStartUp = NewButton(rgCond_Setting, "rbSettingStartUp", delegate { SettingStartUp(); });
            rbSettingAxis = NewButton(rgCond_Setting, "rbSettingAxis", delegate { SettingAxis(); });

            //------------------------------------------
            // ポジション
            //------------------------------------------
            rtPosition = NewTab("rtPosition", out rtPositionHeader, out dPnlPosition);
            rgPrj_CalcPos = NewGroup(dPnlPosition, "rgPrj_CalcPos");
            // Menu and split buttons get no items or click handlers here. Their items are created
            // outside this class, and the public *_Click methods below read the number at the end
            // of each item's Name.
            rmbExecuteCalcPos = NewItem<RibbonMenuButton>(rgPrj_CalcPos, "rmbExecuteCalcPos");
            rgPrj_Position = NewGroup(dPnlPosition, "rgPrj_Position");
            rsbNormalPosSet = NewItem<RibbonSplitButton>(rgPrj_Position, "rsbNormalPosSet");
            rsbTablePosSet = NewItem<RibbonSplitButton>(rgPrj_Position, "rsbTablePosSet");
            rgPrj_EditPos = NewGroup(dPnlPosition, "rgPrj_EditPos");
            rbCopyPosition = NewButton(rgPrj_EditPos, "rbCopyPosition", delegate { CopyPosition(); });
            rbPastePosition = NewButton(rgPrj_EditPos, "rbPastePosition", delegate { PastePosition(); });

            //------------------------------------------
            // 動作パターン
            //------------------------------------------
            rtAction = NewTab("rtAction", out rtActionHeader, out dPnlAction);
            rgPrj_CalcAction = NewGroup(dPnlAction, "rgPrj_CalcAction");
            rmbExecuteCalcAction = NewItem<RibbonMenuButton>(rgPrj_CalcAction, "rmbExecuteCalcAction");
            rgPrj_Action = NewGroup(dPnlAction, "rgPrj_Action");
            rbNewAction = NewButton(rgPrj_Action, "rbNewAction", delegate { NewAction(); });
            rsbOperationOpen = NewItem<RibbonSplitButton>(rgPrj_Action, "rsbOperationOpen");
            rgPrj_Delete = NewGroup(dPnlAction, "rgPrj_Delete");
            rsbOperationDelete = NewItem<RibbonSplitButton>(rgPrj_Delete, "rsbOperationDelete");
            rgPrj_EditAction = NewGroup(dPnlAction, "rgPrj_EditAction");
            rbCopyAction = NewButton(rgPrj_EditAction, "rbCopyAction", delegate { CopyAction(); });
            rbCutAction = NewButton(rgPrj_EditAction, "rbCutAction", delegate { CutAction(); });
            rbPasteAction = NewButton(rgPrj_EditAction, "rbPasteAction", delegate { PasteAction(); });

            //------------------------------------------
            // 計算結果
            //------------------------------------------
            rtResult = NewTab("rtResult", out rtResultHeader, out dPnlResult);
            rgPrj_CalcResult = NewGroup(dPnlResult, "rgPrj_CalcResult");
            rmbExecuteCalcResult = NewItem<RibbonMenuButton>(rgPrj_CalcResult, "rmbExecuteCalcResult");
            rgPrj_ShowResult = NewGroup(dPnlResult, "rgPrj_ShowResult");
            rsbMenuCycleTime = NewItem<RibbonSplitButton>(rgPrj_ShowResult, "rsbMenuCycleTime");
            // These three plain buttons raise their events with a fixed 0 as the number.
            rbPowCapacity = NewButton(rgPrj_ShowResult, "rbPowCapacity", delegate { PowCapacity(0); });
            rbTimingChart = NewButton(rgPrj_ShowResult, "rbTimingChart", delegate { TimingChart_SelectSignal(0); });
            rmbUnitResist = NewItem<RibbonMenuButton>(rgPrj_ShowResult, "rmbUnitResist");
            rbPowerConsumption = NewButton(rgPrj_ShowResult, "rbPowerConsumption", delegate { PowConsumption(0); });
            rgPrj_File = NewGroup(dPnlResult, "rgPrj_File");
            rbOpenResult = NewButton(rgPrj_File, "rbOpenResult", delegate { OpenResult(); });

            //------------------------------------------
            // かんたん計算
            //------------------------------------------
            rtEasy = NewTab("rtEasy", out rtEasyHeader, out dPnlEasy);
            rgEasy = NewGroup(dPnlEasy, "rgEasy");
            rbEasyPowerCapacity = NewButton(rgEasy, "rbEasyPowerCapacity", delegate { OpenEasyPowerCapacity(); });
            rbEasyUnitResist = NewButton(rgEasy, "rbEasyUnitResist", delegate { OpenEasyUnitResist(); });
            rbEasyPowerConsumption = NewButton(rgEasy, "rbEasyPowerConsumption", delegate { OpenEasyPowerConsumption(); });

            //------------------------------------------
            // 表示
            //------------------------------------------
            rtDisp = NewTab("rtDisp", out rtDispHeader, out dPnlDisp);
            rgPrj_Window = NewGroup(dPnlDisp, "rgPrj_Window");
            rbWinArrangeSize = NewButton(rgPrj_Window, "rbWinArrangeSize", delegate { WinArrangeSize(); });
            rbWinArrangeLength = NewButton(rgPrj_Window, "rbWinArrangeLength", delegate { WinArrangeLength(); });
            rbWinCascade = NewButton(rgPrj_Window, "rbWinCascade", delegate { WinCascade(); });
            rgPrj_DispSetting = NewGroup(dPnlDisp, "rgPrj_DispSetting");
            rcbHideTree = NewItem<RibbonCheckBox>(rgPrj_DispSetting, "rcbHideTree");
            // HideTree and HideGuide are raised without the check state; that state can be read
            // from the public rcbHideTree and rcbHideGuide fields.
            rcbHideTree.Click += delegate { HideTree(); };
            rcbHideGuide = NewItem<RibbonCheckBox>(rgPrj_DispSetting, "rcbHideGuide");
            rcbHideGuide.Click += delegate { HideGuide(); };
            // The handler below reads IsChecked in Click, which fires after the toggle has updated
            // it, so it sees the new state. IsChecked is a bool?, so a null state counts as
            // unchecked and sends 1.
            rcbHideRibbon = NewItem<RibbonCheckBox>(rgPrj_DispSetting, "rcbHideRibbon");
            // チェックでリボンを最小化(0)、外すと元に戻す(1)
            rcbHideRibbon.Click += delegate { RibbonSizeChange(rcbHideRibbon.IsChecked == true ? 0 : 1); };

            //------------------------------------------
            // ヘルプ
            //------------------------------------------
            rtHelp = NewTab("rtHelp", out rtHelpHeader, out dPnlHelp);
            rgPrj_Help = NewGroup(dPnlHelp, "rgPrj_Help");
            rbTutorial = NewButton(rgPrj_Help, "rbTutorial", delegate { Tutorial(); });
            rbGlossary = NewButton(rgPrj_Help, "rbGlossary", delegate { Glossary(); });
            rgPrj_ToolInfo = NewGroup(dPnlHelp, "rgPrj_ToolInfo");
            rbVersion = NewButton(rgPrj_ToolInfo, "rbVersion", delegate { Version(); });
        }
        #endregion

        #region コントロールの作成
        /// <summary>
        /// 名前付きのコントロールを作成して一覧に登録する
        /// </summary>
        private T NewElement<T>(string sName) where T : FrameworkElement, new()
        {
            // Every tab, header, panel and control passes through here, so its Name is also its
            // dictionary key. Dictionary.Add throws ArgumentException on a repeated key, so each
            // name used in the constructor must be unique.
            T element = new T();
            element.Name = sName;
            m_dicElement.Add(sName, element);
            return element;
        }

        /// <summary>
        /// タブを作成する（ヘッダーとグループを並べるDockPanelを持つ）
        /// </summary>
        private RibbonTab NewTab(string sName, out RibbonTabHeader header, out DockPanel dPnl)
        {
            // Example: sName "rtHelp" gives header "rtHelpHeader" and panel "dPnl" + "Help" =
            // "dPnlHelp". Substring(2) throws ArgumentOutOfRangeException for names shorter than
            // two characters.
            RibbonTab tab = NewElement<RibbonTab>(sName);
            header = NewElement<RibbonTabHeader>(sName + "Header");
            tab.Header = header;
            dPnl = NewElement<DockPanel>("dPnl" + sName.Substring(2));
            // With LastChildFill false, the last group keeps its own width and does not stretch
            // over the rest of the tab.
            dPnl.LastChildFill = false;
            tab.Items.Add(dPnl);
            // Tabs appear in the order NewTab is called, because each one is appended to
            // RibbonMenu.Items.
            RibbonMenu.Items.Add(tab);
            return tab;
        }

        /// <summary>
        /// グループを作成してタブに追加する
        /// </summary>
        private RibbonGroup NewGroup(DockPanel dPnl, string sName)
        {
            RibbonGroup group = NewElement<RibbonGroup>(sName);
            // Docking every group left lines the groups up from the left edge in the order they
            // are added.
            DockPanel.SetDock(group, Dock.Left);
            dPnl.Children.Add(group);
            return group;
        }

        /// <summary>
        /// コントロールを作成してグループに追加する
        /// </summary>
        private T NewItem<T>(RibbonGroup group, string sName) where T : FrameworkElement, new()
        {
            // The item is registered by name and then appended, so the order of items in a group
            // follows the order of calls.
            T item = NewElement<T>(sName);
            group.Items.Add(item);
            return item;
        }

        /// <summary>
        /// ボタンを作成してグループに追加する
        /// </summary>
        private RibbonButton NewButton(RibbonGroup group, string sName, RoutedEventHandler click)
        {
            RibbonButton button = NewItem<RibbonButton>(group, sName);
            // The click handler is attached when the button is made, so plain buttons need no
            // wiring later.
            button.Click += click;
            return button;
        }

        /// <summary>
        /// 指定された言語の表示文字列を設定する（画面番号52の文言）
        /// </summary>
        /// <param name="sLanguage">言語</param>
        public void SetLanguageData(string sLanguage)
        {
            // Fetches the rows for this form number; each row pairs an ID_ITEM_NAME with its
            // display text in NAME.
            DataTable dtblItemName = new DataTable();
            comFuncUI.GetLanguageData(sLanguage, libUI.Const.FormNo.CALW052_Ribbon, ref dtblItemName);
            foreach (DataRow dr in dtblItemName.Rows)
            {
                FrameworkElement element;
                // 名前の無い項目は対象外
                if (!m_dicElement.TryGetValue(dr["ID_ITEM_NAME"].ToString(), out element))
                {
                    continue;
                }
                string sText = dr["NAME"].ToString();
                // The type tests pick the property that shows text: Label for buttons, menu
                // buttons and check boxes, Header for groups, Content for tab headers.
                // RibbonSplitButton derives from RibbonMenuButton, so split buttons take the
                // second branch. Tabs, panels, the Ribbon, the Label and the Rectangle match no
                // branch and keep their content.
                if (element is RibbonButton) ((RibbonButton)element).Label = sText;
                else if (element is RibbonMenuButton) ((RibbonMenuButton)element).Label = sText;
                else if (element is RibbonCheckBox) ((RibbonCheckBox)element).Label = sText;
                else if (element is RibbonGroup) ((RibbonGroup)element).Header = sText;
                else if (element is RibbonTabHeader) ((RibbonTabHeader)element).Content = sText;
            }
        }
        #endregion

        #region メニュー項目のクリック（項目はメイン画面で作成し、名前の末尾が番号）
        /// <summary>
        /// ノーマル位置決め（"MenuPosNormalAxis" + 軸番号）
        /// </summary>
        public void OpenPosNormal2_Click(object sender, RoutedEventArgs e)
        {
            // Example: an item named "MenuPosNormalAxis3" leaves "3", so OpenPosNormal(3) is
            // raised. Replace removes the text wherever it occurs in the name, and int.Parse
            // throws FormatException if what remains is not an integer.
            OpenPosNormal(int.Parse(((FrameworkElement)sender).Name.Replace("MenuPosNormalAxis", "")));
        }

        /// <summary>
        /// テーブル位置決め（"MenuPosTableAxis" + 軸番号）
        /// </summary>
        public void OpenPosTable2_Click(object sender, RoutedEventArgs e)
        {
            // Same parsing with the table prefix, so "MenuPosTableAxis12" raises OpenPosTable(12).
            OpenPosTable(int.Parse(((FrameworkElement)sender).Name.Replace("MenuPosTableAxis", "")));
        }

        /// <summary>
        /// 動作パターンを開く（"MenuOpeNew" + 動作パターン番号）
        /// </summary>
        public void OpenAction2_Click(object sender, RoutedEventArgs e)
        {
            // Example: "MenuOpeNew5" opens pattern 5. The delete and calculation methods below
            // strip the same prefix, so one naming scheme serves all three.
            OpenAction(int.Parse(((FrameworkElement)sender).Name.Replace("MenuOpeNew", "")));
        }

        /// <summary>
        /// 動作パターンを削除し、ツリーとリボンを更新する（"MenuOpeNew" + 動作パターン番号）
        /// </summary>
        public void DeleteAction2_Click(object sender, RoutedEventArgs e)
        {
            // The pattern is deleted before the tree and the ribbon are refreshed, so both are
            // rebuilt after the deletion; SetRibbon gets an empty name.
            DeletePattern(int.Parse(((FrameworkElement)sender).Name.Replace("MenuOpeNew", "")));
            RefleshTreeView();
            SetRibbon("");
        }

        /// <summary>
        /// 選択した動作パターンで計算を実行する（"MenuOpeNew" + 動作パターン番号）
        /// </summary>
        public void OpenAction_RibbonMenu_Click(object sender, RoutedEventArgs e)
        {
            // The calculation takes no argument, so the pattern is stored on CALF901_Loader first.
            CALF901_Loader.m_iSelectedPattern = int.Parse(((FrameworkElement)sender).Name.Replace("MenuOpeNew", ""));
            // ExecuteCalc runs after the pattern number has been stored; for example, an item
            // named "MenuOpeNew4" stores 4 first.
            ExecuteCalc();
        }

        /// <summary>
        /// サイクルタイム結果を開く（"Axis" + 軸番号）
        /// </summary>
        public void CycleTime2_Click(object sender, RoutedEventArgs e)
        {
            // Example: an item named "Axis2" raises CycleTime(2, 0), with 0 as the second
            // argument.
            CycleTime(int.Parse(((FrameworkElement)sender).Name.Replace("Axis", "")), 0);
        }

        /// <summary>
        /// 回生抵抗結果を開く（"Ctrl" + 表示順）
        /// </summary>
        public void UnitResist2_Click(object sender, RoutedEventArgs e)
        {
            // Here the number is a display order, not an axis number: an item named "Ctrl1" raises
            // UnitResist(1, 0).
            UnitResist(int.Parse(((FrameworkElement)sender).Name.Replace("Ctrl", "")), 0);
        }

        /// <summary>
        /// エクスポート（項目名が種類："Export_Pos"、"Export_Ope"）
        /// </summary>
        public void Export_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is parsed here; the subscriber receives the item's full Name unchanged.
            Export(((FrameworkElement)sender).Name);
        }

        /// <summary>
        /// インポート（項目名が種類："Import_Pos"、"Import_Ope"）
        /// </summary>
        public void Import_Click(object sender, RoutedEventArgs e)
        {
            // As with Export_Click, the whole Name is passed on and the subscriber decides from it
            // what to import.
            Import(((FrameworkElement)sender).Name);
        }
        #endregion
    }
}
