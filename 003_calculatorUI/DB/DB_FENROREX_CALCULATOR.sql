-- DB_FENROREX_CALCULATOR.db : 画面マスタ（Program.LibDbCalc）
-- Item names, guide texts, colour sets and the selection lists of the calculation screens.
-- Schema taken from the SQL in src/lib/DBFunc.cs; rows are made up. Built by DB/db.targets.
-- Languages: 0 ja, 1 en, 2 de.
-- List IDs bound as combo values are TEXT (the screens compare SelectedValue and row values with
-- "0"; DataTable.Select compares them quoted or unquoted alike).

--------------------------------------------------------------------------------
-- 画面項目名称（ID_ITEM_NAME = control name, ID_SCREEN = libUI.Const.FormNo, 0 = all screens）
--------------------------------------------------------------------------------
CREATE TABLE TBL_ITEM_NAME (
    ID_ITEM_NAME TEXT, ID_LANGUAGE INTEGER, ID_VALUE INTEGER, ID_SCREEN INTEGER, NAME TEXT);
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnOK', 0, 0, 0, 'OK'), ('btnOK', 1, 0, 0, 'OK'), ('btnOK', 2, 0, 0, 'OK'),
    ('btnCancel', 0, 0, 0, 'キャンセル'), ('btnCancel', 1, 0, 0, 'Cancel'), ('btnCancel', 2, 0, 0, 'Abbrechen'),
    ('lblTitle055', 0, 0, 50, 'ガイド'), ('lblTitle055', 1, 0, 50, 'Guide'), ('lblTitle055', 2, 0, 50, 'Hilfe'),
    ('btnUpdate', 0, 0, 60, '適用'), ('btnUpdate', 1, 0, 60, 'Apply'), ('btnUpdate', 2, 0, 60, 'Übernehmen'),
    ('lblDispStyle', 0, 0, 60, '表示形式'), ('lblDispStyle', 1, 0, 60, 'Display style'), ('lblDispStyle', 2, 0, 60, 'Anzeigeart'),
    ('grpControllerInfo', 0, 0, 60, 'コントローラー情報'), ('grpControllerInfo', 1, 0, 60, 'Controller information'),
    ('grpControllerInfo', 2, 0, 60, 'Controller-Informationen'),
    ('grpControllerType', 0, 0, 60, 'コントローラー型式'), ('grpControllerType', 1, 0, 60, 'Controller model'),
    ('grpControllerType', 2, 0, 60, 'Controller-Modell'),
    ('lblNameCtrl', 0, 0, 60, '名称'), ('lblNameCtrl', 1, 0, 60, 'Name'), ('lblNameCtrl', 2, 0, 60, 'Name'),
    ('lblIOType', 0, 0, 60, 'I/O種類'), ('lblIOType', 1, 0, 60, 'I/O type'), ('lblIOType', 2, 0, 60, 'E/A-Typ'),
    ('lblPowerSupplyVoltage', 0, 0, 60, '電源電圧'), ('lblPowerSupplyVoltage', 1, 0, 60, 'Supply voltage'),
    ('lblPowerSupplyVoltage', 2, 0, 60, 'Versorgungsspannung'),
    ('lblCommentSlider', 0, 0, 70, 'コメント：'), ('lblCommentSlider', 1, 0, 70, 'Comment:'), ('lblCommentSlider', 2, 0, 70, 'Kommentar:'),
    ('lblSpeedSlider', 0, 0, 70, '速度'), ('lblSpeedSlider', 1, 0, 70, 'Speed'), ('lblSpeedSlider', 2, 0, 70, 'Geschwindigkeit'),
    ('lblTimeSlider', 0, 0, 70, '時間'), ('lblTimeSlider', 1, 0, 70, 'Time'), ('lblTimeSlider', 2, 0, 70, 'Zeit');
