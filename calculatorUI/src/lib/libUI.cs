
/*
 * Holds the application's fixed values in one place. Nested classes under libUI.Const group input
 * bounds and defaults, file names and suffixes, Win32 message codes, font and color tables, codes
 * for motion options, screen numbers and per-language UI text. Nothing here runs logic; other code
 * reads these values. Several tables depend on each other by position: the three-entry text arrays
 * follow the order of Const.Language (0, 1, 2), and the ActKbnName columns follow the ActKbn
 * numbers. const members are compiled into the code that reads them, while static readonly arrays
 * and color strings are read at run time, and any caller can still change an array's elements.
 */
namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// Indexed like the other three-entry text arrays: position 0 holds the Japanese name, 1
        /// the English name and 2 the "[G]"-prefixed Japanese text, matching the Language codes
        /// "0", "1" and "2" once a code is turned into a number. The field is readonly only as a
        /// reference, so assigning APP_NAME[1] elsewhere would change the name seen by every later
        /// reader.
        /// </summary>
        public static readonly string[] APP_NAME = { "カリキュレーター", "Calculator", "[G]カリキュレーター" };

        #region 定数

        /// <summary>
        /// 定数
        /// </summary>
        public partial class Const
        {
            //---------変数--------------
            #region チャート系
            public const string SuffixCalSupoEmphasizeImage = "_Emp";
            /// <summary>
            /// Its value "3" equals FormatVersion03, the newest of the four FormatVersion constants
            /// below, so moving to a new format means adding a FormatVersion04 and raising this
            /// value with it. The versions are strings, so comparing them in string order works
            /// only while each stays one digit: "10" sorts before "3".
            /// </summary>
            public const string ProjectFormatVersion = "3";     //プロジェクトフォーマットバージョン
            /// <summary>
            /// The known format versions "0" to "3", each a one-character string rather than a
            /// number.
            /// </summary>
            public const string FormatVersion00 = "0";
            public const string FormatVersion01 = "1";
            public const string FormatVersion02 = "2";
            public const string FormatVersion03 = "3";
            /// <summary>
            /// Upper bound on axes. MAX_CONTROLS, MAX_OPERATION and MAX_USERIO also use 16, but
            /// each is its own constant, so changing one leaves the others at 16.
            /// </summary>
            public const int MAX_AXIS = 16;       // 軸数最大
            public const int MAX_CONTROLS = 16;
            public const int MAX_OPERATION = 16;
            /// <summary>
            /// Point limit per controller, 64. MAX_POS_ID on the next line holds the same value
            /// under a separate name.
            /// </summary>
            public const int MAX_POS_COUNT = 64;            //コントローラーの最大Pt数
            public const int MAX_POS_ID = 64;
            /// <summary>
            /// Depth of the undo/redo history, 10 steps. Max_RedoUndo further down also holds 10 as
            /// a separate constant, so a change to one does not carry over to the other.
            /// </summary>
            public const int MAX_UndoRedo = 10;
            /// <summary>
            /// This pair bounds position gain to the span 1 through 160, so 0 falls below the lower
            /// bound.
            /// </summary>
            public const int Min_PositionGain = 1;      //ポジションゲイン下限値
            public const int Max_PositionGain = 160; //ポジションゲイン上限値
            /// <summary>
            /// User I/O count limit, the same 16 as MAX_AXIS but kept as its own constant.
            /// </summary>
            public const int MAX_USERIO = 16;

            /// <summary>
            /// チャートの各色を表すオブジェクトを格納する配列です。
            /// </summary>
            public static readonly string[] ChartColor = { "Black", "Blue", "DarkOrange", "Red" ,"Green", "Gray" };
            //オレンジなんだけどある単色や紫といった色が欲しいなってときに以下の参考を利用するといい。
            //https://www.dotnet-lab.jp/fieldnote/color_map/

            public static readonly int[] ChartColorNo = { 7,  // black
                                                          9,  // blue
                                                         29,  // Orange
                                                        113,  // red
                                                         51,  // green
                                                         50 }; // gray

            #endregion

            #region UI系
            /// <summary>
            /// Ribbon height limits from 22 to 113. RibbonSizeChange further down holds the codes
            /// for shrinking, enlarging and resetting the ribbon size.
            /// </summary>
            public const int Min_RibbonHeight = 22;     //リボンサイズ下限値
            public const int Max_RibbonHeight = 113;    //リボンサイズ上限値
            /// <summary>
            /// The value 6 equals the number of entries in ChartColor and in ChartColorNo, which
            /// each list six colors from black to gray.
            /// </summary>
            public const int AxisName_ColorLen = 6;     //検出フォーマットの軸名色
            #endregion

            /// <summary>
            /// Result-screen count of 13, one more than tabNameLen's 12; the two are separate
            /// values for different screens.
            /// </summary>
            public const int CalcResult_TabNameLen = 13;//計算結果画面：チェックシート数
            /// <summary>
            /// Written as three periods, not the single Unicode ellipsis character, so it takes
            /// three positions in any length count.
            /// </summary>
            public const string NameOverChar = "...";   //++basic4既存ソース条件設定画面のタブ嫌で使用
            /// <summary>
            /// Tab name length, 12. C# string length counts UTF-16 code units, so a name of 12 kana
            /// has the same length as a 12-letter English name.
            /// </summary>
            public const int tabNameLen = 12;           //タブ名の文字数
            /// <summary>
            /// Only a lower bound of 0 is given for positions; this class has no matching upper
            /// constant for them.
            /// </summary>
            public const int Min_Position = 0;      //ポジション値下限値
            /// <summary>
            /// Feed-forward gain spans 0 to 100, the same span as Min_/Max_PositionFeedForwardGain
            /// further down, though the two pairs are separate constants.
            /// </summary>
            public const int Min_FFGain = 0;        //フィードフォワードゲイン下限値
            public const int Max_FFGain = 100;      //フィードフォワードゲイン上限値
            /// <summary>
            /// Pushing force has only this lower bound of 1 in this class.
            /// </summary>
            public const int Min_PushingForce = 1;      //押付け力下限値
            /// <summary>
            /// Pressing wait time spans 0 to 600, the same span as Min_WaitTime and Max_WaitTime.
            /// </summary>
            public const int Min_PressingTime = 0;  //押し付け待ち時間下限値
            public const int Max_PressingTime = 600;    //押し付け待ち時間上限値
            /// <summary>
            /// Registration cap of 60000. It fits in an int and in a ushort (up to 65535), but not
            /// in a short (up to 32767).
            /// </summary>
            public const int Max_Record = 60000;       //登録最大数
            /// <summary>
            /// Home-return current limit spans 1 to 100, the same range as the stop current limit
            /// below; a value of 0 is below both lower bounds.
            /// </summary>
            public const int Min_HomeReturnCurrentLimit = 1;  //原点復帰電流制限値下限値
            public const int Max_HomeReturnCurrentLimit = 100;    //原点復帰電流制限値上限値
            public const int Min_StopCurrentLimit = 1;    //停止時電流制限値下限値
            public const int Max_StopCurrentLimit = 100;  //停止時電流制限値上限値
            /// <summary>
            /// Servo-on delay adjustment spans 0 to 1000; its default
            /// Def_ServoOnDelayTimeAdjustment of 20 lies inside that range.
            /// </summary>
            public const int Min_ServoOnDelayTimeAdjustment = 0;  //サーボオンディレイ時間調整下限値
            public const int Max_ServoOnDelayTimeAdjustment = 1000;    //サーボオンディレイ時間調整上限値

            /// <summary>
            /// Default daily operating time as text. "8.00" has two decimals, matching
            /// DoubleNumber_TimeWorkingDaily = 2, and 8 lies within the 0 to 24 bounds of
            /// Min/Max_TimeWorkingDaily. The string uses a period as decimal separator, so parsing
            /// it under a culture whose decimal separator is a comma would not yield 8.
            /// </summary>
            public const string Def_TimeWorkingDaily = "8.00";		// 日間稼働時間のデフォルト値
            /// <summary>
            /// "250" has no decimals, matching DoubleNumber_TimeWorkingYearly = 0, and lies within
            /// the 1 to 365 bounds of Min/Max_TimeWorkingYearly.
            /// </summary>
            public const string Def_TimeWorkingYearly = "250";			// 年間稼働時間のデフォルト値
            /// <summary>
            /// Default power unit price per currency, each written with three decimals to match
            /// DoubleNumber_UnitPricePower = 3. "28.460" keeps a trailing zero to show three
            /// places, and all three defaults (28.460, 0.078, 0.214) fall inside 0.001 to 9999.999.
            /// </summary>
            public const string Def_UnitPricePowerJPY = "28.460";		// 電力単価のデフォルト値JPY
            public const string Def_UnitPricePowerUSD = "0.078";		// 電力単価のデフォルト値USD
            public const string Def_UnitPricePowerEUR = "0.214";		// 電力単価のデフォルト値EUR
            /// <summary>
            /// Unit labels for the three prices above, in the same JPY, USD, EUR order; each joins
            /// a currency code with "pKWH".
            /// </summary>
            public const string Def_UnitOfUnitPricePowerJPY = "JPYpKWH";	// 電力単価の単位のデフォルト値
            public const string Def_UnitOfUnitPricePowerUSD = "USDpKWH";	// 電力単価の単位のデフォルト値
            public const string Def_UnitOfUnitPricePowerEUR = "EURpKWH";	// 電力単価の単位のデフォルト値
            /// <summary>
            /// "0.426" has three decimals, while DoubleNumber_CoefficientEmissionCO2 allows six; it
            /// lies within the 0.000001 to 9.999999 bounds.
            /// </summary>
            public const string Def_CoefficientEmissionCO2 = "0.426";	// 二酸化炭素排出量のデフォルト値
            /// <summary>
            /// -1 is the numeric form of the power consumption error state, and
            /// ErrorDisplayPowerConsumption on the next line, "-", is its text form.
            /// </summary>
            public const int ErrorValuePowerConsumption = -1;           // 消費電力量のエラー値
            public const string ErrorDisplayPowerConsumption = "-";     // 消費電力量のエラー表示
            public const string ErrorModelUnknown = "_error_";          // 不明機種のエラー文字列
            /// <summary>
            /// Standard gravity in m/s². Multiplying a G count by it gives m/s²: the acceleration
            /// floor Min_AccelDecel of 0.01 G becomes 0.01 × 9.80665 = 0.0980665 m/s².
            /// </summary>
            public const double dblGravitational = 9.80665;             // 重力加速度

            /// <summary>
            /// Pressing speed in percent starts at 1, so 0% is below the range; no upper constant
            /// for it appears in this class.
            /// </summary>
            public const int Min_PressingSpeed = 1; //押し付け速度（％）の下限値
            public const int Min_PositionFeedForwardGain = 0;   //位置フィードファワードゲイン下限値
            public const int Max_PositionFeedForwardGain = 100; //位置フィードファワードゲイン上限値
            /// <summary>
            /// S-curve ratio spans 0 to 100, and its default Def_SShapeMotionRatio of 0 sits at the
            /// lower edge.
            /// </summary>
            public const int Min_SShapeMotionRatio = 0;			//Ｓ字移動量比率下限値
            public const int Max_SShapeMotionRatio = 100;			//Ｓ字移動量比率上限値
            /// <summary>
            /// Unlike most ranges here these bounds are doubles, so fractional values such as 0.5
            /// fall within 0 to 100; the default Def_PrimaryFilterTimeConstant is 0.
            /// </summary>
            public const double Min_PrimaryFilterTimeConstant = 0;			//1次フィルタ時定数下限値
            public const double Max_PrimaryFilterTimeConstant = 100;			//1次フィルタ時定数上限値
            /// <summary>
            /// Use count spans 0 to 16, the same 16 as MAX_AXIS and the other MAX_ counts, each
            /// held separately.
            /// </summary>
            public const int Min_UseNumber = 0; //使用回数下限値
            public const int Max_UseNumber = 16;    //使用回数上限値
            /// <summary>
            /// Holds the same 10 as MAX_UndoRedo, as a separate constant.
            /// </summary>
            public const int Max_RedoUndo = 10; //リドゥー元戻し最大サイクル数
            /// <summary>
            /// 260 matches the Windows MAX_PATH limit, which counts the terminating null, so at
            /// most 259 visible characters fit under it.
            /// </summary>
            public const int Max_FilePathLength = 260;  //ファイルパスの最大長
            /// <summary>
            /// Daily hours span 0 to 24 as doubles, so fractional hours such as 7.5 lie within the
            /// range.
            /// </summary>
            public const double Min_TimeWorkingDaily = 0;			// 日間稼働時間の下限値
            public const double Max_TimeWorkingDaily = 24;    //日間稼働時間の上限値
            /// <summary>
            /// Decimal places for daily hours. Like the other DoubleNumber_ constants it is a
            /// short, so passing it where an int is expected widens without a cast.
            /// </summary>
            public const short DoubleNumber_TimeWorkingDaily = 2;    //日間稼働時間の小数桁数
            /// <summary>
            /// Yearly bounds of 1 to 365 are shorts; a leap-year count of 366 is above
            /// Max_TimeWorkingYearly.
            /// </summary>
            public const short Min_TimeWorkingYearly = 1;			// 年間稼働日数の下限値
            public const short Max_TimeWorkingYearly = 365;	//年間稼働日数の上限値
            public const short DoubleNumber_TimeWorkingYearly = 0; // 年間稼働日数の小数桁数
            /// <summary>
            /// 0.001 is one step at three decimals and 9999.999 the largest value with four whole
            /// digits and three decimals, both in line with DoubleNumber_UnitPricePower = 3.
            /// </summary>
            public const double Min_UnitPricePower = 0.001;			// 電力単価の下限値
            public const double Max_UnitPricePower = 9999.999;			// 電力単価の上限値
            public const short DoubleNumber_UnitPricePower = 3; // 電力単価の小数桁数
            /// <summary>
            /// Same pattern at six decimals: 0.000001 is one step at six places and 9.999999 the
            /// largest value with one whole digit, matching DoubleNumber_CoefficientEmissionCO2 =
            /// 6.
            /// </summary>
            public const double Min_CoefficientEmissionCO2 = 0.000001;			// 二酸化炭素排出量の下限値
            public const double Max_CoefficientEmissionCO2 = 9.999999;			// 二酸化炭素排出量の上限値
            public const short DoubleNumber_CoefficientEmissionCO2 = 6; // 二酸化炭素排出量の小数桁数
            /// <summary>
            /// Stop time spans 0 to 600, the same span as the pressing wait time.
            /// </summary>
            public const int Min_WaitTime = 0;		//止め時間下限値
            public const int Max_WaitTime = 600;		//止め時間上限値
            /// <summary>
            /// Duty bounds of 0.001 to 100 are doubles; unlike most lower limits here, 0 is below
            /// the range.
            /// </summary>
            public const double Min_Duty = 0.001;     //Dutyだけ֎限値が仕様が異なっているので
            public const double Max_Duty = 100;     //左記に同じ
            /// <summary>
            /// Name length cap of 100, well above the 12 used for tab names.
            /// </summary>
            public const int Max_DigitsName = 100;  //名前の最大桁数
            /// <summary>
            /// Speed and acceleration floors of 0.01 are doubles, so a speed or acceleration of
            /// zero is under them. Acceleration is given in G and converts to m/s² through
            /// dblGravitational.
            /// </summary>
            public const double Min_Speed = 0.01;  //速度の下限値
            public const double Min_AccelDecel = 0.01;  //位置決め動作の加減速度(G数)下限値
            /// <summary>
            /// Each start-up default here lies inside its bounds above: 20 in 0 to 1000 for the
            /// servo-on delay, 0 in 0 to 100 for the S-curve ratio, and 0 in 0 to 100 for the
            /// filter constant.
            /// </summary>
            public const int Def_ServoOnDelayTimeAdjustment = 20;   //サーボオンディレイ時間調整の初期値
            public const int Def_SShapeMotionRatio = 0; //Ｓ字移動量比率の初期値
            public const double Def_PrimaryFilterTimeConstant = 0;   //一次フィルタ時定数の初期値
            /// <summary>
            /// Default for simultaneous action is 0; no bounds for it appear in this class.
            /// </summary>
            public const int Def_Simultaneous = 0;  //同時動作の初期値
            public const int Def_ToobButtonWidth = 70;  //ｵｰﾊﾞｰﾌﾛｰﾀﾞｽﾞｱｯﾌﾟの幅
            /// <summary>
            /// Default output-signal setting for pushing is the int code 1, not a Boolean.
            /// </summary>
            public const int Def_IOType = 1;            //押付け動作の出力信号（初期値）
            public const int ControllerIntegratedLow = 100;
            /// <summary>
            /// Single-phase cap of 1600 W, summed across axes, for the controller named in the
            /// constant. The CALF045 tooltip text about total wattage writes the same 1600 into its
            /// message, so changing this number would leave that message stating the old figure.
            /// </summary>
            public const int RconScLimitWattageCalcAxesTotal1Phase = 1600;  //RCON-SC単相電源時の合計W数上限

            #region 懸念項目パス
            /// <summary>
            /// Each path starts with a backslash and has no drive, so it is formed for plain string
            /// concatenation onto a folder path without a trailing separator. Path.Combine given a
            /// second part that begins with a backslash treats that part as rooted and drops the
            /// first part.
            /// </summary>
            public class DbPath
            {
                public const string DB_FENROREX_PRODUCT = "\\DB\\DB_FENROREX_PRODUCT.db";
                public const string DB_TERM = "\\DB\\DB_TERM.db";
                public const string DB_FENROREX_CALCULATOR = "\\DB\\DB_FENROREX_CALCULATOR.db";
            }
            /// <summary>
            /// Two-state flag kept as text: "0" for no change, "1" for update.
            /// </summary>
            public class UserSetting
            {
                public const string NO_CHANGE = "0";
                public const string UPDATE = "1";
            }
            #endregion

            #region 言語系
            /// <summary>
            /// 言語コードを表します
            /// </summary>
            public class Language
            {
                /// <summary>
                /// Language codes are the strings "0", "1" and "2". Their numeric values line up
                /// with the positions in the three-entry text arrays (APP_NAME, the ActKbnName
                /// rows, and the CALF000 and CALF050 entries), so turning a code into an index
                /// picks the matching language. A code outside 0 to 2 has no entry in those arrays.
                /// </summary>
                public const string JAPANESE = "0";
                public const string ENGLISH = "1";
                public const string GERMAN = "2";
            }
            /// <summary>
            /// Command-line switches exist only for Japanese and English; no switch here maps to
            /// the German code "2".
            /// </summary>
            public class ArgumentCommandLineSelectLanguage
            {
                public const string JAPANESE = "/L:JA";
                public const string ENGLISH = "/L:EN";
            }
            public class MethodSelectLanguageStartUp
            {
                /// <summary>
                /// Sources for the start-up language, kept as strings: "0" for the command line,
                /// "1" for the tool setting, "2" for the OS language.
                /// </summary>
                public const string COMMAND_LINE = "0";
                public const string TOOL_SETTING = "1";
                public const string OS_LANGUAGE = "2";
            }

            #endregion

            #region スキーマ、プロジェクトファイル系
            /// <summary>
            /// スキーマファイル名を表します
            /// </summary>
            public class Schema
            {
                /// <summary>
                /// Plain file names with no folder part.
                /// </summary>
                public const string ProjectSchemaFile = "ProjectSchema.xsd";               //スキーマファイル
                public const string ProjectXMLFile = "Project.xml";                        //Xmlファイル
            }
            /// <summary>
            /// プロジェクトファイル拡張子を表します
            /// </summary>
            public class ProjectFileExtension
            {
                /// <summary>
                /// Extensions are stored without the leading dot. Path.GetExtension returns the
                /// dot, so a comparison against it needs one added: "." + Format2 gives ".iaclpja".
                /// Format1 is also a prefix of Format2, so a StartsWith or Contains test for
                /// Format1 would also match Format2 names.
                /// </summary>
                public const string Format1 = "iaclpj";                      //旧フォーマットの拡張子
                public const string Format2 = "iaclpja";                     //現新フォーマットの拡張子
            }
            /// <summary>
            /// Folder name for data files.
            /// </summary>
            public const string DataPath = "DataFile";                     //データファイル
            /// <summary>
            /// These suffixes begin with an underscore, not a dot.
            /// </summary>
            public const string DataFileAdd = "_CS";                     //ﾃﾞｰﾀﾌｧｲﾙの拡張子
            public const string PosFileAdd = "_PS";                      //ﾎﾟｼﾞｼｮﾝﾌｧｲﾙの拡張子
            /// <summary>
            /// "_AC" is the start of "_ACA" and "_ACO", so a Contains or StartsWith test for
            /// ActionFileAdd would also match the axis and operation files; an exact or EndsWith
            /// test keeps them apart.
            /// </summary>
            public const string ActionFileAdd = "_AC";                 //動作パタンファイルの拡張子
            public const string ActionFileAxisAdd = "_ACA";                 //動作パタン軸ファイルの拡張子
            public const string ActionFileOpeAdd = "_ACO";                 //動作パタンオペレーションファイルの拡張子
            #endregion

            #region リボン系

            /// <summary>
            /// リボンのアイコン名を表します
            /// </summary>
            public class iconName
            {
                /// <summary>
                /// Icon resource names looked up by string; several entries share one string.
                /// </summary>
                public const string Apprication = "アプリケーション";
                /// <summary>
                /// ConditionSetting, PositionSetting, OperationSetting and AxisBaseSetting all hold
                /// the same name, so they resolve to one icon. Giving one screen its own icon means
                /// changing only that constant.
                /// </summary>
                public const string ConditionSetting = "条件設定_ポジション_動作パターン画面アイコン";
                public const string PositionSetting = "条件設定_ポジション_動作パターン画面アイコン";
                public const string OperationSetting = "条件設定_ポジション_動作パターン画面アイコン";
                public const string CycleTime = "サイクルタイム_青色_16";
                public const string PowerCapacity = "電源容量_緑色_16";
                public const string TimingChart = "タイミングチャート_黄色_16";
                public const string AxisBaseSetting = "条件設定_ポジション_動作パターン画面アイコン";
                public const string FenrorexLogoWhite = "FENROREXCorporationWhite";
                public const string FenrorexLogoBlack = "FENROREXCorporationBlack";                
                public const string UnitResist = "回生抵抗_シアン_16";
                public const string TableCorrespondenceAxisAndFunction = "IC32_メイン_リボン_プロジェクト_軸計算機能対応表アイコン";
                public const string PowerConsumption = "消費電力量_緑色_16";
            }

            #endregion

            #region メッセージ系

            #region 画面系
            /// <summary>
            /// Win32 values: WM_SYSCOMMAND is 0x112 (274) and WM_PASTE is 0x302 (770). SC_CLOSE is
            /// typed long while the others are int, so comparing it with an int message parameter
            /// widens the int first.
            /// </summary>
            public class WndProc
            {
                /// <summary>ウィンドウのサイズ、移動、またはステータスが変更されることを示すメッセージ</summary>
                public const int WM_SYSCOMMAND = 0x112; //A message that is sent to the window when the window is being moved.
                /// <summary>クリップボードからメッセージにデータを貼り付けます。</summary>
                public const int WM_PASTE = 0x302;
                /// <summary>ウィンドウが閉じられます。コマンドのパラメータが SC_CLOSE の場合に送信されます。</summary>
                public const long SC_CLOSE = 0xF060;
                /// <summary>
                /// Win32 redraw toggle: with wParam 0 the window stops repainting, and with a
                /// nonzero wParam repainting resumes, after which the window is usually invalidated
                /// so that pending changes appear.
                /// </summary>
                public const int WM_SETREDRAW = 11;
            }
            #endregion

            #region メニュー系
            /// <summary>
            /// Flags of the Win32 mouse input API for the left button. A full click is LEFTDOWN
            /// followed by LEFTUP; the bits differ (0x02 and 0x04), so they can be combined with |
            /// into 0x06 for one call.
            /// </summary>
            public class MouseEventF
            {
                /// <summary>マウスの左ボタン押下を示します</summary>
                public const int MOUSEEVENTF_LEFTDOWN = 0x02;
                /// <summary>マウスの左ボタン放されたことを示します</summary>
                public const int MOUSEEVENTF_LEFTUP = 0x04;
            }
            #endregion
            #endregion

            #region フォント系
            /// <summary>
            /// フォントサイズを表す値を表します
            /// </summary>
            public class Font
            {
                /// <summary>
                /// Font size codes "0" to "3". As numbers they index Size, so Large "2" selects
                /// Size[2] = 12.00f and VeryLarge "3" selects 14.00f. A fifth code would need a
                /// fifth Size entry, or indexing with it would throw IndexOutOfRangeException.
                /// </summary>
                public const string Small = "0";
                public const string Medium = "1";
                public const string Large = "2";
                public const string VeryLarge = "3";

                /// <summary>
                /// ポジションテーブルの行と列の幅を調整する係数を表します
                /// </summary>
                public const float CoefficientCharOffset = 2.0f;

                /// <summary>
                /// フォントのサイズを表す配列を表します
                /// </summary>
                public static readonly float[] Size = { 8.00f, 10.00f, 12.00f, 14.00f };
            }
            #endregion

            #region カラー系
            /// <summary>
            /// Colors are "#RRGGBB" hex strings. They are static readonly rather than const, so
            /// they cannot appear in switch case labels or attribute arguments. Some values repeat:
            /// "#F0F0F0" is used by sBlack01, sWhite02, sRed01 and sColorF0F0F0. The white series
            /// falls from #FFFFFF at sWhite01 to #B4B4B4 at sWhite06, and the black series from
            /// #F0F0F0 to #1E1E1E. In ColorSet below, sDefault and sBlack share the code "0".
            /// </summary>
            public class Color
            {
                /// <summary>
                /// IAIのマークに使用されている色を表します
                /// </summary>
                public static readonly string sColorFENROREX = "#B02139";

                /// <summary>黒色系の色(明るい)</summary>
                public static readonly string sBlack01 = "#F0F0F0";

                /// <summary>黒色系の色</summary>
                public static readonly string sBlack02 = "#646464";

                /// <summary>黒色系の色</summary>
                public static readonly string sBlack03 = "#505050";

                /// <summary>黒色系の色</summary>
                public static readonly string sBlack04 = "#414141";

                /// <summary>黒色系の色</summary>
                public static readonly string sBlack05 = "#373737";

                /// <summary>黒色系の色</summary>
                public static readonly string sBlack06 = "#2D2D2D";

                /// <summary>黒色系の色(暗い)</summary>
                public static readonly string sBlack07 = "#1E1E1E";

                /// <summary>白色系の色(暗い)</summary>
                public static readonly string sWhite01 = "#FFFFFF";

                /// <summary>白色系の色</summary>
                public static readonly string sWhite02 = "#F0F0F0";

                /// <summary>白色系の色</summary>
                public static readonly string sWhite03 = "#E0E0E0";

                /// <summary>白色系の色</summary>
                public static readonly string sWhite04 = "#D9D9D9";

                /// <summary>白色系の色</summary>
                public static readonly string sWhite05 = "#C8C8C8";

                /// <summary>白色系の色(明るい)</summary>
                public static readonly string sWhite06 = "#B4B4B4";

                /// <summary>赤色系の色(明るい)</summary>
                public static readonly string sRed01 = "#F0F0F0";

                /// <summary>赤色系の色</summary>
                public static readonly string sRed02 = "#D25050";

                /// <summary>赤色系の色</summary>
                public static readonly string sRed03 = "#A53232";

                /// <summary>赤色系の色</summary>
                public static readonly string sRed04 = "#8C2828";

                /// <summary>赤色系の色</summary>
                public static readonly string sRed05 = "#781E1E";

                /// <summary>赤色系の色</summary>
                public static readonly string sRed06 = "#5A1414";

                /// <summary>赤色系の色(暗い)</summary>
                public static readonly string sRed07 = "#3C1414";


                /// <summary>
                /// 黒色（基本5色）
                /// </summary>
                public static readonly string sColor000000 = "#000000";
                /// <summary>
                /// 青・紫寄り（基本5色）
                /// </summary>
                public static readonly string sColor0005FF = "#0005FF";
                /// <summary>
                /// 緑寄り（基本5色）
                /// </summary>
                public static readonly string sColor00FA32 = "#00FA32";
                /// <summary>
                /// 緑（基本5色）
                /// </summary>
                public static readonly string sColor00FF00 = "#00FF00";
                /// <summary>
                /// 水色（基本5色）
                /// </summary>
                public static readonly string sColor00FFFF = "#00FFFF";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor32C832 = "#32C832";
                /// <summary>
                /// プロットオレンジ（エレシリンダ図面と同一色）
                /// </summary>
                public static readonly string sColorFFC000 = "#FFC000";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor3389FF = "#3389FF";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor4073FF = "#4073FF";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor64C80A = "#64C80A";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor6E78FA = "#6E78FA";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor73C8FA = "#73C8FA";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor787878 = "#787878";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor8000FF = "#8000FF";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor8C8C8C = "#8C8C8C";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColor969696 = "#969696";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorA6FF00 = "#A6FF00";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorB4B4B4 = "#B4B4B4";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorC0C0C0 = "#C0C0C0";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorC8C8C8 = "#C8C8C8";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorDCC800 = "#DCC800";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorF0F0F0 = "#F0F0F0";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorF0F0FF = "#F0F0FF";
                /// <summary>
                /// 赤（基本5色）
                /// </summary>
                public static readonly string sColorFF0000 = "#FF0000";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorFF7F27 = "#FF7F27";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorFFD0D0 = "#FFD0D0";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorFFF0F0 = "#FFF0F0";
                /// <summary>
                /// 黄色（基本5色）
                /// </summary>
                public static readonly string sColorFFFF00 = "#FFFF00";
                /// <summary>
                /// グラフ（基本5色）
                /// </summary>
                public static readonly string sColorFFFF64 = "#FFFF64";

                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColor288CF0 = "#288CF0";
                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColor389CFF = "#389CFF";
                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColor64DCFA = "#64DCFA";
                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColor28508C = "#28508C";
                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColorAA965A = "#AA965A";
                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColorF0DCA0 = "#F0DCA0";
                /// <summary>
                /// 未使用色
                /// </summary>
                public static readonly string sColorDC965A = "#DC965A";

                /// <summary>概念図便覧通常用</summary>
                public static readonly string sColorConceptViderNormal = "#14BE28";

                /// <summary>結果部便覧題目用</summary>
                public static readonly string sColorResultTitleVider = "#007F00";

                /// <summary>結果部便覧総計用</summary>
                public static readonly string sColorResultTotalVider = "#33CC33";

                /// <summary>結果部便覧内訳用暗い色</summary>
                public static readonly string sColorResultBreakdownViderDark = "#A8FFA8";

                /// <summary>結果部便覧内訳用明るい色</summary>
                public static readonly string sColorResultBreakdownViderLight = "#C4FFC4";

                /// <summary>結果部便覧e-Error用</summary>
                public static readonly string sColorResultEErrorVider = "#FF9B9B";

                /// <summary>戻るボタン選択時</summary>
                public static readonly string sColorBackButtonHexSelected = "#0D811B";

                /// <summary>
                /// White color set variant of sColorBackButtonHexSelected. Each channel is 0x70
                /// higher (0x0D to 0x7D, 0x81 to 0xF1, 0x1B to 0x8B), which gives a lighter shade.
                /// </summary>
                public static readonly string sColorBackButtonHexSelected_ColorSetWhite = "#7DF18B";

                /// <summary>マウスオーバーした部分のボーダー</summary>
                public static readonly string sColorBorderButtonHexMouseOver = "#00B050";

                /// <summary>前面の注釈</summary>
                public static readonly string sColorForeAnnotationVider = "#FF5050";
                /// <summary>前面の注釈</summary>
                public static readonly string sColorForeAnnotationVider_ColorSetRed = "#FF8080";

                /// <summary>前面の注釈用明るい</summary>
                public static readonly string sColorForeAnnotationLightVider = "#FF7A00";

                /// <summary>前面の部品ネーム表示</summary>
                public static readonly string sColorForeNameElement = "#FFF2CC";
                /// <summary>前面の部品ネーム表示</summary>
                public static readonly string sColorForeNameElement_ColorSetWhite = "#AAAA44";

                /// <summary>前面の計算式</summary>
                public static readonly string sColorForeFormula = "#A6A6A6";
            }

            /// <summary>色</summary>
            public class ColorSet
            {
                /// <summary>既定値</summary>
                public static readonly string sDefault = "0";
                /// <summary>黒(暗め)</summary>
                public static readonly string sBlack = "0";
                /// <summary>白(明るめ)</summary>
                public static readonly string sWhite = "1";
                /// <summary>赤色(色盲モード)</summary>
                public static readonly string sRed = "2";
            }
            #endregion

            #region その他
            /// <summary>リボンサイズの増減値を表します。</summary>
            public class RibbonSizeChange
            {
                /// <summary>リボンの大きさを減らします。</summary>
                public const int iRibbonReduction = 0x00;
                /// <summary>リボンの大きさを増やします。</summary>
                public const int iRibbonEnlargement = 0x01;
                /// <summary>リボンの大きさを初期値に戻します。</summary>
                public const int iRibbonDefault = 0x09;
            }
            /// <summary>
            /// Brake setting as an int flag, 0 for off and 1 for on. Boost and Creep use the same
            /// 0/1 numbers in their own classes, so the values match in number but not in meaning.
            /// </summary>
            public class Brake
            {
                /// <summary>無効になります。</summary>
                public const int OFF = 0x00;
                /// <summary>有効になります。</summary>
                public const int ON = 0x01;
            }
            /// <summary>
            /// Option codes as short strings, several of which are prefixes of others: "B" of "BE",
            /// "BL", "BR" and "BN"; "C" of "CL"; and "L" of "LL", "LM" and "LLM". Parsing or
            /// testing them therefore needs whole-string comparison, because a StartsWith("L")
            /// check would also accept "LM".
            /// </summary>
            public class ActOption
            {
                /// <summary>
                /// 原点復帰時にブレーキ解除動作を行います。
                /// </summary>
                public const string Break_B = "B";
                /// <summary>
                /// 原点オーバ動作と原点復帰後の微小スライド動作を中止し、ブレーキ解除します。
                /// </summary>
                public const string Break_BE = "BE";
                /// <summary>
                /// 金属板を検出後原点までの無効距離に留まった時、ブレーキ解除動作を行います。
                /// </summary>
                public const string Break_BL = "BL";
                /// <summary>
                /// 金属板を検出後に逆方向へ無効距離走行後に原点へ復帰し、再度金属板を検出した時、
                /// ブレーキ解除動作を行います。
                /// </summary>
                public const string Break_BR = "BR";
                /// <summary>
                /// 原点復帰前にブレーキ解除動作を行います。
                /// </summary>
                public const string Break_BN = "BN";
                /// <summary>
                /// 原点復帰中は、クリープ速度で動作を行います。
                /// </summary>
                public const string Creep_C = "C";
                /// <summary>
                /// 金属検出シーケンスでの移動中においてクリープ速度を禁止する場合に指定します。
                ///  「BL」「BR」時のみ有効です。
                /// </summary>
                public const string Creep_CL = "CL";
                /// <summary>
                /// 位置決め動作と原点復帰動作時、位置決めできない無効領域の中では、リミットスイッチ位置で移動が停止します。
                /// </summary>
                public const string LimitSwitch_L = "L";
                /// <summary>
                /// Lのレガシー互換オプションです。
                /// 仕様は Lと同じです。
                /// </summary>
                public const string LimitSwitch_LL = "LL";
                /// <summary>
                /// 位置決め動作と原点復帰動作時、位置決めできない無効領域の手前で移動が停止します。
                /// </summary>
                public const string LimitSwitch_LM = "LM";
                /// <summary>
                /// LMのレガシー互換オプションです。
                /// 仕様は LMと同じです。
                /// </summary>
                public const string LimitSwitch_LLM = "LLM";

            }
            /// <summary>
            /// Same 0/1 encoding as Brake.
            /// </summary>
            public class Boost
            {
                /// <summary>無効になります。</summary>
                public const int OFF = 0x00;
                /// <summary>有効になります。</summary>
                public const int ON = 0x01;
            }
            /// <summary>
            /// Three-way mode: Normal 0, HA 1, LA 2. Unlike the on/off classes it has a third
            /// value, so a Boolean cannot hold it.
            /// </summary>
            public class HALA
            {
                /// <summary>Normalを表します。</summary>
                public const int Normal = 0x00;
                /// <summary>HAを表します。</summary>
                public const int HA = 0x01;
                /// <summary>LAを表します。</summary>
                public const int LA = 0x02;
            }
            /// <summary>
            /// Modes 0 to 2 plus Nothing = -1. Using a mode directly as an array index would fail
            /// for Nothing, so -1 has to be handled before any such lookup.
            /// </summary>
            public class AcceleDeceleMode
            {
                /// <summary>無し</summary>
                public const int Nothing = -1;
                /// <summary>台形</summary>
                public const int Trapezoid = 0x00;
                /// <summary>Ｓ字加速</summary>
                public const int S = 0x01;
                /// <summary>一次遅れ加速</summary>
                public const int FirstOrderLag = 0x02;
            }
            /// <summary>
            /// Home-return codes: 0 for the push type, and 1 for the type the summary calls
            /// mechanical stopper but the member name calls LS.
            /// </summary>
            public class HomeType
            {
                /// <summary>押付式原点復帰を表します。</summary>
                public const int Push = 0x0;
                /// <summary>メカストッパ式原点復帰を表します。</summary>
                public const int LS = 0x01;
            }
            /// <summary>
            /// Same 0/1 encoding as Brake and Boost.
            /// </summary>
            public class Creep
            {
                /// <summary>無効になります。</summary>
                public const int OFF = 0x00;
                /// <summary>有効になります。</summary>
                public const int ON = 0x01;
            }
            /// <summary>
            /// Includes Nothing = -1, like AcceleDeceleMode. Push here is 1, while ActKbn.Push is 6
            /// and HomeType.Push is 0, so the three Push constants are not interchangeable.
            /// </summary>
            public class ActionMode
            {
                /// <summary>無し</summary>
                public const int Nothing = -1;
                /// <summary>位置決め動作</summary>
                public const int Positioning = 0x0;
                /// <summary>押付動作</summary>
                public const int Push = 0x01;
            }
            /// <summary>
            /// Both this class and StopSavingEnergy below use 0 and 1 for different settings, so
            /// each value has to be read through its own class.
            /// </summary>
            public class StopMode
            {
                /// <summary>完全停止サーボを終了</summary>
                public const int CompleteStop = 0x0;
                /// <summary>完全停止サーボ継続</summary>
                public const int FullServo = 0x01;
            }
            /// <summary>省エネ機能を表します。</summary>
            public class StopSavingEnergy
            {
                /// <summary>省エネ機能を無効にします。</summary>
                public const int OFF = 0;
                /// <summary>省エネ機能を有効にします。</summary>
                public const int ON = 1;
            }
            /// <summary>
            /// Motion type codes as strings, "0" for linear and "1" for rotary. Unlike AxisKbn they
            /// are text, so comparing one with the int 0 needs a conversion.
            /// </summary>
            public class TypeMove
            {
                public const string TypeModeLinearMotion = "0";//直動タイプ
                public const string TypeModeRotation = "1";//回転タイプ

            }
            /// <summary>
            /// Entry kind as an int: 0 for an axis, 1 for user I/O.
            /// </summary>
            public class AxisKbn
            {
                public const int Axis = 0;//軸
                public const int U_IO = 1;//ＵＩＯ
            }
            #endregion

            #region 動作パターン（アクション）

            /// <summary>
            /// Action kinds are numbered 0 to 8 without gaps, and the numbers double as column
            /// indexes into ActKbnName.
            /// </summary>
            public class ActKbn
            {
                public const int ServoOn = 0;                        //サーボＯＮ
                public const int ServoOff = 1;                       //サーボＯＦＦ
                public const int ReturnToOrigin = 2;                 //原点復帰
                public const int Positioning = 3;                    //位置決め
                public const int Wait = 4;                           //待機
                public const int WaitFoCompletion = 5;               //完了待ち
                public const int Push = 6;                           //押付け
                public const int SignalOn = 7;                       //信号ＯＮ
                public const int SignalOff = 8;                      //信号ＯＦＦ

                /// <summary>
                /// One row per language in Language order and nine names per row in ActKbn order,
                /// so ActKbnName[1][ActKbn.Push] is "pushing" and ActKbnName[0][ActKbn.Positioning]
                /// is "位置決め". Adding an action kind means adding a name to every row at the same
                /// position; a row one entry short throws IndexOutOfRangeException for the last
                /// kind.
                /// </summary>
                public static readonly string[][] ActKbnName =
                {
                    new string[]{"サーボON",  "サーボOFF",  "原点復帰",  "位置決め",  "待機",  "完了待ち",  "押付け",  "信号ON",  "信号OFF"},
                    new string[]{"ServoON",   "ServoOFF",   "Home",      "Moving",    "Wait",  "Standby",    "pushing", "SigON",   "SigOFF"},
                    new string[]{"[G]サーボON", "[G]サーボOFF", "[G]原点復帰", "[G]位置決め", "[G]待機", "[G]完了待ち", "[G]押付け", "[G]信号ON", "[G]信号OFF"}
                };
            }
            #endregion

            #region フォーム番号

            /// <summary>
            /// 実行形式に表示される画面の名称を表します
            /// </summary>
            public class FormNo
            {
                /// <summary>全て</summary>
                public const int CALF000_ALL = 0;
                /// <summary>プロジェクト作成画面</summary>
                public const int CALF020_CreateProject = 20;
                /// <summary>プロジェクト作成画面</summary>
                public const int CALF021_NewCreateProject = 21;
                /// <summary>簡単設定</summary>
                public const int CALF040_EasySetting = 40;
                /// <summary>簡単設定のサブ画面（機種および軸構成の選択）</summary>
                public const int CALF041_InputType = 41;
                /// <summary>簡単設定のサブ画面（反映先の選択）</summary>
                public const int CALF042_ReflectAnotherAxis = 42;
                /// <summary>軸設定（一括）</summary>
                public const int CALF045_AxisAllocationCollective = 45;
                /// <summary>メイン画面</summary>
                public const int CALF050_Main = 50;
                /// <summary>ドッキングウィンドウ</summary>                
                public const int CALF051_DockingWindow = 51;
                /// <summary>リボン</summary>                
                public const int CALW052_Ribbon = 52;
                /// <summary>用語集</summary>                
                public const int CALF053_Glossary = 53;
                /// <summary>
                /// Version screen number 54, the same digits as FormNo_str.CALF054_Version.
                /// </summary>
                public const int CALF054_Version = 54;
                /// <summary>サポートデスク</summary>
                public const int CALF055_Guide = 55;
                /// <summary>条件設定</summary>
                public const int CALF060_ConditionSetting = 60;
                /// <summary>ポジション設定</summary>
                public const int CALF070_PositionSetting = 70;
                /// <summary>積載質量／可搬質量</summary>
                public const int CALF071_LoadCapacity = 71;
                /// <summary>ポジションエクスポート</summary>
                public const int CALF057_PositionExport = 57;
                /// <summary>ポジションインポート</summary>
                public const int CALF058_PositionImport = 58;
                /// <summary>動作パターンエクスポート</summary>
                public const int CALF059_OperationExport = 59;
                /// <summary>動作パターンインポート</summary>
                public const int CALF05A_OperationImport = 510;
                /// <summary>動作パターン</summary>
                public const int CALF080_OperationSetting = 80;
                /// <summary>動作パターンの新規作成</summary>
                public const int CALF081_CreateNewOperation = 81;
                /// <summary>ユーザーＩ／Ｏ設定</summary>
                public const int CALF082_SettingUserIO = 82;
                /// <summary>動作ライン順序のソート</summary>
                public const int CALF083_SortOperationLine = 83;
                /// <summary>動作パターンウィザード設定</summary>
                public const int CALF084_OperationWizard = 84;
                /// <summary>初期位置移動設定</summary>
                public const int CALF085_InitPositionWizard = 85;
                /// <summary>動作パターン画面のコメント</summary>
                public const int CALF086_Comment = 86;
                /// <summary>新規作成メニュー</summary>
                public const int CALF087_NewCreateNewOperation = 87;
                /// <summary>新規作成メニュー</summary>
                public const int CALF088_NewOperationWizard = 88;
                /// <summary>サイクルタイム</summary>
                public const int CALF090_CycleTime = 90;
                /// <summary>電源容量</summary>
                public const int CALF100_PowerCapacity = 100;
                /// <summary>タイミングチャート</summary>
                public const int CALF110_TimingChart = 110;
                /// <summary>信号表示選択</summary>
                public const int CALF111_SignalSelect = 111;
                /// <summary>検索</summary>
                public const int CALF112_Search = 112;
                /// <summary>回生抵抗</summary>
                public const int CALF120_UnitResist = 120;
                /// <summary>消費電力</summary>
                public const int CALF130_PowerConsumption = 130;
                /// <summary>ローダー画面</summary>
                public const int CALF901_Loader = 901;
                /// <summary>ツール設定</summary>
                public const int CALF902_ToolSetting = 902;
                /// <summary>画面非表示：アクチュエータ読み込み</summary>
                public const int CALF903_AxisBaseSetting = 903;
                /// <summary>チェック確認用MessageBox画面</summary>
                public const int CALF904_CheckedMessageBox = 904;
                /// <summary>軸計算機能対応表</summary>
                public const int CALF905_TableCorrespondenceAxisAndFunction = 905;
            }
            /// <summary>
            /// String forms of the screen numbers. For each member shared with FormNo the text is
            /// the int printed in decimal, so FormNo.CALF100_PowerCapacity.ToString() gives "100".
            /// FormNo's 21, 42, 57, 58, 59, 510 (CALF05A), 87, 88 and 904 have no string
            /// counterpart here. CALF05A's value is 510 rather than hex 0x5A, which would be 90 and
            /// collide with CALF090_CycleTime.
            /// </summary>
            public class FormNo_str
            {
                /// <summary>全て</summary>
                public const string CALF000_ALL = "0";
                /// <summary>プロジェクト作成画面</summary>
                public const string CALF020_CreateProject = "20";
                /// <summary>簡単設定</summary>
                public const string CALF040_EasySetting = "40";
                /// <summary>簡単設定のサブ画面（機種および軸構成の選択）</summary>
                public const string CALF041_InputType = "41";
                /// <summary>軸設定（一覧）</summary>
                public const string CALF045_AxisAllocationCollective = "45";
                /// <summary>メイン画面</summary>
                public const string CALF050_Main = "50";
                /// <summary>ドッキングウィンドウ</summary>
                public const string CALF051_DockingWindow = "51";
                /// <summary>リボン</summary>
                public const string CALW052_Ribbon = "52";
                /// <summary>用語集</summary>
                public const string CALF053_Glossary = "53";
                public const string CALF054_Version = "54";
                /// <summary>サポートデスク</summary>
                public const string CALF055_Guide = "55";
                /// <summary>条件設定</summary>
                public const string CALF060_ConditionSetting = "60";
                /// <summary>ポジション設定</summary>
                public const string CALF070_PositionSetting = "70";
                /// <summary>積載質量／可搬質量</summary>
                public const string CALF071_LoadCapacity = "71";
                /// <summary>動作パターン</summary>
                public const string CALF080_OperationSetting = "80";
                /// <summary>動作パターンの新規作成</summary>
                public const string CALF081_CreateNewOperation = "81";
                /// <summary>ユーザーＩ／Ｏ設定</summary>
                public const string CALF082_SettingUserIO = "82";
                /// <summary>動作ライン順序のソート</summary>
                public const string CALF083_SortOperationLine = "83";
                /// <summary>動作パターンウィザード設定</summary>
                public const string CALF084_OperationWizard = "84";
                /// <summary>初期位置移動設定</summary>
                public const string CALF085_InitPositionWizard = "85";
                /// <summary>動作パターン画面のコメント</summary>
                public const string CALF086_Comment = "86";
                /// <summary>サイクルタイム</summary>
                public const string CALF090_CycleTime = "90";
                /// <summary>電源容量</summary>
                public const string CALF100_PowerCapacity = "100";
                /// <summary>タイミングチャート</summary>
                public const string CALF110_TimingChart = "110";
                /// <summary>信号表示選択</summary>
                public const string CALF111_SignalSelect = "111";
                /// <summary>検索</summary>
                public const string CALF112_Search = "112";
                /// <summary>回生抵抗</summary>
                public const string CALF120_UnitResist = "120";
                /// <summary>消費電力</summary>
                public const string CALF130_PowerConsumption = "130";
                /// <summary>ローダー画面</summary>
                public const string CALF901_Loader = "901";
                /// <summary>ツール設定</summary>
                public const string CALF902_ToolSetting = "902";
                /// <summary>画面非表示：アクチュエータ読み込み</summary>
                public const string CALF903_AxisBaseSetting = "903";
                /// <summary>軸計算機能対応表</summary>
                public const string CALF905_TableCorrespondenceAxisAndFunction = "905";
            }

            /// <summary>機種ID_変数：型Stringで定義します</summary>
            public class IdController_str
            {
                /// <summary>RCON-GW</summary>
                public const string RCON_GW = "19";
                /// <summary>MSCON-C</summary>
                public const string MSCON_C = "27";
                /// <summary>RCON-SC</summary>
                public const string RCON_SC = "28";
                /// <summary>RCON-PS2</summary>
                public const string RCON_PS2 = "29";
                /// <summary>EC200</summary>
                public const string EC200 = "30";
                /// <summary>PSA-200</summary>
                public const string PSA_200 = "31";
            }

            /// <summary>シリーズコントローラー区分_変数：型Stringで定義します</summary>
            public class IdSeriesController_str
            {
                /// <summary>RCON</summary>
                public const string RCON = "11";
                /// <summary>EC200</summary>
                public const string EC200 = "20";
                /// <summary>PSA-200</summary>
                public const string PSA_200 = "21";
            }
            /// <summary>種別コントローラー区分_変数：型Stringで定義します</summary>
            public class IdTypeController_str
            {
                /// <summary>EC200</summary>
                public const string EC200 = "7";
                /// <summary>PSA-200</summary>
                public const string PSA_200 = "15";
            }
            /// <summary>型Stringで定義するシリーズグループ変数</summary>
            public class SeriesGroup_str
            {
                /// <summary>
                /// Written in half-width katakana, so ordinal comparison with the same word in
                /// full-width katakana is not equal.
                /// </summary>
                public const string EC = "ｴﾚｼﾘﾝﾀﾞ";
            }

            #endregion      
            
            #region CALF000

            /// <summary>
            /// Shared labels, three entries each in Language order; the unit labels "[W]" and
            /// "[mm]" read the same in the first two languages.
            /// </summary>
            public class CALF000
            {
                /// <summary>ＯＮ</summary>
                public static readonly string[] ON = { "ON", "ON", "[G]ON" };
                /// <summary>ＯＦＦ</summary>
                public static readonly string[] OFF = { "OFF", "OFF", "[G]OFF" };
                /// <summary>[Ｗ]</summary>
                public static readonly string[] Watt = { "[W]", "[W]", "[G][W]" };
                /// <summary>[㎜]</summary>
                public static readonly string[] mm = { "[mm]", "[mm]", "[G][mm]" };
                /// <summary>サーボＯＮ</summary>
                public static readonly string[] ServoON = { "サーボON", "Servo ON", "[G]サーボON" };
                /// <summary>サーボＯＦＦ</summary>
                public static readonly string[] ServoOFF = { "サーボOFF", "Servo OFF", "[G]サーボOFF" };
                /// <summary>未完了</summary>
                public static readonly string[] InComplete = { "未完了", "Incomplete", "[G]未完了" };
                /// <summary>完了</summary>
                public static readonly string[] Complete = { "完了", "Complete", "[G]完了" };
            }
            #endregion

            #region CALF045
            /// <summary>
            /// 「CALF045」
            /// </summary>
            public class CALF045
            {
                /// <summary>軸数</summary>
                public static readonly string[] numAxis = { "[軸数]", "[Actuators]", "[G][軸数]" };
                /// <summary>クリックしてコントローラーを設定してください</summary>
                public static readonly string[] clickPlease = { "クリックしてコントローラーを設定してください", "Click to set controller", "[G]クリックしてコントローラーを設定してください" };
                /// <summary>三相電源を使用してください。</summary>
                public static readonly string[] toolTipWorningRconScOver1600W = { "三相電源を使用してください。(200V系アクチュエーター合計W数1600超過のため。)", "Use a three-phase power supply. (Because the total wattage of 200V actuators exceeds 1600.)", "[G]三相電源を使用してください。(200V系アクチュエーター合計W数1600超過のため。)" };
                /// <summary>接続軸数オーバー</summary>
                public static readonly string[] toolTipDispReasonNotConect_OverMaxAxis = { "接続軸数オーバー", "Over number of connected actuators", "[G]接続軸数オーバー" };
                /// <summary>他のコントローラに接続済み</summary>
                public static readonly string[] toolTipDispReasonNotConect_ConnectedOther = { "他のコントローラに接続済み", "Connected to another controller", "[G]他のコントローラに接続済み" };
                /// <summary>非対応機種有り</summary>
                public static readonly string[] toolTipDispReasonNotConect_IncludingNotSupport = { "非対応機種有り", "There are non-compatible models", "[G]非対応機種有り" };
                /// <summary>非対応機種</summary>
                public static readonly string[] toolTipDispReasonNotConect_NotSupport = { "非対応機種", "Non-compatible models", "[G]非対応機種" };
                /// <summary>合計Ｗ数オーバー</summary>
                public static readonly string[] toolTipDispReasonNotConect_OverWattage = { "合計W数オーバー", "Total wattage over", "[G]合計W数オーバー" };
                /// <summary>最大スロット機数オーバー</summary>
                public static readonly string[] toolTipDispReasonNotConect_OverSlots = { "最大スロット数オーバー", "Maximum number of slots exceeded", "[G]最大スロット数オーバー" };
            }

            #endregion
            #region CALF050
            /// <summary>
            /// 「CALF050」
            /// </summary>
            public class CALF050
            {
                //--------変数-------
                #region RibbonMenuNameKind
                public const string BackGroundImg_BK = "作業領域背景_黒";
                /// <summary>
                /// With BackGroundImg_BK above, there is one background name per suffix: _BK, _WH
                /// and _RD.
                /// </summary>
                public const string BackGroundImg_WH = "作業領域背景_白";
                public const string BackGroundImg_RD = "作業領域背景_赤";
                /// <summary>
                /// Title image names use the same _BK, _WH and _RD suffixes as the background names
                /// above.
                /// </summary>
                public const string Title_Calsapo_BK = "Calculator_supporter_title__black";
                public const string Title_Calsapo_WH = "Calculator_supporter_title__white";
                public const string Title_Calsapo_RD = "Calculator_supporter_title__red";
                #endregion

                #region CmsMenuIndex

                /// <summary>
                /// Tab context-menu labels, three entries each in Language order.
                /// </summary>
                public static readonly string[] cmsClose = { "閉じる", "Close", "[G]閉じる" };
                public static readonly string[] cmsRightClose = { "右側のタブを全て閉じる", "Close All Tabs on the Right", "[G]右側のタブを全て閉じる" };
                public static readonly string[] cmsOtherClose = { "このタブ以外を全て閉じる", "Close Everything Except This Tab", "[G]このタブ以外を全て閉じる" };
                public static readonly string[] cmsAllClose = { "全て閉じる", "Close All", "[G]全て閉じる" };
                /// <summary>
                /// Duplicate label in the same three-entry layout.
                /// </summary>
                public static readonly string[] copyPattern = { "複製", "Duplicate", "[G]複製" };
                #endregion
            }
            #endregion

            #region CALF051

            /// <summary>
            /// 「CALF051」
            /// </summary>
            public partial class CALF051
            {
                #region Tab
                //--------Class-------
                public class Tab
                {
                    /// <summary>
                    /// Five tabs, matching the indexes 0 to 4 below. Any array sized by TabCount
                    /// needs this value raised whenever a tab index is added.
                    /// </summary>
                    public const int TabCount = 5;                      //タブの数

                    /// <summary>
                    /// Zero-based tab indexes.
                    /// </summary>
                    public const int MenuTab = 0;                       //メニュータブ
                    public const int ResultTab = 1;                     //結果タブ
                    public const int OperationPatternTab = 2;           //動作パターンタブ
                    public const int CalculationTab = 3;                //計算タブ
                    public const int PositionSettingTab = 4;            //ポジション設定タブ
                }
                #endregion

                #region StepNo

                /// <summary>
                /// Step numbers start at 1 and follow the work order, while Tab indexes start at 0
                /// in a different order. Neither converts to the other by an offset:
                /// PositionSetting is step 2 but tab 4, and Result is step 5 but tab 1.
                /// </summary>
                public class StepNo
                {
                    /// <summary>
                    /// Condition setting is step 1 and has no matching entry in Tab.
                    /// </summary>
                    public const int ConditionSetting = 1;                 //条件設定
                    public const int PositionSetting = 2;               //ポジション設定
                    public const int OperationPattern = 3;              //動作パターン
                    public const int Calculation = 4;                   //計算
                    public const int Result = 5;                        //結果
                }
                #endregion
            }
            #endregion

        }
        #endregion
    }
}
