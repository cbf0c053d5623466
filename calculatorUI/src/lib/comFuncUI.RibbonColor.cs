/*
 * Applies the color and border-width settings in DefaultColorSet to every styled part of a
 * CALW052_Ribbon screen. It works in two phases. First, each System.Drawing.Color setting is
 * copied channel by channel into a new WPF SolidColorBrush, and each width setting becomes a
 * uniform Thickness. Then those objects are assigned, tab by tab, to the tab headers, groups,
 * buttons, menu buttons, split buttons, dock panels and the label row under the ribbon. Controls
 * of the same kind share one brush object. Nothing is cached between calls, so calling it again
 * after the settings change builds fresh brushes and repaints the whole ribbon.
 */
using System.Windows.Media;
using calculatorUI.form;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>リボンの色を設定データに合わせて設定する</summary>
        /// <param name="cal052">
        ///   色を設定する画面（CALW052リボン）
        /// </param>
        public static void SetRibbonColor(CALW052_Ribbon cal052)
        {
            // Holds the color being converted and is overwritten before each conversion.
            // System.Drawing.Color is a struct, so each FromArgb call reads the channels as they
            // are at that moment. Reusing this variable never changes a brush built earlier.
            System.Drawing.Color tmpColor;

            //=============================================================================
            // Ribbon全体の領域
            tmpColor = DefaultColorSet.BackColor.colRibbon;
            // Color here resolves to System.Windows.Media.Color, because only that namespace is
            // imported and the GDI+ type is written fully qualified. The two color types do not
            // convert into each other implicitly, which is why every brush below copies A, R, G
            // and B one by one.
            var brush = new SolidColorBrush();
            // The alpha channel is copied too, so a setting with A = 0 makes this area fully
            // transparent rather than black. Example: a setting of A=255, R=240, G=240, B=240
            // becomes the opaque WPF color #FFF0F0F0.
            brush.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);
            // If cal052 is null, this first member access throws NullReferenceException and
            // nothing is styled. There is no null check or catch in the method. A null control
            // further down stops the remaining assignments the same way and leaves the earlier
            // ones applied. Setting properties on WPF elements must happen on the thread that owns
            // them, so call this from the UI thread. The brushes are created on that same thread.
            cal052.RibbonMenu.Background = brush;

            tmpColor = DefaultColorSet.ForeColor.colRibbon;
            var foreBrush = new SolidColorBrush();
            foreBrush.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // The outer ribbon border has its own setting, separate from the group and button
            // border settings read further down.
            tmpColor = DefaultColorSet.BorderColor.colRibbon;
            var borderBrush = new SolidColorBrush();
            borderBrush.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);
            // Only Background and BorderBrush are set on the ribbon itself. Its border thickness
            // is left as it is.
            cal052.RibbonMenu.BorderBrush = borderBrush;

            //============================================================================
            // タブヘッダーエリア
            // タブがついている領域：常に表示されている部分（このタブ部分のみ表示されているときもある）

            #region 色・枠指定設定を取得
            // タブヘッダー
            tmpColor = DefaultColorSet.BackColor.colRibbonTabHeader;
            // Tab header set: normal background, hover background and text color. Each header
            // below gets exactly these three properties and nothing else. One brush instance is
            // assigned to all of them, so changing this brush's Color later would repaint every
            // header at once.
            var brushRtBc = new SolidColorBrush();
            brushRtBc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.MouseoverBackColor.colRibbonTabHeader;
            var brushRtMbc = new SolidColorBrush();
            brushRtMbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // The text color for headers comes from the header entry, not from the ribbon-wide
            // foreground setting.
            tmpColor = DefaultColorSet.ForeColor.colRibbonTabHeader;
            var brushRtFc = new SolidColorBrush();
            brushRtFc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // タブ内
            tmpColor = DefaultColorSet.BackColor.colRibbonGroup;
            // Group set: background, text and border. The background brush is also reused for all
            // eight dock panels at the end of the method, so panels and groups always share one
            // color.
            var brushRgBc = new SolidColorBrush();
            brushRgBc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.ForeColor.colRibbonGroup;
            var brushRgFc = new SolidColorBrush();
            brushRgFc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // Groups get a border color, but no width setting is read for them. Their border
            // thickness is never changed here.
            tmpColor = DefaultColorSet.BorderColor.colRibbonGroup;
            var brushRgBdb = new SolidColorBrush();
            brushRgBdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // ボタン
            tmpColor = DefaultColorSet.BackColor.colRibbonButton;
            // Plain button set, seven values in all: normal background and text, border width,
            // hover background and border, pressed background and border. It goes to most of the
            // rb-prefixed buttons and also to rmbExport and rmbImport.
            var brushRbBc = new SolidColorBrush();
            brushRbBc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.ForeColor.colRibbonButton;
            var brushRbFc = new SolidColorBrush();
            brushRbFc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // A Thickness built from one number uses it for all four sides. For example, a width
            // setting of 2 gives Thickness(2,2,2,2). The value is in WPF device-independent units
            // of 1/96 inch, not in physical pixels. A single Thickness value is shared by every
            // plain button.
            var ribbonBwRb = new System.Windows.Thickness(DefaultColorSet.BorderWidth.icolRibbonButton);

            // Hover and pressed states each get their own background and border brush. If a
            // setting equals the normal color, the control shows no visible change in that state.
            tmpColor = DefaultColorSet.MouseoverBackColor.colRibbonButton;
            var brushRbMbc = new SolidColorBrush();
            brushRbMbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.MouseoverBorderColor.colRibbonButton;
            var brushRbMbdb = new SolidColorBrush();
            brushRbMbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // The pressed pair is separate from the hover pair, so a button can show one look
            // while the pointer rests on it and another while it is held down.
            tmpColor = DefaultColorSet.PressBackColor.colRibbonButton;
            var brushRbPbc = new SolidColorBrush();
            brushRbPbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.PressBorderColor.colRibbonButton;
            var brushRbPbdb = new SolidColorBrush();
            brushRbPbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);


            // メニューボタン
            tmpColor = DefaultColorSet.BackColor.colRibbonMenuButton;
            // Menu-button set, built the same way as the plain button set but from the MenuButton
            // entries. It is applied to the three rmbExecuteCalc controls on the position, action
            // and result tabs.
            var brushRmbBc = new SolidColorBrush();
            brushRmbBc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.ForeColor.colRibbonMenuButton;
            var brushRmbFc = new SolidColorBrush();
            brushRmbFc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // Menu buttons have their own border width, so they can be framed differently from
            // plain buttons.
            var ribbonBwRmb = new System.Windows.Thickness(DefaultColorSet.BorderWidth.icolRibbonMenuButton);

            tmpColor = DefaultColorSet.MouseoverBackColor.colRibbonMenuButton;
            var brushRmbMbc = new SolidColorBrush();
            brushRmbMbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.MouseoverBorderColor.colRibbonMenuButton;
            var brushRmbMbdb = new SolidColorBrush();
            brushRmbMbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // As with plain buttons, the pressed background and border are read from separate
            // entries rather than derived from the hover colors.
            tmpColor = DefaultColorSet.PressBackColor.colRibbonMenuButton;
            var brushRmbPbc = new SolidColorBrush();
            brushRmbPbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.PressBorderColor.colRibbonMenuButton;
            var brushRmbPbdb = new SolidColorBrush();
            brushRmbPbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // スプリットボタン
            tmpColor = DefaultColorSet.BackColor.colRibbonSplitButton;
            // Split-button set. It goes to rsbNormalPosSet, rsbTablePosSet, rsbOperationOpen,
            // rsbOperationDelete and rsbMenuCycleTime. It also goes to rmbUnitResist and
            // rbPowerConsumption on the result tab, so those two follow the split-button settings
            // rather than the plain or menu-button ones.
            var brushRsbBc = new SolidColorBrush();
            brushRsbBc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.ForeColor.colRibbonSplitButton;
            var brushRsbFc = new SolidColorBrush();
            brushRsbFc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // This width is used by every control that receives the split-button brushes,
            // including the two result-tab controls named above.
            var ribbonBwRsb = new System.Windows.Thickness(DefaultColorSet.BorderWidth.icolRibbonSplitButton);

            tmpColor = DefaultColorSet.FocusedBackColor.colRibbonSplitButton;
            SolidColorBrush brushRsbFbc;
            brushRsbFbc = new SolidColorBrush();
            brushRsbFbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.FocusedBorderColor.colRibbonSplitButton;
            SolidColorBrush brushRsbFbdb;
            brushRsbFbdb = new SolidColorBrush();
            brushRsbFbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.MouseoverBackColor.colRibbonSplitButton;
            var brushRsbMbc = new SolidColorBrush();
            brushRsbMbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.MouseoverBorderColor.colRibbonSplitButton;
            var brushRsbMbdb = new SolidColorBrush();
            brushRsbMbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // Pressed colors for the split-button kind. They are applied together with the hover
            // pair in each split-button block below.
            tmpColor = DefaultColorSet.PressBackColor.colRibbonSplitButton;
            var brushRsbPbc = new SolidColorBrush();
            brushRsbPbc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            tmpColor = DefaultColorSet.PressBorderColor.colRibbonSplitButton;
            var brushRsbPbdb = new SolidColorBrush();
            brushRsbPbdb.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);

            // ラベル
            tmpColor = DefaultColorSet.BackColor.colRibbonLabel;
            // The label setting supplies only a background brush. It is used once, for the label
            // row under the ribbon at the very end of the method.
            var brushRlBc = new SolidColorBrush();
            brushRlBc.Color = Color.FromArgb(tmpColor.A, tmpColor.R, tmpColor.G, tmpColor.B);


            #endregion

            // プロジェクト
            cal052.rtProjectHeader.Background = brushRtBc;
            // Project tab. Every tab below follows the same order: header first, then its groups,
            // then the buttons inside them. A control added to the ribbon needs its own block
            // here, or this method leaves its colors untouched.
            cal052.rtProjectHeader.MouseOverBackground = brushRtMbc;
            cal052.rtProjectHeader.Foreground = brushRtFc;

            // Each group block sets background, text and border brush, always with the same three
            // shared brushes.
            cal052.rgPrj_Open.Background = brushRgBc;
            cal052.rgPrj_Open.Foreground = brushRgFc;
            cal052.rgPrj_Open.BorderBrush = brushRgBdb;

            cal052.rgPrj_Save.Background = brushRgBc;
            cal052.rgPrj_Save.Foreground = brushRgFc;
            cal052.rgPrj_Save.BorderBrush = brushRgBdb;

            cal052.rgPrj_Close.Background = brushRgBc;
            cal052.rgPrj_Close.Foreground = brushRgFc;
            cal052.rgPrj_Close.BorderBrush = brushRgBdb;

            cal052.rgPrj_Information.Background = brushRgBc;
            cal052.rgPrj_Information.Foreground = brushRgFc;
            cal052.rgPrj_Information.BorderBrush = brushRgBdb;

            cal052.rgPrj_Export.Background = brushRgBc;
            cal052.rgPrj_Export.Foreground = brushRgFc;
            cal052.rgPrj_Export.BorderBrush = brushRgBdb;

            cal052.rgPrj_Setting.Background = brushRgBc;
            cal052.rgPrj_Setting.Foreground = brushRgFc;
            cal052.rgPrj_Setting.BorderBrush = brushRgBdb;

            // Every plain button block sets the same seven properties in the same order. A new
            // button should copy the whole block; leaving one line out makes that button look
            // different in a single state only.
            cal052.rbOpenProject.Background = brushRbBc;
            cal052.rbOpenProject.Foreground = brushRbFc;
            cal052.rbOpenProject.BorderThickness = ribbonBwRb;
            cal052.rbOpenProject.MouseOverBackground = brushRbMbc;
            cal052.rbOpenProject.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbOpenProject.PressedBackground = brushRbPbc;
            cal052.rbOpenProject.PressedBorderBrush = brushRbPbdb;

            cal052.rbCreateProject.Background = brushRbBc;
            cal052.rbCreateProject.Foreground = brushRbFc;
            cal052.rbCreateProject.BorderThickness = ribbonBwRb;
            cal052.rbCreateProject.MouseOverBackground = brushRbMbc;
            cal052.rbCreateProject.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbCreateProject.PressedBackground = brushRbPbc;
            cal052.rbCreateProject.PressedBorderBrush = brushRbPbdb;

            cal052.rbSaveProject.Background = brushRbBc;
            cal052.rbSaveProject.Foreground = brushRbFc;
            cal052.rbSaveProject.BorderThickness = ribbonBwRb;
            cal052.rbSaveProject.MouseOverBackground = brushRbMbc;
            cal052.rbSaveProject.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbSaveProject.PressedBackground = brushRbPbc;
            cal052.rbSaveProject.PressedBorderBrush = brushRbPbdb;

            cal052.rbNewSaveProject.Background = brushRbBc;
            cal052.rbNewSaveProject.Foreground = brushRbFc;
            cal052.rbNewSaveProject.BorderThickness = ribbonBwRb;
            cal052.rbNewSaveProject.MouseOverBackground = brushRbMbc;
            cal052.rbNewSaveProject.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbNewSaveProject.PressedBackground = brushRbPbc;
            cal052.rbNewSaveProject.PressedBorderBrush = brushRbPbdb;

            cal052.rbCloseProject.Background = brushRbBc;
            cal052.rbCloseProject.Foreground = brushRbFc;
            cal052.rbCloseProject.BorderThickness = ribbonBwRb;
            cal052.rbCloseProject.MouseOverBackground = brushRbMbc;
            cal052.rbCloseProject.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbCloseProject.PressedBackground = brushRbPbc;
            cal052.rbCloseProject.PressedBorderBrush = brushRbPbdb;

            // This button gets the same plain set as the other project buttons, whatever it does
            // when clicked.
            cal052.rbTableCorrespondenceAxisAndFunction.Background = brushRbBc;
            cal052.rbTableCorrespondenceAxisAndFunction.Foreground = brushRbFc;
            cal052.rbTableCorrespondenceAxisAndFunction.BorderThickness = ribbonBwRb;
            cal052.rbTableCorrespondenceAxisAndFunction.MouseOverBackground = brushRbMbc;
            cal052.rbTableCorrespondenceAxisAndFunction.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbTableCorrespondenceAxisAndFunction.PressedBackground = brushRbPbc;
            cal052.rbTableCorrespondenceAxisAndFunction.PressedBorderBrush = brushRbPbdb;

            // rmbExport and rmbImport receive the plain button brushes and width, not the
            // menu-button set, despite their prefix.
            cal052.rmbExport.Background = brushRbBc;
            cal052.rmbExport.Foreground = brushRbFc;
            cal052.rmbExport.BorderThickness = ribbonBwRb;
            cal052.rmbExport.MouseOverBackground = brushRbMbc;
            cal052.rmbExport.MouseOverBorderBrush = brushRbMbdb;
            cal052.rmbExport.PressedBackground = brushRbPbc;
            cal052.rmbExport.PressedBorderBrush = brushRbPbdb;

            cal052.rmbImport.Background = brushRbBc;
            cal052.rmbImport.Foreground = brushRbFc;
            cal052.rmbImport.BorderThickness = ribbonBwRb;
            cal052.rmbImport.MouseOverBackground = brushRbMbc;
            cal052.rmbImport.MouseOverBorderBrush = brushRbMbdb;
            cal052.rmbImport.PressedBackground = brushRbPbc;
            cal052.rmbImport.PressedBorderBrush = brushRbPbdb;

            // The three setting buttons share the plain set. Their look changes only through the
            // ButtonBack, Fore, Width, Mouseover and Press entries for buttons.
            cal052.rbSettingPrj.Background = brushRbBc;
            cal052.rbSettingPrj.Foreground = brushRbFc;
            cal052.rbSettingPrj.BorderThickness = ribbonBwRb;
            cal052.rbSettingPrj.MouseOverBackground = brushRbMbc;
            cal052.rbSettingPrj.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbSettingPrj.PressedBackground = brushRbPbc;
            cal052.rbSettingPrj.PressedBorderBrush = brushRbPbdb;

            cal052.rbSettingTool.Background = brushRbBc;
            cal052.rbSettingTool.Foreground = brushRbFc;
            cal052.rbSettingTool.BorderThickness = ribbonBwRb;
            cal052.rbSettingTool.MouseOverBackground = brushRbMbc;
            cal052.rbSettingTool.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbSettingTool.PressedBackground = brushRbPbc;
            cal052.rbSettingTool.PressedBorderBrush = brushRbPbdb;

            cal052.rbSettingColorSet.Background = brushRbBc;
            cal052.rbSettingColorSet.Foreground = brushRbFc;
            cal052.rbSettingColorSet.BorderThickness = ribbonBwRb;
            cal052.rbSettingColorSet.MouseOverBackground = brushRbMbc;
            cal052.rbSettingColorSet.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbSettingColorSet.PressedBackground = brushRbPbc;
            cal052.rbSettingColorSet.PressedBorderBrush = brushRbPbdb;

            // 条件
            cal052.rtConditionHeader.Background = brushRtBc;
            // Condition tab header. It uses the same three header brushes as the project tab, so
            // all tab headers always look alike.
            cal052.rtConditionHeader.MouseOverBackground = brushRtMbc;
            cal052.rtConditionHeader.Foreground = brushRtFc;

            // The condition tab's three groups use the shared group brushes.
            cal052.rgCond_Open.Background = brushRgBc;
            cal052.rgCond_Open.Foreground = brushRgFc;
            cal052.rgCond_Open.BorderBrush = brushRgBdb;

            cal052.rgCond_Guide.Background = brushRgBc;
            cal052.rgCond_Guide.Foreground = brushRgFc;
            cal052.rgCond_Guide.BorderBrush = brushRgBdb;

            cal052.rgCond_Setting.Background = brushRgBc;
            cal052.rgCond_Setting.Foreground = brushRgFc;
            cal052.rgCond_Setting.BorderBrush = brushRgBdb;

            // The four condition buttons all get the plain button set.
            cal052.rbConditionCategory.Background = brushRbBc;
            cal052.rbConditionCategory.Foreground = brushRbFc;
            cal052.rbConditionCategory.BorderThickness = ribbonBwRb;
            cal052.rbConditionCategory.MouseOverBackground = brushRbMbc;
            cal052.rbConditionCategory.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbConditionCategory.PressedBackground = brushRbPbc;
            cal052.rbConditionCategory.PressedBorderBrush = brushRbPbdb;

            cal052.rbConditionAll.Background = brushRbBc;
            cal052.rbConditionAll.Foreground = brushRbFc;
            cal052.rbConditionAll.BorderThickness = ribbonBwRb;
            cal052.rbConditionAll.MouseOverBackground = brushRbMbc;
            cal052.rbConditionAll.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbConditionAll.PressedBackground = brushRbPbc;
            cal052.rbConditionAll.PressedBorderBrush = brushRbPbdb;

            cal052.rbSettingStartUp.Background = brushRbBc;
            cal052.rbSettingStartUp.Foreground = brushRbFc;
            cal052.rbSettingStartUp.BorderThickness = ribbonBwRb;
            cal052.rbSettingStartUp.MouseOverBackground = brushRbMbc;
            cal052.rbSettingStartUp.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbSettingStartUp.PressedBackground = brushRbPbc;
            cal052.rbSettingStartUp.PressedBorderBrush = brushRbPbdb;

            cal052.rbSettingAxis.Background = brushRbBc;
            cal052.rbSettingAxis.Foreground = brushRbFc;
            cal052.rbSettingAxis.BorderThickness = ribbonBwRb;
            cal052.rbSettingAxis.MouseOverBackground = brushRbMbc;
            cal052.rbSettingAxis.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbSettingAxis.PressedBackground = brushRbPbc;
            cal052.rbSettingAxis.PressedBorderBrush = brushRbPbdb;

            // 位置
            cal052.rtPositionHeader.Background = brushRtBc;
            // Position tab. This is the first tab that mixes all three button kinds: plain, menu
            // and split.
            cal052.rtPositionHeader.MouseOverBackground = brushRtMbc;
            cal052.rtPositionHeader.Foreground = brushRtFc;

            // The group names here use the Prj_ prefix even though they sit on the position tab.
            // They are styled the same as every other group.
            cal052.rgPrj_CalcPos.Background = brushRgBc;
            cal052.rgPrj_CalcPos.Foreground = brushRgFc;
            cal052.rgPrj_CalcPos.BorderBrush = brushRgBdb;

            cal052.rgPrj_Position.Background = brushRgBc;
            cal052.rgPrj_Position.Foreground = brushRgFc;
            cal052.rgPrj_Position.BorderBrush = brushRgBdb;

            cal052.rgPrj_EditPos.Background = brushRgBc;
            cal052.rgPrj_EditPos.Foreground = brushRgFc;
            cal052.rgPrj_EditPos.BorderBrush = brushRgBdb;

            // Copy and paste of positions use the plain button set.
            cal052.rbCopyPosition.Background = brushRbBc;
            cal052.rbCopyPosition.Foreground = brushRbFc;
            cal052.rbCopyPosition.BorderThickness = ribbonBwRb;
            cal052.rbCopyPosition.MouseOverBackground = brushRbMbc;
            cal052.rbCopyPosition.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbCopyPosition.PressedBackground = brushRbPbc;
            cal052.rbCopyPosition.PressedBorderBrush = brushRbPbdb;

            cal052.rbPastePosition.Background = brushRbBc;
            cal052.rbPastePosition.Foreground = brushRbFc;
            cal052.rbPastePosition.BorderThickness = ribbonBwRb;
            cal052.rbPastePosition.MouseOverBackground = brushRbMbc;
            cal052.rbPastePosition.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbPastePosition.PressedBackground = brushRbPbc;
            cal052.rbPastePosition.PressedBorderBrush = brushRbPbdb;

            // This block uses the menu-button brushes and the menu-button width, not the plain
            // ones.
            cal052.rmbExecuteCalcPos.Background = brushRmbBc;
            cal052.rmbExecuteCalcPos.Foreground = brushRmbFc;
            cal052.rmbExecuteCalcPos.BorderThickness = ribbonBwRmb;
            // Only this control also has its focused state set. It reuses the hover brushes for
            // focus, so keyboard focus and mouse hover look identical here. The other two menu
            // buttons do not set their focused properties in this method.
            cal052.rmbExecuteCalcPos.FocusedBackground = brushRmbMbc;
            cal052.rmbExecuteCalcPos.FocusedBorderBrush = brushRmbMbdb;
            cal052.rmbExecuteCalcPos.MouseOverBackground = brushRmbMbc;
            cal052.rmbExecuteCalcPos.MouseOverBorderBrush = brushRmbMbdb;
            cal052.rmbExecuteCalcPos.PressedBackground = brushRmbPbc;
            cal052.rmbExecuteCalcPos.PressedBorderBrush = brushRmbPbdb;

            // The two position split buttons get background, text, width, hover and pressed
            // brushes from the split-button set.
            cal052.rsbNormalPosSet.Background = brushRsbBc;
            cal052.rsbNormalPosSet.Foreground = brushRsbFc;
            cal052.rsbNormalPosSet.BorderThickness = ribbonBwRsb;
            cal052.rsbNormalPosSet.MouseOverBackground = brushRsbMbc;
            cal052.rsbNormalPosSet.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rsbNormalPosSet.PressedBackground = brushRsbPbc;
            cal052.rsbNormalPosSet.PressedBorderBrush = brushRsbPbdb;

            cal052.rsbTablePosSet.Background = brushRsbBc;
            cal052.rsbTablePosSet.Foreground = brushRsbFc;
            cal052.rsbTablePosSet.BorderThickness = ribbonBwRsb;
            cal052.rsbTablePosSet.MouseOverBackground = brushRsbMbc;
            cal052.rsbTablePosSet.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rsbTablePosSet.PressedBackground = brushRsbPbc;
            cal052.rsbTablePosSet.PressedBorderBrush = brushRsbPbdb;

            // 動作
            cal052.rtActionHeader.Background = brushRtBc;
            // Action tab header, using the shared header brushes.
            cal052.rtActionHeader.MouseOverBackground = brushRtMbc;
            cal052.rtActionHeader.Foreground = brushRtFc;

            // The action tab has four groups, the most of any tab. All use the same group brushes.
            cal052.rgPrj_CalcAction.Background = brushRgBc;
            cal052.rgPrj_CalcAction.Foreground = brushRgFc;
            cal052.rgPrj_CalcAction.BorderBrush = brushRgBdb;

            cal052.rgPrj_Action.Background = brushRgBc;
            cal052.rgPrj_Action.Foreground = brushRgFc;
            cal052.rgPrj_Action.BorderBrush = brushRgBdb;

            cal052.rgPrj_Delete.Background = brushRgBc;
            cal052.rgPrj_Delete.Foreground = brushRgFc;
            cal052.rgPrj_Delete.BorderBrush = brushRgBdb;

            cal052.rgPrj_EditAction.Background = brushRgBc;
            cal052.rgPrj_EditAction.Foreground = brushRgFc;
            cal052.rgPrj_EditAction.BorderBrush = brushRgBdb;

            // The new, copy, cut and paste action buttons each receive the full plain set.
            cal052.rbNewAction.Background = brushRbBc;
            cal052.rbNewAction.Foreground = brushRbFc;
            cal052.rbNewAction.BorderThickness = ribbonBwRb;
            cal052.rbNewAction.MouseOverBackground = brushRbMbc;
            cal052.rbNewAction.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbNewAction.PressedBackground = brushRbPbc;
            cal052.rbNewAction.PressedBorderBrush = brushRbPbdb;

            cal052.rbCopyAction.Background = brushRbBc;
            cal052.rbCopyAction.Foreground = brushRbFc;
            cal052.rbCopyAction.BorderThickness = ribbonBwRb;
            cal052.rbCopyAction.MouseOverBackground = brushRbMbc;
            cal052.rbCopyAction.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbCopyAction.PressedBackground = brushRbPbc;
            cal052.rbCopyAction.PressedBorderBrush = brushRbPbdb;

            cal052.rbCutAction.Background = brushRbBc;
            cal052.rbCutAction.Foreground = brushRbFc;
            cal052.rbCutAction.BorderThickness = ribbonBwRb;
            cal052.rbCutAction.MouseOverBackground = brushRbMbc;
            cal052.rbCutAction.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbCutAction.PressedBackground = brushRbPbc;
            cal052.rbCutAction.PressedBorderBrush = brushRbPbdb;

            cal052.rbPasteAction.Background = brushRbBc;
            cal052.rbPasteAction.Foreground = brushRbFc;
            cal052.rbPasteAction.BorderThickness = ribbonBwRb;
            cal052.rbPasteAction.MouseOverBackground = brushRbMbc;
            cal052.rbPasteAction.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbPasteAction.PressedBackground = brushRbPbc;
            cal052.rbPasteAction.PressedBorderBrush = brushRbPbdb;

            // This menu button gets the same menu-button brushes as rmbExecuteCalcPos but without
            // the focused properties. When focused, it therefore shows whatever its focused look
            // is outside this method.
            cal052.rmbExecuteCalcAction.Background = brushRmbBc;
            cal052.rmbExecuteCalcAction.Foreground = brushRmbFc;
            cal052.rmbExecuteCalcAction.BorderThickness = ribbonBwRmb;
            cal052.rmbExecuteCalcAction.MouseOverBackground = brushRmbMbc;
            cal052.rmbExecuteCalcAction.MouseOverBorderBrush = brushRmbMbdb;
            cal052.rmbExecuteCalcAction.PressedBackground = brushRmbPbc;
            cal052.rmbExecuteCalcAction.PressedBorderBrush = brushRmbPbdb;

            // The open and delete split buttons on the action tab use the split-button set.
            cal052.rsbOperationOpen.Background = brushRsbBc;
            cal052.rsbOperationOpen.Foreground = brushRsbFc;
            cal052.rsbOperationOpen.BorderThickness = ribbonBwRsb;
            cal052.rsbOperationOpen.MouseOverBackground = brushRsbMbc;
            cal052.rsbOperationOpen.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rsbOperationOpen.PressedBackground = brushRsbPbc;
            cal052.rsbOperationOpen.PressedBorderBrush = brushRsbPbdb;

            cal052.rsbOperationDelete.Background = brushRsbBc;
            cal052.rsbOperationDelete.Foreground = brushRsbFc;
            cal052.rsbOperationDelete.BorderThickness = ribbonBwRsb;
            cal052.rsbOperationDelete.MouseOverBackground = brushRsbMbc;
            cal052.rsbOperationDelete.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rsbOperationDelete.PressedBackground = brushRsbPbc;
            cal052.rsbOperationDelete.PressedBorderBrush = brushRsbPbdb;

            // 結果
            cal052.rtResultHeader.Background = brushRtBc;
            // Result tab header.
            cal052.rtResultHeader.MouseOverBackground = brushRtMbc;
            cal052.rtResultHeader.Foreground = brushRtFc;

            // The three result groups share the group brushes.
            cal052.rgPrj_CalcResult.Background = brushRgBc;
            cal052.rgPrj_CalcResult.Foreground = brushRgFc;
            cal052.rgPrj_CalcResult.BorderBrush = brushRgBdb;

            cal052.rgPrj_ShowResult.Background = brushRgBc;
            cal052.rgPrj_ShowResult.Foreground = brushRgFc;
            cal052.rgPrj_ShowResult.BorderBrush = brushRgBdb;

            cal052.rgPrj_File.Background = brushRgBc;
            cal052.rgPrj_File.Foreground = brushRgFc;
            cal052.rgPrj_File.BorderBrush = brushRgBdb;

            // Capacity, timing chart and open-result buttons use the plain set.
            cal052.rbPowCapacity.Background = brushRbBc;
            cal052.rbPowCapacity.Foreground = brushRbFc;
            cal052.rbPowCapacity.BorderThickness = ribbonBwRb;
            cal052.rbPowCapacity.MouseOverBackground = brushRbMbc;
            cal052.rbPowCapacity.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbPowCapacity.PressedBackground = brushRbPbc;
            cal052.rbPowCapacity.PressedBorderBrush = brushRbPbdb;

            cal052.rbTimingChart.Background = brushRbBc;
            cal052.rbTimingChart.Foreground = brushRbFc;
            cal052.rbTimingChart.BorderThickness = ribbonBwRb;
            cal052.rbTimingChart.MouseOverBackground = brushRbMbc;
            cal052.rbTimingChart.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbTimingChart.PressedBackground = brushRbPbc;
            cal052.rbTimingChart.PressedBorderBrush = brushRbPbdb;

            cal052.rbOpenResult.Background = brushRbBc;
            cal052.rbOpenResult.Foreground = brushRbFc;
            cal052.rbOpenResult.BorderThickness = ribbonBwRb;
            cal052.rbOpenResult.MouseOverBackground = brushRbMbc;
            cal052.rbOpenResult.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbOpenResult.PressedBackground = brushRbPbc;
            cal052.rbOpenResult.PressedBorderBrush = brushRbPbdb;

            // The result tab's menu button uses the menu-button set without focused properties,
            // the same as on the action tab.
            cal052.rmbExecuteCalcResult.Background = brushRmbBc;
            cal052.rmbExecuteCalcResult.Foreground = brushRmbFc;
            cal052.rmbExecuteCalcResult.BorderThickness = ribbonBwRmb;
            cal052.rmbExecuteCalcResult.MouseOverBackground = brushRmbMbc;
            cal052.rmbExecuteCalcResult.MouseOverBorderBrush = brushRmbMbdb;
            cal052.rmbExecuteCalcResult.PressedBackground = brushRmbPbc;
            cal052.rmbExecuteCalcResult.PressedBorderBrush = brushRmbPbdb;

            // rsbMenuCycleTime is the only split button on this tab by prefix. The next two blocks
            // also take split-button brushes.
            cal052.rsbMenuCycleTime.Background = brushRsbBc;
            cal052.rsbMenuCycleTime.Foreground = brushRsbFc;
            cal052.rsbMenuCycleTime.BorderThickness = ribbonBwRsb;
            cal052.rsbMenuCycleTime.MouseOverBackground = brushRsbMbc;
            cal052.rsbMenuCycleTime.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rsbMenuCycleTime.PressedBackground = brushRsbPbc;
            cal052.rsbMenuCycleTime.PressedBorderBrush = brushRsbPbdb;

            // rmbUnitResist takes the split-button brushes and width here, so its colors follow
            // the SplitButton entries rather than the MenuButton ones.
            cal052.rmbUnitResist.Background = brushRsbBc;
            cal052.rmbUnitResist.Foreground = brushRsbFc;
            cal052.rmbUnitResist.BorderThickness = ribbonBwRsb;
            cal052.rmbUnitResist.MouseOverBackground = brushRsbMbc;
            cal052.rmbUnitResist.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rmbUnitResist.PressedBackground = brushRsbPbc;
            cal052.rmbUnitResist.PressedBorderBrush = brushRsbPbdb;

            // rbPowerConsumption also uses the split-button set. It can therefore differ from
            // rbEasyPowerConsumption on the easy tab, which uses the plain set.
            cal052.rbPowerConsumption.Background = brushRsbBc;
            cal052.rbPowerConsumption.Foreground = brushRsbFc;
            cal052.rbPowerConsumption.BorderThickness = ribbonBwRsb;
            cal052.rbPowerConsumption.MouseOverBackground = brushRsbMbc;
            cal052.rbPowerConsumption.MouseOverBorderBrush = brushRsbMbdb;
            cal052.rbPowerConsumption.PressedBackground = brushRsbPbc;
            cal052.rbPowerConsumption.PressedBorderBrush = brushRsbPbdb;

            // かんたんモード
            cal052.rtEasyHeader.Background = brushRtBc;
            // Easy-mode tab header, again with the shared header brushes.
            cal052.rtEasyHeader.MouseOverBackground = brushRtMbc;
            cal052.rtEasyHeader.Foreground = brushRtFc;

            // The easy tab has a single group.
            cal052.rgEasy.Background = brushRgBc;
            cal052.rgEasy.Foreground = brushRgFc;
            cal052.rgEasy.BorderBrush = brushRgBdb;

            // The three easy-mode buttons all get the plain set, unlike their result-tab
            // counterparts, which are split-styled.
            cal052.rbEasyPowerCapacity.Background = brushRbBc;
            cal052.rbEasyPowerCapacity.Foreground = brushRbFc;
            cal052.rbEasyPowerCapacity.BorderThickness = ribbonBwRb;
            cal052.rbEasyPowerCapacity.MouseOverBackground = brushRbMbc;
            cal052.rbEasyPowerCapacity.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbEasyPowerCapacity.PressedBackground = brushRbPbc;
            cal052.rbEasyPowerCapacity.PressedBorderBrush = brushRbPbdb;

            cal052.rbEasyUnitResist.Background = brushRbBc;
            cal052.rbEasyUnitResist.Foreground = brushRbFc;
            cal052.rbEasyUnitResist.BorderThickness = ribbonBwRb;
            cal052.rbEasyUnitResist.MouseOverBackground = brushRbMbc;
            cal052.rbEasyUnitResist.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbEasyUnitResist.PressedBackground = brushRbPbc;
            cal052.rbEasyUnitResist.PressedBorderBrush = brushRbPbdb;

            cal052.rbEasyPowerConsumption.Background = brushRbBc;
            cal052.rbEasyPowerConsumption.Foreground = brushRbFc;
            cal052.rbEasyPowerConsumption.BorderThickness = ribbonBwRb;
            cal052.rbEasyPowerConsumption.MouseOverBackground = brushRbMbc;
            cal052.rbEasyPowerConsumption.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbEasyPowerConsumption.PressedBackground = brushRbPbc;
            cal052.rbEasyPowerConsumption.PressedBorderBrush = brushRbPbdb;

            // 表示
            cal052.rtDispHeader.Background = brushRtBc;
            // Display tab header.
            cal052.rtDispHeader.MouseOverBackground = brushRtMbc;
            cal052.rtDispHeader.Foreground = brushRtFc;

            // Window and display-setting groups use the shared group brushes.
            cal052.rgPrj_Window.Background = brushRgBc;
            cal052.rgPrj_Window.Foreground = brushRgFc;
            cal052.rgPrj_Window.BorderBrush = brushRgBdb;

            cal052.rgPrj_DispSetting.Background = brushRgBc;
            cal052.rgPrj_DispSetting.Foreground = brushRgFc;
            cal052.rgPrj_DispSetting.BorderBrush = brushRgBdb;

            // The three window-arrangement buttons share the plain set.
            cal052.rbWinArrangeSize.Background = brushRbBc;
            cal052.rbWinArrangeSize.Foreground = brushRbFc;
            cal052.rbWinArrangeSize.BorderThickness = ribbonBwRb;
            cal052.rbWinArrangeSize.MouseOverBackground = brushRbMbc;
            cal052.rbWinArrangeSize.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbWinArrangeSize.PressedBackground = brushRbPbc;
            cal052.rbWinArrangeSize.PressedBorderBrush = brushRbPbdb;

            cal052.rbWinArrangeLength.Background = brushRbBc;
            cal052.rbWinArrangeLength.Foreground = brushRbFc;
            cal052.rbWinArrangeLength.BorderThickness = ribbonBwRb;
            cal052.rbWinArrangeLength.MouseOverBackground = brushRbMbc;
            cal052.rbWinArrangeLength.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbWinArrangeLength.PressedBackground = brushRbPbc;
            cal052.rbWinArrangeLength.PressedBorderBrush = brushRbPbdb;

            cal052.rbWinCascade.Background = brushRbBc;
            cal052.rbWinCascade.Foreground = brushRbFc;
            cal052.rbWinCascade.BorderThickness = ribbonBwRb;
            cal052.rbWinCascade.MouseOverBackground = brushRbMbc;
            cal052.rbWinCascade.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbWinCascade.PressedBackground = brushRbPbc;
            cal052.rbWinCascade.PressedBorderBrush = brushRbPbdb;

            // ヘルプ
            cal052.rtHelpHeader.Background = brushRtBc;
            // Help tab header.
            cal052.rtHelpHeader.MouseOverBackground = brushRtMbc;
            cal052.rtHelpHeader.Foreground = brushRtFc;

            // The help and tool-info groups use the shared group brushes.
            cal052.rgPrj_Help.Background = brushRgBc;
            cal052.rgPrj_Help.Foreground = brushRgFc;
            cal052.rgPrj_Help.BorderBrush = brushRgBdb;

            cal052.rgPrj_ToolInfo.Background = brushRgBc;
            cal052.rgPrj_ToolInfo.Foreground = brushRgFc;
            cal052.rgPrj_ToolInfo.BorderBrush = brushRgBdb;

            // The tutorial button is still fully styled even though it is hidden right after, so
            // it matches the others if it is shown again.
            cal052.rbTutorial.Background = brushRbBc;
            cal052.rbTutorial.Foreground = brushRbFc;
            cal052.rbTutorial.BorderThickness = ribbonBwRb;
            cal052.rbTutorial.MouseOverBackground = brushRbMbc;
            cal052.rbTutorial.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbTutorial.PressedBackground = brushRbPbc;
            cal052.rbTutorial.PressedBorderBrush = brushRbPbdb;
            // Collapsed, unlike Hidden, also removes the button from layout, so it takes no space
            // in its group. This runs on every call, so any code that makes the button visible is
            // undone the next time colors are applied.
            cal052.rbTutorial.Visibility = System.Windows.Visibility.Collapsed;   // 非表示

            // The glossary and version buttons use the plain set, the same as every other plain
            // button.
            cal052.rbGlossary.Background = brushRbBc;
            cal052.rbGlossary.Foreground = brushRbFc;
            cal052.rbGlossary.BorderThickness = ribbonBwRb;
            cal052.rbGlossary.MouseOverBackground = brushRbMbc;
            cal052.rbGlossary.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbGlossary.PressedBackground = brushRbPbc;
            cal052.rbGlossary.PressedBorderBrush = brushRbPbdb;

            cal052.rbVersion.Background = brushRbBc;
            cal052.rbVersion.Foreground = brushRbFc;
            cal052.rbVersion.BorderThickness = ribbonBwRb;
            cal052.rbVersion.MouseOverBackground = brushRbMbc;
            cal052.rbVersion.MouseOverBorderBrush = brushRbMbdb;
            cal052.rbVersion.PressedBackground = brushRbPbc;
            cal052.rbVersion.PressedBorderBrush = brushRbPbdb;

            // The eight dock panels get only the group background brush. Their text and border are
            // not changed here. Because this is the same brush instance as the group background,
            // panels and groups cannot drift apart in color.
            cal052.dPnlProject.Background = brushRgBc;
            cal052.dPnlCondition.Background = brushRgBc;
            cal052.dPnlPosition.Background = brushRgBc;
            cal052.dPnlAction.Background = brushRgBc;
            cal052.dPnlEasy.Background = brushRgBc;
            cal052.dPnlResult.Background = brushRgBc;
            cal052.dPnlDisp.Background = brushRgBc;
            // This is the last panel. The final step gives the label row under the ribbon its
            // label brush, the only place that setting is used.
            cal052.dPnlHelp.Background = brushRgBc;
            // リボン下ラベル行
            cal052.lbl_Ribbon.Background = brushRlBc;

        }
    }
}
