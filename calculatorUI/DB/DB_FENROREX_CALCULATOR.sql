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
-- 新規プロジェクト作成（CALF021_NewCreateProject, screen 21）
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnOpenOrMake_On_pnlFlow', 0, 0, 21, '開く/作成'), ('btnOpenOrMake_On_pnlFlow', 1, 0, 21, 'Open/Create'), ('btnOpenOrMake_On_pnlFlow', 2, 0, 21, 'Öffnen/Erstellen'),
    ('btnDesignation_On_pnlFlow', 0, 0, 21, '指定'), ('btnDesignation_On_pnlFlow', 1, 0, 21, 'Select'), ('btnDesignation_On_pnlFlow', 2, 0, 21, 'Auswahl'),
    ('btnFunc_On_pnlFlow', 0, 0, 21, '機能'), ('btnFunc_On_pnlFlow', 1, 0, 21, 'Functions'), ('btnFunc_On_pnlFlow', 2, 0, 21, 'Funktionen'),
    ('btnNumAxis_On_pnlFlow', 0, 0, 21, '軸数'), ('btnNumAxis_On_pnlFlow', 1, 0, 21, 'Axes'), ('btnNumAxis_On_pnlFlow', 2, 0, 21, 'Achsen'),
    ('btnActType_On_pnlFlow', 0, 0, 21, '型式'), ('btnActType_On_pnlFlow', 1, 0, 21, 'Model'), ('btnActType_On_pnlFlow', 2, 0, 21, 'Modell'),
    ('btnConstitution_On_pnlFlow', 0, 0, 21, '構成'), ('btnConstitution_On_pnlFlow', 1, 0, 21, 'Configuration'), ('btnConstitution_On_pnlFlow', 2, 0, 21, 'Aufbau'),
    ('btnConfirmation_On_pnlFlow', 0, 0, 21, '確認'), ('btnConfirmation_On_pnlFlow', 1, 0, 21, 'Confirm'), ('btnConfirmation_On_pnlFlow', 2, 0, 21, 'Bestätigen'),
    ('btnFin_On_pnlFlow', 0, 0, 21, '完了'), ('btnFin_On_pnlFlow', 1, 0, 21, 'Finish'), ('btnFin_On_pnlFlow', 2, 0, 21, 'Fertig'),
    ('btnActTypeNo01_On_pnlFlow', 0, 0, 21, '1軸'), ('btnActTypeNo01_On_pnlFlow', 1, 0, 21, 'Axis 1'), ('btnActTypeNo01_On_pnlFlow', 2, 0, 21, 'Achse 1'),
    ('btnActTypeNo02_On_pnlFlow', 0, 0, 21, '2軸'), ('btnActTypeNo02_On_pnlFlow', 1, 0, 21, 'Axis 2'), ('btnActTypeNo02_On_pnlFlow', 2, 0, 21, 'Achse 2'),
    ('btnActTypeNo03_On_pnlFlow', 0, 0, 21, '3軸'), ('btnActTypeNo03_On_pnlFlow', 1, 0, 21, 'Axis 3'), ('btnActTypeNo03_On_pnlFlow', 2, 0, 21, 'Achse 3'),
    ('btnActTypeNo04_On_pnlFlow', 0, 0, 21, '4軸'), ('btnActTypeNo04_On_pnlFlow', 1, 0, 21, 'Axis 4'), ('btnActTypeNo04_On_pnlFlow', 2, 0, 21, 'Achse 4'),
    ('btnActTypeNo05_On_pnlFlow', 0, 0, 21, '5軸'), ('btnActTypeNo05_On_pnlFlow', 1, 0, 21, 'Axis 5'), ('btnActTypeNo05_On_pnlFlow', 2, 0, 21, 'Achse 5'),
    ('btnActTypeNo06_On_pnlFlow', 0, 0, 21, '6軸'), ('btnActTypeNo06_On_pnlFlow', 1, 0, 21, 'Axis 6'), ('btnActTypeNo06_On_pnlFlow', 2, 0, 21, 'Achse 6'),
    ('btnActTypeNo07_On_pnlFlow', 0, 0, 21, '7軸'), ('btnActTypeNo07_On_pnlFlow', 1, 0, 21, 'Axis 7'), ('btnActTypeNo07_On_pnlFlow', 2, 0, 21, 'Achse 7'),
    ('btnActTypeNo08_On_pnlFlow', 0, 0, 21, '8軸'), ('btnActTypeNo08_On_pnlFlow', 1, 0, 21, 'Axis 8'), ('btnActTypeNo08_On_pnlFlow', 2, 0, 21, 'Achse 8'),
    ('btnActTypeNo09_On_pnlFlow', 0, 0, 21, '9軸'), ('btnActTypeNo09_On_pnlFlow', 1, 0, 21, 'Axis 9'), ('btnActTypeNo09_On_pnlFlow', 2, 0, 21, 'Achse 9'),
    ('btnActTypeNo10_On_pnlFlow', 0, 0, 21, '10軸'), ('btnActTypeNo10_On_pnlFlow', 1, 0, 21, 'Axis 10'), ('btnActTypeNo10_On_pnlFlow', 2, 0, 21, 'Achse 10'),
    ('btnActTypeNo11_On_pnlFlow', 0, 0, 21, '11軸'), ('btnActTypeNo11_On_pnlFlow', 1, 0, 21, 'Axis 11'), ('btnActTypeNo11_On_pnlFlow', 2, 0, 21, 'Achse 11'),
    ('btnActTypeNo12_On_pnlFlow', 0, 0, 21, '12軸'), ('btnActTypeNo12_On_pnlFlow', 1, 0, 21, 'Axis 12'), ('btnActTypeNo12_On_pnlFlow', 2, 0, 21, 'Achse 12'),
    ('btnActTypeNo13_On_pnlFlow', 0, 0, 21, '13軸'), ('btnActTypeNo13_On_pnlFlow', 1, 0, 21, 'Axis 13'), ('btnActTypeNo13_On_pnlFlow', 2, 0, 21, 'Achse 13'),
    ('btnActTypeNo14_On_pnlFlow', 0, 0, 21, '14軸'), ('btnActTypeNo14_On_pnlFlow', 1, 0, 21, 'Axis 14'), ('btnActTypeNo14_On_pnlFlow', 2, 0, 21, 'Achse 14'),
    ('btnActTypeNo15_On_pnlFlow', 0, 0, 21, '15軸'), ('btnActTypeNo15_On_pnlFlow', 1, 0, 21, 'Axis 15'), ('btnActTypeNo15_On_pnlFlow', 2, 0, 21, 'Achse 15'),
    ('btnActTypeNo16_On_pnlFlow', 0, 0, 21, '16軸'), ('btnActTypeNo16_On_pnlFlow', 1, 0, 21, 'Axis 16'), ('btnActTypeNo16_On_pnlFlow', 2, 0, 21, 'Achse 16'),
    ('lbl01_On_pnlFlow', 0, 0, 21, '開く'), ('lbl01_On_pnlFlow', 1, 0, 21, 'Open'), ('lbl01_On_pnlFlow', 2, 0, 21, 'Öffnen'),
    ('lbl02_On_pnlFlow', 0, 0, 21, '作成'), ('lbl02_On_pnlFlow', 1, 0, 21, 'Create'), ('lbl02_On_pnlFlow', 2, 0, 21, 'Erstellen'),
    ('lbl03_On_pnlFlow', 0, 0, 21, '完了'), ('lbl03_On_pnlFlow', 1, 0, 21, 'Finish'), ('lbl03_On_pnlFlow', 2, 0, 21, 'Fertig'),
    ('btnNext_On_pnlNextOrReturn', 0, 0, 21, '次へ'), ('btnNext_On_pnlNextOrReturn', 1, 0, 21, 'Next'), ('btnNext_On_pnlNextOrReturn', 2, 0, 21, 'Weiter'),
    ('btnRetrn_On_pnlNextOrReturn', 0, 0, 21, '戻る'), ('btnRetrn_On_pnlNextOrReturn', 1, 0, 21, 'Back'), ('btnRetrn_On_pnlNextOrReturn', 2, 0, 21, 'Zurück'),
    ('lbl01_On_pnlOpenOrMake', 0, 0, 21, '『開く/作成』'), ('lbl01_On_pnlOpenOrMake', 1, 0, 21, 'Open/Create'), ('lbl01_On_pnlOpenOrMake', 2, 0, 21, 'Öffnen/Erstellen'),
    ('lbl02_On_pnlOpenOrMake', 0, 0, 21, '選択してください。'), ('lbl02_On_pnlOpenOrMake', 1, 0, 21, 'Please select.'), ('lbl02_On_pnlOpenOrMake', 2, 0, 21, 'Bitte wählen Sie aus.'),
    ('btn01_On_pnlOpenOrMake', 0, 0, 21, 'プロジェクトを開く'), ('btn01_On_pnlOpenOrMake', 1, 0, 21, 'Open Project'), ('btn01_On_pnlOpenOrMake', 2, 0, 21, 'Projekt öffnen'),
    ('btn02_On_pnlOpenOrMake', 0, 0, 21, 'プロジェクトの新規作成'), ('btn02_On_pnlOpenOrMake', 1, 0, 21, 'New Project'), ('btn02_On_pnlOpenOrMake', 2, 0, 21, 'Neues Projekt'),
    ('lbl03_On_pnlOpenOrMake', 0, 0, 21, 'チュートリアル'), ('lbl03_On_pnlOpenOrMake', 1, 0, 21, 'Tutorial'), ('lbl03_On_pnlOpenOrMake', 2, 0, 21, 'Tutorial'),
    ('lbl04_On_pnlOpenOrMake', 0, 0, 21, replace('プロジェクト設定を\nスキップ', '\n', char(10))), ('lbl04_On_pnlOpenOrMake', 1, 0, 21, replace('Skip project\nsettings', '\n', char(10))), ('lbl04_On_pnlOpenOrMake', 2, 0, 21, replace('Projekteinstellungen\nüberspringen', '\n', char(10))),
    ('lbl05_On_pnlOpenOrMake', 0, 0, 21, replace('お手軽\n24V電源容量', '\n', char(10))), ('lbl05_On_pnlOpenOrMake', 1, 0, 21, replace('Easy\n24V Power Supply', '\n', char(10))), ('lbl05_On_pnlOpenOrMake', 2, 0, 21, replace('Schnellberechnung\n24-V-Netzteil', '\n', char(10))),
    ('lblUnitResistEasy_On_pnlOpenOrMake', 0, 0, 21, replace('お手軽\n回生抵抗', '\n', char(10))), ('lblUnitResistEasy_On_pnlOpenOrMake', 1, 0, 21, replace('Easy\nRegenerative Resistor', '\n', char(10))), ('lblUnitResistEasy_On_pnlOpenOrMake', 2, 0, 21, replace('Schnellberechnung\nBremswiderstand', '\n', char(10))),
    ('lblPowerConsumptionEasy_On_pnlOpenOrMake', 0, 0, 21, replace('お手軽\n消費電力量', '\n', char(10))), ('lblPowerConsumptionEasy_On_pnlOpenOrMake', 1, 0, 21, replace('Easy\nPower Consumption', '\n', char(10))), ('lblPowerConsumptionEasy_On_pnlOpenOrMake', 2, 0, 21, replace('Schnellberechnung\nEnergieverbrauch', '\n', char(10))),
    ('lbl01_On_pnlDesignation', 0, 0, 21, '『開く』'), ('lbl01_On_pnlDesignation', 1, 0, 21, 'Open'), ('lbl01_On_pnlDesignation', 2, 0, 21, 'Öffnen'),
    ('lbl02_On_pnlDesignation', 0, 0, 21, '開くプロジェクトを選択してください。'), ('lbl02_On_pnlDesignation', 1, 0, 21, 'Select the project to open.'), ('lbl02_On_pnlDesignation', 2, 0, 21, 'Wählen Sie das zu öffnende Projekt aus.'),
    ('lbl03_On_pnlDesignation', 0, 0, 21, 'ファイルから開く'), ('lbl03_On_pnlDesignation', 1, 0, 21, 'Open from file'), ('lbl03_On_pnlDesignation', 2, 0, 21, 'Aus Datei öffnen'),
    ('btn01_On_pnlDesignation', 0, 0, 21, '参照...'), ('btn01_On_pnlDesignation', 1, 0, 21, 'Browse...'), ('btn01_On_pnlDesignation', 2, 0, 21, 'Durchsuchen...'),
    ('lbl04_On_pnlDesignation', 0, 0, 21, '履歴'), ('lbl04_On_pnlDesignation', 1, 0, 21, 'History'), ('lbl04_On_pnlDesignation', 2, 0, 21, 'Verlauf'),
    ('lbl05_On_pnlDesignation', 0, 0, 21, '（最近開いたプロジェクト）'), ('lbl05_On_pnlDesignation', 1, 0, 21, '(Recently opened projects)'), ('lbl05_On_pnlDesignation', 2, 0, 21, '(Zuletzt geöffnete Projekte)'),
    ('lbl06_On_pnlDesignation', 0, 0, 21, 'ブックマーク'), ('lbl06_On_pnlDesignation', 1, 0, 21, 'Bookmarks'), ('lbl06_On_pnlDesignation', 2, 0, 21, 'Lesezeichen'),
    ('lbl07_On_pnlDesignation', 0, 0, 21, '（登録したプロジェクト）'), ('lbl07_On_pnlDesignation', 1, 0, 21, '(Registered projects)'), ('lbl07_On_pnlDesignation', 2, 0, 21, '(Gespeicherte Projekte)'),
    ('btn02_On_pnlDesignation', 0, 0, 21, '履歴から削除'), ('btn02_On_pnlDesignation', 1, 0, 21, 'Remove from History'), ('btn02_On_pnlDesignation', 2, 0, 21, 'Aus Verlauf entfernen'),
    ('btn03_On_pnlDesignation', 0, 0, 21, 'ブックマークから削除'), ('btn03_On_pnlDesignation', 1, 0, 21, 'Remove from Bookmarks'), ('btn03_On_pnlDesignation', 2, 0, 21, 'Aus Lesezeichen entfernen'),
    ('btn04_On_pnlDesignation', 0, 0, 21, '開く'), ('btn04_On_pnlDesignation', 1, 0, 21, 'Open'), ('btn04_On_pnlDesignation', 2, 0, 21, 'Öffnen'),
    ('lbl01_On_pnlFunc', 0, 0, 21, '『機能』'), ('lbl01_On_pnlFunc', 1, 0, 21, 'Functions'), ('lbl01_On_pnlFunc', 2, 0, 21, 'Funktionen'),
    ('lbl02_On_pnlFunc', 0, 0, 21, '使用する機能を選択してください。'), ('lbl02_On_pnlFunc', 1, 0, 21, 'Select the functions to use.'), ('lbl02_On_pnlFunc', 2, 0, 21, 'Wählen Sie die zu verwendenden Funktionen aus.'),
    ('lbl03_On_pnlFunc', 0, 0, 21, 'サイクルタイム計算'), ('lbl03_On_pnlFunc', 1, 0, 21, 'Cycle time calculation'), ('lbl03_On_pnlFunc', 2, 0, 21, 'Zykluszeitberechnung'),
    ('lbl04_On_pnlFunc', 0, 0, 21, '24V電源容量計算'), ('lbl04_On_pnlFunc', 1, 0, 21, '24V power supply capacity calculation'), ('lbl04_On_pnlFunc', 2, 0, 21, 'Berechnung der 24-V-Netzteilkapazität'),
    ('lbl05_On_pnlFunc', 0, 0, 21, 'タイミングチャート計算'), ('lbl05_On_pnlFunc', 1, 0, 21, 'Timing chart calculation'), ('lbl05_On_pnlFunc', 2, 0, 21, 'Zeitdiagrammberechnung'),
    ('lblUnitResist_On_pnlFunc', 0, 0, 21, '回生抵抗計算'), ('lblUnitResist_On_pnlFunc', 1, 0, 21, 'Regenerative resistor calculation'), ('lblUnitResist_On_pnlFunc', 2, 0, 21, 'Bremswiderstandsberechnung'),
    ('lblPowerConsumption_On_pnlFunc', 0, 0, 21, '消費電力量計算'), ('lblPowerConsumption_On_pnlFunc', 1, 0, 21, 'Power consumption calculation'), ('lblPowerConsumption_On_pnlFunc', 2, 0, 21, 'Energieverbrauchsberechnung'),
    ('lbl01_On_pnlNumAxis', 0, 0, 21, '『軸数』'), ('lbl01_On_pnlNumAxis', 1, 0, 21, 'Number of Axes'), ('lbl01_On_pnlNumAxis', 2, 0, 21, 'Achsanzahl'),
    ('lbl02_On_pnlNumAxis', 0, 0, 21, '使用するアクチュエーターの軸数を選択してください。'), ('lbl02_On_pnlNumAxis', 1, 0, 21, 'Select the number of actuator axes to use.'), ('lbl02_On_pnlNumAxis', 2, 0, 21, 'Wählen Sie die Anzahl der verwendeten Aktuatorachsen aus.'),
    ('lbl03_On_pnlNumAxis', 0, 0, 21, '※軸数は後から変更できます。'), ('lbl03_On_pnlNumAxis', 1, 0, 21, '* The number of axes can be changed later.'), ('lbl03_On_pnlNumAxis', 2, 0, 21, '* Die Achsanzahl kann später geändert werden.'),
    ('lblRdobtn01_On_pnlNumAxis', 0, 0, 21, '1軸'), ('lblRdobtn01_On_pnlNumAxis', 1, 0, 21, '1 axis'), ('lblRdobtn01_On_pnlNumAxis', 2, 0, 21, '1 Achse'),
    ('lblRdobtn02_On_pnlNumAxis', 0, 0, 21, '2軸'), ('lblRdobtn02_On_pnlNumAxis', 1, 0, 21, '2 axes'), ('lblRdobtn02_On_pnlNumAxis', 2, 0, 21, '2 Achsen'),
    ('lblRdobtn03_On_pnlNumAxis', 0, 0, 21, '3軸'), ('lblRdobtn03_On_pnlNumAxis', 1, 0, 21, '3 axes'), ('lblRdobtn03_On_pnlNumAxis', 2, 0, 21, '3 Achsen'),
    ('lblRdobtn04_On_pnlNumAxis', 0, 0, 21, '4軸'), ('lblRdobtn04_On_pnlNumAxis', 1, 0, 21, '4 axes'), ('lblRdobtn04_On_pnlNumAxis', 2, 0, 21, '4 Achsen'),
    ('lblRdobtn05_On_pnlNumAxis', 0, 0, 21, '5軸'), ('lblRdobtn05_On_pnlNumAxis', 1, 0, 21, '5 axes'), ('lblRdobtn05_On_pnlNumAxis', 2, 0, 21, '5 Achsen'),
    ('lblRdobtn06_On_pnlNumAxis', 0, 0, 21, '6軸'), ('lblRdobtn06_On_pnlNumAxis', 1, 0, 21, '6 axes'), ('lblRdobtn06_On_pnlNumAxis', 2, 0, 21, '6 Achsen'),
    ('lblRdobtn07_On_pnlNumAxis', 0, 0, 21, '7軸'), ('lblRdobtn07_On_pnlNumAxis', 1, 0, 21, '7 axes'), ('lblRdobtn07_On_pnlNumAxis', 2, 0, 21, '7 Achsen'),
    ('lblRdobtn08_On_pnlNumAxis', 0, 0, 21, '8軸'), ('lblRdobtn08_On_pnlNumAxis', 1, 0, 21, '8 axes'), ('lblRdobtn08_On_pnlNumAxis', 2, 0, 21, '8 Achsen'),
    ('lblRdobtn09_On_pnlNumAxis', 0, 0, 21, '9軸'), ('lblRdobtn09_On_pnlNumAxis', 1, 0, 21, '9 axes'), ('lblRdobtn09_On_pnlNumAxis', 2, 0, 21, '9 Achsen'),
    ('lblRdobtn10_On_pnlNumAxis', 0, 0, 21, '10軸'), ('lblRdobtn10_On_pnlNumAxis', 1, 0, 21, '10 axes'), ('lblRdobtn10_On_pnlNumAxis', 2, 0, 21, '10 Achsen'),
    ('lblRdobtn11_On_pnlNumAxis', 0, 0, 21, '11軸'), ('lblRdobtn11_On_pnlNumAxis', 1, 0, 21, '11 axes'), ('lblRdobtn11_On_pnlNumAxis', 2, 0, 21, '11 Achsen'),
    ('lblRdobtn12_On_pnlNumAxis', 0, 0, 21, '12軸'), ('lblRdobtn12_On_pnlNumAxis', 1, 0, 21, '12 axes'), ('lblRdobtn12_On_pnlNumAxis', 2, 0, 21, '12 Achsen'),
    ('lblRdobtn13_On_pnlNumAxis', 0, 0, 21, '13軸'), ('lblRdobtn13_On_pnlNumAxis', 1, 0, 21, '13 axes'), ('lblRdobtn13_On_pnlNumAxis', 2, 0, 21, '13 Achsen'),
    ('lblRdobtn14_On_pnlNumAxis', 0, 0, 21, '14軸'), ('lblRdobtn14_On_pnlNumAxis', 1, 0, 21, '14 axes'), ('lblRdobtn14_On_pnlNumAxis', 2, 0, 21, '14 Achsen'),
    ('lblRdobtn15_On_pnlNumAxis', 0, 0, 21, '15軸'), ('lblRdobtn15_On_pnlNumAxis', 1, 0, 21, '15 axes'), ('lblRdobtn15_On_pnlNumAxis', 2, 0, 21, '15 Achsen'),
    ('lblRdobtn16_On_pnlNumAxis', 0, 0, 21, '16軸'), ('lblRdobtn16_On_pnlNumAxis', 1, 0, 21, '16 axes'), ('lblRdobtn16_On_pnlNumAxis', 2, 0, 21, '16 Achsen'),
    ('lbl01_On_pnlActType', 0, 0, 21, '『型式』'), ('lbl01_On_pnlActType', 1, 0, 21, 'Model'), ('lbl01_On_pnlActType', 2, 0, 21, 'Modell'),
    ('gpxActuatorType_01_On_pnlActTypeIn', 0, 0, 21, 'アクチュエーター型式'), ('gpxActuatorType_01_On_pnlActTypeIn', 1, 0, 21, 'Actuator Model'), ('gpxActuatorType_01_On_pnlActTypeIn', 2, 0, 21, 'Aktuatormodell'),
    ('btnAnotherAxis_01_On_pnlActTypeIn', 0, 0, 21, '別軸情報のコピー'), ('btnAnotherAxis_01_On_pnlActTypeIn', 1, 0, 21, 'Copy from Another Axis'), ('btnAnotherAxis_01_On_pnlActTypeIn', 2, 0, 21, 'Von anderer Achse kopieren'),
    ('btnTextInput_01_On_pnlActTypeIn', 0, 0, 21, 'テキストで型式入力する'), ('btnTextInput_01_On_pnlActTypeIn', 1, 0, 21, 'Enter Model as Text'), ('btnTextInput_01_On_pnlActTypeIn', 2, 0, 21, 'Modell als Text eingeben'),
    ('lblMotorType_01_On_pnlActTypeIn', 0, 0, 21, 'モーター種別'), ('lblMotorType_01_On_pnlActTypeIn', 1, 0, 21, 'Motor Type'), ('lblMotorType_01_On_pnlActTypeIn', 2, 0, 21, 'Motortyp'),
    ('lblSeries_01_On_pnlActTypeIn', 0, 0, 21, 'シリーズ'), ('lblSeries_01_On_pnlActTypeIn', 1, 0, 21, 'Series'), ('lblSeries_01_On_pnlActTypeIn', 2, 0, 21, 'Serie'),
    ('lblType_01_On_pnlActTypeIn', 0, 0, 21, 'タイプ'), ('lblType_01_On_pnlActTypeIn', 1, 0, 21, 'Type'), ('lblType_01_On_pnlActTypeIn', 2, 0, 21, 'Typ'),
    ('lblEncoder_01_On_pnlActTypeIn', 0, 0, 21, 'エンコーダー'), ('lblEncoder_01_On_pnlActTypeIn', 1, 0, 21, 'Encoder'), ('lblEncoder_01_On_pnlActTypeIn', 2, 0, 21, 'Encoder'),
    ('lblMotor_01_On_pnlActTypeIn', 0, 0, 21, 'モーター'), ('lblMotor_01_On_pnlActTypeIn', 1, 0, 21, 'Motor'), ('lblMotor_01_On_pnlActTypeIn', 2, 0, 21, 'Motor'),
    ('lblLead_01_On_pnlActTypeIn', 0, 0, 21, 'リード'), ('lblLead_01_On_pnlActTypeIn', 1, 0, 21, 'Lead'), ('lblLead_01_On_pnlActTypeIn', 2, 0, 21, 'Steigung'),
    ('lblStroke_01_On_pnlActTypeIn', 0, 0, 21, 'ストローク'), ('lblStroke_01_On_pnlActTypeIn', 1, 0, 21, 'Stroke'), ('lblStroke_01_On_pnlActTypeIn', 2, 0, 21, 'Hub'),
    ('gpxActuatorInfo_01_On_pnlActTypeIn', 0, 0, 21, 'アクチュエーター情報'), ('gpxActuatorInfo_01_On_pnlActTypeIn', 1, 0, 21, 'Actuator Information'), ('gpxActuatorInfo_01_On_pnlActTypeIn', 2, 0, 21, 'Aktuatorinformationen'),
    ('lblActuatorName_01_On_pnlActTypeIn', 0, 0, 21, '名称'), ('lblActuatorName_01_On_pnlActTypeIn', 1, 0, 21, 'Name'), ('lblActuatorName_01_On_pnlActTypeIn', 2, 0, 21, 'Name'),
    ('lblPosture_01_On_pnlActTypeIn', 0, 0, 21, '設置姿勢'), ('lblPosture_01_On_pnlActTypeIn', 1, 0, 21, 'Mounting Orientation'), ('lblPosture_01_On_pnlActTypeIn', 2, 0, 21, 'Einbaulage'),
    ('lblBrake_01_On_pnlActTypeIn', 0, 0, 21, '電磁ブレーキ'), ('lblBrake_01_On_pnlActTypeIn', 1, 0, 21, 'Electromagnetic Brake'), ('lblBrake_01_On_pnlActTypeIn', 2, 0, 21, 'Elektromagnetische Bremse'),
    ('lblBoost_01_On_pnlActTypeIn', 0, 0, 21, '高出力化'), ('lblBoost_01_On_pnlActTypeIn', 1, 0, 21, 'High Output'), ('lblBoost_01_On_pnlActTypeIn', 2, 0, 21, 'Hohe Leistung'),
    ('lblAccelerationDeceleration_01_On_pnlActTypeIn', 0, 0, 21, '高加減速・省電力仕様'), ('lblAccelerationDeceleration_01_On_pnlActTypeIn', 1, 0, 21, 'High Acc./Power-saving'), ('lblAccelerationDeceleration_01_On_pnlActTypeIn', 2, 0, 21, 'Hohe Beschl./Energiesparend'),
    ('lblTitl_On_pnlConstitution', 0, 0, 21, '『構成』'), ('lblTitl_On_pnlConstitution', 1, 0, 21, 'Configuration'), ('lblTitl_On_pnlConstitution', 2, 0, 21, 'Aufbau'),
    ('lblText_On_pnlConstitution', 0, 0, 21, 'コントローラーを選択してください。'), ('lblText_On_pnlConstitution', 1, 0, 21, 'Please select a controller.'), ('lblText_On_pnlConstitution', 2, 0, 21, 'Bitte wählen Sie einen Controller aus.'),
    ('btnAddController_On_pnlConstitution', 0, 0, 21, '追加'), ('btnAddController_On_pnlConstitution', 1, 0, 21, 'Add'), ('btnAddController_On_pnlConstitution', 2, 0, 21, 'Hinzufügen'),
    ('btnAxisAllocationCollective_On_pnlConstitution', 0, 0, 21, '設定済アクチュエーターとの関連付け'), ('btnAxisAllocationCollective_On_pnlConstitution', 1, 0, 21, 'Link to Configured Actuators'), ('btnAxisAllocationCollective_On_pnlConstitution', 2, 0, 21, 'Mit eingestellten Aktuatoren verknüpfen'),
    ('gpxController_01_On_pnlConstitution', 0, 0, 21, 'コントローラー1台目'), ('gpxController_01_On_pnlConstitution', 1, 0, 21, 'Controller 1'), ('gpxController_01_On_pnlConstitution', 2, 0, 21, 'Controller 1'),
    ('lblModelType_01_On_pnlConstitution', 0, 0, 21, '型式'), ('lblModelType_01_On_pnlConstitution', 1, 0, 21, 'Model'), ('lblModelType_01_On_pnlConstitution', 2, 0, 21, 'Modell'),
    ('lblControllerSeries_01_On_pnlConstitution', 0, 0, 21, 'シリーズ'), ('lblControllerSeries_01_On_pnlConstitution', 1, 0, 21, 'Series'), ('lblControllerSeries_01_On_pnlConstitution', 2, 0, 21, 'Serie'),
    ('lblControllerType_01_On_pnlConstitution', 0, 0, 21, 'タイプ'), ('lblControllerType_01_On_pnlConstitution', 1, 0, 21, 'Type'), ('lblControllerType_01_On_pnlConstitution', 2, 0, 21, 'Typ'),
    ('lblPowerSupplyVoltage_01_On_pnlConstitution', 0, 0, 21, '電源電圧'), ('lblPowerSupplyVoltage_01_On_pnlConstitution', 1, 0, 21, 'Supply voltage'), ('lblPowerSupplyVoltage_01_On_pnlConstitution', 2, 0, 21, 'Versorgungsspannung'),
    ('lblNameCtrl_01_On_pnlConstitution', 0, 0, 21, '名称'), ('lblNameCtrl_01_On_pnlConstitution', 1, 0, 21, 'Name'), ('lblNameCtrl_01_On_pnlConstitution', 2, 0, 21, 'Name'),
    ('lblIOType_01_On_pnlConstitution', 0, 0, 21, 'I/O種類'), ('lblIOType_01_On_pnlConstitution', 1, 0, 21, 'I/O type'), ('lblIOType_01_On_pnlConstitution', 2, 0, 21, 'E/A-Typ'),
    ('lblTitleConnectingAxes_01_On_pnlConstitution', 0, 0, 21, '接続軸'), ('lblTitleConnectingAxes_01_On_pnlConstitution', 1, 0, 21, 'Connected axes'), ('lblTitleConnectingAxes_01_On_pnlConstitution', 2, 0, 21, 'Angeschlossene Achsen'),
    ('lblConstitutionUnit_01_On_pnlConstitution', 0, 0, 21, 'ユニット構成　　　－'), ('lblConstitutionUnit_01_On_pnlConstitution', 1, 0, 21, 'Units　　　－'), ('lblConstitutionUnit_01_On_pnlConstitution', 2, 0, 21, 'Einheiten　　　－'),
    ('lbl01_On_pnlConfirmation', 0, 0, 21, '『確認』'), ('lbl01_On_pnlConfirmation', 1, 0, 21, 'Confirmation'), ('lbl01_On_pnlConfirmation', 2, 0, 21, 'Bestätigung'),
    ('lbl02_On_pnlConfirmation', 0, 0, 21, 'プロジェクト名'), ('lbl02_On_pnlConfirmation', 1, 0, 21, 'Project name'), ('lbl02_On_pnlConfirmation', 2, 0, 21, 'Projektname'),
    ('grpControlerEasyPower', 0, 0, 21, 'コントローラー情報'), ('grpControlerEasyPower', 1, 0, 21, 'Controller Information'), ('grpControlerEasyPower', 2, 0, 21, 'Controller-Informationen'),
    ('lblCtlSeriesEasyPower', 0, 0, 21, 'シリーズ'), ('lblCtlSeriesEasyPower', 1, 0, 21, 'Series'), ('lblCtlSeriesEasyPower', 2, 0, 21, 'Serie'),
    ('lblCtlTypeEasyPower', 0, 0, 21, 'タイプ'), ('lblCtlTypeEasyPower', 1, 0, 21, 'Type'), ('lblCtlTypeEasyPower', 2, 0, 21, 'Typ'),
    ('lblCountAxisEasyPower', 0, 0, 21, '接続軸数'), ('lblCountAxisEasyPower', 1, 0, 21, 'Connected axes'), ('lblCountAxisEasyPower', 2, 0, 21, 'Angeschlossene Achsen'),
    ('lblEcEasyPower', 0, 0, 21, 'エレシリンダー'), ('lblEcEasyPower', 1, 0, 21, 'Electric cylinder'), ('lblEcEasyPower', 2, 0, 21, 'Elektrozylinder'),
    ('lblBrakeExsitsEasyPower', 0, 0, 21, 'ブレーキ付きの軸有り'), ('lblBrakeExsitsEasyPower', 1, 0, 21, 'Axes with brake'), ('lblBrakeExsitsEasyPower', 2, 0, 21, 'Achsen mit Bremse'),
    ('grpActuatorEasyPower', 0, 0, 21, 'アクチュエーター情報'), ('grpActuatorEasyPower', 1, 0, 21, 'Actuator Information'), ('grpActuatorEasyPower', 2, 0, 21, 'Aktuatorinformationen'),
    ('lblActSeriesEasyPower', 0, 0, 21, 'シリーズ'), ('lblActSeriesEasyPower', 1, 0, 21, 'Series'), ('lblActSeriesEasyPower', 2, 0, 21, 'Serie'),
    ('lblActTypeEasyPower', 0, 0, 21, 'タイプ'), ('lblActTypeEasyPower', 1, 0, 21, 'Type'), ('lblActTypeEasyPower', 2, 0, 21, 'Typ'),
    ('lblActMotorEasyPower', 0, 0, 21, 'モーター'), ('lblActMotorEasyPower', 1, 0, 21, 'Motor'), ('lblActMotorEasyPower', 2, 0, 21, 'Motor'),
    ('lblActBoostEasyPower', 0, 0, 21, '高出力化'), ('lblActBoostEasyPower', 1, 0, 21, 'High Output'), ('lblActBoostEasyPower', 2, 0, 21, 'Hohe Leistung'),
    ('lblActPowerSavingEasyPower', 0, 0, 21, '省電力'), ('lblActPowerSavingEasyPower', 1, 0, 21, 'Power-saving'), ('lblActPowerSavingEasyPower', 2, 0, 21, 'Energiesparend'),
    ('grpRatingWattage', 0, 0, 21, '定格電力計算結果'), ('grpRatingWattage', 1, 0, 21, 'Rated Power Result'), ('grpRatingWattage', 2, 0, 21, 'Ergebnis Nennleistung'),
    ('lblTotalRatigWattageName', 0, 0, 21, '合計定格電力'), ('lblTotalRatigWattageName', 1, 0, 21, 'Total rated power'), ('lblTotalRatigWattageName', 2, 0, 21, 'Gesamte Nennleistung'),
    ('lblPsa24FanName', 0, 0, 21, 'PSA-24必要台数(FAN有り)'), ('lblPsa24FanName', 1, 0, 21, 'PSA-24 units required (with fan)'), ('lblPsa24FanName', 2, 0, 21, 'Benötigte PSA-24 (mit Lüfter)'),
    ('lblPsa24FanUnit', 0, 0, 21, '[台]'), ('lblPsa24FanUnit', 1, 0, 21, '[Units]'), ('lblPsa24FanUnit', 2, 0, 21, '[Stk.]'),
    ('lblPsa24NoFanName', 0, 0, 21, 'PSA-24必要台数(FAN無し)'), ('lblPsa24NoFanName', 1, 0, 21, 'PSA-24 units required (without fan)'), ('lblPsa24NoFanName', 2, 0, 21, 'Benötigte PSA-24 (ohne Lüfter)'),
    ('lblPsa24NoFanUnit', 0, 0, 21, '[台]'), ('lblPsa24NoFanUnit', 1, 0, 21, '[Units]'), ('lblPsa24NoFanUnit', 2, 0, 21, '[Stk.]'),
    ('grpPeekWattage', 0, 0, 21, 'ピーク電力計算結果'), ('grpPeekWattage', 1, 0, 21, 'Peak Power Result'), ('grpPeekWattage', 2, 0, 21, 'Ergebnis Spitzenleistung'),
    ('lblTotalPeekWattageName', 0, 0, 21, '合計ピーク電力'), ('lblTotalPeekWattageName', 1, 0, 21, 'Total peak power'), ('lblTotalPeekWattageName', 2, 0, 21, 'Gesamte Spitzenleistung'),
    ('lblPsa24PeekName', 0, 0, 21, replace('PSA-24必要台数\n(FAN有り/無し共通)', '\n', char(10))), ('lblPsa24PeekName', 1, 0, 21, replace('PSA-24 units required\n(with or without fan)', '\n', char(10))), ('lblPsa24PeekName', 2, 0, 21, replace('Benötigte PSA-24\n(mit oder ohne Lüfter)', '\n', char(10))),
    ('lblPsa24PeekUnit', 0, 0, 21, '[台]'), ('lblPsa24PeekUnit', 1, 0, 21, '[Units]'), ('lblPsa24PeekUnit', 2, 0, 21, '[Stk.]'),
    ('lblWarningEasyPower', 0, 0, 21, replace('※PSA-24は最大5台まで並列接続可能です。\n※定格・ピークのうち、台数の多い方が必要台数となります。\n　ただし、以下の条件が整えば定格の必要台数だけで\n　動作可能です。\n　　・サーボONのタイミングをずらす。\n　　・複数台のアクチュエーターを同時に\n　　  最大負荷・最大加速度で動作しない。', '\n', char(10))), ('lblWarningEasyPower', 1, 0, 21, replace('* Up to 5 PSA-24 units can be connected in parallel.\n* The larger of the rated and the peak count is required.\n  However, the rated count alone is enough\n  when the following conditions are met:\n    - The servo-ON timings are staggered.\n    - Several actuators are not run at the same time\n      at maximum load and maximum acceleration.', '\n', char(10))), ('lblWarningEasyPower', 2, 0, 21, replace('* Bis zu 5 PSA-24 können parallel geschaltet werden.\n* Erforderlich ist die größere Anzahl aus Nenn- und Spitzenleistung.\n  Die Anzahl für die Nennleistung genügt jedoch,\n  wenn folgende Bedingungen erfüllt sind:\n    - Die Servo-EIN-Zeitpunkte sind versetzt.\n    - Mehrere Aktuatoren laufen nicht gleichzeitig\n      mit maximaler Last und maximaler Beschleunigung.', '\n', char(10))),
    ('btnCalculateEasyPower', 0, 0, 21, '計算実行'), ('btnCalculateEasyPower', 1, 0, 21, 'Calculate'), ('btnCalculateEasyPower', 2, 0, 21, 'Berechnen'),
    ('btnDeleteCtrlEasyPower', 0, 0, 21, 'クリア'), ('btnDeleteCtrlEasyPower', 1, 0, 21, 'Clear'), ('btnDeleteCtrlEasyPower', 2, 0, 21, 'Löschen'),
    ('btnRetrn_On_pnlEasyCalcPowerCapacity', 0, 0, 21, '戻る'), ('btnRetrn_On_pnlEasyCalcPowerCapacity', 1, 0, 21, 'Back'), ('btnRetrn_On_pnlEasyCalcPowerCapacity', 2, 0, 21, 'Zurück'),
    ('lblInitSelect_On_pnlEasyCalcUnitResist', 0, 0, 21, 'プロジェクトのコントローラーから選択'), ('lblInitSelect_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Select from the project controllers'), ('lblInitSelect_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Aus den Projekt-Controllern auswählen'),
    ('grpCondition_On_pnlEasyCalcUnitResist', 0, 0, 21, '計算条件'), ('grpCondition_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Calculation Conditions'), ('grpCondition_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Berechnungsbedingungen'),
    ('grpActuator_On_pnlEasyCalcUnitResist', 0, 0, 21, 'アクチュエーター'), ('grpActuator_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Actuators'), ('grpActuator_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Aktuatoren'),
    ('lblActuatorSeries_On_pnlEasyCalcUnitResist', 0, 0, 21, 'シリーズ'), ('lblActuatorSeries_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Series'), ('lblActuatorSeries_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Serie'),
    ('lblActuatorType_On_pnlEasyCalcUnitResist', 0, 0, 21, 'タイプ'), ('lblActuatorType_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Type'), ('lblActuatorType_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Typ'),
    ('lblMotor_On_pnlEasyCalcUnitResist', 0, 0, 21, 'モーター'), ('lblMotor_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Motor'), ('lblMotor_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Motor'),
    ('lblLead_On_pnlEasyCalcUnitResist', 0, 0, 21, 'リード'), ('lblLead_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Lead'), ('lblLead_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Steigung'),
    ('lblPosture_On_pnlEasyCalcUnitResist', 0, 0, 21, '設置姿勢'), ('lblPosture_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Mounting Orientation'), ('lblPosture_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Einbaulage'),
    ('lblAccelerationDeceleration_On_pnlEasyCalcUnitResist', 0, 0, 21, '高加減速・省電力仕様'), ('lblAccelerationDeceleration_On_pnlEasyCalcUnitResist', 1, 0, 21, 'High Acc./Power-saving'), ('lblAccelerationDeceleration_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Hohe Beschl./Energiesparend'),
    ('grpController_On_pnlEasyCalcUnitResist', 0, 0, 21, 'コントローラー'), ('grpController_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Controller'), ('grpController_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Controller'),
    ('lblControllerSeries_On_pnlEasyCalcUnitResist', 0, 0, 21, 'シリーズ'), ('lblControllerSeries_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Series'), ('lblControllerSeries_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Serie'),
    ('lblControllerType_On_pnlEasyCalcUnitResist', 0, 0, 21, 'タイプ'), ('lblControllerType_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Type'), ('lblControllerType_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Typ'),
    ('lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist', 0, 0, 21, '電源電圧'), ('lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Supply voltage'), ('lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Versorgungsspannung'),
    ('lblNumConect_On_pnlEasyCalcUnitResist', 0, 0, 21, '接続軸数'), ('lblNumConect_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Connected axes'), ('lblNumConect_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Angeschlossene Achsen'),
    ('grpResult_On_pnlEasyCalcUnitResist', 0, 0, 21, '計算結果'), ('grpResult_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Result'), ('grpResult_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Ergebnis'),
    ('lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist', 0, 0, 21, '回生抵抗ユニット必要数'), ('lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Regenerative resistor units required'), ('lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Benötigte Bremswiderstandseinheiten'),
    ('btnCalc_On_pnlEasyCalcUnitResist', 0, 0, 21, '計算実行'), ('btnCalc_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Calculate'), ('btnCalc_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Berechnen'),
    ('btnReset_On_pnlEasyCalcUnitResist', 0, 0, 21, 'クリア'), ('btnReset_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Clear'), ('btnReset_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Löschen'),
    ('btnReturn_On_pnlEasyCalcUnitResist', 0, 0, 21, '戻る'), ('btnReturn_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Back'), ('btnReturn_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Zurück'),
    ('btnRetrn_On_pnlEasyCalcUnitResist', 0, 0, 21, '戻る'), ('btnRetrn_On_pnlEasyCalcUnitResist', 1, 0, 21, 'Back'), ('btnRetrn_On_pnlEasyCalcUnitResist', 2, 0, 21, 'Zurück'),
    ('lblNotesResult_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '※ 本機能の算出結果は目安です。より正確な値はメイン画面の計算機能を使用してください。'), ('lblNotesResult_On_pnlEasyCalcPowerConsumption', 1, 0, 21, '* The results of this function are estimates. For more accurate values, use the calculation function on the main window.'), ('lblNotesResult_On_pnlEasyCalcPowerConsumption', 2, 0, 21, '* Die Ergebnisse dieser Funktion sind Richtwerte. Für genauere Werte verwenden Sie die Berechnungsfunktion im Hauptfenster.'),
    ('lblNumberAxis_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '軸数'), ('lblNumberAxis_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Number of axes'), ('lblNumberAxis_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Achsanzahl'),
    ('lblInputTextType_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '型式をテキストで入力'), ('lblInputTextType_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Enter model as text'), ('lblInputTextType_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Modell als Text eingeben'),
    ('lblViewDetail_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '詳細表示'), ('lblViewDetail_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Show details'), ('lblViewDetail_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Details anzeigen'),
    ('lblSettingDuty_On_pnlEasyCalcPowerConsumption', 0, 0, 21, 'Dutyで設定'), ('lblSettingDuty_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Set by duty'), ('lblSettingDuty_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Über Duty festlegen'),
    ('lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '1日の稼働時間'), ('lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Daily operating time'), ('lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Tägliche Betriebszeit'),
    ('lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '[時間]'), ('lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption', 1, 0, 21, '[h]'), ('lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption', 2, 0, 21, '[h]'),
    ('lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '年間稼働日数'), ('lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Annual operating days'), ('lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Jährliche Betriebstage'),
    ('lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '[日]'), ('lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption', 1, 0, 21, '[days]'), ('lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption', 2, 0, 21, '[Tage]'),
    ('lblUnitPricePower_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '電力単価'), ('lblUnitPricePower_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Electricity unit price'), ('lblUnitPricePower_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Strompreis'),
    ('lblCopy_On_pnlEasyCalcPowerConsumption', 0, 0, 21, 'コピー'), ('lblCopy_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Copy'), ('lblCopy_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Kopieren'),
    ('lblPaste_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '貼り付け'), ('lblPaste_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Paste'), ('lblPaste_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Einfügen'),
    ('lblCopyToClipboard_On_pnlEasyCalcPowerConsumption', 0, 0, 21, 'クリップボードへコピー'), ('lblCopyToClipboard_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Copy to Clipboard'), ('lblCopyToClipboard_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'In Zwischenablage kopieren'),
    ('btnCalc_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '計算実行'), ('btnCalc_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Calculate'), ('btnCalc_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Berechnen'),
    ('btnReset_On_pnlEasyCalcPowerConsumption', 0, 0, 21, 'クリア'), ('btnReset_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Clear'), ('btnReset_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Löschen'),
    ('btnReturn_On_pnlEasyCalcPowerConsumption', 0, 0, 21, '戻る'), ('btnReturn_On_pnlEasyCalcPowerConsumption', 1, 0, 21, 'Back'), ('btnReturn_On_pnlEasyCalcPowerConsumption', 2, 0, 21, 'Zurück');
-- 型式入力（CALF041_InputType, screen 41）
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblModel', 0, 0, 41, '型式'), ('lblModel', 1, 0, 41, 'Model'), ('lblModel', 2, 0, 41, 'Modell'),
    ('btnInputType', 0, 0, 41, '型式を簡単設定画面に入力'), ('btnInputType', 1, 0, 41, 'Enter Model in Quick Setup'), ('btnInputType', 2, 0, 41, 'Modell in Schnelleinrichtung übernehmen');
-- 別軸情報のコピー（CALF042_ReflectAnotherAxis, screen 42）
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblReflectAnotherAxis', 0, 0, 42, 'コピー元の軸を選択してください。'), ('lblReflectAnotherAxis', 1, 0, 42, 'Select the axis to copy from.'), ('lblReflectAnotherAxis', 2, 0, 42, 'Wählen Sie die Achse aus, von der kopiert wird.'),
    ('btnDecision', 0, 0, 42, '決定'), ('btnDecision', 1, 0, 42, 'OK'), ('btnDecision', 2, 0, 42, 'OK');
-- 軸設定・一括（CALF045_AxisAllocationCollective, screen 45）
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblDescription', 0, 0, 45, 'コントローラーとアクチュエーターの点を線でつないで、軸を割り当ててください。'), ('lblDescription', 1, 0, 45, 'Connect the controller and actuator points with lines to assign the axes.'), ('lblDescription', 2, 0, 45, 'Verbinden Sie die Controller- und Aktuatorpunkte mit Linien, um die Achsen zuzuordnen.'),
    ('btnAddController', 0, 0, 45, '追加'), ('btnAddController', 1, 0, 45, 'Add'), ('btnAddController', 2, 0, 45, 'Hinzufügen'),
    ('btnOverviewController', 0, 0, 45, 'クリックしてコントローラーを設定してください'), ('btnOverviewController', 1, 0, 45, 'Click to set controller'), ('btnOverviewController', 2, 0, 45, 'Klicken, um den Controller einzustellen'),
    ('lblModelType', 0, 0, 45, '型式'), ('lblModelType', 1, 0, 45, 'Model'), ('lblModelType', 2, 0, 45, 'Modell'),
    ('lblSeries', 0, 0, 45, 'シリーズ'), ('lblSeries', 1, 0, 45, 'Series'), ('lblSeries', 2, 0, 45, 'Serie'),
    ('lblType', 0, 0, 45, 'タイプ'), ('lblType', 1, 0, 45, 'Type'), ('lblType', 2, 0, 45, 'Typ'),
    ('lblPowerSupplyVoltage', 0, 0, 45, '電源電圧'), ('lblPowerSupplyVoltage', 1, 0, 45, 'Supply voltage'), ('lblPowerSupplyVoltage', 2, 0, 45, 'Versorgungsspannung'),
    ('lblHyphenA', 0, 0, 45, '-'), ('lblHyphenA', 1, 0, 45, '-'), ('lblHyphenA', 2, 0, 45, '-'),
    ('lblHyphenB', 0, 0, 45, '-'), ('lblHyphenB', 1, 0, 45, '-'), ('lblHyphenB', 2, 0, 45, '-'),
    ('lblNameCtrl', 0, 0, 45, '名称'), ('lblNameCtrl', 1, 0, 45, 'Name'), ('lblNameCtrl', 2, 0, 45, 'Name');
-- かりさぽ（CALF051_DockingWindow, screen 51）: the step pictures carry ID_VALUE = libUI.Const.OnOff (1 ON, 0 OFF)
-- and NAME = a Properties/Resources image; steps 1-4 have no grey image, so OFF shows the normal one
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblt2Result', 0, 0, 51, '結果表示'), ('lblt2Result', 1, 0, 51, 'Results'), ('lblt2Result', 2, 0, 51, 'Ergebnisse'),
    ('lblt3OperationPattern', 0, 0, 51, '動作パターン作成'), ('lblt3OperationPattern', 1, 0, 51, 'Create Motion Pattern'), ('lblt3OperationPattern', 2, 0, 51, 'Bewegungsablauf erstellen'),
    ('lblt4Calculation', 0, 0, 51, '計算実行'), ('lblt4Calculation', 1, 0, 51, 'Calculate'), ('lblt4Calculation', 2, 0, 51, 'Berechnen'),
    ('lblt5PositionSetting', 0, 0, 51, 'ポジション設定'), ('lblt5PositionSetting', 1, 0, 51, 'Position Settings'), ('lblt5PositionSetting', 2, 0, 51, 'Positionseinstellungen'),
    ('lblt2Return', 0, 0, 51, '戻る'), ('lblt2Return', 1, 0, 51, 'Back'), ('lblt2Return', 2, 0, 51, 'Zurück'),
    ('lblt3Return', 0, 0, 51, '戻る'), ('lblt3Return', 1, 0, 51, 'Back'), ('lblt3Return', 2, 0, 51, 'Zurück'),
    ('lblt4Return', 0, 0, 51, '戻る'), ('lblt4Return', 1, 0, 51, 'Back'), ('lblt4Return', 2, 0, 51, 'Zurück'),
    ('lblt5Return', 0, 0, 51, '戻る'), ('lblt5Return', 1, 0, 51, 'Back'), ('lblt5Return', 2, 0, 51, 'Zurück'),
    ('pbt1ConditionSetting', 0, 1, 51, 'Step1_Normal'), ('pbt1ConditionSetting', 0, 0, 51, 'Step1_Normal'), ('pbt1ConditionSetting', 1, 1, 51, 'Step1_Normal'), ('pbt1ConditionSetting', 1, 0, 51, 'Step1_Normal'), ('pbt1ConditionSetting', 2, 1, 51, 'Step1_Normal'), ('pbt1ConditionSetting', 2, 0, 51, 'Step1_Normal'),
    ('pbt1PositionSetting', 0, 1, 51, 'Step2_Normal'), ('pbt1PositionSetting', 0, 0, 51, 'Step2_Normal'), ('pbt1PositionSetting', 1, 1, 51, 'Step2_Normal'), ('pbt1PositionSetting', 1, 0, 51, 'Step2_Normal'), ('pbt1PositionSetting', 2, 1, 51, 'Step2_Normal'), ('pbt1PositionSetting', 2, 0, 51, 'Step2_Normal'),
    ('pbt1OperationPattern', 0, 1, 51, 'Step3_Normal'), ('pbt1OperationPattern', 0, 0, 51, 'Step3_Normal'), ('pbt1OperationPattern', 1, 1, 51, 'Step3_Normal'), ('pbt1OperationPattern', 1, 0, 51, 'Step3_Normal'), ('pbt1OperationPattern', 2, 1, 51, 'Step3_Normal'), ('pbt1OperationPattern', 2, 0, 51, 'Step3_Normal'),
    ('pbt1Calculation', 0, 1, 51, 'Step4_Normal'), ('pbt1Calculation', 0, 0, 51, 'Step4_Normal'), ('pbt1Calculation', 1, 1, 51, 'Step4_Normal'), ('pbt1Calculation', 1, 0, 51, 'Step4_Normal'), ('pbt1Calculation', 2, 1, 51, 'Step4_Normal'), ('pbt1Calculation', 2, 0, 51, 'Step4_Normal'),
    ('pbt1Result', 0, 1, 51, 'Step5_Normal'), ('pbt1Result', 0, 0, 51, 'Step5_Gray'), ('pbt1Result', 1, 1, 51, 'Step5_Normal'), ('pbt1Result', 1, 0, 51, 'Step5_Gray'), ('pbt1Result', 2, 1, 51, 'Step5_Normal'), ('pbt1Result', 2, 0, 51, 'Step5_Gray');
-- バージョン（CALF054_Version, screen 54）
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnLicenses', 0, 0, 54, 'ライセンス'), ('btnLicenses', 1, 0, 54, 'Licenses'), ('btnLicenses', 2, 0, 54, 'Lizenzen');
-- ポジションエクスポート（CALF057_PositionExport, screen 57）
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblPositionExport', 0, 0, 57, 'エクスポートする軸を選択してください。'), ('lblPositionExport', 1, 0, 57, 'Select the axis to export.'), ('lblPositionExport', 2, 0, 57, 'Wählen Sie die zu exportierende Achse aus.'),
    ('btnExec', 0, 0, 57, 'エクスポート'), ('btnExec', 1, 0, 57, 'Export'), ('btnExec', 2, 0, 57, 'Exportieren');
-- ポジションインポート（CALF058_PositionImport, screen 58）
INSERT INTO TBL_ITEM_NAME VALUES
    ('grpImportBef', 0, 0, 58, 'インポートファイル'), ('grpImportBef', 1, 0, 58, 'Import File'), ('grpImportBef', 2, 0, 58, 'Importdatei'),
    ('lblLocation', 0, 0, 58, '場所：'), ('lblLocation', 1, 0, 58, 'Location:'), ('lblLocation', 2, 0, 58, 'Ort:'),
    ('lblHFile', 0, 0, 58, 'ファイル名：'), ('lblHFile', 1, 0, 58, 'File name:'), ('lblHFile', 2, 0, 58, 'Dateiname:'),
    ('btnOpen', 0, 0, 58, '開く...'), ('btnOpen', 1, 0, 58, 'Open...'), ('btnOpen', 2, 0, 58, 'Öffnen...'),
    ('grpImportAft', 0, 0, 58, 'インポート先'), ('grpImportAft', 1, 0, 58, 'Import Destination'), ('grpImportAft', 2, 0, 58, 'Importziel'),
    ('lblPositionImport', 0, 0, 58, 'インポート先の軸を選択してください。'), ('lblPositionImport', 1, 0, 58, 'Select the destination axis.'), ('lblPositionImport', 2, 0, 58, 'Wählen Sie die Zielachse aus.'),
    ('btnExec', 0, 0, 58, 'インポート'), ('btnExec', 1, 0, 58, 'Import'), ('btnExec', 2, 0, 58, 'Importieren');
-- 動作パターンエクスポート（CALF059_OperationExport, screen 59）
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblOperationExport', 0, 0, 59, 'エクスポートする動作パターンを選択してください。'), ('lblOperationExport', 1, 0, 59, 'Select the motion pattern to export.'), ('lblOperationExport', 2, 0, 59, 'Wählen Sie den zu exportierenden Bewegungsablauf aus.'),
    ('btnExec', 0, 0, 59, 'エクスポート'), ('btnExec', 1, 0, 59, 'Export'), ('btnExec', 2, 0, 59, 'Exportieren');
-- 動作パターンインポート（CALF05A_OperationImport, screen 510 = libUI.Const.FormNo.CALF05A_OperationImport）
INSERT INTO TBL_ITEM_NAME VALUES
    ('grpImportBef', 0, 0, 510, 'インポートファイル'), ('grpImportBef', 1, 0, 510, 'Import File'), ('grpImportBef', 2, 0, 510, 'Importdatei'),
    ('lblLocation', 0, 0, 510, '場所：'), ('lblLocation', 1, 0, 510, 'Location:'), ('lblLocation', 2, 0, 510, 'Ort:'),
    ('lblHFile', 0, 0, 510, 'ファイル名：'), ('lblHFile', 1, 0, 510, 'File name:'), ('lblHFile', 2, 0, 510, 'Dateiname:'),
    ('btnOpen', 0, 0, 510, '開く...'), ('btnOpen', 1, 0, 510, 'Open...'), ('btnOpen', 2, 0, 510, 'Öffnen...'),
    ('grpAxisAllocation', 0, 0, 510, '軸の割り当て'), ('grpAxisAllocation', 1, 0, 510, 'Axis Assignment'), ('grpAxisAllocation', 2, 0, 510, 'Achszuordnung'),
    ('lblImportBef', 0, 0, 510, 'インポート元'), ('lblImportBef', 1, 0, 510, 'Source'), ('lblImportBef', 2, 0, 510, 'Quelle'),
    ('lblImportAft', 0, 0, 510, 'インポート先の軸'), ('lblImportAft', 1, 0, 510, 'Destination axis'), ('lblImportAft', 2, 0, 510, 'Zielachse'),
    ('btnExec', 0, 0, 510, 'インポート'), ('btnExec', 1, 0, 510, 'Import'), ('btnExec', 2, 0, 510, 'Importieren');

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
-- 新規プロジェクト作成（CALF021: setGuide looks up the control name up to its first "_"）
INSERT INTO TBL_GUIDE VALUES
    ('CALF021_NewCreateProject', 0, 21, '画面の案内に従ってプロジェクトを設定してください。'),
    ('CALF021_NewCreateProject', 1, 21, 'Follow the steps on the screen to set up the project.'),
    ('CALF021_NewCreateProject', 2, 21, 'Folgen Sie den Schritten auf dem Bildschirm, um das Projekt einzurichten.'),
    ('txtActuator', 0, 21, 'アクチュエーターの名称を入力してください。'),
    ('txtActuator', 1, 21, 'Enter a name for the actuator.'),
    ('txtActuator', 2, 21, 'Geben Sie einen Namen für den Aktuator ein.'),
    ('cmbPostural', 0, 21, 'アクチュエーターの設置姿勢を選択してください。'),
    ('cmbPostural', 1, 21, 'Select the mounting orientation of the actuator.'),
    ('cmbPostural', 2, 21, 'Wählen Sie die Einbaulage des Aktuators aus.'),
    ('cmbBrake', 0, 21, '電磁ブレーキの有無を選択してください。'),
    ('cmbBrake', 1, 21, 'Select whether the actuator has an electromagnetic brake.'),
    ('cmbBrake', 2, 21, 'Wählen Sie, ob der Aktuator eine elektromagnetische Bremse hat.'),
    ('cmbBoost', 0, 21, '高出力化の有無を選択してください。'),
    ('cmbBoost', 1, 21, 'Select whether the high-output option is used.'),
    ('cmbBoost', 2, 21, 'Wählen Sie, ob die Option für hohe Leistung verwendet wird.'),
    ('cmbAccelerationDeceleration', 0, 21, '高加減速・省電力仕様を選択してください。'),
    ('cmbAccelerationDeceleration', 1, 21, 'Select the high-acceleration or power-saving specification.'),
    ('cmbAccelerationDeceleration', 2, 21, 'Wählen Sie die Ausführung für hohe Beschleunigung oder Energiesparen aus.');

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
    (0, 21, 'TreeView', '#ffffff', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 22, 'Ribbon', '#f0f0f0', '#000000', '#a0a0a0', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 23, 'RibbonTabHeader', '#f0f0f0', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 24, 'RibbonGroup', '#f8f8f8', '#000000', '#d5d5d5', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 25, 'RibbonButton', '#f8f8f8', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 26, 'RibbonMenuButton', '#f8f8f8', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (0, 27, 'RibbonSplitButton', '#f8f8f8', '#000000', '#a0a0a0', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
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
    (1, 21, 'TreeView', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 22, 'Ribbon', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 23, 'RibbonTabHeader', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 24, 'RibbonGroup', '#ffffff', '#000000', '#c8c8c8', 1, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 25, 'RibbonButton', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 26, 'RibbonMenuButton', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
    (1, 27, 'RibbonSplitButton', '#ffffff', '#000000', '#c8c8c8', 0, '#e5f1fb', '#0078d7', '#e5f1fb', '#0078d7', '#cce4f7', '#005499'),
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
    (2, 20, 'ErrorLabel', '#ffffff', '#d95f02', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 21, 'TreeView', '#ffffff', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 22, 'Ribbon', '#fffaf5', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 23, 'RibbonTabHeader', '#ffe8d6', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 24, 'RibbonGroup', '#fffaf5', '#000000', '#d95f02', 1, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 25, 'RibbonButton', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 26, 'RibbonMenuButton', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700'),
    (2, 27, 'RibbonSplitButton', '#fffaf5', '#000000', '#d95f02', 0, '#ffd8b8', '#d95f02', '#ffe1c8', '#d95f02', '#ffc89e', '#a34700');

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

-- 動作パターン（CALF080_OperationSetting, screen 80; SetLanguageItem: toolStrip1）
INSERT INTO TBL_ITEM_NAME VALUES
    ('tsbPrint', 0, 0, 80, '印刷'), ('tsbPrint', 1, 0, 80, 'Print'), ('tsbPrint', 2, 0, 80, 'Drucken'),
    ('tsbAdd', 0, 0, 80, '挿入'), ('tsbAdd', 1, 0, 80, 'Insert'), ('tsbAdd', 2, 0, 80, 'Einfügen'),
    ('tsbDelete', 0, 0, 80, '削除'), ('tsbDelete', 1, 0, 80, 'Delete'), ('tsbDelete', 2, 0, 80, 'Löschen'),
    ('tsbUndo', 0, 0, 80, '元に戻す'), ('tsbUndo', 1, 0, 80, 'Undo'), ('tsbUndo', 2, 0, 80, 'Rückgängig'),
    ('tsbRedo', 0, 0, 80, 'やり直し'), ('tsbRedo', 1, 0, 80, 'Redo'), ('tsbRedo', 2, 0, 80, 'Wiederholen'),
    ('tsbUserIO', 0, 0, 80, 'ユーザー定義I/O'), ('tsbUserIO', 1, 0, 80, 'User-defined I/O'), ('tsbUserIO', 2, 0, 80, 'Benutzerdefinierte E/A'),
    ('tsbDisplayOrder', 0, 0, 80, '並び替え'), ('tsbDisplayOrder', 1, 0, 80, 'Sort'), ('tsbDisplayOrder', 2, 0, 80, 'Sortieren'),
    ('tsbChange', 0, 0, 80, '名称・軸設定'), ('tsbChange', 1, 0, 80, 'Name and Actuator Setting'), ('tsbChange', 2, 0, 80, 'Name und Achsen'),
    ('tsbInitialize', 0, 0, 80, '初期化'), ('tsbInitialize', 1, 0, 80, 'Initialize'), ('tsbInitialize', 2, 0, 80, 'Initialisieren'),
    ('lblSps', 0, 0, 80, 'サンプリング周期'), ('lblSps', 1, 0, 80, 'Sampling cycle'), ('lblSps', 2, 0, 80, 'Abtastzyklus'),
    ('lblMaxTime', 0, 0, 80, '計算周期'), ('lblMaxTime', 1, 0, 80, 'Calculation cycle'), ('lblMaxTime', 2, 0, 80, 'Berechnungszyklus'),
    ('lblMessage1', 0, 0, 80, '動作部品をドラッグして、下の動作パターンにドロップしてください。'), ('lblMessage1', 1, 0, 80, 'Drag an operation part and drop it onto the motion pattern below.'), ('lblMessage1', 2, 0, 80, 'Ziehen Sie ein Bewegungselement auf den Bewegungsablauf unten.'),
    ('lblMessage2', 0, 0, 80, '動作パターン'), ('lblMessage2', 1, 0, 80, 'Motion Pattern'), ('lblMessage2', 2, 0, 80, 'Bewegungsablauf');
-- ユーザー定義I/O設定（CALF082_SettingUserIO, screen 82）
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnAdd', 0, 0, 82, '追加'), ('btnAdd', 1, 0, 82, 'Add'), ('btnAdd', 2, 0, 82, 'Hinzufügen'),
    ('btnUpdate', 0, 0, 82, 'OK'), ('btnUpdate', 1, 0, 82, 'OK'), ('btnUpdate', 2, 0, 82, 'OK'),
    ('lblTop', 0, 0, 82, '名称を入力してください。'), ('lblTop', 1, 0, 82, 'Enter the names.'), ('lblTop', 2, 0, 82, 'Geben Sie die Namen ein.');
-- 並べ替え（CALF083_SortOperationLine, screen 83）
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnUpdate', 0, 0, 83, 'OK'), ('btnUpdate', 1, 0, 83, 'OK'), ('btnUpdate', 2, 0, 83, 'OK');
-- コメント入力（CALF086_Comment, screen 86）
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnUpdate', 0, 0, 86, 'OK'), ('btnUpdate', 1, 0, 86, 'OK'), ('btnUpdate', 2, 0, 86, 'OK');
-- 動作パターン新規作成（CALF087_NewCreateNewOperation, screen 87）
INSERT INTO TBL_ITEM_NAME VALUES
    ('btnName_On_pnlFlow', 0, 0, 87, '名称'), ('btnName_On_pnlFlow', 1, 0, 87, 'Name'), ('btnName_On_pnlFlow', 2, 0, 87, 'Name'),
    ('btnTargetAct_On_pnlFlow', 0, 0, 87, '対象軸'), ('btnTargetAct_On_pnlFlow', 1, 0, 87, 'Target Actuators'), ('btnTargetAct_On_pnlFlow', 2, 0, 87, 'Zielachsen'),
    ('btnStateInit_On_pnlFlow', 0, 0, 87, '初期状態'), ('btnStateInit_On_pnlFlow', 1, 0, 87, 'Initial State'), ('btnStateInit_On_pnlFlow', 2, 0, 87, 'Ausgangszustand'),
    ('btnPosInit_On_pnlFlow', 0, 0, 87, '初期位置'), ('btnPosInit_On_pnlFlow', 1, 0, 87, 'Initial Position'), ('btnPosInit_On_pnlFlow', 2, 0, 87, 'Ausgangsposition'),
    ('btnFin_On_pnlFlow', 0, 0, 87, '完了'), ('btnFin_On_pnlFlow', 1, 0, 87, 'Finish'), ('btnFin_On_pnlFlow', 2, 0, 87, 'Fertig'),
    ('lbl03_On_pnlFlow', 0, 0, 87, '完了'), ('lbl03_On_pnlFlow', 1, 0, 87, 'Finish'), ('lbl03_On_pnlFlow', 2, 0, 87, 'Fertig'),
    ('btnCncl_On_pnlNextOrReturn', 0, 0, 87, 'キャンセル'), ('btnCncl_On_pnlNextOrReturn', 1, 0, 87, 'Cancel'), ('btnCncl_On_pnlNextOrReturn', 2, 0, 87, 'Abbrechen'),
    ('lbl01_On_pnlName', 0, 0, 87, '『名称』'), ('lbl01_On_pnlName', 1, 0, 87, '"Name"'), ('lbl01_On_pnlName', 2, 0, 87, '„Name“'),
    ('lbl02_On_pnlName', 0, 0, 87, '動作パターンの名称を入力してください。'), ('lbl02_On_pnlName', 1, 0, 87, 'Enter the name of the motion pattern.'), ('lbl02_On_pnlName', 2, 0, 87, 'Geben Sie den Namen des Bewegungsablaufs ein.'),
    ('lbl01_On_pnlTargetAct', 0, 0, 87, '『対象軸』'), ('lbl01_On_pnlTargetAct', 1, 0, 87, '"Target Actuators"'), ('lbl01_On_pnlTargetAct', 2, 0, 87, '„Zielachsen“'),
    ('lbl02_On_pnlTargetAct', 0, 0, 87, '対象とする軸を選択してください。'), ('lbl02_On_pnlTargetAct', 1, 0, 87, 'Select the target actuators.'), ('lbl02_On_pnlTargetAct', 2, 0, 87, 'Wählen Sie die Zielachsen aus.'),
    ('btnSelectAll', 0, 0, 87, '全選択'), ('btnSelectAll', 1, 0, 87, 'Select All'), ('btnSelectAll', 2, 0, 87, 'Alle auswählen'),
    ('btnAllCancellation', 0, 0, 87, '全解除'), ('btnAllCancellation', 1, 0, 87, 'Deselect All'), ('btnAllCancellation', 2, 0, 87, 'Alle abwählen'),
    ('lbl01_On_pnlStateInit', 0, 0, 87, '『初期状態』'), ('lbl01_On_pnlStateInit', 1, 0, 87, '"Initial State"'), ('lbl01_On_pnlStateInit', 2, 0, 87, '„Ausgangszustand“'),
    ('lbl02_On_pnlStateInit', 0, 0, 87, '初期状態を設定してください。'), ('lbl02_On_pnlStateInit', 1, 0, 87, 'Set the initial state.'), ('lbl02_On_pnlStateInit', 2, 0, 87, 'Legen Sie den Ausgangszustand fest.'),
    ('lblServo', 0, 0, 87, 'サーボ状態'), ('lblServo', 1, 0, 87, 'Servo state'), ('lblServo', 2, 0, 87, 'Servozustand'),
    ('lblResetPosition', 0, 0, 87, '原点復帰状態'), ('lblResetPosition', 1, 0, 87, 'Home-return state'), ('lblResetPosition', 2, 0, 87, 'Referenzfahrtzustand'),
    ('lblPoleFinalized', 0, 0, 87, '磁極確定状態'), ('lblPoleFinalized', 1, 0, 87, 'Magnetic pole detection state'), ('lblPoleFinalized', 2, 0, 87, 'Magnetpol-Erkennungszustand'),
    ('lbl01_On_pnlPosInit', 0, 0, 87, '『初期位置』'), ('lbl01_On_pnlPosInit', 1, 0, 87, '"Initial Position"'), ('lbl01_On_pnlPosInit', 2, 0, 87, '„Ausgangsposition“'),
    ('lbl02_On_pnlPosInit', 0, 0, 87, '初期位置を設定してください。'), ('lbl02_On_pnlPosInit', 1, 0, 87, 'Set the initial position.'), ('lbl02_On_pnlPosInit', 2, 0, 87, 'Legen Sie die Ausgangsposition fest.'),
    ('lblIniPos', 0, 0, 87, '初期位置'), ('lblIniPos', 1, 0, 87, 'Initial position'), ('lblIniPos', 2, 0, 87, 'Ausgangsposition'),
    ('lblTypePosNo', 0, 0, 87, 'ポジションNo.で指定'), ('lblTypePosNo', 1, 0, 87, 'By position No.'), ('lblTypePosNo', 2, 0, 87, 'Über Positionsnummer'),
    ('lblTypeValue', 0, 0, 87, '位置を直接指定'), ('lblTypeValue', 1, 0, 87, 'Enter the position directly'), ('lblTypeValue', 2, 0, 87, 'Position direkt eingeben'),
    ('lblPosNo', 0, 0, 87, 'ポジションNo.'), ('lblPosNo', 1, 0, 87, 'Position No.'), ('lblPosNo', 2, 0, 87, 'Positionsnr.');
-- サイクルタイム（CALF090_CycleTime, screen 90; SetLanguageItem: tsRibbon）
INSERT INTO TBL_ITEM_NAME VALUES
    ('tsbOverlayDisplay', 0, 0, 90, '重ねて表示'), ('tsbOverlayDisplay', 1, 0, 90, 'Overlay'), ('tsbOverlayDisplay', 2, 0, 90, 'Überlagern'),
    ('tsbSave', 0, 0, 90, 'ファイルへ保存'), ('tsbSave', 1, 0, 90, 'Save to File'), ('tsbSave', 2, 0, 90, 'In Datei speichern'),
    ('tsbPrint', 0, 0, 90, '　印刷　'), ('tsbPrint', 1, 0, 90, 'Print'), ('tsbPrint', 2, 0, 90, 'Drucken'),
    ('tsbMagnificationY', 0, 0, 90, '縦軸拡大'), ('tsbMagnificationY', 1, 0, 90, 'Zoom In (Y)'), ('tsbMagnificationY', 2, 0, 90, 'Vergrößern (Y)'),
    ('tsbReducingY', 0, 0, 90, '縦軸縮小'), ('tsbReducingY', 1, 0, 90, 'Zoom Out (Y)'), ('tsbReducingY', 2, 0, 90, 'Verkleinern (Y)'),
    ('tsbMagnificationX', 0, 0, 90, '横軸拡大'), ('tsbMagnificationX', 1, 0, 90, 'Zoom In (X)'), ('tsbMagnificationX', 2, 0, 90, 'Vergrößern (X)'),
    ('tsbReducingX', 0, 0, 90, '横軸縮小'), ('tsbReducingX', 1, 0, 90, 'Zoom Out (X)'), ('tsbReducingX', 2, 0, 90, 'Verkleinern (X)'),
    ('tsbDisplayState', 0, 0, 90, '全体表示'), ('tsbDisplayState', 1, 0, 90, 'Full View'), ('tsbDisplayState', 2, 0, 90, 'Gesamtansicht'),
    ('grpFileRead', 0, 0, 90, 'ファイル読み込み(過去データを重ねて表示)'), ('grpFileRead', 1, 0, 90, 'Load Files (overlay past data)'), ('grpFileRead', 2, 0, 90, 'Dateien laden (frühere Daten überlagern)'),
    ('btnOpenFile01', 0, 0, 90, 'ファイル選択'), ('btnOpenFile01', 1, 0, 90, 'Select File'), ('btnOpenFile01', 2, 0, 90, 'Datei wählen'),
    ('btnOpenFile02', 0, 0, 90, 'ファイル選択'), ('btnOpenFile02', 1, 0, 90, 'Select File'), ('btnOpenFile02', 2, 0, 90, 'Datei wählen'),
    ('btnOpenFile03', 0, 0, 90, 'ファイル選択'), ('btnOpenFile03', 1, 0, 90, 'Select File'), ('btnOpenFile03', 2, 0, 90, 'Datei wählen'),
    ('btnOpenFile04', 0, 0, 90, 'ファイル選択'), ('btnOpenFile04', 1, 0, 90, 'Select File'), ('btnOpenFile04', 2, 0, 90, 'Datei wählen'),
    ('btnOpenFile05', 0, 0, 90, 'ファイル選択'), ('btnOpenFile05', 1, 0, 90, 'Select File'), ('btnOpenFile05', 2, 0, 90, 'Datei wählen'),
    ('lblDisplay', 0, 0, 90, '表示'), ('lblDisplay', 1, 0, 90, 'Show'), ('lblDisplay', 2, 0, 90, 'Anzeigen'),
    ('grpSection', 0, 0, 90, '指定区間'), ('grpSection', 1, 0, 90, 'Selected Section'), ('grpSection', 2, 0, 90, 'Gewählter Abschnitt'),
    ('lblSectionCycleTime', 0, 0, 90, 'サイクルタイム'), ('lblSectionCycleTime', 1, 0, 90, 'Cycle Time'), ('lblSectionCycleTime', 2, 0, 90, 'Zykluszeit'),
    ('lblSectionLoadFactor', 0, 0, 90, '負荷率'), ('lblSectionLoadFactor', 1, 0, 90, 'Load Factor'), ('lblSectionLoadFactor', 2, 0, 90, 'Lastfaktor'),
    ('grpAll', 0, 0, 90, '全体'), ('grpAll', 1, 0, 90, 'Overall'), ('grpAll', 2, 0, 90, 'Gesamt'),
    ('lblAllCycleTime', 0, 0, 90, 'サイクルタイム'), ('lblAllCycleTime', 1, 0, 90, 'Cycle Time'), ('lblAllCycleTime', 2, 0, 90, 'Zykluszeit'),
    ('lblAllLoadFactor', 0, 0, 90, '負荷率'), ('lblAllLoadFactor', 1, 0, 90, 'Load Factor'), ('lblAllLoadFactor', 2, 0, 90, 'Lastfaktor');
-- 24V電源容量（CALF100_PowerCapacity, screen 100; SetLanguageItem: tsRibbon）
INSERT INTO TBL_ITEM_NAME VALUES
    ('tsbOverlayDisplay', 0, 0, 100, '重ねて表示'), ('tsbOverlayDisplay', 1, 0, 100, 'Overlay'), ('tsbOverlayDisplay', 2, 0, 100, 'Überlagern'),
    ('tsbSave', 0, 0, 100, 'ファイルへ保存'), ('tsbSave', 1, 0, 100, 'Save to File'), ('tsbSave', 2, 0, 100, 'In Datei speichern'),
    ('tsbPrint', 0, 0, 100, '　印刷　'), ('tsbPrint', 1, 0, 100, 'Print'), ('tsbPrint', 2, 0, 100, 'Drucken'),
    ('tsbMagnificationY', 0, 0, 100, '縦軸拡大'), ('tsbMagnificationY', 1, 0, 100, 'Zoom In (Y)'), ('tsbMagnificationY', 2, 0, 100, 'Vergrößern (Y)'),
    ('tsbReducingY', 0, 0, 100, '縦軸縮小'), ('tsbReducingY', 1, 0, 100, 'Zoom Out (Y)'), ('tsbReducingY', 2, 0, 100, 'Verkleinern (Y)'),
    ('tsbMagnificationX', 0, 0, 100, '横軸拡大'), ('tsbMagnificationX', 1, 0, 100, 'Zoom In (X)'), ('tsbMagnificationX', 2, 0, 100, 'Vergrößern (X)'),
    ('tsbReducingX', 0, 0, 100, '横軸縮小'), ('tsbReducingX', 1, 0, 100, 'Zoom Out (X)'), ('tsbReducingX', 2, 0, 100, 'Verkleinern (X)'),
    ('tsbDisplayState', 0, 0, 100, '全体表示'), ('tsbDisplayState', 1, 0, 100, 'Full View'), ('tsbDisplayState', 2, 0, 100, 'Gesamtansicht'),
    ('grpFileRead', 0, 0, 100, 'ファイル読み込み(過去データを重ねて表示)'), ('grpFileRead', 1, 0, 100, 'Load Files (overlay past data)'), ('grpFileRead', 2, 0, 100, 'Dateien laden (frühere Daten überlagern)'),
    ('btnOpenFile01', 0, 0, 100, 'ファイル選択'), ('btnOpenFile01', 1, 0, 100, 'Select File'), ('btnOpenFile01', 2, 0, 100, 'Datei wählen'),
    ('btnOpenFile02', 0, 0, 100, 'ファイル選択'), ('btnOpenFile02', 1, 0, 100, 'Select File'), ('btnOpenFile02', 2, 0, 100, 'Datei wählen'),
    ('btnOpenFile03', 0, 0, 100, 'ファイル選択'), ('btnOpenFile03', 1, 0, 100, 'Select File'), ('btnOpenFile03', 2, 0, 100, 'Datei wählen'),
    ('btnOpenFile04', 0, 0, 100, 'ファイル選択'), ('btnOpenFile04', 1, 0, 100, 'Select File'), ('btnOpenFile04', 2, 0, 100, 'Datei wählen'),
    ('btnOpenFile05', 0, 0, 100, 'ファイル選択'), ('btnOpenFile05', 1, 0, 100, 'Select File'), ('btnOpenFile05', 2, 0, 100, 'Datei wählen'),
    ('lblDisplay', 0, 0, 100, '表示'), ('lblDisplay', 1, 0, 100, 'Show'), ('lblDisplay', 2, 0, 100, 'Anzeigen'),
    ('grpPS24A', 0, 0, 100, 'PSA-24必要台数'), ('grpPS24A', 1, 0, 100, 'PSA-24 Units Required'), ('grpPS24A', 2, 0, 100, 'Benötigte PSA-24'),
    ('lblHNoFAN', 0, 0, 100, 'FAN無し'), ('lblHNoFAN', 1, 0, 100, 'Without Fan'), ('lblHNoFAN', 2, 0, 100, 'Ohne Lüfter'),
    ('lblHFAN', 0, 0, 100, 'FAN有り'), ('lblHFAN', 1, 0, 100, 'With Fan'), ('lblHFAN', 2, 0, 100, 'Mit Lüfter'),
    ('lblNoFanCredit', 0, 0, 100, '[台]'), ('lblNoFanCredit', 1, 0, 100, '[units]'), ('lblNoFanCredit', 2, 0, 100, '[Stk.]'),
    ('lblFanCredit', 0, 0, 100, '[台]'), ('lblFanCredit', 1, 0, 100, '[units]'), ('lblFanCredit', 2, 0, 100, '[Stk.]'),
    ('grpResult', 0, 0, 100, '計算結果'), ('grpResult', 1, 0, 100, 'Calculation Results'), ('grpResult', 2, 0, 100, 'Berechnungsergebnisse'),
    ('lblHPeakPower', 0, 0, 100, 'ピーク電力値'), ('lblHPeakPower', 1, 0, 100, 'Peak Power'), ('lblHPeakPower', 2, 0, 100, 'Spitzenleistung'),
    ('lblHAvePower', 0, 0, 100, '平均電力'), ('lblHAvePower', 1, 0, 100, 'Average Power'), ('lblHAvePower', 2, 0, 100, 'Durchschnittsleistung'),
    ('lblWhTitle', 0, 0, 100, '消費電力量'), ('lblWhTitle', 1, 0, 100, 'Power Consumption'), ('lblWhTitle', 2, 0, 100, 'Energieverbrauch');
-- タイミングチャート（CALF110_TimingChart, screen 110; SetLanguageItem: tsRibbon）
INSERT INTO TBL_ITEM_NAME VALUES
    ('tsbSearch', 0, 0, 110, 'サーチ'), ('tsbSearch', 1, 0, 110, 'Search'), ('tsbSearch', 2, 0, 110, 'Suchen'),
    ('tsbSignalSelect', 0, 0, 110, '信号選択'), ('tsbSignalSelect', 1, 0, 110, 'Select Signals'), ('tsbSignalSelect', 2, 0, 110, 'Signale wählen'),
    ('tsbCursor', 0, 0, 110, 'カーソル'), ('tsbCursor', 1, 0, 110, 'Cursor'), ('tsbCursor', 2, 0, 110, 'Cursor'),
    ('tsbSave', 0, 0, 110, '　保存　'), ('tsbSave', 1, 0, 110, 'Save'), ('tsbSave', 2, 0, 110, 'Speichern'),
    ('tsbPrint', 0, 0, 110, '　印刷　'), ('tsbPrint', 1, 0, 110, 'Print'), ('tsbPrint', 2, 0, 110, 'Drucken'),
    ('tsbMagnificationY', 0, 0, 110, '縦軸拡大'), ('tsbMagnificationY', 1, 0, 110, 'Zoom In (Y)'), ('tsbMagnificationY', 2, 0, 110, 'Vergrößern (Y)'),
    ('tsbReducingY', 0, 0, 110, '縦軸縮小'), ('tsbReducingY', 1, 0, 110, 'Zoom Out (Y)'), ('tsbReducingY', 2, 0, 110, 'Verkleinern (Y)'),
    ('tsbMagnificationX', 0, 0, 110, '横軸拡大'), ('tsbMagnificationX', 1, 0, 110, 'Zoom In (X)'), ('tsbMagnificationX', 2, 0, 110, 'Vergrößern (X)'),
    ('tsbReducingX', 0, 0, 110, '横軸縮小'), ('tsbReducingX', 1, 0, 110, 'Zoom Out (X)'), ('tsbReducingX', 2, 0, 110, 'Verkleinern (X)'),
    ('tsbDisplayState', 0, 0, 110, '全体表示'), ('tsbDisplayState', 1, 0, 110, 'Full View'), ('tsbDisplayState', 2, 0, 110, 'Gesamtansicht'),
    ('gbSignalList', 0, 0, 110, '表示信号一覧'), ('gbSignalList', 1, 0, 110, 'Displayed Signals'), ('gbSignalList', 2, 0, 110, 'Angezeigte Signale'),
    ('lblDisplay', 0, 0, 110, '表示'), ('lblDisplay', 1, 0, 110, 'Show'), ('lblDisplay', 2, 0, 110, 'Anzeigen'),
    ('btnSignalSelect', 0, 0, 110, '信号選択'), ('btnSignalSelect', 1, 0, 110, 'Select Signals'), ('btnSignalSelect', 2, 0, 110, 'Signale wählen'),
    ('gbCursorTime', 0, 0, 110, 'カーソル間の時間'), ('gbCursorTime', 1, 0, 110, 'Time Between Cursors'), ('gbCursorTime', 2, 0, 110, 'Zeit zwischen Cursorn');
-- 信号表示選択（CALF111_SignalSelect, screen 111）
INSERT INTO TBL_ITEM_NAME VALUES
    ('lblSignalSelect', 0, 0, 111, '表示する信号を選択してください。'), ('lblSignalSelect', 1, 0, 111, 'Select the signals to display.'), ('lblSignalSelect', 2, 0, 111, 'Wählen Sie die anzuzeigenden Signale aus.'),
    ('btnSelectAll', 0, 0, 111, '全選択'), ('btnSelectAll', 1, 0, 111, 'Select All'), ('btnSelectAll', 2, 0, 111, 'Alle auswählen'),
    ('btnAllCancellation', 0, 0, 111, '全解除'), ('btnAllCancellation', 1, 0, 111, 'Deselect All'), ('btnAllCancellation', 2, 0, 111, 'Alle abwählen'),
    ('btnDecision', 0, 0, 111, '決定'), ('btnDecision', 1, 0, 111, 'OK'), ('btnDecision', 2, 0, 111, 'OK');
-- サーチ（CALF112_Search, screen 112）
INSERT INTO TBL_ITEM_NAME VALUES
    ('gbSearch', 0, 0, 112, 'サーチ条件'), ('gbSearch', 1, 0, 112, 'Search Conditions'), ('gbSearch', 2, 0, 112, 'Suchbedingungen'),
    ('lblTargetData', 0, 0, 112, '対象データ'), ('lblTargetData', 1, 0, 112, 'Target data'), ('lblTargetData', 2, 0, 112, 'Zieldaten'),
    ('lblEdge', 0, 0, 112, 'エッジ'), ('lblEdge', 1, 0, 112, 'Edge'), ('lblEdge', 2, 0, 112, 'Flanke'),
    ('lblReqCount', 0, 0, 112, '検出回数'), ('lblReqCount', 1, 0, 112, 'Occurrence'), ('lblReqCount', 2, 0, 112, 'Vorkommen'),
    ('lblCount', 0, 0, 112, '回目'), ('lblCount', 1, 0, 112, '(n-th)'), ('lblCount', 2, 0, 112, '(n-tes)');
-- 回生抵抗（CALF120_UnitResist, screen 120; SetLanguageItem: tsRibbon）
INSERT INTO TBL_ITEM_NAME VALUES
    ('tsbOverlayDisplay', 0, 0, 120, '重ねて表示'), ('tsbOverlayDisplay', 1, 0, 120, 'Overlay'), ('tsbOverlayDisplay', 2, 0, 120, 'Überlagern'),
    ('tsbSave', 0, 0, 120, 'ファイルへ保存'), ('tsbSave', 1, 0, 120, 'Save to File'), ('tsbSave', 2, 0, 120, 'In Datei speichern'),
    ('tsbPrint', 0, 0, 120, '　印刷　'), ('tsbPrint', 1, 0, 120, 'Print'), ('tsbPrint', 2, 0, 120, 'Drucken'),
    ('tsbMagnificationY', 0, 0, 120, '縦軸拡大'), ('tsbMagnificationY', 1, 0, 120, 'Zoom In (Y)'), ('tsbMagnificationY', 2, 0, 120, 'Vergrößern (Y)'),
    ('tsbReducingY', 0, 0, 120, '縦軸縮小'), ('tsbReducingY', 1, 0, 120, 'Zoom Out (Y)'), ('tsbReducingY', 2, 0, 120, 'Verkleinern (Y)'),
    ('tsbMagnificationX', 0, 0, 120, '横軸拡大'), ('tsbMagnificationX', 1, 0, 120, 'Zoom In (X)'), ('tsbMagnificationX', 2, 0, 120, 'Vergrößern (X)'),
    ('tsbReducingX', 0, 0, 120, '横軸縮小'), ('tsbReducingX', 1, 0, 120, 'Zoom Out (X)'), ('tsbReducingX', 2, 0, 120, 'Verkleinern (X)'),
    ('tsbDisplayState', 0, 0, 120, '全体表示'), ('tsbDisplayState', 1, 0, 120, 'Full View'), ('tsbDisplayState', 2, 0, 120, 'Gesamtansicht'),
    ('grpFileRead', 0, 0, 120, 'ファイル読み込み(過去データを重ねて表示)'), ('grpFileRead', 1, 0, 120, 'Load Files (overlay past data)'), ('grpFileRead', 2, 0, 120, 'Dateien laden (frühere Daten überlagern)'),
    ('btnOpenFile01', 0, 0, 120, 'ファイル選択'), ('btnOpenFile01', 1, 0, 120, 'Select File'), ('btnOpenFile01', 2, 0, 120, 'Datei wählen'),
    ('btnOpenFile02', 0, 0, 120, 'ファイル選択'), ('btnOpenFile02', 1, 0, 120, 'Select File'), ('btnOpenFile02', 2, 0, 120, 'Datei wählen'),
    ('btnOpenFile03', 0, 0, 120, 'ファイル選択'), ('btnOpenFile03', 1, 0, 120, 'Select File'), ('btnOpenFile03', 2, 0, 120, 'Datei wählen'),
    ('btnOpenFile04', 0, 0, 120, 'ファイル選択'), ('btnOpenFile04', 1, 0, 120, 'Select File'), ('btnOpenFile04', 2, 0, 120, 'Datei wählen'),
    ('btnOpenFile05', 0, 0, 120, 'ファイル選択'), ('btnOpenFile05', 1, 0, 120, 'Select File'), ('btnOpenFile05', 2, 0, 120, 'Datei wählen'),
    ('lblDisplay', 0, 0, 120, '表示'), ('lblDisplay', 1, 0, 120, 'Show'), ('lblDisplay', 2, 0, 120, 'Anzeigen'),
    ('grpResult', 0, 0, 120, '計算結果'), ('grpResult', 1, 0, 120, 'Calculation Results'), ('grpResult', 2, 0, 120, 'Berechnungsergebnisse'),
    ('lblHMaxPowerInstantaneousDischarge', 0, 0, 120, '瞬時最大回生電力'), ('lblHMaxPowerInstantaneousDischarge', 1, 0, 120, 'Peak Instantaneous Regenerative Power'), ('lblHMaxPowerInstantaneousDischarge', 2, 0, 120, 'Maximale momentane Rückspeiseleistung'),
    ('lblHRequiredNumberInstantaneousDischargeUnitResist', 0, 0, 120, '瞬時放電に必要な数'), ('lblHRequiredNumberInstantaneousDischargeUnitResist', 1, 0, 120, 'Required for Instantaneous Discharge'), ('lblHRequiredNumberInstantaneousDischargeUnitResist', 2, 0, 120, 'Für Momentanentladung benötigt'),
    ('lblHPowerAverageDischarge', 0, 0, 120, '平均回生電力'), ('lblHPowerAverageDischarge', 1, 0, 120, 'Average Regenerative Power'), ('lblHPowerAverageDischarge', 2, 0, 120, 'Mittlere Rückspeiseleistung'),
    ('lblHRequiredNumberAverageDischargeUnitResist', 0, 0, 120, '平均放電に必要な数'), ('lblHRequiredNumberAverageDischargeUnitResist', 1, 0, 120, 'Required for Average Discharge'), ('lblHRequiredNumberAverageDischargeUnitResist', 2, 0, 120, 'Für mittlere Entladung benötigt'),
    ('lblHRequiredNumberUnitResist', 0, 0, 120, '回生抵抗ユニット必要数'), ('lblHRequiredNumberUnitResist', 1, 0, 120, 'Regenerative Resistor Units Required'), ('lblHRequiredNumberUnitResist', 2, 0, 120, 'Benötigte Bremswiderstandseinheiten'),
    ('lblRequiredNumberInstantaneousDischargeUnitResistCredit', 0, 0, 120, '[台]'), ('lblRequiredNumberInstantaneousDischargeUnitResistCredit', 1, 0, 120, '[units]'), ('lblRequiredNumberInstantaneousDischargeUnitResistCredit', 2, 0, 120, '[Stk.]'),
    ('lblRequiredNumberAverageDischargeUnitResistCredit', 0, 0, 120, '[台]'), ('lblRequiredNumberAverageDischargeUnitResistCredit', 1, 0, 120, '[units]'), ('lblRequiredNumberAverageDischargeUnitResistCredit', 2, 0, 120, '[Stk.]'),
    ('lblRequiredNumberUnitResistCredit', 0, 0, 120, '[台]'), ('lblRequiredNumberUnitResistCredit', 1, 0, 120, '[units]'), ('lblRequiredNumberUnitResistCredit', 2, 0, 120, '[Stk.]'),
    ('lblOverPower', 0, 0, 120, '回生電力過大'), ('lblOverPower', 1, 0, 120, 'Excessive Regenerative Power'), ('lblOverPower', 2, 0, 120, 'Rückspeiseleistung zu hoch'),
    ('lblOverPowerNotes', 0, 0, 120, '※構成、動作条件を見直してください。'), ('lblOverPowerNotes', 1, 0, 120, '* Review the configuration and the operating conditions.'), ('lblOverPowerNotes', 2, 0, 120, '* Überprüfen Sie Aufbau und Betriebsbedingungen.');
-- 消費電力量（CALF130_PowerConsumption, screen 130; SetLanguageItem: tsRibbon）
-- vgbResultConsumptionPower has no caption of its own: rtbResultCalculation is drawn over its top edge.
INSERT INTO TBL_ITEM_NAME VALUES
    ('tsbSave', 0, 0, 130, 'ファイルへ保存'), ('tsbSave', 1, 0, 130, 'Save to File'), ('tsbSave', 2, 0, 130, 'In Datei speichern'),
    ('tsbCopyToClipboard', 0, 0, 130, 'クリップボードへコピー'), ('tsbCopyToClipboard', 1, 0, 130, 'Copy to Clipboard'), ('tsbCopyToClipboard', 2, 0, 130, 'In Zwischenablage kopieren'),
    ('tsbDispChange', 0, 0, 130, '表示切替'), ('tsbDispChange', 1, 0, 130, 'Switch View'), ('tsbDispChange', 2, 0, 130, 'Ansicht wechseln'),
    ('lblAnnotationNotcalculateAxes', 0, 0, 130, '※計算対象外の軸は含まれていません。'), ('lblAnnotationNotcalculateAxes', 1, 0, 130, '* Axes outside the calculation are not included.'), ('lblAnnotationNotcalculateAxes', 2, 0, 130, '* Nicht berechnete Achsen sind nicht enthalten.'),
    ('vgbResultConsumptionPower', 0, 0, 130, ''), ('vgbResultConsumptionPower', 1, 0, 130, ''), ('vgbResultConsumptionPower', 2, 0, 130, ''),
    ('vgbResultTable', 0, 0, 130, '計算結果'), ('vgbResultTable', 1, 0, 130, 'Calculation results'), ('vgbResultTable', 2, 0, 130, 'Berechnungsergebnisse'),
    ('lblTimeWorkingDaily', 0, 0, 130, '1日の稼働時間'), ('lblTimeWorkingDaily', 1, 0, 130, 'Daily operating hours'), ('lblTimeWorkingDaily', 2, 0, 130, 'Tägliche Betriebsstunden'),
    ('lblUnitTimeWorkingDaily', 0, 0, 130, '[時間]'), ('lblUnitTimeWorkingDaily', 1, 0, 130, '[h]'), ('lblUnitTimeWorkingDaily', 2, 0, 130, '[h]'),
    ('lblTimeWorkingYearly', 0, 0, 130, '年間稼働日数'), ('lblTimeWorkingYearly', 1, 0, 130, 'Annual operating days'), ('lblTimeWorkingYearly', 2, 0, 130, 'Jährliche Betriebstage'),
    ('lblUnitTimeWorkingYearly', 0, 0, 130, '[日]'), ('lblUnitTimeWorkingYearly', 1, 0, 130, '[days]'), ('lblUnitTimeWorkingYearly', 2, 0, 130, '[Tage]'),
    ('lblUnitPricePower', 0, 0, 130, '電力単価'), ('lblUnitPricePower', 1, 0, 130, 'Electricity unit price'), ('lblUnitPricePower', 2, 0, 130, 'Strompreis');
-- ツール設定（CALF902_ToolSetting, screen 902）
INSERT INTO TBL_ITEM_NAME VALUES
    ('chkMessageMain', 0, 0, 902, '終了時に確認メッセージを表示する'), ('chkMessageMain', 1, 0, 902, 'Show a confirmation message on exit'), ('chkMessageMain', 2, 0, 902, 'Beim Beenden eine Bestätigung anzeigen'),
    ('chkMessageEasy', 0, 0, 902, 'かんたん計算の確認メッセージを表示する'), ('chkMessageEasy', 1, 0, 902, 'Show the confirmation message of the easy calculation'), ('chkMessageEasy', 2, 0, 902, 'Bestätigung der Schnellberechnung anzeigen'),
    ('lblFont', 0, 0, 902, 'フォント'), ('lblFont', 1, 0, 902, 'Font'), ('lblFont', 2, 0, 902, 'Schriftart'),
    ('lblFontSize', 0, 0, 902, 'サイズ'), ('lblFontSize', 1, 0, 902, 'Size'), ('lblFontSize', 2, 0, 902, 'Größe'),
    ('rdoColorSetBlack', 0, 0, 902, 'ブラック'), ('rdoColorSetBlack', 1, 0, 902, 'Black'), ('rdoColorSetBlack', 2, 0, 902, 'Schwarz'),
    ('rdoColorSetWhite', 0, 0, 902, 'ホワイト'), ('rdoColorSetWhite', 1, 0, 902, 'White'), ('rdoColorSetWhite', 2, 0, 902, 'Weiß'),
    ('rdoColorSetRed', 0, 0, 902, 'レッド'), ('rdoColorSetRed', 1, 0, 902, 'Red'), ('rdoColorSetRed', 2, 0, 902, 'Rot');
-- 確認メッセージ（CALF904_CheckedMessageBox, screen 904）
INSERT INTO TBL_ITEM_NAME VALUES
    ('chkNotShow', 0, 0, 904, '今後このメッセージを表示しない'), ('chkNotShow', 1, 0, 904, 'Do not show this message again'), ('chkNotShow', 2, 0, 904, 'Diese Meldung nicht mehr anzeigen'),
    ('btnYes', 0, 0, 904, 'はい'), ('btnYes', 1, 0, 904, 'Yes'), ('btnYes', 2, 0, 904, 'Ja'),
    ('btnNo', 0, 0, 904, 'いいえ'), ('btnNo', 1, 0, 904, 'No'), ('btnNo', 2, 0, 904, 'Nein');
-- ガイド（CALF080 cmb_SamplingCycle: 80, CALF087: 81, CALF100: 100, CALF111: 111）
INSERT INTO TBL_GUIDE VALUES
    ('cmb_SamplingCycle', 0, 80, 'サンプリング周期を選択してください。'),
    ('cmb_SamplingCycle', 1, 80, 'Select the sampling cycle.'),
    ('cmb_SamplingCycle', 2, 80, 'Wählen Sie den Abtastzyklus aus.'),
    ('CALF087_NewCreateNewOperation', 0, 81, '動作パターンの名称、対象軸、初期状態、初期位置を順に設定してください。'),
    ('CALF087_NewCreateNewOperation', 1, 81, 'Set the name, target actuators, initial state and initial position of the motion pattern in this order.'),
    ('CALF087_NewCreateNewOperation', 2, 81, 'Legen Sie nacheinander Name, Zielachsen, Ausgangszustand und Ausgangsposition des Bewegungsablaufs fest.'),
    ('CALF100_PowerCapacity', 0, 100, '24V電源の消費電力と必要台数を表示しています。'),
    ('CALF100_PowerCapacity', 1, 100, 'Shows the power drawn from the 24V power supply and the number of units required.'),
    ('CALF100_PowerCapacity', 2, 100, 'Zeigt die Leistungsaufnahme am 24-V-Netzteil und die Anzahl der benötigten Netzteile.'),
    ('CALF111_SignalSelect', 0, 111, 'タイミングチャートに表示する信号を選択してください。'),
    ('CALF111_SignalSelect', 1, 111, 'Select the signals to show in the timing chart.'),
    ('CALF111_SignalSelect', 2, 111, 'Wählen Sie die im Zeitdiagramm anzuzeigenden Signale aus.');