-- リボン（CALW052_Ribbon, screen 52）
INSERT INTO TBL_ITEM_NAME VALUES
    ('rtProjectHeader', 0, 0, 52, 'プロジェクト'), ('rtProjectHeader', 1, 0, 52, 'Project'), ('rtProjectHeader', 2, 0, 52, 'Projekt'),
    ('rtConditionHeader', 0, 0, 52, '条件設定'), ('rtConditionHeader', 1, 0, 52, 'Conditions'), ('rtConditionHeader', 2, 0, 52, 'Bedingungen'),
    ('rtPositionHeader', 0, 0, 52, 'ポジション'), ('rtPositionHeader', 1, 0, 52, 'Position'), ('rtPositionHeader', 2, 0, 52, 'Position'),
    ('rtActionHeader', 0, 0, 52, '動作パターン'), ('rtActionHeader', 1, 0, 52, 'Motion Pattern'), ('rtActionHeader', 2, 0, 52, 'Bewegungsablauf'),
    ('rtResultHeader', 0, 0, 52, '計算結果'), ('rtResultHeader', 1, 0, 52, 'Results'), ('rtResultHeader', 2, 0, 52, 'Ergebnisse'),
    ('rtEasyHeader', 0, 0, 52, 'お手軽計算'), ('rtEasyHeader', 1, 0, 52, 'Easy Calculation'), ('rtEasyHeader', 2, 0, 52, 'Schnellberechnung'),
    ('rtDispHeader', 0, 0, 52, '表示'), ('rtDispHeader', 1, 0, 52, 'View'), ('rtDispHeader', 2, 0, 52, 'Ansicht'),
    ('rtHelpHeader', 0, 0, 52, 'ヘルプ'), ('rtHelpHeader', 1, 0, 52, 'Help'), ('rtHelpHeader', 2, 0, 52, 'Hilfe'),
    ('rgPrj_Open', 0, 0, 52, '開く'), ('rgPrj_Open', 1, 0, 52, 'Open'), ('rgPrj_Open', 2, 0, 52, 'Öffnen'),
    ('rgPrj_Save', 0, 0, 52, '保存'), ('rgPrj_Save', 1, 0, 52, 'Save'), ('rgPrj_Save', 2, 0, 52, 'Speichern'),
    ('rgPrj_Close', 0, 0, 52, '閉じる'), ('rgPrj_Close', 1, 0, 52, 'Close'), ('rgPrj_Close', 2, 0, 52, 'Schließen'),
    ('rgPrj_Information', 0, 0, 52, '情報'), ('rgPrj_Information', 1, 0, 52, 'Information'), ('rgPrj_Information', 2, 0, 52, 'Information'),
    ('rgPrj_Export', 0, 0, 52, 'エクスポート/インポート'), ('rgPrj_Export', 1, 0, 52, 'Export/Import'), ('rgPrj_Export', 2, 0, 52, 'Export/Import'),
    ('rgPrj_Setting', 0, 0, 52, '設定'), ('rgPrj_Setting', 1, 0, 52, 'Settings'), ('rgPrj_Setting', 2, 0, 52, 'Einstellungen'),
    ('rgCond_Open', 0, 0, 52, '条件設定'), ('rgCond_Open', 1, 0, 52, 'Conditions'), ('rgCond_Open', 2, 0, 52, 'Bedingungen'),
    ('rgCond_Guide', 0, 0, 52, 'ガイド'), ('rgCond_Guide', 1, 0, 52, 'Guide'), ('rgCond_Guide', 2, 0, 52, 'Hilfe'),
    ('rgCond_Setting', 0, 0, 52, '設定'), ('rgCond_Setting', 1, 0, 52, 'Settings'), ('rgCond_Setting', 2, 0, 52, 'Einstellungen'),
    ('rgPrj_CalcPos', 0, 0, 52, '計算'), ('rgPrj_CalcPos', 1, 0, 52, 'Calculate'), ('rgPrj_CalcPos', 2, 0, 52, 'Berechnen'),
    ('rgPrj_Position', 0, 0, 52, 'ポジション'), ('rgPrj_Position', 1, 0, 52, 'Position'), ('rgPrj_Position', 2, 0, 52, 'Position'),
    ('rgPrj_EditPos', 0, 0, 52, '編集'), ('rgPrj_EditPos', 1, 0, 52, 'Edit'), ('rgPrj_EditPos', 2, 0, 52, 'Bearbeiten'),
    ('rgPrj_CalcAction', 0, 0, 52, '計算'), ('rgPrj_CalcAction', 1, 0, 52, 'Calculate'), ('rgPrj_CalcAction', 2, 0, 52, 'Berechnen'),
    ('rgPrj_Action', 0, 0, 52, '動作パターン'), ('rgPrj_Action', 1, 0, 52, 'Motion Pattern'), ('rgPrj_Action', 2, 0, 52, 'Bewegungsablauf'),
    ('rgPrj_Delete', 0, 0, 52, '削除'), ('rgPrj_Delete', 1, 0, 52, 'Delete'), ('rgPrj_Delete', 2, 0, 52, 'Löschen'),
    ('rgPrj_EditAction', 0, 0, 52, '編集'), ('rgPrj_EditAction', 1, 0, 52, 'Edit'), ('rgPrj_EditAction', 2, 0, 52, 'Bearbeiten'),
    ('rgPrj_CalcResult', 0, 0, 52, '計算'), ('rgPrj_CalcResult', 1, 0, 52, 'Calculate'), ('rgPrj_CalcResult', 2, 0, 52, 'Berechnen'),
    ('rgPrj_ShowResult', 0, 0, 52, '結果表示'), ('rgPrj_ShowResult', 1, 0, 52, 'Show Results'), ('rgPrj_ShowResult', 2, 0, 52, 'Ergebnisse anzeigen'),
    ('rgPrj_File', 0, 0, 52, 'ファイル'), ('rgPrj_File', 1, 0, 52, 'File'), ('rgPrj_File', 2, 0, 52, 'Datei'),
    ('rgEasy', 0, 0, 52, 'お手軽計算'), ('rgEasy', 1, 0, 52, 'Easy Calculation'), ('rgEasy', 2, 0, 52, 'Schnellberechnung'),
    ('rgPrj_Window', 0, 0, 52, 'ウィンドウ'), ('rgPrj_Window', 1, 0, 52, 'Window'), ('rgPrj_Window', 2, 0, 52, 'Fenster'),
    ('rgPrj_DispSetting', 0, 0, 52, '表示設定'), ('rgPrj_DispSetting', 1, 0, 52, 'Display'), ('rgPrj_DispSetting', 2, 0, 52, 'Anzeige'),
    ('rgPrj_Help', 0, 0, 52, 'ヘルプ'), ('rgPrj_Help', 1, 0, 52, 'Help'), ('rgPrj_Help', 2, 0, 52, 'Hilfe'),
    ('rgPrj_ToolInfo', 0, 0, 52, 'ツール情報'), ('rgPrj_ToolInfo', 1, 0, 52, 'About'), ('rgPrj_ToolInfo', 2, 0, 52, 'Info'),
    ('rbOpenProject', 0, 0, 52, '開く'), ('rbOpenProject', 1, 0, 52, 'Open'), ('rbOpenProject', 2, 0, 52, 'Öffnen'),
    ('rbCreateProject', 0, 0, 52, '新規作成'), ('rbCreateProject', 1, 0, 52, 'New'), ('rbCreateProject', 2, 0, 52, 'Neu'),
    ('rbSaveProject', 0, 0, 52, '上書き保存'), ('rbSaveProject', 1, 0, 52, 'Save'), ('rbSaveProject', 2, 0, 52, 'Speichern'),
    ('rbNewSaveProject', 0, 0, 52, '名前を付けて保存'), ('rbNewSaveProject', 1, 0, 52, 'Save As'), ('rbNewSaveProject', 2, 0, 52, 'Speichern unter'),
    ('rbCloseProject', 0, 0, 52, '閉じる'), ('rbCloseProject', 1, 0, 52, 'Close'), ('rbCloseProject', 2, 0, 52, 'Schließen'),
    ('rbTableCorrespondenceAxisAndFunction', 0, 0, 52, '軸・計算機能対応表'), ('rbTableCorrespondenceAxisAndFunction', 1, 0, 52, 'Axis-Function Table'), ('rbTableCorrespondenceAxisAndFunction', 2, 0, 52, 'Achsen-Funktions-Tabelle'),
    ('rmbExport', 0, 0, 52, 'エクスポート'), ('rmbExport', 1, 0, 52, 'Export'), ('rmbExport', 2, 0, 52, 'Exportieren'),
    ('rmbImport', 0, 0, 52, 'インポート'), ('rmbImport', 1, 0, 52, 'Import'), ('rmbImport', 2, 0, 52, 'Importieren'),
    ('rbSettingPrj', 0, 0, 52, 'プロジェクト設定'), ('rbSettingPrj', 1, 0, 52, 'Project Settings'), ('rbSettingPrj', 2, 0, 52, 'Projekteinstellungen'),
    ('rbSettingTool', 0, 0, 52, 'ツール設定'), ('rbSettingTool', 1, 0, 52, 'Tool Settings'), ('rbSettingTool', 2, 0, 52, 'Programmeinstellungen'),
    ('rbSettingColorSet', 0, 0, 52, 'カラーセット'), ('rbSettingColorSet', 1, 0, 52, 'Color Set'), ('rbSettingColorSet', 2, 0, 52, 'Farbschema'),
    ('rbConditionCategory', 0, 0, 52, '操作方法で選択'), ('rbConditionCategory', 1, 0, 52, 'By Operation'), ('rbConditionCategory', 2, 0, 52, 'Nach Bedienung'),
    ('rbConditionAll', 0, 0, 52, 'すべて表示'), ('rbConditionAll', 1, 0, 52, 'Show All'), ('rbConditionAll', 2, 0, 52, 'Alle anzeigen'),
    ('rbSettingStartUp', 0, 0, 52, 'かんたん設定'), ('rbSettingStartUp', 1, 0, 52, 'Quick Setup'), ('rbSettingStartUp', 2, 0, 52, 'Schnelleinrichtung'),
    ('rbSettingAxis', 0, 0, 52, '軸設定'), ('rbSettingAxis', 1, 0, 52, 'Axis Settings'), ('rbSettingAxis', 2, 0, 52, 'Achseinstellungen'),
    ('rmbExecuteCalcPos', 0, 0, 52, '計算実行'), ('rmbExecuteCalcPos', 1, 0, 52, 'Calculate'), ('rmbExecuteCalcPos', 2, 0, 52, 'Berechnen'),
    ('rsbNormalPosSet', 0, 0, 52, 'ポジション設定'), ('rsbNormalPosSet', 1, 0, 52, 'Positions'), ('rsbNormalPosSet', 2, 0, 52, 'Positionen'),
    ('rsbTablePosSet', 0, 0, 52, 'ポジションテーブル'), ('rsbTablePosSet', 1, 0, 52, 'Position Table'), ('rsbTablePosSet', 2, 0, 52, 'Positionstabelle'),
    ('rbCopyPosition', 0, 0, 52, 'コピー'), ('rbCopyPosition', 1, 0, 52, 'Copy'), ('rbCopyPosition', 2, 0, 52, 'Kopieren'),
    ('rbPastePosition', 0, 0, 52, '貼り付け'), ('rbPastePosition', 1, 0, 52, 'Paste'), ('rbPastePosition', 2, 0, 52, 'Einfügen'),
    ('rmbExecuteCalcAction', 0, 0, 52, '計算実行'), ('rmbExecuteCalcAction', 1, 0, 52, 'Calculate'), ('rmbExecuteCalcAction', 2, 0, 52, 'Berechnen'),
    ('rbNewAction', 0, 0, 52, '新規作成'), ('rbNewAction', 1, 0, 52, 'New'), ('rbNewAction', 2, 0, 52, 'Neu'),
    ('rsbOperationOpen', 0, 0, 52, '開く'), ('rsbOperationOpen', 1, 0, 52, 'Open'), ('rsbOperationOpen', 2, 0, 52, 'Öffnen'),
    ('rsbOperationDelete', 0, 0, 52, '削除'), ('rsbOperationDelete', 1, 0, 52, 'Delete'), ('rsbOperationDelete', 2, 0, 52, 'Löschen'),
    ('rbCopyAction', 0, 0, 52, 'コピー'), ('rbCopyAction', 1, 0, 52, 'Copy'), ('rbCopyAction', 2, 0, 52, 'Kopieren'),
    ('rbCutAction', 0, 0, 52, '切り取り'), ('rbCutAction', 1, 0, 52, 'Cut'), ('rbCutAction', 2, 0, 52, 'Ausschneiden'),
    ('rbPasteAction', 0, 0, 52, '貼り付け'), ('rbPasteAction', 1, 0, 52, 'Paste'), ('rbPasteAction', 2, 0, 52, 'Einfügen'),
    ('rmbExecuteCalcResult', 0, 0, 52, '計算実行'), ('rmbExecuteCalcResult', 1, 0, 52, 'Calculate'), ('rmbExecuteCalcResult', 2, 0, 52, 'Berechnen'),
    ('rsbMenuCycleTime', 0, 0, 52, 'サイクルタイム'), ('rsbMenuCycleTime', 1, 0, 52, 'Cycle Time'), ('rsbMenuCycleTime', 2, 0, 52, 'Zykluszeit'),
    ('rbPowCapacity', 0, 0, 52, '24V電源容量'), ('rbPowCapacity', 1, 0, 52, '24V Power Supply'), ('rbPowCapacity', 2, 0, 52, '24-V-Netzteil'),
    ('rbTimingChart', 0, 0, 52, 'タイミングチャート'), ('rbTimingChart', 1, 0, 52, 'Timing Chart'), ('rbTimingChart', 2, 0, 52, 'Zeitdiagramm'),
    ('rmbUnitResist', 0, 0, 52, '回生抵抗'), ('rmbUnitResist', 1, 0, 52, 'Regenerative Resistor'), ('rmbUnitResist', 2, 0, 52, 'Bremswiderstand'),
    ('rbPowerConsumption', 0, 0, 52, '消費電力量'), ('rbPowerConsumption', 1, 0, 52, 'Power Consumption'), ('rbPowerConsumption', 2, 0, 52, 'Energieverbrauch'),
    ('rbOpenResult', 0, 0, 52, '結果を開く'), ('rbOpenResult', 1, 0, 52, 'Open Result'), ('rbOpenResult', 2, 0, 52, 'Ergebnis öffnen'),
    ('rbEasyPowerCapacity', 0, 0, 52, '24V電源容量'), ('rbEasyPowerCapacity', 1, 0, 52, '24V Power Supply'), ('rbEasyPowerCapacity', 2, 0, 52, '24-V-Netzteil'),
    ('rbEasyUnitResist', 0, 0, 52, '回生抵抗'), ('rbEasyUnitResist', 1, 0, 52, 'Regenerative Resistor'), ('rbEasyUnitResist', 2, 0, 52, 'Bremswiderstand'),
    ('rbEasyPowerConsumption', 0, 0, 52, '消費電力量'), ('rbEasyPowerConsumption', 1, 0, 52, 'Power Consumption'), ('rbEasyPowerConsumption', 2, 0, 52, 'Energieverbrauch'),
    ('rbWinArrangeSize', 0, 0, 52, '左右に並べる'), ('rbWinArrangeSize', 1, 0, 52, 'Tile Vertically'), ('rbWinArrangeSize', 2, 0, 52, 'Nebeneinander'),
    ('rbWinArrangeLength', 0, 0, 52, '上下に並べる'), ('rbWinArrangeLength', 1, 0, 52, 'Tile Horizontally'), ('rbWinArrangeLength', 2, 0, 52, 'Untereinander'),
    ('rbWinCascade', 0, 0, 52, '重ねて表示'), ('rbWinCascade', 1, 0, 52, 'Cascade'), ('rbWinCascade', 2, 0, 52, 'Überlappend'),
    ('rcbHideTree', 0, 0, 52, 'ツリーを隠す'), ('rcbHideTree', 1, 0, 52, 'Hide Tree'), ('rcbHideTree', 2, 0, 52, 'Baum ausblenden'),
    ('rcbHideGuide', 0, 0, 52, 'ガイドを隠す'), ('rcbHideGuide', 1, 0, 52, 'Hide Guide'), ('rcbHideGuide', 2, 0, 52, 'Hilfe ausblenden'),
    ('rcbHideRibbon', 0, 0, 52, 'リボンの最小化'), ('rcbHideRibbon', 1, 0, 52, 'Minimize Ribbon'), ('rcbHideRibbon', 2, 0, 52, 'Menüband minimieren'),
    ('rbTutorial', 0, 0, 52, 'チュートリアル'), ('rbTutorial', 1, 0, 52, 'Tutorial'), ('rbTutorial', 2, 0, 52, 'Tutorial'),
    ('rbGlossary', 0, 0, 52, '用語集'), ('rbGlossary', 1, 0, 52, 'Glossary'), ('rbGlossary', 2, 0, 52, 'Glossar'),
    ('rbVersion', 0, 0, 52, 'バージョン情報'), ('rbVersion', 1, 0, 52, 'Version'), ('rbVersion', 2, 0, 52, 'Version');

