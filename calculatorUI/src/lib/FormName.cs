/*
 * Supplies window titles, tab captions, menu entries and dialog texts for the application's
 * screens. Each field is a static readonly String array of three texts: Japanese, English, then
 * the Japanese text prefixed with "[G]". Fields sharing a name prefix belong together, and
 * suffixes such as _Tab, _2 or _Info mark related texts. Several fields hold identical texts, for
 * example CALF060 and CALF060_Tab, or CALF084 and CALF088. Changing one of these does not change
 * its twin, so both must be edited together.
 */
using System;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// Every member is a static readonly array. readonly fixes each array reference, but an
        /// element assignment would still change the text for every screen that reads the field.
        /// </summary>
        public class FormName
        {
            /// <summary>
            /// プロジェクト選択画面の文字列
            /// プロジェクト新規作成画面
            /// プロジェクトファイルを選択してくださいメッセージボックス
            /// </summary>
            public static readonly String[] CALF020_1 = { "プロジェクト選択", "Project Selection", "[G]プロジェクト選択"};
            /// <summary>
            /// Title of the new-project window. CALF021.TITLE_NEW_PROJECT has the same English text
            /// with a different Japanese wording, so the two titles can differ on screen in
            /// Japanese.
            /// </summary>
            public static readonly String[] CALF020_2 = { "プロジェクト新規作成", "New Project", "[G]プロジェクト新規作成"};
            /// <summary>
            /// Text for the message box that asks the user to select a project file.
            /// </summary>
            public static readonly String[] CALF020_3 = { "プロジェクトファイルを選択してください", "Please Select a Project File", "[G]プロジェクトファイルを選択してください"};

            /// <summary>
            /// プロジェクト設定画面の文字列
            /// </summary>
            public static readonly String[] CALF020_4 = { "プロジェクト設定", "Project Settings", "[G]プロジェクト設定"};

            /// <summary>
            /// 計算機能の文字列
            /// </summary>
            public static readonly String[] CALF020_5 = { "お手軽24V電源容量計算", "OTEGARU 24V Power Supply Capacity Calculation", "[G]お手軽24V電源容量計算"};
            /// <summary>
            /// Second of the three calculator titles that start at CALF020_5 (24V supply capacity);
            /// this one covers regenerative discharge resistance. In English, all three begin with
            /// the same romanized word taken from the Japanese.
            /// </summary>
            public static readonly String[] CALF020_6 = { "お手軽回生抵抗計算", "OTEGARU Regenerative Discharge Resistance Calculation", "[G]お手軽回生抵抗計算"};
            /// <summary>
            /// Third calculator title, for consumed energy. Its English ending "Consumed amount" is
            /// also the wording of CALF130_Tab and of CALF021's consumed-amount column header.
            /// </summary>
            public static readonly String[] CALF020_7 = { "お手軽消費電力量計算", "OTEGARU Consumed amount", "[G]お手軽消費電力量計算"};

            /// <summary>
            /// プロジェクト選択画面で選べる文字列
            /// </summary>
            public static readonly String[] CALF021_1 = { "StartWizard", "StartWizard", "[G]StartWizard"};
            /// <summary>
            /// Holds exactly the same texts as CALF021_1, with "StartWizard" in both the Japanese
            /// and English positions.
            /// </summary>
            public static readonly String[] CALF021_2 = { "StartWizard", "StartWizard", "[G]StartWizard"};
            /// <summary>
            /// Identical to CALF021_1 and CALF021_2 in all three positions.
            /// </summary>
            public static readonly String[] CALF021_3 = { "StartWizard", "StartWizard", "[G]StartWizard"};
            public static readonly String[] CALF021_4 = { "StartWizard", "StartWizard", "[G]StartWizard"};

            /// <summary>
            /// 簡単設定画面文言
            /// </summary>
            public static readonly String[] CALF040 = { "簡単設定", "Simple Setting", "[G]簡単設定"};

            /// <summary>
            /// 型式入力画面文言
            /// </summary>
            public static readonly String[] CALF041 = { "型式入力画面", "Model Input Window", "[G]型式入力画面"};
            /// <summary>
            /// 簡単設定の軸情報コピー元選択画面
            /// </summary>
            public static readonly String[] CALF042 = { "軸情報コピー元選択画面", "Actuator Information Copy Source Selection Window", "[G]軸情報コピー元選択画面" };
            /// <summary>
            /// 簡単設定の仮設定時の設定ウインドウ
            /// </summary>
            public static readonly String[] CALF045 = { "設定済アクチュエーターとの関連付け", "Associating with a Configured Actuator", "[G]設定済アクチュエーターとの関連付け" };

            /// <summary>
            /// 各Tabページのカリキュレーター欄の文字列
            /// </summary>
            public static readonly String[] CALF050 = { "カリキュレーター ： ", "Calculator:", "[G]カリキュレーター ： " };

            /// <summary>
            /// かりさぽ画面文言
            /// </summary>
            public static readonly String[] CALF051 = { "かりさぽ", "KARISAPO", "[G]かりさぽ" };

            /// <summary>
            /// 用語集画面文言
            /// </summary>
            public static readonly String[] CALF053 = { "用語集", "Glossary", "[G]用語集" };

            /// <summary>
            /// バージョン画面文言
            /// </summary>
            public static readonly String[] CALF054 = { "バージョン", "Version", "[G]バージョン" };

            /// <summary>
            /// ガイド画面文言
            /// </summary>
            public static readonly String[] CALF055 = { "ガイド", "guide", "[G]ガイド" };

            /// <summary>
            /// 「条件設定」「ポジション設定」「動作パターン」「サイクルタイム結果」「24V電源容量結果」TAb内Fileボタン配下のエクスポート文言
            /// </summary>
            public static readonly String[] CALF057 = { "ポジション設定のエクスポート", "Export Position Settings", "[G]ポジション設定のエクスポート" };
            /// <summary>
            /// Export and import texts pair up by content: CALF057 with CALF058 for position
            /// settings, and CALF059 with CALF05A for motion patterns.
            /// </summary>
            public static readonly String[] CALF059 = { "動作パターンのエクスポート", "Export Motion Pattern", "[G]動作パターンのエクスポート" };

            /// <summary>
            /// 「条件設定」「ポジション設定」「動作パターン」「サイクルタイム結果」「24V電源容量結果」TAb内Fileボタン配下のインポート文言
            /// </summary>
            public static readonly String[] CALF058 = { "ポジション設定のインポート", "Import Position Settings", "[G]ポジション設定のインポート" };
            /// <summary>
            /// Import counterpart of CALF059, for motion patterns.
            /// </summary>
            public static readonly String[] CALF05A = { "動作パターンのインポート", "Import Motion Pattern", "[G]動作パターンのインポート" };

            /// <summary>
            /// 条件設定民文言
            /// </summary>
            public static readonly String[] CALF060 = { "条件設定", "Condition Settings", "[G]条件設定" };
                                    
            /// <summary>
            /// 条件設定Tab文言
            /// </summary>
            public static readonly String[] CALF060_Tab = { "条件設定", "Condition Settings", "[G]条件設定" };

            /// <summary>
            /// ポジション設定画面文言
            /// </summary>
            public static readonly String[] CALF070 = { "ポジション設定 : ", "Position Setting:", "[G]ポジション設定 : " };

            /// <summary>
            /// ポジション設定Tab文言
            /// </summary>
            public static readonly String[] CALF070_Tab = { "ポジション：", "Position:", "[G]ポジション：" };

            /// <summary>
            /// 速度・加速度別可搬質量画面文言
            /// </summary>
            public static readonly String[] CALF071 = { "速度・加速度別可搬質量", "Maximum Payload by Velocity vs Acceleration", "[G]速度・加速度別可搬質量" };

            /// <summary>
            /// 動作パターン画面文言
            /// </summary>
            public static readonly String[] CALF080 = { "動作パターン : ", "Motion Pattern:", "[G]動作パターン : " };

            /// <summary>
            /// 動作パターンTab文言
            /// </summary>
            public static readonly String[] CALF080_Tab = { "動作パターン：", "Motion Pattern:", "[G]動作パターン：" };

            /// <summary>
            /// 動作パターン新規作成画面
            /// </summary>
            public static readonly String[] CALF081 = { "動作パターン新規作成", "New Motion Pattern", "[G]動作パターン新規作成" };
            /// <summary>
            /// Second text on the new motion pattern screen, for its name and actuator setting
            /// part; CALF081 and CALF081_Tab both hold the title text "New Motion Pattern".
            /// </summary>
            public static readonly String[] CALF081_2 = { "名称・軸設定", "Name and Actuator Setting", "[G]名称・軸設定" };

            /// <summary>
            /// 動作パターン新規作成文言
            /// </summary>
            public static readonly String[] CALF081_Tab = { "動作パターン新規作成", "New Motion Pattern", "[G]動作パターン新規作成" };

            /// <summary>
            /// 動作パターンユーザー定義IO入力画面
            /// </summary>
            public static readonly String[] CALF082 = { "ユーザー定義I/O設定画面", "User-defined I / O Setting Window", "[G]ユーザー定義I/O設定画面" };

            /// <summary>
            /// 動作パターンユーザー定義IO入力「並び替え」
            /// </summary>
            public static readonly String[] CALF083 = { "並び替え", "Sorting", "[G]並び替え" };

            /// <summary>
            /// 動作パターンユーザー定義IO入力「設定状態」のコンボボックスの文言
            /// </summary>
            public static readonly String[] CALF084 = { "ポジション選択", "Position selection", "[G]ポジション選択" };

            /// <summary>
            /// 動作パターンユーザー定義IO入力「設定状態」のコンボボックスの文言
            /// </summary>
            public static readonly String[] CALF085 = { "ポジション初期設定", "Position initial setting", "[G]ポジション初期設定" };

            /// <summary>
            /// 動作パターンユーザー定義IO入力「コメント」のコンボボックスの文言
            /// </summary>
            public static readonly String[] CALF086 = { "コメント入力画面", "Comment Input Window", "[G]コメント入力画面" };

            /// <summary>
            /// 動作パターン基本写設定画面
            /// </summary>
            public static readonly String[] CALF087 = { "動作パターン基本設定", "Motion Pattern Basic Settings", "[G]動作パターン基本設定" };

            /// <summary>
            /// 動作パターン基本写設定Tab文言
            /// </summary>
            public static readonly String[] CALF087_Tab = { "動作パターン基本設定", "Motion Pattern Basic Settings", "[G]動作パターン基本設定" };

            /// <summary>
            /// 動作パターン選択画面
            /// </summary>
            public static readonly String[] CALF088 = { "ポジション選択", "Position selection", "[G]ポジション選択" };
            
            /// <summary>
            /// サイクルタイム計算結果画面
            /// </summary>
            public static readonly String[] CALF090 = { "サイクルタイム計算結果 : ", "Cycle Time Calculation Result:", "[G]サイクルタイム計算結果 : " };

            /// <summary>
            /// サイクルタイムTab文言
            /// </summary>
            public static readonly String[] CALF090_Tab = { "サイクルタイム：", "Cycle Time:", "[G]サイクルタイム：" };

            /// <summary>
            /// 24V電源計算結果画面
            /// </summary>
            public static readonly String[] CALF100 = { "24V電源容量計算結果", "24V Power Supply Capacity Calculation Result", "[G]24V電源容量計算結果" };

            /// <summary>
            /// 24V電源容量Tab文言
            /// </summary>
            public static readonly String[] CALF100_Tab = { "24V電源容量", "24V Power Supply Capacity ", "[G]24V電源容量" };

            /// <summary>
            /// タイミングチャート画面
            /// </summary>
            public static readonly String[] CALF110 = { "タイミングチャート", "Timing Chart", "[G]タイミングチャート" };

            /// <summary>
            /// タイミングチャートTab文言
            /// </summary>
            public static readonly String[] CALF110_Tab = { "タイミングチャート", "Timing Chart", "[G]タイミングチャート" };

            /// <summary>
            /// タイミングチャート表示信号設定画面
            /// </summary>
            public static readonly String[] CALF111 = { "タイミングチャート_信号選択画面", "Timing Chart_Signal Selection Window", "[G]タイミングチャート_信号選択画面" };
            /// <summary>
            /// タイミングチャート表示信号設定Tab文言
            /// </summary>
            public static readonly String[] CALF111_Tab = { "タイミングチャート_信号選択", "Timing Chart_Signal Selection", "[G]タイミングチャート_信号選択" };
            /// <summary>
            /// タイミングチャート表示信号設定用の信号検索画面
            /// </summary>
            public static readonly String[] CALF112 = { "タイミングチャート_サーチ", "Timing Chart_Search", "[G]タイミングチャート_サーチ" };

            /// <summary>
            /// 回生抵抗計算結果画面
            /// </summary>
            public static readonly String[] CALF120 = { "回生抵抗計算結果", "Regenerative Discharge Resistor Calculation Result", "[G]回生抵抗計算結果" };
            
            /// <summary>
            /// 回生抵抗Tab文言
            /// </summary>
            public static readonly String[] CALF120_Tab = { "回生抵抗：", "Regenerative Discharge Resistor:", "[G]回生抵抗：" };

            /// <summary>
            /// 消費電力量計算結果画面
            /// </summary>
            public static readonly String[] CALF130 = { "消費電力量計算結果" , "Power consumption calculation result", "[G]消費電力量計算結果" };

            /// <summary>
            /// 消費電力量Tab文言
            /// </summary>
            public static readonly String[] CALF130_Tab = { "消費電力量" , "Consumed amount", "[G]消費電力量" };

            /// <summary>
            /// メインメニューのツール設定文言
            /// </summary>
            public static readonly String[] CALF902 = { "ツール設定", "Tool Settings", "[G]ツール設定" };

            /// <summary>
            /// 「軸構成変更」ボタン文言
            /// </summary>
            public static readonly String[] CALF903 = { "軸構成変更", "Change the Actuator Configuration", "[G]軸構成変更" };

            /// <summary>
            /// 「確認」画面文言
            /// </summary>
            public static readonly String[] CALF904 = { "確認", "Confirmation", "[G]確認" };

            /// <summary>
            /// 「情報」画面文言
            /// </summary>
            public static readonly String[] CALF904_Info = { "情報", "Information", "[G]情報" };

            /// <summary>
            /// 「軸・計算機能対応表」画Tab文言
            /// </summary>
            public static readonly String[] CALF905_TableCorrespondenceAxisAndFunction =  { "軸・計算機能対応表", "Table of Function and Actuator", "[G]軸・計算機能対応表" };
        }
    }
}
