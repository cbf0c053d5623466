/*
 * Holds the application's fixed user-facing text as static readonly string arrays, grouped into
 * information, warning and error regions, each headed by a caption array (I, W, E). Every array
 * keeps three entries in one fixed order: Japanese text, English text, then a Japanese text
 * carrying a "[G]" marker. The same index therefore picks the same variant in every field, and any
 * new field must keep that order. Entries containing {0}, {1} and so on are composite format
 * strings that the caller fills through String.Format. All values, including every
 * Environment.NewLine concatenation (the reason System is imported), are built once when the type
 * is first initialized and are only read afterwards.
 */
using System;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        public partial class Message
        {
            #region 情報
            // 見出し
            public static readonly string[] I = { "情報", "Information", "[G]情報" };

            // 操作ガイドメッセージ
            public static readonly string[] I000_001 = { "ここに各項目に対するガイドを表示します。", "A guide for each item is displayed here.", "[G]ここに各項目に対するガイドを表示します。" };

            // ファイル名をプロジェクト名にも反映しますか？
            public static readonly string[] I000_002 = { "ファイル名をプロジェクト名にも反映しますか？", "Do you want the file name to be reflected in the project name?", "[G]ファイル名をプロジェクト名にも反映しますか？" };

            // 「ポジションの設定」の「位置」がストローク長を超えている場合
            public static readonly string[] I000_003 = { "ポジション設定の「位置」がストローク長を超えている軸があります。" + Environment.NewLine + "当該ポジション設定の「位置」をストローク長に合わせて更新しますか？", "\"Position\" of position setting exceeds stroke length on some actuators." + Environment.NewLine + "Do you want to update \"Position\" of the position setting to match the stroke length?", "[G]ポジション設定の「位置」がストローク長を超えている軸があります。" + Environment.NewLine + "当該ポジション設定の「位置」をストローク長に合わせて更新しますか？" };
            // 新しいフォーマットでの保存確認
            public static readonly string[] I000_004 = { "新しいフォーマットでプロジェクトを保存しようとしています。\n\r上書きしますか？", "You are about to save the project in a new format.\n\rDo you want to overwrite it?", "[G]新しいフォーマットでプロジェクトを保存しようとしています。\n\r上書きしますか？" };

            /// <summary>
            /// Yes/no prompt that warns that changing condition settings throws away the current
            /// calculation results. Its line break is the literal "\n\r" written into each of the
            /// three entries, not Environment.NewLine, so the break characters stay the same on
            /// every platform. Any edit to the wording has to keep that sequence in all three
            /// entries so the variants wrap alike. It has no placeholders and can be shown as is.
            /// </summary>
            public static readonly string[] I000_005 = { "条件設定を変更すると計算結果が破棄されます。\n\r変更しますか？", "If you change the condition settings, the calculation results are discarded.\n\rDo you want to make changes?", "[G]条件設定を変更すると計算結果が破棄されます。\n\r変更しますか？" };

            // プログラム中で補足されなかったエラーが発生した場合
            public static readonly string[] I000_006 = { "プログラム中で補足されなかったエラーが発生しました。詳細はエラーログをご覧ください。", "There was an error that was not captured in the program.\r\nSee the error log for details.", "[G]プログラム中で補足されなかったエラーが発生しました。詳細はエラーログをご覧ください。" };

            // フォーム020
            // ボタン
            public static readonly string[] I020_001 = { "次へ", "Next", "[G]次へ" };

            /// <summary>
            /// Second caption of the form-020 button pair, after I020_001. Its text matches
            /// I040_002, but each is a separate array, so changing one leaves the other untouched.
            /// Both must be edited if the two forms are meant to stay identical.
            /// </summary>
            public static readonly string[] I020_002 = { "完了", "Complet", "[G]完了" };

            // 画面
            public static readonly string[] IO20_003 = { "古いフォーマットのプロジェクトを読み込んでいます。\r\nプロジェクトが情報を持たない設定項目については、暫定値を設定します。", "Importing legacy format project.\r\nSet provisional values for settings for which the project does not have information.", "[G]古いフォーマットのプロジェクトを読み込んでいます。\r\nプロジェクトが情報を持たない設定項目については、暫定値を設定します。" };

            // フォーム021
            // ツールチップ
            // 『適用』ボタン
            public static readonly string[] I021_001 = { "変更を適用します。", "Apply the changes.", "[G]変更を適用します。" };

            // 『標準コントローラー』チェックボックス
            public static readonly string[] I021_002 = { "設定したアクチュエータに標準的なコントローラが割付きます。", "A standard controller is assigned to the set actuator.", "[G]設定したアクチュエータに標準的なコントローラが割付きます。" };

            // 右ドロワー
            // 『クリップボードにコピー』ボタン
            public static readonly string[] I021_003 = { "計算条件、計算結果をクリップボードにコピーしました。", "The calculation conditions and calculation results have been copied to the clipboard.", "[G]計算条件、計算結果をクリップボードにコピーしました。" };

            // フォーム040
            // ボタン
            public static readonly string[] I040_001 = { "次へ", "Next", "[G]次へ" };

            public static readonly string[] I040_002 = { "完了", "Complet", "[G]完了" };

            // フォーム054
            // 本文
            public static readonly string[] I054_001 = { "Original intellectual property in DotNetZip is provided under the Ms-PL:" + Environment.NewLine +
                                                         "Copyright (c) 2006 - 2011 Dino Chiesa" + Environment.NewLine +
                                                         "Copyright (c) 2006, 2007, 2008, 2009 Dino Chiesa and Microsoft Corporation." + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "The managed ZLIB code included in Ionic.Zlib.dll and Ionic.Zip.dll is derived from jzlib." + Environment.NewLine +
                                                         "jzlib ( https://github.com/ymnk/jzlib ) is provided under a BSD-style (3 clause)" + Environment.NewLine +
                                                         "Copyright (c) 2000,2001,2002,2003 ymnk, JCraft, Inc." + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "The jzlib library, itself, is a re-implementation of ZLIB v1.1.3 in pure Java." + Environment.NewLine +
                                                         "zlib is provided under the zlib license:" + Environment.NewLine +
                                                         "Copyright (C) 1995-2004 Jean-loup Gailly and Mark Adler" + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "Apache Commons Compress ( http://commons.apache.org/proper/commons-compress/ ) is provided under the" + Environment.NewLine +
                                                         "Apache 2 license:" + Environment.NewLine +
                                                         "Apache Commons Compress" + Environment.NewLine +
                                                         "Copyright 2002-2014 The Apache Software Foundation" + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "Microsoft.Bcl.AsyncInterfaces, System.Buffers, System.Memory, System.Numerics.Vectors, System.Runtime.CompilerServices.Unsafe, System.Text.Encodings.Web, System.Text.Json, System.Threading.Tasks.Extensions, System.ValueTuple" + Environment.NewLine +
                                                         "Released under the MIT license (https://licenses.nuget.org/MIT)" + Environment.NewLine +
                                                         "Copyright (c) Microsoft Corporation. All rights reserved." + Environment.NewLine,
                                                         "Original intellectual property in DotNetZip is provided under the Ms-PL:" + Environment.NewLine +
                                                         "Copyright (c) 2006 - 2011 Dino Chiesa" + Environment.NewLine +
                                                         "Copyright (c) 2006, 2007, 2008, 2009 Dino Chiesa and Microsoft Corporation." + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "The managed ZLIB code included in Ionic.Zlib.dll and Ionic.Zip.dll is derived from jzlib." + Environment.NewLine +
                                                         "jzlib ( https://github.com/ymnk/jzlib ) is provided under a BSD-style (3 clause)" + Environment.NewLine +
                                                         "Copyright (c) 2000,2001,2002,2003 ymnk, JCraft, Inc." + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "The jzlib library, itself, is a re-implementation of ZLIB v1.1.3 in pure Java." + Environment.NewLine +
                                                         "zlib is provided under the zlib license:" + Environment.NewLine +
                                                         "Copyright (C) 1995-2004 Jean-loup Gailly and Mark Adler" + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "Apache Commons Compress ( http://commons.apache.org/proper/commons-compress/ ) is provided under the" + Environment.NewLine +
                                                         "Apache 2 license:" + Environment.NewLine +
                                                         "Apache Commons Compress" + Environment.NewLine +
                                                         "Copyright 2002-2014 The Apache Software Foundation" + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "Microsoft.Bcl.AsyncInterfaces, System.Buffers, System.Memory, System.Numerics.Vectors, System.Runtime.CompilerServices.Unsafe, System.Text.Encodings.Web, System.Text.Json, System.Threading.Tasks.Extensions, System.ValueTuple" + Environment.NewLine +
                                                         "Released under the MIT license (https://licenses.nuget.org/MIT)" + Environment.NewLine +
                                                         "Copyright (c) Microsoft Corporation. All rights reserved." + Environment.NewLine,
                                                         "[G]Original intellectual property in DotNetZip is provided under the Ms-PL:" + Environment.NewLine +
                                                         "[G]Copyright (c) 2006 - 2011 Dino Chiesa" + Environment.NewLine +
                                                         "[G]Copyright (c) 2006, 2007, 2008, 2009 Dino Chiesa and Microsoft Corporation." + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "[G]The managed ZLIB code included in Ionic.Zlib.dll and Ionic.Zip.dll is derived from jzlib." + Environment.NewLine +
                                                         "[G]jzlib ( https://github.com/ymnk/jzlib ) is provided under a BSD-style (3 clause)" + Environment.NewLine +
                                                         "[G]Copyright (c) 2000,2001,2002,2003 ymnk, JCraft, Inc." + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "[G]The jzlib library, itself, is a re-implementation of ZLIB v1.1.3 in pure Java." + Environment.NewLine +
                                                         "[G]zlib is provided under the zlib license:" + Environment.NewLine +
                                                         "[G]Copyright (C) 1995-2004 Jean-loup Gailly and Mark Adler" + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "[G]Apache Commons Compress ( http://commons.apache.org/proper/commons-compress/ ) is provided under the" + Environment.NewLine +
                                                         "[G]Apache 2 license:" + Environment.NewLine +
                                                         "[G]Apache Commons Compress" + Environment.NewLine +
                                                         "[G]Copyright 2002-2014 The Apache Software Foundation" + Environment.NewLine +
                                                         Environment.NewLine +
                                                         "[G]Microsoft.Bcl.AsyncInterfaces, System.Buffers, System.Memory, System.Numerics.Vectors, System.Runtime.CompilerServices.Unsafe, System.Text.Encodings.Web, System.Text.Json, System.Threading.Tasks.Extensions, System.ValueTuple" + Environment.NewLine +
                                                         "[G]Released under the MIT license (https://licenses.nuget.org/MIT)" + Environment.NewLine +
                                                         "[G]Copyright (c) Microsoft Corporation. All rights reserved." + Environment.NewLine
                                                        };

            // フォーム060
            // 「新しいコントローラーを追加します。よろしいですか？」
            public static readonly string[] I060_001 = { "新しいコントローラーを追加します。よろしいですか。", "Add a new controller. Continue?", "[G]新しいコントローラーを追加します。よろしいですか。" };

            // 「空のコントローラー情報を追加しました。」
            public static readonly string[] I060_002 = { "空のコントローラーを追加しました。", "Added an empty controller.", "[G]空のコントローラーを追加しました。" };

            // フォーム050
            // 画面
            // 「開くプロジェクトファイルを選択してください」
            public static readonly string[] I050_003 = { "開くプロジェクトファイルを選択してください", "Select the project file to open", "[G]開くプロジェクトファイルを選択してください" };

            // 「保存先のプロジェクトファイルを選択してください」
            public static readonly string[] I050_004 = { "保存先のプロジェクトファイルを選択してください", "Select the project file to save to", "[G]保存先のプロジェクトファイルを選択してください" };

            // ラベル
            // 「プロジェクトを新規に作成します。\r\n最初に、アクチュエーター情報を登録してください。」
            public static readonly string[] I050_001 = { "プロジェクトを新規に作成します。\r\n最初に、アクチュエーター情報を登録してください。", "Creates a new project.\r\nFirst, register the actuator information.", "[G]プロジェクトを新規に作成します。\r\n最初に、アクチュエーター情報を登録してください。" };

            // 「以上でアクチュエーター情報の登録は完了です。\r\nコントローラー情報については、入力済みのアクチュエーター型式に基づき\r\n標準的な単軸コントローラーを自動で設定します。\r\nより正確な計算結果が必要な場合は、条件設定メニューから変更してください。」
            public static readonly string[] I050_002 = { "以上でアクチュエーター情報の登録は完了です。\r\nコントローラー情報については、入力済みのアクチュエーター型式に基づき\r\n標準的な単軸コントローラーを自動で設定します。\r\nより正確な計算結果が必要な場合は、条件設定メニューから変更してください。", "Registration of actuator information is now complete.\r\nFor controller information, a standard single axis controller is\r\nautomatically set based on the input actuator type.\r\nIf you need more accurate results, change them from the condition menu.", "[G]以上でアクチュエーター情報の登録は完了です。\r\nコントローラー情報については、入力済みのアクチュエーター型式に基づき\r\n標準的な単軸コントローラーを自動で設定します。\r\nより正確な計算結果が必要な場合は、条件設定メニューから変更してください。" };

            // 「プロジェクトを設定します。\r\n最初に、アクチュエーター情報を設定してください。」
            public static readonly string[] I050_005 = { "プロジェクトを設定します。\r\n最初に、アクチュエーター情報を設定してください。", "Set up the project.\r\nFirst, set the actuator information.", "[G]プロジェクトを設定します。\r\n最初に、アクチュエーター情報を設定してください。" };

            // 「{0} は、使用する機能として選択されていません。」
            public static readonly string[] I050_006 = { "{0} は、使用する機能として選択されていません。", "{0} is not selected as the feature to use.", "[G]{0} は、使用する機能として選択されていません。" };

            // 「プロジェクト設定の変更は、全画面を閉じてから実施してください。」
            public static readonly string[] I050_007 = { "プロジェクト設定の変更は、全画面を閉じてから実施してください。", "Please close the full screen before changing the project settings.", "[G]プロジェクト設定の変更は、全画面を閉じてから実施してください。" };

            // フォーム057
            // 「ポジション設定ファイルのエクスポート処理が完了しました」
            public static readonly string[] I057_001 = { "ポジション設定ファイルのエクスポート処理が完了しました", "The export process of the position setting file is completed.", "[G]ポジション設定ファイルのエクスポート処理が完了しました" };

            // 「ポジション設定ファイルをエクスポートします」
            public static readonly string[] I057_002 = { "ポジション設定ファイルをエクスポートします", "Export the Position Setting File", "[G]ポジション設定ファイルをエクスポートします" };

            // 「ポジション設定エクスポートファイル(*.iaicpos)|*.iaicpos」
            public static readonly string[] I057_003 = { "ポジション設定エクスポートファイル(*.iaicpos)|*.iaicpos", "Position Setting Export File (* .iaicpos)|*.iaicpos", "[G]ポジション設定エクスポートファイル(*.iaicpos)|*.iaicpos" };

            // フォーム058
            // 「ポジション設定ファイルのインポート処理が完了しました」
            public static readonly string[] I058_001 = { "ポジション設定ファイルのインポート処理が完了しました", "The import process of the position setting file is completed", "[G]ポジション設定ファイルのインポート処理が完了しました" };

            // 「ポジション設定ファイルをインポートします」
            public static readonly string[] I058_002 = { "ポジション設定ファイルをインポートします", "Import the Position Setting File", "[G]ポジション設定ファイルをインポートします" };

            // 「ポジション設定インポートファイル(*.iaicpos)|*.iaicpos」
            public static readonly string[] I058_003 = { "ポジション設定インポートファイル(*.iaicpos)|*.iaicpos", "Position Setting Import File (* .iaicpos)|*.iaicpos", "[G]ポジション設定インポートファイル(*.iaicpos)|*.iaicpos" };

            // フォーム059
            // 「動作パターン設定ファイルのエクスポート処理が完了しました」
            public static readonly string[] I059_001 = { "動作パターン設定ファイルのエクスポート処理が完了しました", "The export process of the motion pattern setting file is completed.", "[G]動作パターン設定ファイルのエクスポート処理が完了しました" };

            // 「動作パターン設定ファイルをエクスポートします」
            public static readonly string[] I059_002 = { "動作パターン設定ファイルをエクスポートします", "Export the Motion Pattern Setting File", "[G]動作パターン設定ファイルをエクスポートします" };

            // 「動作パターン設定エクスポートファイル(*.iaicope)|*.iaicope」
            public static readonly string[] I059_003 = { "動作パターン設定エクスポートファイル(*.iaicope)|*.iaicope", "Motion Pattern Setting Export File(*.iaicope)|*.iaicope", "[G]動作パターン設定エクスポートファイル(*.iaicope)|*.iaicope" };

            // フォーム05A
            // 「動作パターン設定ファイルのインポート処理が完了しました」
            public static readonly string[] I05A_001 = { "動作パターン設定ファイルのインポート処理が完了しました", "The import process of the motion pattern setting file is completed.", "[G]動作パターン設定ファイルのインポート処理が完了しました" };

            // 「動作パターン設定ファイルをインポートします」
            public static readonly string[] I05A_002 = { "動作パターン設定ファイルをインポートします", "Import the Motion Pattern Setting File", "[G]動作パターン設定ファイルをインポートします" };

            // 「動作パターン設定インポートファイル(*.iaicope)|*.iaicope」
            public static readonly string[] I05A_003 = { "動作パターン設定インポートファイル(*.iaicope)|*.iaicope", "Motion Pattern Setting Import File(*.iaicope)|*.iaicope", "[G]動作パターン設定インポートファイル(*.iaicope)|*.iaicope" };

            // フォーム090
            // 「サイクルタイム計算結果ファイルを選択してください」
            public static readonly string[] I090_001 = { "サイクルタイム計算結果ファイルを選択してください", "Select the Cycle Time Calculation Result File", "[G]サイクルタイム計算結果ファイルを選択してください" };

            // 「サイクルタイム計算結果ファイル保存します」
            public static readonly string[] I090_002 = { "サイクルタイム計算結果ファイル保存します", "Saves the Cycle Time Calculation Result File", "[G]サイクルタイム計算結果ファイル保存します" };

            // 「サイクルタイム結果(*.iaicalct)|*.iaicalct」
            public static readonly string[] I090_003 = { "サイクルタイム結果(*.iaicalct)|*.iaicalct", "Cycle Time Results (* .iaicalct)|*.iaicalct", "[G]サイクルタイム結果(*.iaicalct)|*.iaicalct" };
            // 飽和している場合のエラーメッセージ
            public static readonly string[] I090_004 = { "電流が飽和している為、実際には動作できない運転条件です。", "It is an operating condition that cannot actually operate because the current is saturated.", "[G]電流が飽和している為、実際には動作できない運転条件です。" };

            // フォーム100
            // 「24V電源容量計算結果ファイルを選択してください」
            public static readonly string[] I100_001 = { "24V電源容量計算結果ファイルを選択してください", "Select the 24V Power Supply Capacity Calculation Result File", "[G]24V電源容量計算結果ファイルを選択してください" };

            // 「24V電源容量計算結果ファイル保存します」
            public static readonly string[] I100_002 = { "24V電源容量計算結果ファイル保存します", "Save the 24V Power Supply Capacity Calculation Result File", "[G]24V電源容量計算結果ファイル保存します" };

            // 「24V電源容量結果(*.iaicalps)|*.iaicalps」
            public static readonly string[] I100_003 = { "24V電源容量結果(*.iaicalps)|*.iaicalps", "24V Power Supply Capacity Result (*.iaicalps)|*.iaicalps", "[G]24V電源容量結果(*.iaicalps)|*.iaicalps" };

            // フォーム110
            // 「タイミングチャート計算結果ファイルを選択してください」
            public static readonly string[] I110_001 = { "タイミングチャート計算結果ファイルを選択してください", "Please select the Timing Chart Calculation Result File", "[G]タイミングチャート計算結果ファイルを選択してください" };

            // 「タイミングチャート計算結果ファイル保存します」
            public static readonly string[] I110_002 = { "タイミングチャート計算結果ファイル保存します", "Save the Timing Chart Calculation Result File", "[G]タイミングチャート計算結果ファイル保存します" };

            // 「タイミングチャート結果(*.iaicaltc)|*.iaicaltc」
            public static readonly string[] I110_003 = { "タイミングチャート結果(*.iaicaltc)|*.iaicaltc", "Timing Chart Result (* .iaicaltc)|*.iaicaltc", "[G]タイミングチャート結果(*.iaicaltc)|*.iaicaltc" };

            // フォーム120
            // 「回生抵抗計算結果ファイルを選択してください」
            public static readonly string[] I120_001 = { "回生抵抗計算結果ファイルを選択してください", "Select the Regenerative Discharge Resistor Calculation Result File", "[G]回生抵抗計算結果ファイルを選択してください" };

            // 「回生抵抗計算結果ファイル保存します」
            public static readonly string[] I120_002 = { "回生抵抗計算結果ファイル保存します", "Save the Regenerative Discharge Resistor Calculation Result File", "[G]回生抵抗計算結果ファイル保存します" };

            // 「回生抵抗結果(*.iaicalru)|*.iaicalru」
            public static readonly string[] I120_003 = { "回生抵抗結果(*.iaicalru)|*.iaicalru", "Regenerative Discharge Resistor Calculation Result(*.iaicalru)|*.iaicalru", "[G]回生抵抗結果(*.iaicalru)|*.iaicalru" };

            // フォーム130
            // 「消費電力量計算(*.iaicalpc)|*.iaicalpc」
            public static readonly string[] I130_001 = { "消費電力量計算(*.iaicalpc)|*.iaicalpc", "Power consumption calculation (*.iaicalpc)|*.iaicalpc", "[G]消費電力量計算(*.iaicalpc)|*.iaicalpc" };

            // クリップボードにコピーするメッセージ
            public static readonly string[] I130_002 = { "計算結果をクリップボードにコピーしました。", "Calculation results copied to clipboard.", "[G]計算結果をクリップボードにコピーしました。" };

            // 「消費電力量計算結果ファイル保存します」
            public static readonly string[] I130_003 = { "消費電力量計算結果ファイル保存します", "Save the Regenerative Discharge Power Consumption Calculation Result File", "[G]消費電力量計算結果ファイル保存します" };
            #endregion

            #region 警告
            // 見出し
            public static readonly string[] W = { "警告", "Warning", "[G]警告" }; // このまま進めると整合性が取れなくなる場合など

            // フォーム000
            // 「コントローラー情報が {0} 台登録されています。\r\nコントローラーの自動割付は行われません。\r\nコントローラー情報を変更してください。」
            public static readonly string[] W000_001 = { "コントローラー情報が {0} 台登録されています。\r\nデフォルトコントローラーの自動登録は行われません。\r\nコントローラー情報を手動で変更してください。", " {0} controllers are registered.\r\nThe default controller is not automatically registered.\r\nChange the controller information manually.", "[G]コントローラー情報が {0} 台登録されています。\r\nデフォルトコントローラーの自動登録は行われません。\r\nコントローラー情報を手動で変更してください。" };

            // 「適用していない変更は破棄されます。よろしいですか？」
            public static readonly string[] W000_002 = { "適用していない変更は破棄されます。よろしいですか？", "Changes that you have not applied will be discarded. Continue?", "[G]適用していない変更は破棄されます。よろしいですか？" };

            // エラー発生中に画面を閉じる場合
            public static readonly string[] W000_003 = { "エラーが発生していますが画面を閉じてもよろしいですか？\n\n【エラー内容】\n", "An error has occurred. Are you sure you want to close the window?\n\n【error contents】\n", "[G]エラーが発生していますが画面を閉じてもよろしいですか？\n\n【エラー内容】\n" };

            // フォーム020
            // 「新しいプロジェクトの名称を入力してください。」
            public static readonly string[] W020_001 = { "新しいプロジェクトの名称を入力してください。", "Please enter a name for your new project.", "[G]新しいプロジェクトの名称を入力してください。" };

            // 「開くプロジェクトを選択してください。」
            public static readonly string[] W020_002 = { "開くプロジェクトを選択してください。", "Select the project you want to open.", "[G]開くプロジェクトを選択してください。" };

            // 「プロジェクトファイルのデータに不整合があります」
            public static readonly string[] W020_003 = { "プロジェクトファイルのデータに不整合があります", "Inconsistent data in project file", "[G]プロジェクトファイルのデータに不整合があります" };

            // 「使用する機能を選択してください。」
            public static readonly string[] W020_004 = { "使用する機能を選択してください。", "Please select the function.", "[G]使用する機能を選択してください。" };

            // いいえを押したとき
            public static readonly string[] W020_005 = { "プロジェクトを開きません。\nよろしいですか？", "Does not open the project.\n Continue?", "[G]プロジェクトを開きません。\nよろしいですか？" };

            /// <summary>
            /// Differs from W020_007 only by the parenthetical about schema information. Between
            /// them the two fields name which file list of an existing project was absent, so keep
            /// the two texts distinct when rewording either. It has no placeholders.
            /// </summary>
            public static readonly string[] W020_006 = { "既存プロジェクトのファイルリスト(スキーマ情報)が存在しません。", "The file list (schema information) of the existing project does not exist.", "[G]既存プロジェクトのファイルリスト(スキーマ情報)が存在しません。" };

            /// <summary>
            /// Plain counterpart of W020_006 with no mention of schema information. It reports the
            /// more general absent file list and takes no format arguments.
            /// </summary>
            public static readonly string[] W020_007 = { "既存プロジェクトのファイルリストが存在しません。", "The file list of the existing project does not exist.", "[G]既存プロジェクトのファイルリストが存在しません。" };

            /// <summary>
            /// Confirmation shown before project creation is abandoned, split over two lines by a
            /// bare "\n". The English entry places a space after that break, so its second line
            /// starts indented, while the Japanese entries do not. Keep this in mind if the texts
            /// are compared or trimmed.
            /// </summary>
            public static readonly string[] W020_008 = { "プロジェクト作成を中止します。\nよろしいですか？", "Cancel the project creation.\n Continue?", "[G]プロジェクト作成を中止します。\nよろしいですか？" };

            //　v1.1.0（20180220）追加
            public static readonly string[] W020_009 = { "非対応のプロジェクトです。\n最新のカリキュレーターを使用してください。", "This is a non-compliant project. \n Use the latest calculator.", "[G]非対応のプロジェクトです。\n最新のカリキュレーターを使用してください。" };

            // フォーム021
            // 「作成中の新規プロジェクトの設定はクリアされます。よろしいですか？」
            public static readonly string[] W021_001 = { "作成中の新規プロジェクトの設定はクリアされます。" + Environment.NewLine +
                                                         "よろしいですか？", "The settings for the new project you are creating will be cleared."+Environment.NewLine+
                                                         "Continue?", "[G]作成中の新規プロジェクトの設定はクリアされます。"+ Environment.NewLine + "よろしいですか？" };

            // 「作成中の新規プロジェクトを取り止めます。
            public static readonly string[] W021_002 = { "新規プロジェクトの作成を取り止めます。", "Cancel the creation of a new project.", "[G]新規プロジェクトの作成を取り止めます。" };
            // 「設定の変更を中止します」
            public static readonly string[] W021_003 = { "設定の変更を中止します。", "Cancels the setting change.", "[G]設定の変更を中止します。" };

            // 選択中の機種では非サポートの場合
            public static readonly string[] W021_004 = { "選択中のアクチュエーターでは非サポートです。", "Not supported on the selected actuator.", "[G]選択中のアクチュエーターでは非サポートです。" };

            // 本機種がHAに対応していない場合
            public static readonly string[] W021_005 = { "HA(高加減速)を選択できませんでした。\n本機種はHA非対応です。", "HA (High Acceleration-deceleration) could not be selected. \n This model does not support HA.", "[G]HA(高加減速)を選択できませんでした。\n本機種はHA非対応です。" };

            // 本機種が電磁ブレーキに対応していない場合
            public static readonly string[] W021_006 = { "電磁ブレーキ有りを選択できませんでした。\n本機種は電磁ブレーキ非対応です。", "could not select with electromagnetic brake.\n This model does not support electromagnetic brakes.", "[G]電磁ブレーキ有りを選択できませんでした。\n本機種は電磁ブレーキ非対応です。" };

            // 本機種がCREEPに対応していない場合
            public static readonly string[] W021_007 = { "CREEPセンサ付きの型式が入力されましたが\n本機種はCREEP非対応です。", "A model with a CREEP sensor has been entered, but \n This model does not support CREEP.", "[G]CREEPセンサ付きの型式が入力されましたが\n本機種はCREEP非対応です。" };

            /// <summary>
            /// LS-sensor twin of W021_007, which covers CREEP. It uses the same two-line layout
            /// split by "\n" and has no placeholders, so the wording names the sensor itself.
            /// Adding a message for another sensor type means adding a new field in the same shape.
            /// </summary>
            public static readonly string[] W021_008 = { "LSセンサ付きの型式が入力されましたが\n本機種はLS非対応です。", "A model with an LS sensor has been entered, but \n this model does not support LS.", "[G]LSセンサ付きの型式が入力されましたが\n本機種はLS非対応です。" };

            // 「貼り付けに失敗しました。
            public static readonly string[] W021_009 = { "下記セルへの貼り付けに失敗しました。", "Failed to paste into the cell below.", "[G]下記セルへの貼り付けに失敗しました。" };

            // 「型式に入力が不正です。
            public static readonly string[] W021_010 = { "型式の入力が不正です。", "Model number is incorrect.", "[G]型式の入力が不正です。" };
            // 「入力が不正です。
            public static readonly string[] W021_011 = { "入力が不正です。", "Input text is incorrect.", "[G]入力が不正です。" };

            // フォーム040
            // 「{0}軸目の{1}が未入力です。よろしいですか？\n※アクチュエーター情報は後から変更することもできます。
            public static readonly string[] W040_001 = { "{0}軸目の{1}が未入力です。よろしいですか？\n※アクチュエーター情報は後から条件設定画面で入力できます。", "The {1} of the {0} th actuator is missing. Continue?\n※You can enter actuator information later on the condition setting window.", "{0}軸目の{1}[G]が未入力です。よろしいですか？\n※アクチュエーター情報は後から条件設定画面で入力できます。" };

            // 「存在しない型式が{0}に入力されました。」
            public static readonly string[] W040_002 = { "存在しない型式が{0}に入力されました。", "A non-existent model was entered in {0}.", "[G]存在しない型式が{0}に入力されました。" };

            // 「型式入力がありませんでした。」
            public static readonly string[] W040_003 = { "型式入力がありませんでした。", "There was no model input.", "[G]型式入力がありませんでした。" };

            // 「項目の入力を中止する」場合の確認メッセージ
            public static readonly string[] W040_004 = { "アクチュエーター情報の入力を中止して、メイン画面へ進みます。\nアクチュエーター情報は後から条件設定画面で入力できます。\n※計算にはアクチュエーター情報の入力が必要です\n設定を中止してメイン画面へ進みますか？", "Stop entering the actuator information and proceed to the main window.\n Actuator information can be entered later on the condition setting window.\n※Actuator information input is required for calculation\n Do you want to cancel the setting and proceed to the main window?", "[G]アクチュエーター情報の入力を中止して、メイン画面へ進みます。\nアクチュエーター情報は後から条件設定画面で入力できます。\n※計算にはアクチュエーター情報の入力が必要です\n設定を中止してメイン画面へ進みますか？" };

            // フォーム050
            // 「コントロールバー」「プロジェクトの変更内容を保存する？」
            public static readonly string[] W050_001 = { "プロジェクトの変更内容を保存しますか？", "Do you want to save your project changes?", "[G]プロジェクトの変更内容を保存しますか？" };

            // 「このままカリキュレーターを終了しますが、よろしいですか」条件設定・ポジション・動作パターンが全て保存してある場合
            public static readonly string[] W050_002 = { "カリキュレーターを終了します。\nよろしいですか？", "Exit the Calculator.\n Continue?", "[G]カリキュレーターを終了します。\nよろしいですか？" };

            // 「編集中のプロジェクト情報が保存されていませんが、よろしいですか」
            public static readonly string[] W050_003 = { "カリキュレーターを終了します。\n保存していない編集データがあります。\n変更内容を保存しますか？", "Exit the Calculator.\n Some edited data has not been saved.\n save?", "[G]カリキュレーターを終了します。\n保存していない編集データがあります。\n変更内容を保存しますか？" };

            // v1.10.0（2018/09/02）追加
            // 動作パターンの削除前
            public static readonly string[] W050_004 = { "選択した動作パターン設定を削除します。よろしいですか？", "Deletes the selected motion pattern setting. Continue?", "[G]選択した動作パターン設定を削除します。よろしいですか？" };

            // フォーム058
            // 「ポジションデータが失われます」
            public static readonly string[] W058_001 = { "インポートにより、指定したアクチュエーターの" + "\r\n" + "ポジションデータが失われます。" + "\r\n" + "本当によろしいですか？", "The import will lose the position data of" + "\r\n" + "the specified actuator." + "\r\n" + "Continue?", "[G]インポートにより、指定したアクチュエーターの" + "\r\n" + "ポジションデータが失われます。" + "\r\n" + "本当によろしいですか？" };

            // フォーム060
            // 最後の情報だったら削除不可
            public static readonly string[] W060_002 = { "コントローラーを削除できません。\nコントローラーは必ず1台以上設定する必要があります。", "The controller cannot be deleted.\n You must always configure at least one controller.", "[G]コントローラーを削除できません。\nコントローラーは必ず1台以上設定する必要があります。" };

            // 「{0}が変更されています。\n適用を行ってから、確定作業を行ってください。」
            public static readonly string[] W060_003 = { "{0}が変更されています。\n適用ボタンを押して、変更を確定してください。", "{0} has been modified. \n Press the Apply button to confirm the change.", "[G]{0}が変更されています。\n適用ボタンを押して、変更を確定してください。" };

            // 「使用するアクチュエーターが未定です。\n確定できません。」
            public static readonly string[] W060_004 = { "使用するアクチュエーターが未確定です。\n先にアクチュエーター型式を入力してください。", "The actuator to be used is undecided.\n Enter the actuator model first.", "[G]使用するアクチュエーターが未確定です。\n先にアクチュエーター型式を入力してください。" };

            // 「接続軸数を超えるアクチュエーターが選択されたため、選択をキャンセルしました。」
            public static readonly string[] W060_005 = { "接続軸数を超えるアクチュエーターが選択されたため、選択をキャンセルしました。\n先に他のアクチュエーターの選択を解除するか、接続軸数を増やしてください。", "The selection was canceled because more actuators than the default were selected.\n Deselect other actuators first, or increase the number of connected actuators.", "[G]接続軸数を超えるアクチュエーターが選択されたため、選択をキャンセルしました。\n先に他のアクチュエーターの選択を解除するか、接続軸数を増やしてください。" };

            // フォーム070
            // 「ポジションデータを追加しようとしています。よろしいですか？」
            public static readonly string[] W070_001 = { "ポジションデータを追加しようとしています。よろしいですか？", "Position data is added. Continue?", "[G]ポジションデータを追加しようとしています。よろしいですか？" };

            // 「ポジションデータを保存する前に画面を閉じようとしています。保存してから閉じますか？」
            public static readonly string[] W070_002 = { "ポジションデータを保存する前に画面を閉じようとしています。保存してから閉じますか？", "Window will be closed without saving data. Do you want to save and then close?", "[G]ポジションデータを保存する前に画面を閉じようとしています。保存してから閉じますか？" };

            // フォーム080
            // 「動作パターンを初期化します。よろしいですか。」
            public static readonly string[] W080_001 = { "動作パターンを初期化します。よろしいですか。", "Initialize the motion pattern. Continue?", "[G]動作パターンを初期化します。よろしいですか。" };

            // 「変更内容を保存しますか？」
            public static readonly string[] W080_002 = { "変更内容を保存しますか？", "Do you want to save your changes?", "[G]変更内容を保存しますか？" };

            // 「確認メッセージ？」
            public static readonly string[] W080_003 = { "確認メッセージ？", "Confirmation message?", "[G]確認メッセージ？" };

            // フォーム081
            // 「変更内容を保存しますか？」
            public static readonly string[] W081_001 = { "変更内容を保存しますか？", "Do you want to save your changes?", "[G]変更内容を保存しますか？" };
            // 「確認メッセージ？」
            public static readonly string[] W081_002 = { "確認メッセージ？", "Confirmation message?", "[G]確認メッセージ？" };

            //フォーム901
            // 「この動作パターンに登録されているアクチュエーターの中には、\n選択された計算機能の対象とならないものがあります。」
            public static readonly string[] W901_001 = { "この動作パターンに登録されているアクチュエーターの中には、\n選択された計算機能の対象とならないものがあります。\n(※ 詳しくは『軸・計算機能対応表』を参照してください。)\n計算を続行してもよろしいですか？", "Some actuators registered in this motion pattern are not subject\n to the selected computational function.\n(※ For details, refer to \"Actuator / Calculation Function Correspondence Table\".)\n Are you sure you want to continue the calculation?", "[G]この動作パターンに登録されているアクチュエーターの中には、\n選択された計算機能の対象とならないものがあります。\n(※ 詳しくは『軸・計算機能対応表』を参照してください。)\n計算を続行してもよろしいですか？" };

            // RCONに繋がるAC200Vアクチュエーターの合計W数が1600Wを超えている場合
            public static readonly string[] W901_002 = { "下記RCONに繋がるAC200Vアクチュエーターの接続合計W数が1600Wを超過しました。\n実際に使用する際は、三相200Vを入力してください。", "The total wattage of the AC200V actuator connected to the RCON below has exceeded 1600W. \n When actually using it, input three-phase 200V.", "[G]下記RCONに繋がるAC200Vアクチュエーターの接続合計W数が1600Wを超過しました。\n実際に使用する際は、三相200Vを入力してください。" };

            // 200V系ECの合計W数がPSA-200-1（800W）上限を超えている場合
            public static readonly string[] W901_003 = { "200V系ECの合計W数が800Wを超えています。\nPSA-200-1の合計W数の上限800Wを超えています。アクチュエーターを実際に動かす際はPSA-200-2を使用してください。\n※１プロジェクトで扱える200V系ECの台数はPSA-200１台分までです。", "The total wattage of 200V EC exceeds 800W.\n The upper limit of the total wattage of PSA-200-1 is 800W.Use PSA-200-2 to actually move the actuator.\n※１The number of 200V ECs that can be handled in the project is up to one PSA-200.", "[G]200V系ECの合計W数が800Wを超えています。\nPSA-200-1の合計W数の上限800Wを超えています。アクチュエーターを実際に動かす際はPSA-200-2を使用してください。\n※１プロジェクトで扱える200V系ECの台数はPSA-200１台分までです。" };
            #endregion

            #region エラー
            // 見出し
            public static readonly string[] E = { "エラー", "Error", "[G]エラー" }; // 致命的なエラー、これを発生させた操作は中止、状態を元に戻すことを促す表示

            // フォーム000
            // 指定されたファイル名が既に選択されている場合
            public static readonly string[] E000_001 = { "指定されたファイル名は既に選択されています。", "The specified file name is already selected.", "[G]指定されたファイル名は既に選択されています。" };

            // 取込ファイルのスキーマが異なる
            public static readonly string[] E000_002 = { "指定されたファイルは{0}計算結果ファイルではありません。" + "\r\n" + "正しいファイルを指定してください。", "The specified file is not a {0} calculation result file." + "\r\n" + " Please specify the correct file.", "[G]指定されたファイルは{0}計算結果ファイルではありません。" + "\r\n" + "正しいファイルを指定してください。" };

            /// <summary>
            /// Unlike E000_023, which asks whether to overwrite a file of the same name, this one
            /// is a flat refusal with no question. It suits a dialog that offers only
            /// acknowledgement. It takes no arguments.
            /// </summary>
            public static readonly string[] E000_003 = { "指定されたファイル名は既に存在しているため指定できません。", "The specified file name cannot be specified because it already exists.", "[G]指定されたファイル名は既に存在しているため指定できません。" };

            // 指定されたファイルにデータが無い場合
            public static readonly string[] E000_004 = { "指定されたファイルはデータがありません。", "The specified file has no data.", "[G]指定されたファイルはデータがありません。" };

            // 「選択した型式に対応するストロークのデータが存在しません。」
            public static readonly string[] E000_006 = { "選択した型式に対応するストロークのデータが存在しません。", "There is no stroke data corresponding to the selected model.", "[G]選択した型式に対応するストロークのデータが存在しません。" };

            // 「高加減速・省電力仕様の値に不整合があります。」
            public static readonly string[] E000_007 = { "高加減速・省電力仕様の値に不整合があります。", "There is an inconsistency in the values of high acceleration-deceleration, power saving.", "[G]高加減速・省電力仕様の値に不整合があります。" };

            // ・「型式の「最小ストローク」データを取得できません。」
            public static readonly string[] E000_008 = { "選択した型式の「最小ストローク」データが取得できません。", "The \"minimum stroke\" data of the selected model cannot be acquired.", "[G]選択した型式の「最小ストローク」データが取得できません。" };

            // ・「型式の「最大ストローク」データを取得できません。」
            public static readonly string[] E000_009 = { "選択した型式の「最大ストローク」データが取得できません。", "The \"maximum stroke\" data of the selected model cannot be acquired.", "[G]選択した型式の「最大ストローク」データが取得できません。" };

            // ・「型式の「サポートストローク長」データを取得できません。」
            public static readonly string[] E000_010 = { "選択した型式の「サポートストローク長」データが取得できません。", "Support stroke length data of the selected model cannot be acquired.", "[G]選択した型式の「サポートストローク長」データが取得できません。" };

            // ・「型式の「ストローク刻み」データを取得できません。」
            public static readonly string[] E000_011 = { "選択した型式の「ストローク刻み」データが取得できません。", "Stroke step data of the selected model cannot be acquired.", "[G]選択した型式の「ストローク刻み」データが取得できません。" };

            // 「選択した型式に対応するリードのデータが存在しません。」
            public static readonly string[] E000_012 = { "選択した型式に対応するリードのデータが存在しません。", "The ball screw lead data corresponding to the selected model does not exist.", "[G]選択した型式に対応するリードのデータが存在しません。" };

            // フォーム071
            // {0}から{1}までの整数を入力してください。
            public static readonly string[] E000_013 = { "{0}から{1}までの整数を入力してください。", "Please enter an integer between {0} and {1}.", "[G]{0}から{1}までの整数を入力してください。" };

            // 「対象データが選択されていません。」
            public static readonly string[] E000_014 = { "対象データが選択されていません。", "The target data is not selected.", "[G]対象データが選択されていません。" };

            // 「設置姿勢の設定に誤りがあります。」
            public static readonly string[] E000_015 = { "設置姿勢の設定に誤りがあります。" + "\r\n" + "指定のアクチュエーターで使用可能な設置姿勢を設定してください。", "There is an error in the setting of the installation posture." + "\r\n" + "Set the available installation posture for the specified actuator.", "[G]設置姿勢の設定に誤りがあります。" + "\r\n" + "指定のアクチュエーターで使用可能な設置姿勢を設定してください。" };

            // v1.7.1（20190712）
            //「指定されたファイルは取込可能なファイルではありません。」
            public static readonly string[] E000_017 = { "指定されたファイルは取込可能なファイルではありません。\r\n正しいファイルを指定してください。", "The specified file is not an importable file.\r\n Please specify the correct file.", "[G]指定されたファイルは取込可能なファイルではありません。\r\n正しいファイルを指定してください。" };

            // フォーム化3(20180201)加筆修正
            // 「指定されたファイル名は既に表示されています。」
            public static readonly string[] E000_018 = { "指定されたファイル名は既に表示されています。" + "\r\n" + "ファイル名：{0}", "The specified file name is already displayed." + "\r\n" + "Filename：{0}", "[G]指定されたファイル名は既に表示されています。" + "\r\n" + "ファイル名：{0}" };

            // 「対象データがありません。」
            public static readonly string[] E000_019 = { "対象データがありません。", "There is no target data.", "[G]対象データがありません。" };

            // フォーム化5(20180629)加筆修正
            // 「数値を入力してください。」
            public static readonly string[] E000_020 = { "数値を入力してください。", "Please enter a number.", "[G]数値を入力してください。" };

            // 「整数の範囲を設定して下さい。」
            public static readonly string[] E000_021 = { "{0}から{1}までの整数を入力してください。", "Please enter an integer between {0} and {1}.", "[G]{0}から{1}までの整数を入力してください。" };

            // 「指定されたファイル名のパスは長すぎてパスを保持できないので保存不能。」
            public static readonly string[] E000_022 = { "指定されたパスは長すぎるため保存できません。", "The specified path is too long to save.", "[G]指定されたパスは長すぎるため保存できません。" };

            // 「同一ファイルが存在しています。上書きしますか？」
            public static readonly string[] E000_023 = { "同一ファイル名が存在します。上書きしますか？", "The same file name exists. Do you want to overwrite?", "[G]同一ファイル名が存在します。上書きしますか？" };

            // フォーム化4(20180426)加筆修正
            // 「2つ以上のコントローラーに割り付けられている軸があります。」
            public static readonly string[] E000_024 = { "2つ以上のコントローラーに割り付けられている軸があります。", "There are actuators assigned to more than one controller.", "[G]2つ以上のコントローラーに割り付けられている軸があります。" };

            // v1.7.8、v1.7.9（コントローラ系統図メッセージ追加）
            // 「未入力項目(系統図)：メッセージ表示」
            public static readonly string[] E000_025 = { "未入力の項目があります。" + "\r\n" + "全て入力してください。", "There are unentered data items."+ "\r\n" + " Please enter all.", "[G]未入力の項目があります。" + "\r\n" + "全て入力してください。" };

            // 「選択されているコントローラが削除されます。よろしいですか？」
            public static readonly string[] E000_026 = { "選択中のコントローラーを削除します。\n入力されているデータは破棄されます。\nよろしいですか？", "Deletes the selected controller.\n The entered data will be discarded.\n Continue?", "[G]選択中のコントローラーを削除します。\n入力されているデータは破棄されます。\nよろしいですか？" };
            
            // 「MCONで組めない様な軸配置は出来ない様にする」
            public static readonly string[] E000_027 = { "MCONの接続軸が構成不可能な組み合わせです。\n接続可能な構成に変更してください。" + "\n\n搭載可能なスロット数は4です。\n5スロット以上となる組み合わせは構成不可となります。" +
                "\n※24Vパルスモーター(標準出力)、24V ACサーボモーター、24V DCブラシレスモーターはそれぞれ別スロットとなり、2軸で1スロットを使用します。\n※24Vパルスモーターを高出力で使用する場合、1軸で1スロット使用します。" +
                "\n\n詳細については、弊社カタログをご参照ください。", "The actuators connected to MCON are a non-configurable combination.\n Change to a connectable configuration." +
                "\n\n The number of slots that can be installed is 4.\n Combinations with 5 or more slots cannot be configured." +
                "\n※The 24V pulse motor (standard output), 24V AC servo motor, and 24V DC brushless motor have separate slots, and use one slot for two axes.\n※When using a 24V pulse motor with high output, use one slot for one axis." +
                "\n\n For details, please refer to our catalog.", "[G]MCONの接続軸が構成不可能な組み合わせです。\n接続可能な構成に変更してください。" + "\n\n搭載可能なスロット数は4です。\n5スロット以上となる組み合わせは構成不可となります。" +
                "\n※24Vパルスモーター(標準出力)、24V ACサーボモーター、24V DCブラシレスモーターはそれぞれ別スロットとなり、2軸で1スロットを使用します。\n※24Vパルスモーターを高出力で使用する場合、1軸で1スロット使用します。" +
                "\n\n詳細については、弊社カタログをご参照ください。" };

            // 「MCONで接続軸の消費電力量が上限を超えている場合」
            public static readonly string[] E000_028 = { "接続軸の合計W数が上限({0}[W])を超えています。構成を見直してください。" ,"The total wattage of connected actuators exceeds the upper limit ({0} [W]). Please review the configuration.","[G]接続軸の合計W数が上限({0}[W])を超えています。構成を見直してください。" };

            // 「RCONで200V系ECの繋げれる軸数8軸を超えた場合」
            public static readonly string[] E000_029 = { "RCONに接続可能な200Vアクチュエーターは最大で8軸までです。\n構成を見直してください。" ,"The maximum number of 200V actuators that can be connected to RCON is 8 axes.\n Please review the configuration.","[G]RCONに接続可能な200Vアクチュエーターは最大で8軸までです。\n構成を見直してください。" };

            // 「RCONで200V系ECの4軸以上の場合で消費電力量が800[W]以下ではない」
            public static readonly string[] E000_030 = { "RCONに接続する200Vアクチュエーターの合計W数が上限({0}[W])を超えています。構成を見直してください。" ,"The total wattage of the 200V actuator connected to RCON exceeds the upper limit ({0} [W]). Please review the configuration.","[G]RCONに接続する200Vアクチュエーターの合計W数が上限({0}[W])を超えています。構成を見直してください。" };


            // フォーム021
            // 【プロジェクト読み込み時】
            public static readonly string[] E021_001 = { "プロジェクトファイルの読み込みに失敗しました。", "Failed to read the project file.", "[G]プロジェクトファイルの読み込みに失敗しました。" };

            // 【200V系ECの軸数が6軸を超える場合】
            public static readonly string[] E021_002 = { "200V系ECの軸数が6軸を超えています。\nPSA-200の接続可能軸数の上限6軸に収まるように軸を設定してください。" +
                "\n※１プロジェクトで扱える200V系ECの台数はPSA-200１台分までです。", "The number of actuators for 200V EC exceeds 6.\n" +
                " Set it so that it fits within the upper limit(6 actuators) that can be connected to PSA-200." +
                "\n※１The number of 200V ECs that can be handled in the project is up to one PSA-200.", "[G]200V系ECの軸数が6軸を超えています。\nPSA-200の接続可能軸数の上限6軸に収まるように軸を設定してください。" +
                           "\n※１プロジェクトで扱える200V系ECの台数はPSA-200１台分までです。" };

            // 【PSA-200の消費電力量が1600以上となる場合】
            public static readonly string[] E021_003 = { "200V系ECの合計W数が1600Wを超えています。\nPSA-200の合計W数の上限1600Wに収まるように軸を設定してください。" +
                "\n※１プロジェクトで扱える200V系ECの台数はPSA-200１台分までです。", "The total wattage of 200V EC exceeds 1600W." + "\n" +
                "Set the axis so that it fits within the upper limit of 1600W of the total wattage of PSA-200." + 
                "\n※１The number of 200V ECs that can be handled in the project is up to one PSA-200.", 
                          "[G]200V系ECの合計W数が1600Wを超えています。\nPSA-200の合計W数の上限1600Wに収まるように軸を設定してください。" +
                          "\n※１プロジェクトで扱える200V系ECの台数はPSA-200１台分までです。" };
            // v1.4.0 機種検知ロジック修正　23/05/02

            public static readonly string[] E021_004 = { "選択したプロジェクトの中に、本Verのカリキュレーターで非サポートの機種が含まれています。" + "\n" +
                                                         "カリキュレーターをアップデートしてください。\n" +
                                                         "https://www.calculator-update.example/download/pcsoft/calculator/index.html",
                                                         "The selected project contains models that are not supported by this version" + "\n" +
                                                         " Please update\n" +
                                                         "https://www.calculator-update.example/download/pcsoft/calculator/index.html",
                                                         "[G]選択したプロジェクトの中に、本Verのカリキュレーターで非サポートの機種が含まれています。" + "\n" +
                                                         "カリキュレーターをアップデートしてください。\n" +
                                                         "https://www.calculator-update.example/download/pcsoft/calculator/index.html" };

            // フォーム050
            // 「設定ファイルが見当たりません。\n現在開いているプロジェクトを閉じます。」
            public static readonly string[] E050_001 = { "選択されたプロジェクトの設定ファイルが見当たりません。\r\nプロジェクトを閉じます。", "The configuration file for the selected project is missing.\r\nClose the project.", "[G]選択されたプロジェクトの設定ファイルが見当たりません。\r\nプロジェクトを閉じます。" };

            // 「条件設定が未保存であるからポジション画面の遷移が出来ません」
            public static readonly string[] E050_002 = { "条件設定変更中は、ポジション画面を開けません。\r\n先に条件設定画面を閉じてください。", "The position window cannot be opened while the condition settings is being changed.\r\nClose the condition settings window first.", "[G]条件設定変更中は、ポジション画面を開けません。\r\n先に条件設定画面を閉じてください。" };

            // 「条件設定が未保存であるから動作パターン画面の遷移が出来ません」
            public static readonly string[] E050_003 = { "条件設定変更中は、動作パターン画面を開けません。\r\n先に条件設定画面を閉じてください。", "The motion pattern window cannot be opened while the condition settings is being changed.\r\nClose the condition settings window first.", "[G]条件設定変更中は、動作パターン画面を開けません。\r\n先に条件設定画面を閉じてください。" };

            // 「ポジション画面が未保存であるからー条件設定画面の遷移が出来ません」
            public static readonly string[] E050_004 = { "ポジション・動作パターン変更中は、条件設定画面を開けません。\r\n先にポジション・動作パターン画面を閉じてください。", "The condition setting window cannot be opened while changing the position/motion pattern.\r\nClose the position/motion pattern window first.", "[G]ポジション・動作パターン変更中は、条件設定画面を開けません。\r\n先にポジション・動作パターン画面を閉じてください。" };

            // 「条件設定、動作パターン画面が未保存であるから簡単設定画面の遷移が出来ません」
            public static readonly string[] E050_005 = { "条件設定・ポジション・動作パターン変更中は、\r\n簡単設定画面を開けません。\r\n先に条件設定・ポジション・動作パターン画面を閉じてください。", "The simple setting window cannot be opened while \r\nthe condition setting, position or motion pattern is being changed.\r\nClose the condition setting, position and motion pattern window first.", "[G]条件設定・ポジション・動作パターン変更中は、\r\n簡単設定画面を開けません。\r\n先に条件設定・ポジション・動作パターン画面を閉じてください。" };

            // 「ポジション画面が未保存であるからポジションインポート画面の遷移が出来ません」
            public static readonly string[] E050_006 = { "ポジション変更中は、ポジションインポート画面を開けません。\r\n先にポジション画面を閉じてください。", "The position import window cannot be opened during position change.\r\nClose the position window first.", "[G]ポジション変更中は、ポジションインポート画面を開けません。\r\n先にポジション画面を閉じてください。" };

            // フォーム056
            // 「用語集を読み込むためのDBファイルが見当たりません」
            public static readonly string[] E050_007 = { "用語集に必要なデータベースファイルが存在しない為、用語集を開くことができません。", "The glossary cannot be opened because the required database file does not exist.", "[G]用語集に必要なデータベースファイルが存在しない為、用語集を開くことができません。" };

            // フォーム05A
            // 「インポート先の軸数が不足している場合」
            public static readonly string[] E05A_001 = { "軸数がインポートする動作パターンの軸数より少ない為インポートできません。", "Since the number of actuators is less than the number of actuators of the operation pattern to be imported, it cannot be imported.", "[G]軸数がインポートする動作パターンの軸数より少ない為インポートできません。" };

            // 「インポート先の軸が選択されていません。」
            public static readonly string[] E05A_002 = { "インポート先の軸が選択されていません。", "The import destination actuator is not selected.", "[G]インポート先の軸が選択されていません。" };

            // 「インポート先の軸に同一軸が選択されています。」
            public static readonly string[] E05A_003 = { "インポート先の軸に同一軸が選択されています。", "The same actuator is selected as the import destination actuator.", "[G]インポート先の軸に同一軸が選択されています。" };

            // フォーム060
            // 「{0}を入力してください。」
            public static readonly string[] E060_001 = { "{0}を入力してください。", "Please enter {0}.", "[G]{0}を入力してください。" };

            // 「整数の範囲を設定して下さい。」
            public static readonly string[] E060_002 = { "{0}から{1}までの整数を入力してください。", "Please enter an integer between {0} and {1}.", "[G]{0}から{1}までの整数を入力してください。" };

            // 「設定範囲を超えています」
            public static readonly string[] E060_003 = { "{0}から{1}までの値を入力してください。", "Please enter a value between {0} and {1}.", "[G]{0}から{1}までの値を入力してください。" };

            // 小数部の桁数超過
            public static readonly string[] E060_004 = { "小数部は{0}桁までとしてください。", "The decimal part should be up to {0} digits.", "[G]小数部は{0}桁までとしてください。" };

            // 「プロジェクトの省エネ停止設定が異常な場合」
            public static readonly string[] E060_031 = { "プロジェクトの省エネ停止設定が異常です。\n省エネ停止を無効にしました。", "The energy-saving-stop setting of the project is abnormal. \nEnergy-saving-stop has been disabled.", "[G]プロジェクトの省エネ停止設定が異常です。\n省エネ停止を無効にしました。" };

            // フォーム070
            // 「アクチュエーターの{0}が登録されていない場合」
            public static readonly string[] E070_001 = { "アクチュエーターの{0}が登録されていないため、ポジションの設定が出来ません。", "Since {0} of the actuator is not registered, the position cannot be set.", "[G]アクチュエーターの{0}が登録されていないため、ポジションの設定が出来ません。" };

            // 「整数の範囲を設定して下さい。」
            public static readonly string[] E070_002 = { "{0}から{1}までの整数を入力してください。", "Please enter an integer between {0} and {1}.", "[G]{0}から{1}までの整数を入力してください。" };

            // フォーム化１２
            // 「指定した番号は既に使用されています。」
            public static readonly string[] E070_003 = { "指定した番号は既に使用されています。", "The specified number is already in use.", "[G]指定した番号は既に使用されています。" };

            // 「配置可能なポジション数を超えています。」
            public static readonly string[] E070_004 = { "ポジション数が上限に達しました。これ以上増やせません。", "The number of positions has reached the upper limit. I can't increase it any more.", "[G]ポジション数が上限に達しました。これ以上増やせません。" };

            // フォーム化１３
            // 「設定範囲を超えています」
            public static readonly string[] E070_005 = { "{0}から{1}までの値を入力してください。", "Please enter a value between {0} and {1}.", "[G]{0}から{1}までの値を入力してください。" };
            // 小数部の桁数超過
            public static readonly string[] E070_006 = { "小数部は{0}桁までとしてください。", "The decimal part should be up to {0} digits.", "[G]小数部は{0}桁までとしてください。" };

            // フォーム化１６（２０１８／５／２２　加筆修正）貼り付け表示リストを超える場合、ページ送りできる対応のため（貼り付け可能領域を超えた場合、そのセルへの貼り付けが中止され、それ以降のセルへの貼り付けも中止される仕様に沿っている。）
            public static readonly string[] E070_007 = { "貼り付け可能な範囲を越えています。" + "\n" + "範囲外の貼り付けデータは無視しました。", "It is beyond the range that can be pasted." + "\n" + " Ignored pasted data outside the range.", "[G]貼り付け可能な範囲を越えています。" + "\n" + "範囲外の貼り付けデータは無視しました。" };
            //「ポジション設定変更後は、抹消はできません。」
            public static readonly string[] E070_009 = { "ポジションの設定を削除することはできません。" + "\n" + "ポジション設定は1件以上設定する必要があります。", "Position settings cannot be deleted." + "\n" + " At least one position setting must be set.", "[G]ポジションの設定を削除することはできません。" + "\n" + "ポジション設定は1件以上設定する必要があります。" };
            // v1.3.5 荷重が軸毎で計算されているロジックを見直し。荷重はPOS毎の値を用いた計算に修正。
            //「許容質量の計算結果が期待値を下回っています。」
            public static readonly string[] E070_010 = { "搬送負荷に対して、{0}が過大です。" + "\n" + "{1}を下げるか、搬送負荷を小さくしてください。" + "\n" + "アクチュエーター名称：{2}" + "\n" + "ポジションNo.{3}", "{0} is too large for the carrier load." + "\n" + " Lower the {1} or reduce the transport load." + "\n" + " Actuator Name：{2}" + "\n" + " Position No.{3}", "[G]搬送負荷に対して、{0}が過大です。" + "\n" + "{1}を下げるか、搬送負荷を小さくしてください。" + "\n" + "アクチュエーター名称：{2}" + "\n" + "ポジションNo.{3}" };

            // v1.3.1 加筆修正
            // 「動作モードの値に誤りがあります。」
            public static readonly string[] E070_011 = { "動作モードの値に誤りがあります。", "There is an error in the operation mode value.", "[G]動作モードの値に誤りがあります。" };

            // v1.3.1 加筆修正
            // 「加減速モードの値に誤りがあります。」
            public static readonly string[] E070_012 = { "加減速モードの値に誤りがあります。", "There is an error in the acceleration / deceleration mode value.", "[G]加減速モードの値に誤りがあります。" };

            // 課題0432「指定した接触負荷を得られない」
            // 「許容質量の計算結果が期待値を下回っています。」
            public static readonly string[] E070_013 = { "搬送負荷に対して、{0}が過大です。" + "\n" + "{1}を下げるか、搬送負荷を小さくしてください。" + "\n" + "ポジションNo.{2}", "{0} is too large for the carrier load." + "\n" + " Lower the {1} or reduce the transport load." + "\n" + " Position No.{2}", "[G]搬送負荷に対して、{0}が過大です。" + "\n" + "{1}を下げるか、搬送負荷を小さくしてください。" + "\n" + "ポジションNo.{2}" };

            // 搬送負荷に対して速度・加/減速度が過大な場合
            public static readonly string[] E070_014 = { "搬送負荷に対して、速度・加/減速度が過大です。" + "\n" + "速度・加/減速度を下げるか、搬送負荷を小さくしてください。" + "\n" + "ポジションNo.{0}", "Velocity and acceleration are too high for the carrier load." + "\n" + " Reduce velocity, acceleration / deceleration, or reduce the transport load." + "\n" + " Position No.{0}", "[G]搬送負荷に対して、速度・加速度が過大です。" + "\n" + "速度・加/減速度を下げるか、搬送負荷を小さくしてください。" + "\n" + "ポジションNo.{0}" };
            // 搬送負荷に対して速度・加/減速度が過大な場合（アクチュエーター名称付き）
            public static readonly string[] E070_015 = { "搬送負荷に対して、速度・加/減速度が過大です。" + "\n" + "速度・加/減速度を下げるか、搬送負荷を小さくしてください。" + "\n" + "アクチュエーター名称：{0}" + "\n" + "ポジションNo.{1}", "Velocity and acceleration are too high for the carrier load." + "\n" + " Reduce velocity, acceleration / deceleration, or reduce the transport load." + "\n" + " Actuator Name：{0}" + "\n" + " Position No.{1}", "[G]搬送負荷に対して、速度・加速度が過大です。" + "\n" + "速度・加/減速度を下げるか、搬送負荷を小さくしてください。" + "\n" + "アクチュエーター名称：{0}" + "\n" + "ポジションNo.{1}" };
            // v1.0.5（２０１８／７／６）追加
            //「未登録ポジションを含むコピーは禁止です。」
            public static readonly string[] E070_016 = { "未登録ポジションを含むコピーは禁止です。", "Copying including unregistered positions is prohibited.", "[G]未登録ポジションを含むコピーは禁止です。" };
            //「離れたセルのコピーは禁止です。」
            public static readonly string[] E070_017 = { "離れたセルのコピーは禁止です。", "Copying distant cells is prohibited.", "[G]離れたセルのコピーは禁止です。" };
            //「離れたセルの挿入・複製・削除は禁止です。」
            public static readonly string[] E070_018 = { "離れたセルを選択しての挿入・複製・削除はできません。", "You cannot insert, duplicate and delete by selecting a distant cell.", "[G]離れたセルを選択しての挿入・複製・削除はできません。" };
            //「ポジション数の上限を超えた挿入・複製は禁止です。」
            public static readonly string[] E070_019 = { "ポジション数の上限(64)を超えた挿入・複製はできません。", "You cannot insert or duplicate beyond the upper limit (64) of the number of positions.", "[G]ポジション数の上限(64)を超えた挿入・複製はできません。" };

            // v1.3.1（20181004）加筆修正
            // 搬送負荷が過大な場合
            public static readonly string[] E070_020 = { "搬送負荷が過大です。" + "\n" + "搬送負荷を小さくしてください。" + "\n" + "アクチュエーター名称：{0}" + "\n" + "ポジションNo.{1}", "Carrier load is too high." + "\n" + " Reduce the transport load." + "\n" + " Actuator Name：{0}" + "\n" + " Position No.{1}", "[G]搬送負荷が過大です。" + "\n" + "搬送負荷を小さくしてください。" + "\n" + "アクチュエーター名称：{0}" + "\n" + "ポジションNo.{1}" };

            // フォーム071
            // 「表示可能なデータがありません。」
            public static readonly string[] E071_001 = { "表示可能なデータがありません。", "There is no data that can be displayed.", "[G]表示可能なデータがありません。" };

            // 「設定不可なデータです。」
            public static readonly string[] E071_002 = { "設定不可なデータです。", "This data cannot be set.", "[G]設定不可なデータです。" };

            //forms112で使用するメッセージ
            public static readonly string[] E112_002 = { "エッジが選択されていません。", "No edges are selected.", "[G]エッジが選択されていません。" };

            // 「サーチ条件に一致するデータが見つかりませんでした。」
            public static readonly string[] E112_003 = { "サーチ条件に一致するデータが見つかりませんでした。\n条件を見直してください。", "No data was found matching the search criteria.\n Please review your search criteria.", "[G]サーチ条件に一致するデータが見つかりませんでした。。\n条件を見直してください。" };

            // フォーム080
            // サーボOFF状態で配置できない部品がある場合
            public static readonly string[] E080_001 = { "サーボOFF状態で{0}は配置できません。\n{1} : Step{2}", "{0} cannot be placed in the servo OFF state.\n{1} : Step{2}", "[G]サーボOFF状態で{0}は配置できません。\n{1} : Step{2}" };

            // 原点復帰より前に部品が配置されている場合
            public static readonly string[] E080_002 = { "{0}の前に原点復帰を配置してください。\n{1} : Step{2}", "Place home-return before {0}.\n{1} : Step{2}", "[G]{0}の前に原点復帰を配置してください。\n{1} : Step{2}" };

            // v1.3.2（20181012）追加
            // 「アクチュエーターの型式が入力されていない場合は編集できません。先にアクチュエーター情報を入力してください。」
            public static readonly string[] E080_003 = { "アクチュエーター情報が未入力のため編集ができません。\n\r先に条件設定画面からアクチュエーター情報を入力してください。", "Editing is not possible because the actuator information has not been entered.\n\r First, enter the actuator information from the condition setting window.", 
                "[G]アクチュエーター情報が未入力のため編集ができません。\n\r先に条件設定画面からアクチュエーター情報を入力してください。" };

            // 「動作パターン情報が16件を超える場合はStep追加が出来ない仕様」
            public static readonly string[] E080_004 = { "動作パターン情報が" + 16 + "件を超えるため、新規登録する事ができません。", "The number of motion pattern information exceeds" + 16 + ", so you cannot store a new one.", "[G]動作パターン情報が" + 16 + "件を超えるため、新規登録する事ができません。" };

            // 空白でないStepを枠外に移動しようとした場合
            public static readonly string[] E080_005 = { "データの消失を防ぐため、空白でないStepを枠外に移動することはできません。\n末尾からデータを削除してください。" ,"To prevent data loss, you cannot move a non-blank Step out of the frame.\n Delete the data from the end.","[G]データの消失を防ぐため、空白でないStepを枠外に移動することはできません。\n末尾からデータを削除してください。"};

            // 挿入やコピー等で、128を突破する場合はメッセージ表示
            public static readonly string[] E080_006 = { "Step128まで配置済みのため追加できませんでした。\n部品を移動する、または、部品を削除して空きStepを確保してください。", "Could not add because it was already placed until Step 128.\n Move the part or delete the part to make an empty Step.", "[G]Step128まで配置済みのため追加できませんでした。\n部品を移動する、または、部品を削除して空きStepを確保してください。" };

            // フォーム0314
            public static readonly string[] E080_007 = { "{0}から{1}までの値を入力してください。", "Please enter a value between {0} and {1}.", "[G]{0}から{1}までの値を入力してください。" };
            /// <summary>
            /// The allowed waiting-time range, 0.001 to 600.000 seconds, is written into the
            /// literal text rather than passed through placeholders as in E084_005. If the limits
            /// enforced by the validating code change, all three entries here must be edited by
            /// hand to match.
            /// </summary>
            public static readonly string[] E084_001 = { "待機時間は0.001～600.000[sec]の範囲で入力してください。", "Enter the waiting time in the range of 0.001 to 600.000 [sec].", "[G]待機時間は0.001～600.000[sec]の範囲で入力してください。" };
            /// <summary>
            /// {0} receives the effective stroke in millimetres. For example,
            /// String.Format(E084_003[1], 300) yields a second line reading " Set within the
            /// effective stroke 300 [mm].". The English entry keeps the 「」 brackets from the
            /// Japanese, and its two lines are joined by a bare "\n".
            /// </summary>
            public static readonly string[] E084_003 = { "「ポジションの位置 + ワーク接触距離(仮想)」が有効ストロークを超えています。" + "\n" + "有効ストローク {0}[mm] 内で設定してください。", "「Position + Work Contact Distance (Virtual)」 exceeds the effective stroke." + "\n" + " Set within the effective stroke {0} [mm].", "[G]「ポジションの位置 + ワーク接触距離(仮想)」が有効ストロークを超えています。" + "\n" + "有効ストローク {0}[mm] 内で設定してください。" };
            /// <summary>
            /// States a lower bound of 0.00 written into the text with "or more" wording, so zero
            /// itself is within the allowed range. It has no placeholders, so a changed bound has
            /// to be edited in all three entries.
            /// </summary>
            public static readonly string[] E084_004 = { "ワーク接触距離(仮想)は0.00以上を設定してください。", "Set the work contact distance (virtual) to 0.00 or more.", "[G]ワーク接触距離(仮想)は0.00以上を設定してください。" };
            /// <summary>
            /// Two-placeholder range message. String.Format(E084_005[1], 0, 100) gives "Please
            /// enter a value between 0 and 100.". The text is identical to E060_003, E070_005,
            /// E080_007 and E085_007, but each is its own array, so edits do not carry over.
            /// Passing only one argument makes String.Format throw a FormatException because {1}
            /// has nothing to bind to.
            /// </summary>
            public static readonly string[] E084_005 = { "{0}から{1}までの値を入力してください。", "Please enter a value between {0} and {1}.", "[G]{0}から{1}までの値を入力してください。" };

            // 【26・27の変更依頼】
            // 待機フォーム閉じる前の警告
            public static readonly string[] E085_006 = { "画面を閉じてもよろしいですか？", "Are you sure you want to close the window?", "[G]画面を閉じてもよろしいですか？" };
            /// <summary>
            /// Same two-placeholder range text as E084_005. String.Format without a format provider
            /// uses the current culture, so a bound such as 0.5 may appear as "0,5" under a culture
            /// that uses a comma decimal separator.
            /// </summary>
            public static readonly string[] E085_007 = { "{0}から{1}までの値を入力してください。", "Please enter a value between {0} and {1}.", "[G]{0}から{1}までの値を入力してください。" };
            /// <summary>
            /// {0} takes the maximum number of decimal digits. String.Format(E085_008[1], 2)
            /// produces "The decimal part should be up to 2 digits.". The text matches E060_004 and
            /// E070_006 but is stored separately.
            /// </summary>
            public static readonly string[] E085_008 = { "小数部は{0}桁までとしてください。", "The decimal part should be up to {0} digits.", "[G]小数部は{0}桁までとしてください。" };
            /// <summary>
            /// Three lines joined by "\n", the last built from {0} and {1}. With the arguments "A"
            /// and 5, that line reads "A : Step5". This follows the "{x} : Step{y}" tail used by
            /// E080_001 and E080_002, but with indices shifted down because this message has no
            /// leading subject placeholder.
            /// </summary>
            public static readonly string[] E085_009 = { "押付けできないアクチュエーターです。" + "\n" + "押付けの動作部品は配置できません。" + "\n" + "{0} : Step{1}", "It is an actuator that cannot be pressed. " + "\n" + " Pressing moving parts cannot be placed. " + "\n" + "{0} : Step{1}", "[G]押付けできないアクチュエーターです。" + "\n" + "押付けの動作部品は配置できません。" + "\n" + "{0} : Step{1}" };

            // v1.1.1（20180626）課題修正
            public static readonly string[] E901_001 = { "アクチュエーター情報が未入力です。\n\r先に条件設定画面からアクチュエーター情報を入力してください。", "Actuator information has not been entered.\n\r First, enter the actuator information from the condition setting window.", "[G]アクチュエーター情報が未入力です。\n\r先に条件設定画面からアクチュエーター情報を入力してください。" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_002 = { "条件設定に未入力の項目があります。\n\r先に条件設定画面から入力してください。\n\rアクチュエーター名称：{0}   項目名：{1}", "There is an item that has not been entered in the condition settings.\n\r Please enter from the condition setting window first.\n\r Actuator name：{0}   Item name：{1}", "[G]条件設定に未入力の項目があります。\n\r先に条件設定画面から入力してください。\n\rアクチュエーター名称：{0}   項目名：{1}" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_003 = { "未入力のポジションデータが見つかりました。\n\r先にポジション画面からポジションを設定してください。\n\rアクチュエーター名称：{0}   ポジションNo：{1}", "Unfilled position data was found.\n\r Please set the position from the position window first.\n\r Actuator name：{0}   Position No.：{1}", "[G]未入力のポジションデータが見つかりました。\n\r先にポジション画面からポジションを設定してください。\n\rアクチュエーター名称：{0}   ポジションNo：{1}" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_004 = { "ポジションデータに範囲外の設定が含まれています。\n\r先にポジション画面から修正してください。\n\rアクチュエーター名称：{0}   Step：{1}", "The position data contains out-of-range settings.\n\r Please correct from the position window first.\n\rActuator name：{0}   Step：{1}", "[G]ポジションデータに範囲外の設定が含まれています。\n\r先にポジション画面から修正してください。\n\rアクチュエーター名称：{0}   Step：{1}" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_005 = { "オペランドが未入力の動作部品が見つかりました。\n\r先に動作パターン画面から設定してください。\n\rアクチュエーター名称：{0}   Step：{1}", "A moving parts with no operand was found.\n\r Please set from the motion pattern window first.\n\r Actuator name: {0} Step: {1}", "[G]オペランドが未入力の動作部品が見つかりました。\n\r先に動作パターン画面から設定してください。\n\rアクチュエーター名称：{0}   Step：{1}" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_006 = { "下記のアクチュエーターが待機状態となったため、計算が完了できませんでした。\n\r動作パターンを修正してください。\n\r", "The calculation could not be completed because the following actuators were in the standby state. \n\r Correct the operation pattern. \n\r", "[G]下記のアクチュエーターが待機状態となったため、計算が完了できませんでした。\n\r動作パターンを修正してください。\n\r" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_007 = { "データベースのパラメータに不備が見つかりました。", "A flaw was found in the database parameters.", "[G]データベースのパラメータに不備が見つかりました。" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_008 = { "予期せぬ例外が発生しました。", "An unexpected exception has occurred.", "[G]予期せぬ例外が発生しました。" };

            // v1.1.1（20180629）加筆修正
            public static readonly string[] E901_009 = { "対象の存在しない完了待ちが見つかりました。\n\r先に動作パターン画面から設定してください。\n\rアクチュエーター名称：{0}   Step：{1}", "A \"waiting for completion\" that does not exist was found.\n\r Please set from the motion pattern window first.\n\r Actuator name：{0}   Step：{1}",  "[G]対象の存在しない完了待ちが見つかりました。\n\r先に動作パターン画面から設定してください。\n\rアクチュエーター名称：{0}   Step：{1}" };

            // v1.1.1（20180626）追加
            public static readonly string[] E901_010 = { "設定したポジションが存在しません。\n\r先にポジション画面から修正してください。\n\rアクチュエーター名称：{0}   Step：{1}", "The set position does not exist.\n\r Please correct from the position window first.\n\r Actuator name：{0}   Step：{1}",
             "[G]設定したポジションが存在しません。\n\r先にポジション画面から修正してください。\n\rアクチュエーター名称：{0}   Step：{1}" };

            // v1.1.1（20180626）課題修正
            public static readonly string[] E901_012 = { "動作が無いため、計算結果がありません。ポジション、動作パターンを確認してください。\n\r", "Since there is no operation, there is no calculation result. Check the position and motion pattern.\n\r", "[G]動作が無いため、計算結果がありません。ポジション、動作パターンを確認してください。\n\r" };
            #endregion
        }
    }
}