-- ガイド（ID_ITEM_NAME = form or control name without the "_n" suffix）
CREATE TABLE TBL_GUIDE (ID_ITEM_NAME TEXT, ID_LANGUAGE INTEGER, ID_SCREEN INTEGER, MESSAGE TEXT);
INSERT INTO TBL_GUIDE VALUES
    ('CALF050_Main', 0, 50, 'リボンから条件設定、ポジション設定、動作パターンの順に入力し、計算を実行してください。'),
    ('CALF050_Main', 1, 50, 'Enter the conditions, positions and motion pattern from the ribbon in this order, then run the calculation.'),
    ('CALF050_Main', 2, 50, 'Geben Sie über das Menüband nacheinander Bedingungen, Positionen und Bewegungsablauf ein und starten Sie dann die Berechnung.'),
    ('CALF060_ConditionSetting', 0, 60, 'アクチュエーターとコントローラーを選択してください。'),
    ('CALF060_ConditionSetting', 1, 60, 'Select the actuators and the controllers.'),
    ('CALF060_ConditionSetting', 2, 60, 'Wählen Sie die Aktuatoren und die Controller aus.'),
    ('cmbSeries', 0, 60, 'アクチュエーターのシリーズを選択してください。'),
    ('cmbSeries', 1, 60, 'Select the actuator series.'),
    ('cmbSeries', 2, 60, 'Wählen Sie die Aktuatorserie aus.'),
    ('cmbStroke', 0, 60, 'ストロークを選択するか、範囲内の値を入力してください。'),
    ('cmbStroke', 1, 60, 'Select a stroke or enter a value within the range.'),
    ('cmbStroke', 2, 60, 'Wählen Sie einen Hub oder geben Sie einen Wert im zulässigen Bereich ein.'),
    ('CALF070_PositionSetting', 0, 70, '各ポジションの位置、速度、加減速度を入力してください。'),
    ('CALF070_PositionSetting', 1, 70, 'Enter the position, speed, acceleration and deceleration of each point.'),
    ('CALF070_PositionSetting', 2, 70, 'Geben Sie für jeden Punkt Position, Geschwindigkeit, Beschleunigung und Verzögerung ein.'),
    ('CALF080_OperationSetting', 0, 80, 'ポジションを並べて動作パターンを作成してください。'),
    ('CALF080_OperationSetting', 1, 80, 'Arrange the positions to build the motion pattern.'),
    ('CALF080_OperationSetting', 2, 80, 'Ordnen Sie die Positionen zu einem Bewegungsablauf an.'),
    ('CALF090_CycleTime', 0, 90, '軸ごとのサイクルタイムを表示しています。'),
    ('CALF090_CycleTime', 1, 90, 'Shows the cycle time of each axis.'),
    ('CALF090_CycleTime', 2, 90, 'Zeigt die Zykluszeit jeder Achse.'),
    ('CALF110_TimingChart', 0, 110, 'カーソルを移動して各時刻の値を確認できます。'),
    ('CALF110_TimingChart', 1, 110, 'Move the cursor to read the values at each time.'),
    ('CALF110_TimingChart', 2, 110, 'Bewegen Sie den Cursor, um die Werte zu jedem Zeitpunkt abzulesen.'),
    ('CALF120_UnitResist', 0, 120, '必要な回生抵抗ユニットの数を表示しています。'),
    ('CALF120_UnitResist', 1, 120, 'Shows the number of regenerative resistor units required.'),
    ('CALF120_UnitResist', 2, 120, 'Zeigt die Anzahl der benötigten Bremswiderstandseinheiten.'),
    ('CALF130_PowerConsumption', 0, 130, '年間の消費電力量、電気料金、CO2排出量を表示しています。'),
    ('CALF130_PowerConsumption', 1, 130, 'Shows the yearly energy use, electricity cost and CO2 emission.'),
    ('CALF130_PowerConsumption', 2, 130, 'Zeigt den jährlichen Energieverbrauch, die Stromkosten und den CO2-Ausstoß.');

