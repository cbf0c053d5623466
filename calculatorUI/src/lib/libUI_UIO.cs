/*
 * These are fixed screen and message texts, grouped into one nested class per form or feature
 * inside the partial class libUI. Most fields are static readonly string arrays with one element
 * per language: index 0 holds the Japanese text, index 1 the English text and index 2 a
 * "[G]"-prefixed form, so every array a caller indexes must keep that order. The readonly modifier
 * only stops the array reference from being replaced; any code can still overwrite elements.
 * CALF051, libUI and Message are declared partial, so other declarations can add members to them.
 */
using System.Windows.Media;
using System.Collections.Generic;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        public partial class CALF051
        {
            // Form text
            // 条件設定
            public static readonly string[] CONDITION_SETTING = new string[] { "条件設定", "Condition Settings", "[G]条件設定" };
            // ポジション設定
            public static readonly string[] POSITION_SETTING = new string[] { "ポジション設定", "Position Settings", "[G]ポジション設定" };
            // 動作パターン
            public static readonly string[] OPERATION_SETTING = new string[] { "動作パターン", "Motion Pattern", "[G]動作パターン" };
            
            /// <summary>
            /// Label for creating a new motion pattern. Like its neighbours, it is a separate
            /// array, so changing one entry does not change the others even when the texts match.
            /// </summary>
            public static readonly string[] OPERATION_SETTING_NEW = new string[] { "新規作成", "New", "[G]新規作成" };

            // サイクルタイム
            public static readonly string[] CYCLETIME = new string[] { "サイクルタイム", "Cycle Time", "[G]サイクルタイム" };
            // 24V電源容量
            public static readonly string[] POWERCAPACITY = new string[] { "24V電源容量", "24V Power Supply Capacity", "[G]24V電源容量" };
            // タイミングチャート
            public static readonly string[] TIMING = new string[] { "タイミングチャート", "Timing Chart", "[G]タイミングチャート" };
            // 回生抵抗
            public static readonly string[] UNITRESIST = new string[] { "回生抵抗", "Regenerative Discharge Resistor", "[G]回生抵抗" };
            // 消費電力量
            public static readonly string[] POWERCONSUMPTION = new string[] { "消費電力量", "Consumed amount", "[G]消費電力量" };

            // プロジェクトの保存
            public static readonly string[] SAVE_PROJECT = new string[] { "プロジェクトの保存", "Save project", "[G]プロジェクトの保存" };
            // 名前を付けて保存
            public static readonly string[] SAVE_ANOTHER_NAME = new string[] { "名前を付けて保存", "Save as", "[G]名前を付けて保存" };
            // プロジェクトを閉じる
            public static readonly string[] CLOSE_PROJECT = new string[] { "プロジェクトを閉じる", "Close project", "[G]プロジェクトを閉じる" };
            // エクスポート
            public static readonly string[] EXPORT = new string[] { "エクスポート", "Export", "[G]エクスポート" };
            // インポート
            public static readonly string[] IMPORT = new string[] { "インポート", "Import", "[G]インポート" };
            // プロジェクト設定
            public static readonly string[] SETTING_PROJECT = new string[] { "プロジェクト設定", "Project settings", "[G]プロジェクト設定" };
            // ツール設定
            public static readonly string[] SETTING_TOOL = new string[] { "ツール設定", "Tool settings", "[G]ツール設定" };
            // カラー設定
            public static readonly string[] SETTING_COLOR = new string[] { "カラー設定", "Color settings", "[G]カラー設定" };

            // ツリーを全て開く
            public static readonly string[] OPEN_TREE_VIEW = new string[] { "ツリーを全て開く", "Open all trees", "[G]ツリーを全て開く" };
            // ツリーを折りたたむ
            public static readonly string[] CLOSE_TREE_VIEW = new string[] { "ツリーを折りたたむ", "Collapse the tree", "[G]ツリーを折りたたむ" };
            // 幅を自動調整
            public static readonly string[] RESIZE_WINDOW = new string[] { "幅を自動調整", "Automatic width adjustment", "[G]幅を自動調整" };

            // 個別表示
            public static readonly string[] CONDITION_CATEGORY = new string[] { "個別表示", "Individual view", "[G]個別表示" };
            // 一覧表示
            public static readonly string[] CONDITION_ALL = new string[] { "一覧表示", "List view", "[G]一覧表示" };

            // 簡単設定
            public static readonly string[] SETTING_STARTUP = new string[] { "簡単設定", "Simple setting", "[G]簡単設定" };

            // 個別表示
            public static readonly string[] POSITION_CATEGORY = new string[] { "個別表示", "Individual view", "[G]個別表示" };
            // 一覧表示
            public static readonly string[] POSITION_ALL = new string[] { "一覧表示", "List view", "[G]一覧表示" };

            // 計算実行
            public static readonly string[] CALCULATE = new string[] { "計算実行", "Calculation Execution", "[G]計算実行" };

            // 「名称・軸設定変更」画面を開く
            public static readonly string[] OPEN_CALF081 = new string[] { "名称・軸設定変更", "Change name and actuator settings", "[G]名称・軸設定変更" };

            // 削除
            public static readonly string[] DELETE_PATTERN = new string[] { "削除", "Delete", "[G]削除" };

            // Copy
            public static readonly string[] COPY_PATTERN = new string[] { "複製", "Duplicate", "[G]複製" };
            /// <summary>
            /// Each element starts with a space and a hyphen so it can be appended directly to an
            /// existing name. For example, "Pattern A" + " - Copy" gives "Pattern A - Copy". The
            /// third element keeps the Japanese suffix after "[G]", so that prefix lands in the
            /// middle of such a joined name.
            /// </summary>
            public static readonly string[] NAME_COPY_PATTERN = new string[] { " - コピー", " - Copy", "[G] - コピー" };



        }

        /// <summary>
        /// リボンメニュー（Main）：定義クラス
        /// </summary>
		public class CALF052
        {
            /// <summary>
            /// リボンメニュー（Main）：リボンメニュー項目名称
            /// </summary>
            public class RibbonMenuItemName
            {
                /// <summary>
                /// ポジションのエクスポート
                /// </summary>
                public const string Export_Pos = "Export_Pos";

                /// <summary>
                /// 動作パターンのエクスポート
                /// </summary>
                public const string Export_Ope = "Export_Ope";

                /// <summary>
                /// ポジションのインポート
                /// </summary>
                public const string Import_Pos = "Import_Pos";

                /// <summary>
                /// 動作パターンのインポート
                /// </summary>
                public const string Import_Ope = "Import_Ope";
            }

            //Formテキスト
            public static readonly string[] RIBBON_MINIMIZATION = new string[] { "リボンの最小化", "Ribbon minimization", "[G]リボンの最小化" };
            /// <summary>
            /// Same texts as other position labels in this file, but held in a separate array, so
            /// each must be edited on its own.
            /// </summary>
            public static readonly string[] POSITION = new string[] { "ポジション", "Position", "[G]ポジション" };
            /// <summary>
            /// Holds the same texts as CALF051.OPERATION_SETTING but is a different array instance;
            /// editing one leaves the other unchanged.
            /// </summary>
            public static readonly string[] OPERATION_SETTING = new string[] { "動作パターン", "Motion Pattern", "[G]動作パターン" };
            /// <summary>
            /// Each element uses the file-dialog filter format "description|patterns", with
            /// patterns separated by semicolons. The five extensions appear both in the visible
            /// description and after the bar. Each element must keep exactly one bar and one
            /// matching pattern list, or the whole filter string is invalid for a dialog.
            /// </summary>
            public static readonly string[] CALCULATION_RESULT_FILE = new string[] {
                    "計算結果ファイル(*.iaicalct;*.iaicalps;*.iaicaltc;*.iaicalru;*.iaicalpc)|*.iaicalct;*.iaicalps;*.iaicaltc;*.iaicalru;*.iaicalpc",
                    "Calculation Result File(*.iaicalct;*.iaicalps;*.iaicaltc;*.iaicalru;*.iaicalpc)|*.iaicalct;*.iaicalps;*.iaicaltc;*.iaicalru;*.iaicalpc",
                    "[G]計算結果ファイル(*.iaicalct;*.iaicalps;*.iaicaltc;*.iaicalru;*.iaicalpc)|*.iaicalct;*.iaicalps;*.iaicaltc;*.iaicalru;*.iaicalpc" };
            /// <summary>
            /// Prompt text for choosing a file to open, ordered Japanese, English and then the
            /// "[G]" form like the arrays above.
            /// </summary>
            public static readonly string[] SELECT_FILE_TO_OPEN = new string[] { "開くファイルを選択してください", "Please select a file to open", "[G]開くファイルを選択してください" };          
  
        }

        /// <summary>
        /// Unlike the other classes, this one holds one array per language rather than one array
        /// per label. Each array holds the two column headings, with index 0 for the term name and
        /// index 1 for its description.
        /// </summary>
        public class CALF053
        {
            //Formテキスト
            public static readonly string[] JPcontent = new string[] { "用語名称", "説明内容" };
            /// <summary>
            /// English headings, in the same two-column order as JPcontent, so the same index gives
            /// the same column in every language.
            /// </summary>
            public static readonly string[] ENcontent = new string[] { "Term name", "Description" };
            /// <summary>
            /// Third-language headings: the Japanese headings with a "[G]" prefix, again in
            /// term-then-description order.
            /// </summary>
            public static readonly string[] GEcontent = new string[] { "[G]用語名称", "[G]説明内容" };
        }

        /// <summary>
        /// Holds only the record-type enum below and no text arrays.
        /// </summary>
        public class ImportExport
        {
            /// <summary>
            /// Members have explicit values starting at 1, so reordering them does not change their
            /// numbers. No member has the value 0, so default(enImpExpOpeRecordID) matches no named
            /// member.
            /// </summary>
            public enum enImpExpOpeRecordID
            {
                /// <summary>
                /// Value 1, named for the motion pattern itself.
                /// </summary>
                Operation = 1,
                /// <summary>
                /// Value 2, named for a per-actuator entry of a motion pattern.
                /// </summary>
                Operation_Axis = 2,
                /// <summary>
                /// Value 3, named for a step entry of a motion pattern.
                /// </summary>
                Operation_Step = 3,
            }
        }

        /// <summary>
        /// メニュー（新規作成・システム構成選択）
        /// </summary>
        public class CALF060
        {
            //Formテキスト
            public static readonly string[] ACTUATER = new string[] { "アクチュエーター情報", "Actuator Information", "[G]アクチュエーター情報" };
            /// <summary>
            /// Heading text for the controller information area.
            /// </summary>
            public static readonly string[] CONTROLLER = new string[] { "コントローラー情報", "Controller Information", "[G]コントローラー情報" };
            /// <summary>
            /// The English element is the symbol "+", while the Japanese and "[G]" elements are the
            /// word "追加".
            /// </summary>
            public static readonly string[] CONTROLLER_ADD = new string[] { "追加", "+", "[G]追加" };
            /// <summary>
            /// Label for the advanced settings section.
            /// </summary>
            public static readonly string[] DETAIL = new string[] { "詳細設定", "Advanced Settings", "[G]詳細設定" };

            /// <summary>
            /// Label for the catch-all "Other" choice.
            /// </summary>
            public static readonly string[] OTHER = new string[] { "その他", "Other", "[G]その他" };
            /// <summary>
            /// Delete label; a separate array from the other Delete labels in this file.
            /// </summary>
            public static readonly string[] DELETE = new string[] { "削除", "Delete", "[G]削除" };
            public static readonly string[] CONTROLLER_UNIT = new string[] { "台目", "", "[G]台目" }; // empty for En
            public static readonly string[] ACTUATER_NAME = new string[] { "アクチュエーター名称", "Actuator name", "[G]アクチュエーター名称" };
            
        }


        /// <summary>
        /// 機種選択形状一覧
        /// </summary>
        public class CALF070
        {
            //Formテキスト
            public static readonly string[] ADD = new string[] { "追加", "Add to", "[G]追加" };
            /// <summary>
            /// Column or field label for the shape. The English text is lower-case, unlike most
            /// English labels here.
            /// </summary>
            public static readonly string[] SHAPE = new string[] { "形状", "shape", "[G]形状" };
            /// <summary>
            /// Label for the maximum speed value.
            /// </summary>
            public static readonly string[] MAX_SPEED = new string[] { "最大速度", "Maximum velocity", "[G]最大速度" };
            /// <summary>
            /// Label for the maximum acceleration value.
            /// </summary>
            public static readonly string[] MAX_ACCELERATION = new string[] { "最大加速度", "Maximum acceleration", "[G]最大加速度" };
            /// <summary>
            /// Label for the maximum stroke length.
            /// </summary>
            public static readonly string[] MAX_STROKE = new string[] { "最大ストローク長", "Maximum stroke length", "[G]最大ストローク長" };
            /// <summary>
            /// Label for the maximum pressing force.
            /// </summary>
            public static readonly string[] MAX_PushingForce = new string[] { "最大押付け力", "Maximum Pressing Force", "[G]最大押付け力" };
            /// <summary>
            /// Label for the acceleration/deceleration value.
            /// </summary>
            public static readonly string[] ACCEL_DECCEL = new string[] { "加減速", "Acceleration / deceleration", "[G]加減速" };
            /// <summary>
            /// Label for the mode. The English text is lower-case like "shape" above.
            /// </summary>
            public static readonly string[] MODE = new string[] { "モード", "mode", "[G]モード" };

        }

        /// <summary>
        /// 三角左右ボタン使用の形状選択
        /// </summary>
        public class CALF080
        {
            //ContextMenu Formテキスト
            public static readonly string[] PARTSCHANGE = new string[] { "部品追加", "Add parts", "[G]部品追加" };
            /// <summary>
            /// Context-menu text for editing an operand.
            /// </summary>
            public static readonly string[] OPERAND = new string[] { "オペランド編集", "Operand edit", "[G]オペランド編集" };
            /// <summary>
            /// Context-menu text for copying.
            /// </summary>
            public static readonly string[] COPY = new string[] { "コピー", "Copy", "[G]コピー" };
            /// <summary>
            /// Context-menu text for pasting. The English "paste" is lower-case, unlike the
            /// neighbouring entries.
            /// </summary>
            public static readonly string[] PASTE = new string[] { "貼り付け", "paste", "[G]貼り付け" };
            /// <summary>
            /// Context-menu text for cutting.
            /// </summary>
            public static readonly string[] CUT = new string[] { "切り取り", "Cut", "[G]切り取り" };
            /// <summary>
            /// Context-menu text for deleting.
            /// </summary>
            public static readonly string[] DELETE = new string[] { "削除", "Delete", "[G]削除" };
            /// <summary>
            /// Context-menu text for inserting.
            /// </summary>
            public static readonly string[] INSERT = new string[] { "挿入", "Insert", "[G]挿入" };
            /// <summary>
            /// Context-menu text for adding a comment.
            /// </summary>
            public static readonly string[] COMMENT = new string[] { "コメント", "Comment", "[G]コメント" };
            /// <summary>
            /// Title text for the initial state.
            /// </summary>
            public static readonly string[] INITTITLE = new string[] { "初期状態", "Initial State", "[G]初期状態" };
            /// <summary>
            /// Menu text for resetting one actuator to its initial settings.
            /// </summary>
            public static readonly string[] INITAXIS = new string[] { "この軸を初期化", "Initialize this actuator", "[G]この軸を初期化" };
            /// <summary>
            /// Label for the home-return motion.
            /// </summary>
            public static readonly string[] RETURN_TO_ORIGIN = new string[] { "原点復帰", "Home-return", "[G]原点復帰" };
            /// <summary>
            /// Label for the positioning motion.
            /// </summary>
            public static readonly string[] POSITIONING = new string[] { "位置決め", "Positioning", "[G]位置決め" };
            /// <summary>
            /// Label for the pressing motion.
            /// </summary>
            public static readonly string[] PUSH = new string[] { "押付け", "Pressing operation", "[G]押付け" };
            /// <summary>
            /// The Japanese element ends with a full-width colon and the English element with an
            /// ASCII colon, so the project name can follow the label directly.
            /// </summary>
            public static readonly string[] ProjectName = new string[] { "プロジェクト名称：", "Project name:", "[G]プロジェクト名称：" };
            /// <summary>
            /// Ends with a colon in each language, like ProjectName, so the pattern name can follow
            /// the label directly.
            /// </summary>
            public static readonly string[] PatternName = new string[] { "動作パターン名称：", "Motion Pattern Name:", "[G]動作パターン名称：" };

            // Initial cell
            public static readonly string[] Axis = new string[] { "軸", "actuator", "[G]軸" }; 
            /// <summary>
            /// Row label for user-defined I/O in the initial-state cells.
            /// </summary>
            public static readonly string[] UIO = new string[] { "ユーザー定義I/O", "User-defined I / O", "[G]ユーザー定義I/O" };
            /// <summary>
            /// Row label for position in the initial-state cells.
            /// </summary>
            public static readonly string[] Position = new string[] { "位置", "position", "[G]位置" };
            /// <summary>
            /// Row label for servo state.
            /// </summary>
            public static readonly string[] ServoState = new string[] { "サーボ状態", "Servo state", "[G]サーボ状態" };
            /// <summary>
            /// Row label for magnetic pole detection.
            /// </summary>
            public static readonly string[] MagneticDicisionStatus = new string[] { "磁極確定", "Magnetic pole detection", "[G]磁極確定" };
            /// <summary>
            /// The English texts are shortened ("Sig ON", "Sig OFF").
            /// </summary>
            public static readonly string[] InitialUIO_ON = new string[] { "信号ON", "Sig ON", "[G]信号ON" };
            /// <summary>
            /// Counterpart of InitialUIO_ON for the off state.
            /// </summary>
            public static readonly string[] InitialUIO_OFF = new string[] { "信号OFF", "Sig OFF", "[G]信号OFF" };
            /// <summary>
            /// Servo-on text; the English element has no space between the words.
            /// </summary>
            public static readonly string[] InitialServo_ON = new string[] { "サーボON", "ServoON", "[G]サーボON" };
            /// <summary>
            /// Servo-off text, written the same way as InitialServo_ON.
            /// </summary>
            public static readonly string[] InitialServo_OFF = new string[] { "サーボOFF", "ServoOFF", "[G]サーボOFF" };
            /// <summary>
            /// Japanese and English mark the state with the ⭕ symbol, while the "[G]" element
            /// spells the state out in words.
            /// </summary>
            public static readonly string[] InitialHome_Complete = new string[] { "原点復帰 ⭕", "Home ⭕", "[G]原点復帰完了" };
            /// <summary>
            /// Same pattern as InitialHome_Complete, using ❌ for the incomplete state.
            /// </summary>
            public static readonly string[] InitialHome_Incomplete = new string[] { "原点復帰 ❌", "Home ❌", "[G]原点復帰未完了" };
            /// <summary>
            /// Pole-detection state marked with ⭕ in Japanese and English; the third element spells
            /// the state out.
            /// </summary>
            public static readonly string[] InitialPole_Complete = new string[] { "磁極確定 ⭕", "Pole ⭕", "[G}磁極確定済" };
            /// <summary>
            /// Incomplete pole-detection state marked with ❌ in Japanese and English; the third
            /// element spells it out.
            /// </summary>
            public static readonly string[] InitialPole_Incomplete = new string[] { "磁極確定 ❌", "Pole ❌", "[G}磁極未確定" };
        }

        /// <summary>
        /// 名称・軸設定変更
        /// </summary>
        public class CALF081
        {
            //Formテキスト
            public static readonly string[] ACTPATTERN = new string[] { "動作パターン", "Motion Pattern", "[G]動作パターン" };
        }

        /// <summary>
        /// メッセージ
        /// </summary>
        public class CALF084
        {
            //Formテキスト
            public static readonly string[] ACTPATTERN_ADD = new string[] { "設定", "Settings", "[G]設定" };
            /// <summary>
            /// Button text for moving to the next step of the dialog.
            /// </summary>
            public static readonly string[] ACTPATTERN_NEXT = new string[] { "次へ", "next", "[G]次へ" };

            //Label
            public static readonly string[] TOPMESSAGE_ADD = new string[] { "追加する動作を選択してください。", "Select the motion parts you want to add.", "[G]追加する動作を選択してください。" };
            /// <summary>
            /// Prompt asking for a position number.
            /// </summary>
            public static readonly string[] TOPMESSAGE_POS = new string[] { "ポジション番号を選択してください。", "Please select a position number.", "[G]ポジション番号を選択してください。" };
            /// <summary>
            /// Prompt asking for a waiting time.
            /// </summary>
            public static readonly string[] TOPMESSAGE_WAIT = new string[] { "待機時間を設定してください。", "Please set the waiting time.", "[G]待機時間を設定してください。" };
            /// <summary>
            /// Prompt asking for the actuator to wait on and its step number.
            /// </summary>
            public static readonly string[] TOPMESSAGE_COMP = new string[] { "完了待ちの対象軸とステップNo.を設定してください。", "Set the target actuator waiting for completion and the step number.", "[G]完了待ちの対象軸とステップNo.を設定してください。" };
            /// <summary>
            /// The three PUSH texts form one message. The first two end with "\n", so joining 1, 2
            /// and 3 in order gives three lines. Changing the order or dropping a newline changes
            /// where the lines break.
            /// </summary>
            public static readonly string[] TOPMESSAGE_PUSH1 = new string[] { "押付け条件を設定してください。\n", "Set the pressing conditions. \n", "[G]押付け条件を設定してください。\n" };
            /// <summary>
            /// Second part of the pressing message; it ends with a newline so TOPMESSAGE_PUSH3
            /// starts on a new line.
            /// </summary>
            public static readonly string[] TOPMESSAGE_PUSH2 = new string[] { "ワーク接触距離は、押付け開始位置からワークに\n", "The work contact distance is from the pressing start position to the work \n", "[G]ワーク接触距離は、押付け開始位置からワークに\n" };
            /// <summary>
            /// Last part of the pressing message. It has no trailing newline, so the joined message
            /// ends here.
            /// </summary>
            public static readonly string[] TOPMESSAGE_PUSH3 = new string[] { "押付けるまでの仮想距離を入力してください。", "Enter the virtual distance to press.", "[G]押付けるまでの仮想距離を入力してください。" };
            
        }

        /// <summary>
        /// 動作パターン新規作成
        /// </summary>
        public class CALF087
        {
            // Form text
            public static readonly string[] TITLE_NewMotionPattern = new string[] { "動作パターン新規作成", "New Motion Pattern", "[G]動作パターン新規作成" };
            /// <summary>
            /// Title of the name and actuator setting page.
            /// </summary>
            public static readonly string[] TITLE_NameAndActuatorSetting = new string[] { "名称・軸設定", "Name and Actuator Setting", "[G]名称・軸設定" };
            /// <summary>
            /// Title of the initial position and initial state page.
            /// </summary>
            public static readonly string[] TITLE_InitialPositionAndStateSetting = new string[] { "初期位置・初期状態設定", "Initial Position / Initial State Setting", "[G]初期位置・初期状態設定" };
            /// <summary>
            /// Button text for going forward.
            /// </summary>
            public static readonly string[] NEXT = new string[] { "次へ", "Next", "[G]次へ" };
            /// <summary>
            /// Button text for going back.
            /// </summary>
            public static readonly string[] BACK = new string[] { "戻る", "Back", "[G]戻る" };
            /// <summary>
            /// Button text for finishing the settings.
            /// </summary>
            public static readonly string[] SETTING_COMPLETED = new string[] { "設定完了", "Setting Completed", "[G]設定完了" };
            /// <summary>
            /// Message text for when a high-resolution performance counter is not supported.
            /// </summary>
            public static readonly string[] NOT_SUPPORTED_HIGH_PERFORMANCE_COUNTER = new string[] { "高解像力パフォーマンスカウンタが未サポート", "High resolution performance counter not supported", "[G]高解像力パフォーマンスカウンタが未サポート" };
        }

        /// <summary>
        /// Progress messages containing a "{0}" placeholder, for use as composite format strings.
        /// For example, string.Format(CALC_CYCLETIME[1], 2) gives "Cycle time is being calculated
        /// (2 axes)". Any literal brace added to these texts must be doubled, or formatting throws
        /// a FormatException.
        /// </summary>
        public class CALF091
        {
            //メッセージ
            public static readonly string[] CALC_CYCLETIME = new string[] { "サイクルタイム計算中({0}軸目)", "Cycle time is being calculated ({0} axes)", "[G]サイクルタイム計算中({0}軸目)" };
            /// <summary>
            /// Same format as CALC_CYCLETIME, with {0} filled in by the caller.
            /// </summary>
            public static readonly string[] CALC_TIMECHART = new string[] { "タイミングチャート計算中({0}軸目)", "Timing chart is being calculated ({0} axes)", "[G]タイミングチャート計算中({0}軸目)" };
            /// <summary>
            /// Here {0} is not followed by an axis or controller counter word, unlike the other
            /// CALC texts.
            /// </summary>
            public static readonly string[] CALC_USER_IO = new string[] { "ユーザ定義I/O計算中({0})", "User-defined I / O is being calculated ({0})", "[G]ユーザ定義I/O計算中({0})" };
            /// <summary>
            /// Uses {0} for the axis in the power supply capacity message.
            /// </summary>
            public static readonly string[] CALC_POWER = new string[] { "24V電源容量計算中({0}軸目)", "24V power supply capacity is being calculated ({0} axis)", "[G]24V電源容量計算中({0}軸目)" };
            /// <summary>
            /// Uses {0} for the controller in the regenerative resistor message.
            /// </summary>
            public static readonly string[] CALC_REU = new string[] { "回生抵抗必要数計算中(コントローラー{0}台目)", "Regenerative discharge resistor unit required number is being calculated(Controller {0} th)", "[G]回生抵抗必要数計算中(コントローラー{0}台目)" };
            /// <summary>
            /// The English text is shared with CALC_EXTRA_CTL, while the Japanese texts differ in
            /// their counter word.
            /// </summary>
            public static readonly string[] CALC_EXTRA_AXIS = new string[] { "関連データ計算中({0}軸目)", "Calculating related data({0}th)", "[G]関連データ計算中({0}軸目)" };
            /// <summary>
            /// Same English text as CALC_EXTRA_AXIS; only the Japanese counter word marks it as per
            /// controller.
            /// </summary>
            public static readonly string[] CALC_EXTRA_CTL = new string[] { "関連データ計算中({0}台目)", "Calculating related data({0}th)", "[G]関連データ計算中({0}台目)" };

            /// <summary>
            /// Status text shown while temporary memory is released.
            /// </summary>
            public static readonly string[] FREE_MEMORY = new string[] { "一時メモリ開放中", "Temporarily releasing memory", "[G]一時メモリ開放中" };
            /// <summary>
            /// The third element holds the English text after "[G]", unlike most arrays, where it
            /// holds the Japanese text.
            /// </summary>
            public static readonly string[] CALCULATING = new string[] { "計算実行中 ・・・", "Calculating now ...", "[G]Calculating now ..." };

            /// <summary>
            /// Unlike most CALC texts, this one has no placeholder, so it can be used without
            /// formatting.
            /// </summary>
            public static readonly string[] CALC_POWER_CONSUMPTION = new string[] { "消費電力量計算中", "Power consumption is being calculated", "[G]消費電力量計算中" };
            /// <summary>
            /// Has no placeholder, like CALC_POWER_CONSUMPTION.
            /// </summary>
            public static readonly string[] CALC_EXTRA = new string[] { "関連データ計算中", "Calculating related data", "[G]関連データ計算中" };

            /// <summary>
            /// Tells the user that the Esc key stops the calculation.
            /// </summary>
            public static readonly string[] STOP_CALCULATION_ESC = new string[] { "Escキーで計算中止", "Stop with Esc key", "[G]Escキーで計算中止" };
        }

        /// <summary>
        /// Start and end labels for this form.
        /// </summary>
        public class CALF110
        {
            //Formテキスト
            public static readonly string[] START = new string[] { "開始", "Start", "[G]開始" };
            /// <summary>
            /// End label, ordered by language like START.
            /// </summary>
            public static readonly string[] END = new string[] { "終了", "End", "[G]終了" };
        }

        /// <summary>
        /// 名称変更
        /// </summary>
        public class CALF901
        {
            //Formテキスト
            public static readonly string[] UserIoName = new string[] { "ユーザー定義IO名称：", "User-defined I/O Name:", "[G]ユーザー定義IO名称：" };
            /// <summary>
            /// Like UserIoName, it ends with a colon so the name can follow it.
            /// </summary>
            public static readonly string[] ActuatorName = new string[] { "アクチュエーター名称：", "Actuator Name:", "[G]アクチュエーター名称：" };    
        }

        /// <summary>
        /// Labels for the text-node settings entries.
        /// </summary>
        public class CALF902
        {
            // Formテキスト
            public static readonly string[] TextNodeMessage = new string[] { "メッセージ表示", "Message Display", "[G]メッセージ表示" };
            /// <summary>
            /// Label for the font settings entry.
            /// </summary>
            public static readonly string[] TextNodeFont = new string[] { "フォント設定", "Font Settings", "[G]フォント設定" };
            /// <summary>
            /// The English text is "Color Settings", while the Japanese means color-set settings.
            /// </summary>
            public static readonly string[] TextNodeColorSet = new string[] { "カラーセット設定", "Color Settings", "[G]カラーセット設定" };
            /// <summary>
            /// The third element is "[G]~" instead of a prefixed copy of the Japanese text.
            /// </summary>
            public static readonly string[] TextNodeLanguageSelect = new string[] { "言語設定", "Language", "[G]~" };
        }

        /// <summary>
        /// Support marks that are the same in all languages apart from the "[G]" prefix.
        /// </summary>
        public class CALF905
        {
            // フォント用文字列
            public static readonly string[] Support = new string[] { "○", "○", "[G]○" };
            /// <summary>
            /// Mark for "not supported", used the same way as Support.
            /// </summary>
            public static readonly string[] NotSupport = new string[] { "-", "-", "[G]-" };
            /// <summary>
            /// Mark with the footnote reference (※1), alongside the plain Support and NotSupport
            /// marks.
            /// </summary>
            public static readonly string[] ConditionalSupport_1 = new string[] { "(※1)", "(※1)", "[G](※1)" };
        }
        
        /// <summary>
        /// メッセージボックス表示
        /// </summary>
        public partial class Message
        {
        }
    }
}
