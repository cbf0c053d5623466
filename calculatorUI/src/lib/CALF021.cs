/*
 * Collects text constants for the project settings screens: controller names, configuration
 * labels, result notes, buttons, window titles, tab names and column headers. Every field is a
 * static readonly three-element String array in the order Japanese, English, third variant, so the
 * position in the array picks the language, and a new field must keep that order. CONECTAXISBEFORE
 * and CONECTAXISAFTER sit on either side of an axis count. With 12 between them, the English
 * pieces read "Axes (MAX12)" and the Japanese ones "接続軸 (※MAX12軸)". Column headers use \n to put a
 * unit under the label.
 */
using System;
using System.Linq;
using System.Text;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// CALF021 ： プロジェクト設定画面用の定数を定義
        /// </summary>
        public class CALF021
        {
            /****************コントローラー名****************/
            /// <summary>
            /// RCON-PC-1,RCON-PC-2,etc...
            /// </summary>
            public static readonly String[] RCON_PC_1 = { "RCON-PC-1", "RCON-PC-1", "[G]RCON-PC-1" };
            /// <summary>
            /// The remaining controller-name arrays use the same model string in the Japanese and
            /// English positions, so these names read the same in both languages.
            /// </summary>
            public static readonly String[] RCON_PC_2 = { "RCON-PC-2", "RCON-PC-2", "[G]RCON-PC-2" };
            public static readonly String[] RCON_PCF_1 = { "RCON-PCF-1", "RCON-PCF-1", "[G]RCON-PCF-1" };
            public static readonly String[] RCON_AC_1 = { "RCON-AC-1", "RCON-AC-1", "[G]RCON-AC-1" };
            public static readonly String[] RCON_AC_2 = { "RCON-AC-2", "RCON-AC-2", "[G]RCON-AC-2" };
            public static readonly String[] RCON_DC_1 = { "RCON-DC-1", "RCON-DC-1", "[G]RCON-DC-1" };
            public static readonly String[] RCON_DC_2 = { "RCON-DC-2", "RCON-DC-2", "[G]RCON-DC-2" };

            /// <summary>
            /// 構成中の「コントローラー」文字列
            /// </summary>
            public static readonly String[] CONTROLLER = { "コントローラー", "Controller", "[G]コントローラー" };
            /// <summary>
            /// 構成中の「台目」文字列
            /// </summary>
            public static readonly String[] STAND = { "台目", "", "[G]台目" };

            /// <summary>
            /// 「接続軸」(※Max12軸)の「)」より以前
            /// </summary>
            public static readonly String[] CONECTAXISBEFORE = { "接続軸 (※MAX", "Axes (MAX" , "[G]接続軸 (※MAX" };

            /// <summary>
            /// 「接続軸」(※Max12軸)の「)」以後
            /// </summary>
            public static readonly String[] CONECTAXISAFTER = { "軸)", ")" , "[G]軸)" };

            /// <summary>
            /// 簡単設定結果画面の回生抵抗ユニットの結果に対する注釈文言
            /// </summary>
            public static readonly String[] NOTES_RSULT_EASYCALC_UNITRESIST = {
                "※ 本機能の算出結果はDuty50％を前提としています。\n　　実際に必要となる回生抵抗ユニットの数は動作条件により変化します。\n　　動作条件を加味し、より正確な必要数を算出したい場合は\n　　メイン画面の計算機能を使用してください。",
                "※ The calculation result of this function is based on Duty 50%.\n　　The number of regenerative discharge resistance units actually required\n　　varies depending on the operating conditions.\n　　If you want to calculate the required number more accurately in consideration\n　　of the operating conditions, use the calculation function on the main window.",
                "[G]※ 本機能の算出結果はDuty50％を前提としています。\n　　実際に必要となる回生抵抗ユニットの数は動作条件により変化します。\n　　動作条件を加味し、より正確な必要数を算出したい場合は\n　　メイン画面の計算機能を使用してください。" };

            /// <summary>
            /// ハイフン表示用
            /// </summary>
            public static readonly String[] HYPHEN = { "－", "－" , "[G]－"};
            /// <summary>
            /// 台数表記
            /// </summary>
            public static readonly String[] CREDIT_NUMBER = { "[台]", "[Units]", "[G][台]" };

            /// <summary>
            /// 別名(テーブルヘッダー)
            /// </summary>
            public static readonly String[] NAME = { "名称", "Name", "名称" };
            /// <summary>
            /// 構成パネル上のラベル文言(通常)
            /// </summary>
            public static readonly String[] TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__NORMAL = { "コントローラーを選択してください。", "Please select a controller.", "[G]コントローラーを選択してください。" };

            /// <summary>
            /// Alternative to the NORMAL panel label above, for the case where every selected
            /// actuator has a built-in controller; the \n splits the text into two lines.
            /// </summary>
            public static readonly String[] TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__INTEGRATED = { "選択されたアクチュエーターは全てコントローラー一体型です。\nコントローラーを設定する必要はありません。", "All selected actuators have a built-in controller.\n No controller needs to be configured.", "[G]選択されたアクチュエーターは全てコントローラー一体型です。\nコントローラーを設定する必要はありません。" };

            //省電力
            public static readonly String[] POWER_SAVING = { "省電力", "Power-saving", "[G]省電力" };
            
            //削除
            public static readonly String[] MENU_DELETE = { "削除", "Delete", "[G]削除" };

            /// <summary>
            /// The \r\n\r\n pairs leave a blank line between the completion notice, the instruction
            /// and the closing note. The escaped \" marks quote a button caption, and the Japanese
            /// caption is the same text as SETTING_COMPLETED's Japanese entry.
            /// </summary>
            public static readonly String[] MESSAGE_FINISH_PROJECT_SETTINGS = { "以上でプロジェクトの設定は完了です。\r\n\r\nプロジェクト名を入力して\"設定完了\"ボタンを押してください。\r\n\r\n※ より正確な計算結果が必要な場合は、条件設定メニューから変更してください。",
                                                                                 "This completes the project setup.\r\n\r\nEnter a project name and press the \"Setting complete\" button.\r\n\r\n※ If you need more accurate results, change them from the condition menu.",
                                                                                 "[G]以上でプロジェクトの設定は完了です。\r\n\r\nプロジェクト名を入力して\"設定完了\"ボタンを押してください。\r\n\r\n※ より正確な計算結果が必要な場合は、条件設定メニューから変更してください。" };

            /// <summary>
            /// Group label whose text is identical in the Japanese and English positions.
            /// </summary>
            public static readonly String[] NAME_CONTROLLER_EC200_GROUP = { "EC(200V)", "EC(200V)", "[G]EC(200V)" };

            /// <summary>
            /// Error text reporting that a high-resolution performance counter is not available.
            /// </summary>
            public static readonly String[] NOT_SUPPORTED_HIGH_PERFORMANCE_COUNTER = { "高解像力パフォーマンスカウンタが未サポート", "High resolution performance counter not supported", "[G]高解像力パフォーマンスカウンタが未サポート" };

            /// <summary>
            /// The Japanese entry wraps the word in 『』 brackets, while the English entry is the
            /// bare word.
            /// </summary>
            public static readonly String[] NAME_PARENTHESIS = { "『名称』", "Name", "[G]『名称』" };

            public static readonly String[] PLEASE_ENTER_NEW_PROJECT_NAME = { "新しいプロジェクト名を入力してください。", "Please enter a new project name.", "[G]新しいプロジェクト名を入力してください。" };

            /// <summary>
            /// Fixed caption for the step to the second actuator; TO_THE_ACTUATOR below is the
            /// numbered form.
            /// </summary>
            public static readonly String[] TO_THE_SECOND_ACTUATOR = { "2軸目へ", "To the Second Actuator", "[G]2軸目へ" };

            public static readonly String[] OPEN = { "開く", "Open", "[G]開く" };

            public static readonly String[] NEXT = { "次へ", "Next", "[G]次へ" };

            /// <summary>
            /// Composite-format text. Formatting the English entry with 3 in place of {0} gives "To
            /// the 3 Actuator", and the Japanese entry gives "3軸目へ".
            /// </summary>
            public static readonly String[] TO_THE_ACTUATOR = { "{0}軸目へ", "To the {0} Actuator", "[G]軸目へ" };

            /// <summary>
            /// Its Japanese text is the caption quoted inside MESSAGE_FINISH_PROJECT_SETTINGS's
            /// Japanese entry, so the two should change together.
            /// </summary>
            public static readonly String[] SETTING_COMPLETED = { "設定完了", "Setting Completed", "[G]設定完了" };

            public static readonly String[] BACK = { "戻る", "Back", "[G]戻る" };

            /// <summary>
            /// Window title for creating a project; the next field titles opening a different one.
            /// </summary>
            public static readonly String[] TITLE_NEW_PROJECT = { "プロジェクトの新規作成", "New Project", "[G]プロジェクトの新規作成" };

            public static readonly String[] TITLE_OPEN_ANOTHER_PROJECT = { "別のプロジェクトを開く", "Open Another Project", "[G]別のプロジェクトを開く" };

            public static readonly String[] TITLE_PROJECT_SETTINGS = { "プロジェクト設定", "Project Settings", "プロジェクト設定" };

            /// <summary>
            /// Holds the same three texts as FormName.CALF040, kept as a separate array.
            /// </summary>
            public static readonly String[] TITLE_SIMPLE_SETTING = { "簡単設定", "Simple Setting", "[G]簡単設定" };

            public static readonly String[] ALL_MOTORS = { "全てのモーター", "All Motors", "[G]全てのモーター" };    //コンボボックス「モーター」の列挙を参照

            /// <summary>
            /// Tab captions: conditions here, results in the next field.
            /// </summary>
            public static readonly String[] tabpagesConditions = { "条件", "Conditions", "[G]条件" };

            public static readonly String[] tabpagesResulted = { "結果", "Result", "[G]結果" };

            /// <summary>
            /// Start of the column header texts. Headers up to titleColumnActionMode are
            /// single-line; from titleColumnWeight on, each adds a unit on a second line.
            /// </summary>
            public static readonly String[] titleColumnName = { "名称", "Name", "[G]名称" };

            public static readonly String[] titleColumnActuatorType = { "型式", "Model", "[G]型式" };

            public static readonly String[] titleColumnMotorType = { "モーター種別", "Motor Type", "[G]モーター種別" };

            public static readonly String[] titleColumnSeries = { "シリーズ", "Series", "[G]シリーズ" };    //通常対応しているアクチュエーターのみ入力可能。の「シリーズ」

            public static readonly String[] titleColumnType = { "タイプ", "Type", "[G]タイプ" };    //通常対応しているアクチュエーターのみ入力可能。の「タイプ」

            public static readonly String[] titleColumnEncoder = { "エンコーダー", "Encoder", "[G]エンコーダー" };

            public static readonly String[] titleColumnMotor = { "モーター", "Motor", "[G]モーター" };    //コンボボックス「モーター」の列挙を参照

            public static readonly String[] titleColumnLead = { "リード", "Ball screw lead", "[G]リード" };

            public static readonly String[] titleColumnStroke = { "ストローク", "Stoke", "[G]ストローク" };

            public static readonly String[] titleColumnPostural = { "設置姿勢", "Posture", "[G]設置姿勢" };

            public static readonly String[] titleColumnBrake = { "ブレーキ", "Brake", "[G]ブレーキ" };

            public static readonly String[] titleColumnBoost = { "高出力化", "High-output", "[G]高出力化" };

            public static readonly String[] titleColumnAccelerationDeceleration = { "高加減速・省電力仕様", "High acc, Power-saving", "[G]高加減速・省電力仕様" };    //高加減速・省電力はNSCユニット用

            public static readonly String[] titleColumnStopSavingEnergy = { "省エネ停止", "Energy-saving-stop", "[G]省エネ停止" };

            public static readonly String[] titleColumnActionMode = { "動作モード", "Operation Mode", "[G]動作モード" };

            /// <summary>
            /// From here on, each header is the label, \n, then a bracketed unit, so "Carrier Load"
            /// shows above "[kg]".
            /// </summary>
            public static readonly String[] titleColumnWeight = { "搬送負荷\n[kg]", "Carrier Load\n[kg]", "[G]搬送負荷\n[kg]" };    //\n必要

            public static readonly String[] titleColumnPositionStart = { "始点\n[mm]", "Start point\n[mm]", "[G]始点\n[mm]" };        //\n必要

            public static readonly String[] titleColumnPositionEnd = { "終点\n[mm]", "End point\n[mm]", "[G]終点\n[mm]" };        //\n必要

            public static readonly String[] titleColumnSpeed = { "速度\n[mm/s]", "Velocity\n[mm/s]", "[G]速度\n[mm/s]" };        //\n必要

            /// <summary>
            /// The bracketed G after \n is the acceleration unit. It is separate from the "[G]"
            /// marker that opens the third entry.
            /// </summary>
            public static readonly String[] titleColumnAcceleration = { "加速度\n[G]", "Acceleration\n[G]", "[G]加速度\n[G]" };        //\n必要

            public static readonly String[] titleColumnDeceleration = { "減速度\n[G]", "Deceleration\n[G]", "[G]減速度\n[G]" };        //\n必要

            public static readonly String[] titleColumnPushingForce = { "押付け力\n[%]", "Pressing Force\n[%]", "[G]押付け力\n[%]" };        //\n必要

            public static readonly String[] titleColumnPressingTime = { "押付け時間\n[sec]", "Pressing Time\n[sec]", "[G]押付け時間\n[sec]" };    //\n必要

            public static readonly String[] titleColumnWaitTime = { "待機時間\n[sec]", "Wait time\n[sec]", "[G]待機時間\n[sec]" };            //\n必要

            /// <summary>
            /// "Duty" stays untranslated in the first two positions; only the third entry carries
            /// the marker.
            /// </summary>
            public static readonly String[] titleColumnDuty = { "Duty\n[%]", "Duty\n[%]", "[G]Duty\n[%]" };        //\n必要

            public static readonly String[] titleColumnConsumptionPowerPeak = { "消費電力(ピーク)\n[W]", "Power consumption (peak)\n[W]", "[G]消費電力(ピーク)\n[W]" };    //\n必要

            public static readonly String[] titleColumnConsumptionPowerPerHour = { "消費電力量\n[Wh]", "Consumed amount\n[Wh]", "[G]消費電力量\n[Wh]" };        //\n必要

            /// <summary>
            /// Yearly energy is headed in kWh, while titleColumnConsumptionPowerPerHour uses Wh, so
            /// the two columns differ by a unit factor of 1,000.
            /// </summary>
            public static readonly String[] titleColumnConsumptionPowerPerHourYearly = { "年間消費電力量\n[kWh]", "Annual consumed amount\n[kWh]", "[G]年間消費電力量\n[kWh]" };     //\n必要

            /// <summary>
            /// First of three electric bill headers, one per currency (yen here, then dollar and
            /// euro); the three differ only in the bracketed unit.
            /// </summary>
            public static readonly String[] titleColumnBillElectricJPY = { "電気代\n[円]", "Electric bill\n[Yen]", "[G]電気代\n[円]" };                //\n必要

            public static readonly String[] titleColumnBillElectricUSD = { "電気代\n[＄]", "Electric bill\n[＄]", "[G]電気代\n[＄]" };

            public static readonly String[] titleColumnBillElectricEUR = { "電気代\n[€]", "Electric bill\n[€]", "[G]電気代\n[€]" };

            /// <summary>
            /// Uses the subscript character ₂ in both the label and the kg-CO₂ unit.
            /// </summary>
            public static readonly String[] titleColumnEmissionCO2 = { "CO₂排出量\n[kg-CO₂]", "CO₂ emission coefficient\n[kg-CO₂]", "[G]CO₂排出量\n[kg-CO₂]" };               //\n必要

            /// <summary>
            /// Progress text with a {0} slot for the axis number; formatting the Japanese entry
            /// with 2 gives "2軸目計算実行中 ...".
            /// </summary>
            public static readonly String[] calcAxes = { "{0}軸目計算実行中 ...", "{0} Axis is being calculated …", "[G]{0}軸目計算実行中 ..." };

            /// <summary>
            /// CALF021.csv内フォーム表示文言
            /// </summary>
            public static readonly String[] NOTES_OVER_REGENERATIVE_POWER = { "※ 接続軸数の削減、小型の軸に\n　　置き換え等、構成を見直してください。",
                                                                                "※ Review the configuration, \n　　such as reducing the number of connected actuators or replacing them with smaller actuators.",
                                                                                "[G]※ 接続軸数の削減、小型の軸に\n　　置き換え等、構成を見直してください。" };

            /// <summary>
            /// Short heading text for excessive regenerative power. NOTES_OVER_REGENERATIVE_POWER
            /// above holds the longer advice, with lines broken by \n and indented with full-width
            /// spaces.
            /// </summary>
            public static readonly String[] OVER_REGENERATIVE_POWER = { "回生電力過大", "Excessive Regenerative Power", "[G]回生電力過大" };
        }
    }
}