--------------------------------------------------------------------------------
-- 配色（VIEW_COLOR_SET is read by position: ID_COLOR_SET, NAME, ID_COMPONENT, COMPONENT_NAME,
-- BACK, FORE, BORDER, BORDER_WIDTH, FOCUSED_BACK/BORDER, MOUSE_OVER_BACK/BORDER, PRESSED_BACK/BORDER,
-- ID_LANGUAGE). ID_COLOR_SET = Settings.ColorSet: 0 standard, 1 white, 2 red (colour-blind mode).
--------------------------------------------------------------------------------
CREATE TABLE TBL_COLOR_SET (ID_COLOR_SET INTEGER, ID_LANGUAGE INTEGER, NAME TEXT);
INSERT INTO TBL_COLOR_SET VALUES
    (0, 0, '標準'), (0, 1, 'Standard'), (0, 2, 'Standard'),
    (1, 0, 'ホワイト'), (1, 1, 'White'), (1, 2, 'Weiß'),
    (2, 0, 'レッド（色覚配慮）'), (2, 1, 'Red (colour-blind)'), (2, 2, 'Rot (farbenblind)');

CREATE TABLE TBL_COLOR_SET_COMPONENT (
    ID_COLOR_SET INTEGER, ID_COMPONENT INTEGER, COMPONENT_NAME TEXT, BACK_COLOR TEXT, FORE_COLOR TEXT,
    BORDER_COLOR TEXT, BORDER_WIDTH INTEGER, FOCUSED_BACK_COLOR TEXT, FOCUSED_BORDER_COLOR TEXT,
    MOUSE_OVER_BACK_COLOR TEXT, MOUSE_OVER_BORDER_COLOR TEXT, PRESSED_BACK_COLOR TEXT, PRESSED_BORDER_COLOR TEXT);
INSERT INTO TBL_COLOR_SET_COMPONENT VALUES
    (0, 1, 'Form', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 2, 'Label', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 3, 'Button', '#e1e1e1', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 4, 'TextBox', '#ffffff', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 5, 'ComboBox', '#ffffff', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 6, 'GroupBox', '#f0f0f0', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 7, 'Panel', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 8, 'TabControl', '#f0f0f0', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 9, 'TabPage', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 10, 'DataGridView', '#ffffff', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 11, 'DataGridViewCell1', '#ffffff', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 12, 'DataGridViewCell2', '#f7f7f7', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 13, 'DataGridViewColHeader', '#e1e1e1', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 14, 'DataGridViewRowHeader', '#e1e1e1', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 15, 'CheckBox', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 16, 'RadioButton', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 17, 'ToolStrip', '#e1e1e1', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 18, 'ToolStripButton', '#e1e1e1', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 19, 'RibbonLabel', '#e1e1e1', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 20, 'ErrorLabel', '#f0f0f0', '#ff0000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 1, 'Form', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 2, 'Label', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 3, 'Button', '#f5f5f5', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 4, 'TextBox', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 5, 'ComboBox', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 6, 'GroupBox', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 7, 'Panel', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 8, 'TabControl', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 9, 'TabPage', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 10, 'DataGridView', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 11, 'DataGridViewCell1', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 12, 'DataGridViewCell2', '#fafafa', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 13, 'DataGridViewColHeader', '#f5f5f5', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 14, 'DataGridViewRowHeader', '#f5f5f5', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 15, 'CheckBox', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 16, 'RadioButton', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 17, 'ToolStrip', '#f5f5f5', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 18, 'ToolStripButton', '#f5f5f5', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 19, 'RibbonLabel', '#f5f5f5', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 20, 'ErrorLabel', '#ffffff', '#c00000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (2, 1, 'Form', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 2, 'Label', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 3, 'Button', '#ffe8d6', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 4, 'TextBox', '#ffffff', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 5, 'ComboBox', '#ffffff', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 6, 'GroupBox', '#fffaf5', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 7, 'Panel', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 8, 'TabControl', '#fffaf5', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 9, 'TabPage', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 10, 'DataGridView', '#ffffff', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 11, 'DataGridViewCell1', '#ffffff', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 12, 'DataGridViewCell2', '#fff1e6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 13, 'DataGridViewColHeader', '#ffe8d6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 14, 'DataGridViewRowHeader', '#ffe8d6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 15, 'CheckBox', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 16, 'RadioButton', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 17, 'ToolStrip', '#ffe8d6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 18, 'ToolStripButton', '#ffe8d6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 19, 'RibbonLabel', '#ffe8d6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 20, 'ErrorLabel', '#ffffff', '#d95f02', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700');

CREATE VIEW VIEW_COLOR_SET AS
    SELECT C.ID_COLOR_SET, S.NAME, C.ID_COMPONENT, C.COMPONENT_NAME, C.BACK_COLOR, C.FORE_COLOR,
           C.BORDER_COLOR, C.BORDER_WIDTH, C.FOCUSED_BACK_COLOR, C.FOCUSED_BORDER_COLOR,
           C.MOUSE_OVER_BACK_COLOR, C.MOUSE_OVER_BORDER_COLOR, C.PRESSED_BACK_COLOR, C.PRESSED_BORDER_COLOR,
           S.ID_LANGUAGE
      FROM TBL_COLOR_SET_COMPONENT C
           INNER JOIN TBL_COLOR_SET S ON S.ID_COLOR_SET = C.ID_COLOR_SET;

--------------------------------------------------------------------------------
-- 選択リスト（ID_x, ID_LANGUAGE, NAME, DISPLAY_ORDER）
--------------------------------------------------------------------------------
-- 取付姿勢: libUI.Const.Posture 0 horizontal, 1 vertical (upper), 2 vertical (lower)
CREATE TABLE TBL_POSTURE (ID_POSTURE TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_POSTURE VALUES
    ('0', 0, '水平', 1), ('0', 1, 'Horizontal', 1), ('0', 2, 'Horizontal', 1),
    ('1', 0, '垂直（上方）', 2), ('1', 1, 'Vertical (upward)', 2), ('1', 2, 'Vertikal (aufwärts)', 2),
    ('2', 0, '垂直（下方）', 3), ('2', 1, 'Vertical (downward)', 3), ('2', 2, 'Vertikal (abwärts)', 3);

CREATE TABLE TBL_BOOST (ID_BOOST TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_BOOST VALUES
    ('0', 0, '通常', 1), ('0', 1, 'Normal', 1), ('0', 2, 'Normal', 1),
    ('1', 0, 'ブースト', 2), ('1', 1, 'Boost', 2), ('1', 2, 'Boost', 2);

-- 加減速度（ID_HA_LA, libUI.Const.HALA）: 0 regular, 1 high (HA), 2 low (LA)
CREATE TABLE TBL_ACCELERATION_DECELERATION (
    ID_ACCELERATION_DECELERATION TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_ACCELERATION_DECELERATION VALUES
    ('0', 0, 'レギュラー', 1), ('0', 1, 'Regular', 1), ('0', 2, 'Regulär', 1),
    ('1', 0, '高加減速', 2), ('1', 1, 'High acceleration', 2), ('1', 2, 'Hohe Beschleunigung', 2),
    ('2', 0, '低加減速', 3), ('2', 1, 'Low acceleration', 3), ('2', 2, 'Niedrige Beschleunigung', 3);

CREATE TABLE TBL_ELECTRICAL_BRAKE (ID_BRAKE TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_ELECTRICAL_BRAKE VALUES
    ('0', 0, 'なし', 1), ('0', 1, 'None', 1), ('0', 2, 'Ohne', 1),
    ('1', 0, 'あり', 2), ('1', 1, 'With brake', 2), ('1', 2, 'Mit Bremse', 2);

-- 動作モード: 0 positioning, 1 pushing
CREATE TABLE TBL_ACTION_MODE (ID_ACTION_MODE TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_ACTION_MODE VALUES
    ('0', 0, '位置決め', 1), ('0', 1, 'Positioning', 1), ('0', 2, 'Positionieren', 1),
    ('1', 0, '押付け', 2), ('1', 1, 'Pushing', 2), ('1', 2, 'Drücken', 2);

-- 加速モード: 0 trapezoid, 1 S-curve, 2 first-order filter
CREATE TABLE TBL_ACCELERATION_MODE (ID_ACCELERATION_MODE TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_ACCELERATION_MODE VALUES
    ('0', 0, '台形', 1), ('0', 1, 'Trapezoid', 1), ('0', 2, 'Trapez', 1),
    ('1', 0, 'S字', 2), ('1', 1, 'S-curve', 2), ('1', 2, 'S-Kurve', 2),
    ('2', 0, '一次遅れフィルタ', 3), ('2', 1, 'First-order filter', 3), ('2', 2, 'Filter erster Ordnung', 3);

CREATE TABLE TBL_CREEP (ID_CREEP TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_CREEP VALUES
    ('0', 0, 'なし', 1), ('0', 1, 'None', 1), ('0', 2, 'Ohne', 1),
    ('1', 0, 'あり', 2), ('1', 1, 'With creep', 2), ('1', 2, 'Mit Schleichgang', 2);

-- 表示形式: 0 individual, 1 list
CREATE TABLE TBL_DISP_TYPE (ID_DISP_TYPE TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_DISP_TYPE VALUES
    ('0', 0, '個別表示', 1), ('0', 1, 'Single view', 1), ('0', 2, 'Einzelansicht', 1),
    ('1', 0, '一覧表示', 2), ('1', 1, 'List view', 2), ('1', 2, 'Listenansicht', 2);

CREATE TABLE TBL_HOMETYPE (ID_HOMETYPE TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_HOMETYPE VALUES
    ('0', 0, '押当て', 1), ('0', 1, 'Push to end', 1), ('0', 2, 'Bis Anschlag', 1),
    ('1', 0, 'センサー', 2), ('1', 1, 'Sensor', 2), ('1', 2, 'Sensor', 2);

CREATE TABLE TBL_POWER_SAVING (ID_POWER_SAVING TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_POWER_SAVING VALUES
    ('0', 0, 'なし', 1), ('0', 1, 'Off', 1), ('0', 2, 'Aus', 1),
    ('1', 0, 'あり', 2), ('1', 1, 'On', 2), ('1', 2, 'Ein', 2);

-- 停止時省エネ: 0 servo disabled at stop (complete stop), 1 servo enabled (full servo)
CREATE TABLE TBL_STOP_SAVING_ENERGY (ID_STOP_SAVING_ENERGY TEXT, ID_LANGUAGE INTEGER, NAME TEXT, DISPLAY_ORDER INTEGER);
INSERT INTO TBL_STOP_SAVING_ENERGY VALUES
    ('0', 0, '完全停止', 1), ('0', 1, 'Complete stop', 1), ('0', 2, 'Vollständiger Halt', 1),
    ('1', 0, 'フルサーボ', 2), ('1', 1, 'Full servo', 2), ('1', 2, 'Volle Servoregelung', 2);
