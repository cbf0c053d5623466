/*
 * Declares the shared vocabulary of the calculator UI: numbered enums that pick combo boxes,
 * data-table columns, query kinds and evaluation steps, string constants naming project file
 * nodes, plain holders for project and condition data, a default theme of colors, border widths
 * and a font, and small result objects for connection checks. Nothing here computes; the only code
 * is constructors and field initializers. The theme values live in static, writable fields, so
 * every reader shares one copy and a change made anywhere is seen everywhere. Enum members carry
 * meaning through their integer order, so reordering or inserting members changes the numbers
 * other code relies on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        public partial class Const
        {
            #region define value 
            /// <summary>
            /// Support is the first member and so is 0, the value any unset field or default of
            /// this type holds; a fresh variable therefore reads as Support until something assigns
            /// NotSupport or ConditionalSupport_1.
            /// </summary>
            public enum CategoryCorrespondenceAxisAndFunction
            {
                Support,                    // サポートしており、問題なし。
                NotSupport,                 // サポートしていない
                ConditionalSupport_1        // 制約条件がある。
            }

            // ##### MessageBoxのDefineからコピーしてきた
            public enum MessageBoxCheckFlags : uint
            {
                /// <summary>
                /// Values mix two groups: ID* results returned after a message box closes and MB_*
                /// style bits passed when it opens. The groups overlap numerically: IDOK and
                /// MB_OKCANCEL are both 1, and IDCANCEL and MB_ABORTRETRYIGNORE are both 2.
                /// Converting a raw number back to this enum therefore cannot tell which meaning
                /// was intended, and ToString may show either name.
                /// </summary>
                IDOK = 1,
                IDCANCEL = 2,
                IDABORT = 3,
                IDRETRY = 4,
                IDIGNORE = 5,
                IDYES = 6,
                IDNO = 7,
                IDTYRAGAIN = 10,
                IDCONTINUE = 11,
                /// <summary>
                /// MB_OK is 0, which is also the default value of MessageBoxCheckFlags, so an
                /// unassigned field of this type means an OK-only box with no icon bit set.
                /// </summary>
                MB_OK = 0x00000000,
                MB_OKCANCEL = 0x00000001,
                MB_ABORTRETRYIGNORE = 0x00000002,
                MB_YESNOCANCEL = 0x00000003,
                MB_YESNO = 0x00000004,
                MB_RETRYCANCEL = 0x00000005,
                MB_CANCELTRYCONTINUE = 0x00000006,
                /// <summary>
                /// Icon values sit in the 0x10 to 0x40 range while button layouts use 0x0 to 0x6,
                /// so one of each can be combined with a bitwise OR on the underlying uint:
                /// MB_YESNO (0x4) | MB_ICONQUESTION (0x20) gives 0x24. The enum has no Flags
                /// attribute, and no member equals 0x24, so such a combined value prints as the
                /// number 36 rather than as member names.
                /// </summary>
                MB_ICONHAND = 0x00000010,
                MB_ICONQUESTION = 0x00000020,
                MB_ICONEXCLAMATION = 0x00000030,
                MB_ICONINFORMATION = 0x00000040
            }

            #endregion

            #region "定義定数 (全般)"

            /// <summary>評価手順数</summary>
            public enum NoCalSupoStep
            {
                //*** 条件の評価　=========================
                Condition,
                //*** （位置データ 評価開始時のみ） =======
                Position,
                //*** 運転パターンの評価　=================
                OperationPattern,
                //*** 計算の実行　=========================
                ExecuteCalculate,
                //*** ネジ規約評価の実施　=================
                Result,
                //*** 最大 =================
                Max
            }

            /// <summary>評価手順画像の種類</summary>
            public enum NoCalSupoStepImageType
            {
                /// <summary>
                /// Members number 0 to 3 in declared order, with Normal as 0 and the default; if a
                /// value is cast to int to index a collection of images, that collection must
                /// follow this same order.
                /// </summary>
                Normal,
                MouseHover,
                MouseDown,
                EmpEmphasis
            }

            /// <summary>色セットの種類</summary>
            public enum NoColorSet
            {
                /// <summary>
                /// Black is 0, White 1 and Red 2; Black is the value an unassigned NoColorSet
                /// holds.
                /// </summary>
                Black,
                White,
                Red
            }

            /// <summary>箇条ごと,AXIS1～20に入力された情報が各アクチ・コンのサポートしているかをまとめる構造体</summary>
            public struct St_DataFile
            {
                /// <summary>
                /// St_DataFile is a struct holding five DataTable references. Copying the struct
                /// copies the references, not the tables, so two copies read and change the same
                /// rows. A default St_DataFile has all five fields null until they are assigned,
                /// unlike InfoConditionPositionOperation, whose constructor creates its tables.
                /// </summary>
                public DataTable dtblActuator;          //アクチュエータ情報
                public DataTable dtblController;        //コントローラ情報     
                public DataTable dtblController_Axis;   //コントローラと軸情報 
                public DataTable dtblDetails;           //詳細情報
                /// <summary>
                /// dtblOther has no counterpart in InfoConditionPositionOperation, which instead
                /// carries position and operation-setting tables; the two holders share only the
                /// first four table fields.
                /// </summary>
                public DataTable dtblOther;             //その他仕様
            }

            #endregion

            #region プロジェクトファイル

            /// <summary>プロジェクトファイル子ノード</summary>
            public struct St_ProjectChildNode
            {
                /// <summary>
                /// The constants name the child nodes of a project file. Being const, their text is
                /// compiled into every assembly that uses them, so a change needs those assemblies
                /// rebuilt too. sProject, sProjectID and sProjectName have the same text as the
                /// matching constants in St_ProjectNode; changing one set alone makes the two
                /// disagree.
                /// </summary>
                public const string sProjectFormatVersion = "projectFormatVersion";     //プロジェクトファイルバージョン
                public const string sProject = "project";                               //プロジェクトタグ
                public const string sProjectID = "projectID";                           //プロジェクトID
                public const string sProjectName = "projectName";                       //プロジェクト名
                /// <summary>
                /// The constant is named sAxis but its text is "numAxis"; a lookup built from this
                /// constant uses that text, so the node it matches is "numAxis".
                /// </summary>
                public const string sAxis = "numAxis";                                  //軸数
                public const string sCycleTime = "cycleTime";                           //サイクル時間
                public const string sPowerCapacity = "powerCapacity";                   //電源容量
                public const string sTimingChart = "timingChart";                       //タイミングチャート
                public const string sUnitResist = "unitResist";                         //回生機能付ユニット
                public const string sPowerConsumption = "powerConsumption";             //消費電力平均値
            }

            /// <summary>プロジェクトファイルデータ</summary>
            public struct St_ProjectData
            {
                /// <summary>
                /// St_ProjectData stores every value as a string, including counts and times such
                /// as sAxis and sCycleTime, so code using them as numbers has to parse them and
                /// handle text that does not parse. As a struct with no constructor, a default
                /// instance has all twelve fields null.
                /// </summary>
                public string sProjectFormatVersion;                            //プロジェクトファイルバージョン
                public string sProjectID;                                      //プロジェクトID
                public string sProjectName;                                     //プロジェクト名
                /// <summary>
                /// sProjectPath has a node name only in St_ProjectNode, not in St_ProjectChildNode,
                /// and the same is true of sBookMarkFlg; check which constant set a field belongs
                /// to before reading or writing it by name.
                /// </summary>
                public string sProjectPath;                                     //プロジェクトの保存先フォルダパス
                public string sBookMarkFlg;                                     //ブックマーク
                public string sAxis;                                            //軸数
                public string sCycleTime;                                       //サイクル時間
                public string sPowerCapacity;                                   //電源容量
                public string sTimingChart;                                     //タイミングチャート
                public string sUnitResist;                                      //回生機能付ユニット
                public string sPowerConsumption;                                //消費電力平均値
                /// <summary>
                /// sDataFolderPath has no node name constant in either St_ProjectChildNode or
                /// St_ProjectNode.
                /// </summary>
                public string sDataFolderPath;                                  //「projdata」フォルダパス
            }

            /// <summary>プロジェクトノード</summary>
            public struct St_ProjectNode
            {
                /// <summary>
                /// St_ProjectNode names the nodes of a project record: a document element, a
                /// project tag, and per-project ID, name, path, update time, last access time and
                /// bookmark flag. updateTime and lastAccessTime have no counterpart field in
                /// St_ProjectData.
                /// </summary>
                public const string sDocumentElement = "DocumentElement";       //ドキュメント要素
                public const string sProject = "project";                       //プロジェクトタグ
                public const string sProjectID = "projectID";                   //プロジェクトID
                public const string sProjectName = "projectName";               //プロジェクト名
                public const string sProjectPath = "projectPath";               //プロジェクトパス
                public const string sUpdateTime = "updateTime";                 //更新時刻
                public const string sLastAccessTime = "lastAccessTime";         //最終アクセス時刻
                /// <summary>
                /// sBookMarkFlg is a string in St_ProjectData as well, so a flag read under this
                /// name arrives as text, not as bool.
                /// </summary>
                public const string sBookMarkFlg = "bookMarkFlg";               //ブックマークフラグ
            }

            #endregion

            #region アクチュエータ仕様条件の入力列挙


            /// <summary>アクチュエータコンボボックス名</summary>
            public enum enActuatorCmbName
            {
                /// <summary>
                /// Members number 0 to 10 in declared order, from MotorType 0 to
                /// AccelerationDeceleration 10, eleven in all. The same names also occur in
                /// CondSetFile.enActuatorCol at different numbers, for example Stroke is 6 here and
                /// 9 there, and MotorType is 0 here and 3 there, so an int taken from one enum must
                /// not be cast to the other.
                /// </summary>
                MotorType,                      // モータ種別
                Series,                         // シリーズ
                Type,                           // タイプ
                Encoder,                        // エンコーダ仕様
                Motor,                          // モータ仕様
                Lead,                           // リード
                Stroke,                         // ストローク
                Postural,                       // 姿勢
                Brake,                          // ブレーキ
                Boost,                          // ブースト
                AccelerationDeceleration        // 加減速速度
            }
            #endregion

            #region コントローラ選定条件の入力列挙

            /// <summary>コントローラコンボボックス名</summary>
            public enum enControllerCmbName
            {
                /// <summary>
                /// Members number 0 to 6 in declared order; ConnectingAxis is 3 and
                /// ConstitutionUnit 6. Inserting a member moves every later number by one.
                /// </summary>
                ControllerSeries,       // コントローラシリーズ名
                ControllerType,         // コントローラ種類名
                ControllerIOType,       // I/O
                ConnectingAxis,         // 接続軸数
                PowerVoltage,           // 電源
                ControllerName,         // コントローラ名称
                ConstitutionUnit        // 構成単位数
            }
            #endregion

            #region 動作手順の入力列挙

            /// <summary>動作手順コンボボックス名</summary>
            public enum enDetailsCmbName
            {
                /// <summary>
                /// The numbers in the trailing comments match the member values only while this
                /// order is unchanged.
                /// </summary>
                HomeType,       //0:原点復帰方法
                Creep,          //1:クリープ速度
                OperationMethod //2:動作パターン
            }
            #endregion

            #region テーブル名

            /// <summary>テーブル名</summary>
            public enum enTableName
            {
                /// <summary>
                /// The integer value of each member is its position, and the trailing comments
                /// repeat it, GET_ITEM_NAME 0 through
                /// GET_IDMODEL_DETAIL_UNSPECIFIED_ENCODER_AND_BOOST 64. Adding a member anywhere
                /// but the end shifts every later value and leaves those numbered comments wrong;
                /// anything keyed by the number would then resolve to a different member.
                /// </summary>
                GET_ITEM_NAME,              //0:アイテム名称取得
                GET_GUIDE,                  //1:ガイド種類取得
                GET_COLOR_SET,              //2:セットの色取得
                GET_MOTORTYPE_ID,           //3:モータ種別ID取得
                GET_FORMTYPE,               //4:形式系列取得(モータ種別ID指定)
                GET_FORMTYPE_D,             //5:アクチュエータの種類(DB詳細仕様用)取得
                GET_MOTORTYPE,              //6:モータ種別取得
                GET_STROKE,                 //7:ストローク取得
                GET_IDMODEL,                //8:IDモデル取得
                GET_POSTURE_ID,             //9:エンコーダ仕様ID取得
                GET_POSTURE_NAME,           //10:エンコーダ仕様取得
                GET_BREAK_ID,               //11:モータ仕様ID取得
                GET_BREAK_NAME,             //12:モータ仕様取得
                GET_BOOST_ID,               //13:姿勢ID取得
                GET_BOOST_NAME,             //14:姿勢取得
                GET_HALA_ID,                //15:ブレーキID取得
                GET_HALA_NAME,              //16:ブレーキ取得
                GET_DETAIL_DEFAULT,         //17:DB詳細仕様(モータ種別ID指定),ブースト,加速度取得
                GET_CONTROLLER_DEF,         //18:DB接続ユニット(接続形式ID指定),デフォルトの段取得
                GET_CONNECTING_AXIS,        //19:DB接続ユニット(接続形式ID,段数ID指定),接続軸数取得
                /// <summary>
                /// Name and ID lookups come in pairs here: 20 and 21 for controller series, 22 and
                /// 23 for controller type; per their comments one takes an ID and returns a name,
                /// the other takes a name and returns an ID, so picking the wrong one of a pair
                /// swaps input and output.
                /// </summary>
                GET_CONTROLLER_SERIES_NAME, //20:DBコントローラ仕様(コントローラシリーズID指定),コントローラシリーズ名取得
                GET_CONTROLLER_SERIES_ID,   //21:DBコントローラ仕様(コントローラシリーズ名指定),コントローラシリーズID取得
                GET_CONTROLLER_TYPE_NAME,   //22:DBコントローラ仕様(コントローラシリーズID,コントローラ形式ID指定),コントローラ形式名取得
                GET_CONTROLLER_TYPE_ID,     //23:DBコントローラ仕様(コントローラシリーズID,コントローラ形式名指定),コントローラ形式ID取得
                GET_CONTROLLER_ID,          //24:DBコントローラ(コントローラシリーズID,コントローラ形式ID指定),コントローラID取得
                GET_CONTROLLER_SUPPORT,     //25:DBコントローラ(コントローラシリーズID,コントローラ形式ID指定),サポート情報取得
                GET_UNIT_SUPPORT,           //26:DB接続ユニット(段数ID指定),サポート情報取得
                /// <summary>
                /// These members spell out the table and the key in their names; their values
                /// continue the count, 27 for GET_TBL_CONTROLLER_FROM_ID_CONTROLLER through 30 for
                /// GET_ID_SERIES_AND_TYPE_FROM_ID_CONTROLLER.
                /// </summary>
                GET_TBL_CONTROLLER_FROM_ID_CONTROLLER,              //27:DB[tblController]（制御部サポート情報）IDコントローラ指定,行全体情報を取得
                GET_TBL_CONTROLLER_FROM_ID_GROUP_UNIT,              //28:DB[tblController]（制御部サポート情報）IDグループユニット指定,行全体情報を取得
                GET_TBL_CONTROLLER_DRV_FROM_ID_CONTROLLER,          //29:DB[tblController_Drv]（ドライバサポート情報）IDコントローラ指定,コントローラごとの行全体の情報を取得
                GET_ID_SERIES_AND_TYPE_FROM_ID_CONTROLLER,          //30:DB[tblController]（制御部サポート情報）IDコントローラ指定,コントローラシーリーズID＋コントローラ形式IDを取得
                GET_IOTYPE_ID,                                      //31:DB接続ユニット(段数ID指定),IOタイプID取得
                GET_IOTYPE_NAME,                                    //32:DB接続ユニット(IOタイプID指定),IOタイプ名取得
                GET_LEAD,                                           //33:DBデータベースリード(IDモデル指定),リード省略記号 取得
                GET_MOTOR,                                          //34:DBデータベースモータ(IDモデル指定),ブレーキ有無,モータ種別ID 取得
                GET_ACT_COMPONENT_ACTUATOR,                         //35:DB接続部品(アクチュエータ)(接続形式ID指定),アクチュエータ制限荷重係数・高速域アクチュエータ制限荷重係数 取得
                GET_ACT_OPTION,                                     //36:DB接続部品(オプション)(接続形式ID+リード省略記号指定),オプション情報取得
                GET_SCREW,                                          //37:DBデータベースボールネジ(IDモデル指定),リタンチューブ脱落防止機構 取得
                GET_REDUCER,                                        //38:DBデータベース減速機(IDモデル指定),リタンチューブ脱落防止機構,減速比
                /// <summary>
                /// GET_DAT_ACTUATOR (39) and GET_MNG_NAME_ACTUATOR (60) carry the same comment text
                /// but are distinct values.
                /// </summary>
                GET_DAT_ACTUATOR,                                   //39:Dat_Actuator取得
                GET_STROKE_FULL,                                    //40:ストローク取得
                GET_DTL_LEAD,                                       //41:詳細仕様(リード)取得
                GET_LEAD_CMB,                                       //42:リード取得 (コンボボックス用)
                GET_ACTUATORTYPE,                                   //43:アクチュエータの種類から縮小・大型判断のための情報生成
                /// <summary>
                /// GET_MNG_FAN (44) and GET_TBL_FAN (51) carry the same comment text but are
                /// distinct values, so choosing one for the other selects a different member.
                /// </summary>
                GET_MNG_FAN,                                        //44:データベースFAN
                GET_TBL_CONTROLLER,                                 //45:データベースコントローラ
                GET_TBL_CONTROLLER_DRV,                             //46:データベースコントローラ/ドライバ
                GET_TBL_ACTION_MODE,                                //47:データベース動作パターン
                GET_TBL_ACCELERATION_MODE,                          //48:データベース加減速モード
                GET_TBL_ACC_VEL_DPND_LOAD_CARRIER,                  //49:データベースアクチュエータ限界負荷荷重比率
                GET_TBL_BRAKE,                                      //50:データベースブレーキ速度
                GET_TBL_FAN,                                        //51:データベースFAN
                GET_TBL_PSU,                                        //52:データベースPSU　使用可能なオプションの取得
                GET_TBL_PWR_POLE_FINALY,                            //53:データベース終極電源極
                GET_TBL_TB,                                         //54:データベース端子台
                GET_MNG_IO,                                         //55:IO数取得
                GET_MODULE_IO,                                      //56:IOモジュール数取得
                GET_CNST_AMP,                                       //57:定格容量超の接続数取得
                GET_BOOSTUP_MOTOR,                                  //58:ブースト適合モーター取得
                MNG_VERSION,                                        //59:Version情報取得
                GET_MNG_NAME_ACTUATOR,                              //60:Dat_Actuator取得
                GET_TBL_VOLTAGE_PS_MOTOR,                           //61:データベースPSモータ
                GET_VIEW_GET_TBL_LEAD,                              //62:リード応じた減速機・ブースト・ボールネジ情報取得
                GET_IDMODEL_UNSPECIFIED_ENCODER_AND_BOOST,          //63:エンコーダ、 ブースト 応じた標準  IDModel 取得
                GET_IDMODEL_DETAIL_UNSPECIFIED_ENCODER_AND_BOOST,   //64:指定されたIDModelによって、エンコーダ、 ブースト 応じた標準  IDModel 取得,
                /// <summary>
                /// The members from here on have no number in their comments; counting on,
                /// MST_EXTRA_RULE_EASY_CALC_REU is 65, the two
                /// TBL_QNT_REGENERATIVE_RESISTER_BASIC_RULES__ members are 66 and 67, the two
                /// GET_RESULT_SUPPORT_ACTUATOR_THIS_VER__ members are 68 and 69, and
                /// GET_RESULT_SUPPORT_CONTROLLER_THIS_VER is 70, the last.
                /// </summary>
                MST_EXTRA_RULE_EASY_CALC_REU,                       // 最大定格容量超のルール取得情報
                TBL_QNT_REGENERATIVE_RESISTER_BASIC_RULES__ENABLE_TOTAL_WATTAGE,
                TBL_QNT_REGENERATIVE_RESISTER_BASIC_RULES__ENABLE_TOTAL_HA,
                /// <summary>
                /// These two members share a comment and differ only by the EXISTS and NOT_EXISTS
                /// suffix on ID_MODEL; that suffix is what tells them apart.
                /// </summary>
                GET_RESULT_SUPPORT_ACTUATOR_THIS_VER__EXISTS_ID_MODEL,     // シリーズの種類ごと、（isSupportActuatorThisVersion)でのアクチュエータの情報取得
                GET_RESULT_SUPPORT_ACTUATOR_THIS_VER__NOT_EXISTS_ID_MODEL, // シリーズの種類ごと、（isSupportActuatorThisVersion)でのアクチュエータの情報取得
                /// <summary>
                /// As the last member it has no trailing comma; appending a new member means adding
                /// one here first, and the new member gets the value 71.
                /// </summary>
                GET_RESULT_SUPPORT_CONTROLLER_THIS_VER
            }
            #endregion
        }


        #region 条件・位置データ・運転設定の入力値クラス

        /// <summary>
        /// DefaultColorSet groups the theme into nested classes by role: background, border,
        /// focused, mouse-over, pressed and text colors, plus border widths. Every member is
        /// static, so the empty constructors create objects with no state and readers go through
        /// the class name, as in DefaultColorSet.BackColor.colForm. The fields are not readonly, so
        /// any code can replace a value and every later reader sees the new one.
        /// </summary>
        public class DefaultColorSet
        {
            public DefaultColorSet()
            {

            }

            public class BackColor
            {
                public BackColor()
                {

                }
                /// <summary>
                /// Every field in BackColor starts as the same color parsed from one hex string by
                /// ColorTranslator.FromHtml, with full alpha, so until something reassigns them all
                /// controls get one background. Static initializers run once, when the class is
                /// first used, in the order written. Color is a struct, so each field holds its own
                /// copy; reassigning colForm leaves colTxtBox unchanged.
                /// </summary>
                public static Color colForm = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTxtBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTreeView = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTabCtl = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGrpBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTlp = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTabPage = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colChkBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridView = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                /// <summary>
                /// BackColor has two grid cell colors, colGridViewCell1 and colGridViewCell2, while
                /// BorderColor has a single colGridViewCell; code that picks a field by name must
                /// use the name that exists in each class.
                /// </summary>
                public static Color colGridViewCell1 = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewCell2 = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewColHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewRowHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colListBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colLabel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRichTxtBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRadioButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colComboBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colPictureBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockWindow = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockPane = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colHScrollBar = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colVScrollBar = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStrip = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripSeparator = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitContainer = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitterPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitter = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbon = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonCheck = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonGroup = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colChart = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonLabel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                /// <summary>
                /// colErrorLabel and colRibbonTabHeader exist in BackColor and ForeColor but not in
                /// BorderColor.
                /// </summary>
                public static Color colErrorLabel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }
            public class BorderColor
            {
                public BorderColor()
                {

                }

                /// <summary>
                /// BorderColor covers most of the controls in BackColor, but it has no
                /// colRibbonMenuButtonItem, colRibbonSplitButtonItem, colRibbonLabel, colErrorLabel
                /// or colRibbonTabHeader, and it uses one colGridViewCell instead of two.
                /// </summary>
                public static Color colForm = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTxtBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTreeView = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTabCtl = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGrpBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTlp = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTabPage = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colChkBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridView = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewCell = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewColHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewRowHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colListBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colLabel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRichTxtBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRadioButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colComboBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colPictureBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockWindow = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockPane = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colHScrollBar = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colVScrollBar = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStrip = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripSeparator = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitContainer = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitterPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitter = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbon = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonCheck = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonGroup = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colChart = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }

            public class FocusedBackColor
            {
                public FocusedBackColor()
                {

                }
                /// <summary>
                /// The focused, mouse-over and pressed classes hold only a few ribbon entries;
                /// controls with no field in them have no state-specific color in this set.
                /// FocusedBackColor has a tab header and a split button entry, FocusedBorderColor
                /// only the split button.
                /// </summary>
                public static Color colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }

            public class FocusedBorderColor
            {
                public FocusedBorderColor()
                {

                }
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }

            public class MouseoverBackColor
            {
                public MouseoverBackColor()
                {

                }
                /// <summary>
                /// MouseoverBackColor has a tab header entry that MouseoverBorderColor lacks;
                /// otherwise the two list the same five ribbon fields.
                /// </summary>
                public static Color colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }

            public class MouseoverBorderColor
            {
                public MouseoverBorderColor()
                {

                }
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }
            public class PressBackColor
            {
                public PressBackColor()
                {

                }
                /// <summary>
                /// PressBackColor and PressBorderColor list the same five ribbon fields, so each
                /// pressed ribbon control here has both a fill and an edge color.
                /// </summary>
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }
            public class PressBorderColor
            {
                public PressBorderColor()
                {

                }
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }
            public class ForeColor
            {
                public ForeColor()
                {

                }
                /// <summary>
                /// ForeColor follows BackColor's field list but has no colRibbonLabel, and it adds
                /// colTStripDDownButton, which no other class here has.
                /// </summary>
                public static Color colForm = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTxtBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTreeView = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTabCtl = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGrpBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTlp = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTabPage = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colChkBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridView = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewCell1 = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewCell2 = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewColHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colGridViewRowHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colListBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colLabel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRichTxtBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRadioButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colComboBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colPictureBox = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockWindow = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colDockPane = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colHScrollBar = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colVScrollBar = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStrip = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripDDownButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colTStripSeparator = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitContainer = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitterPanel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colSplitter = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbon = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonCheck = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonGroup = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonMenuButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButtonItem = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonSplitButton = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colChart = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colErrorLabel = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
                public static Color colRibbonTabHeader = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }

            public class BorderWidth
            {
                public BorderWidth()
                {
                }
                /// <summary>
                /// BorderWidth holds plain ints, all starting at 1, so they can be used as widths
                /// without parsing. Unlike the other fields, the tab header entry at the end is
                /// named iRibbonTabHeader, without the icol prefix, so search for it by that exact
                /// name.
                /// </summary>
                public static int icolForm = 1;
                public static int icolTxtBox = 1;
                public static int icolButton = 1;
                public static int icolTreeView = 1;
                public static int icolTabCtl = 1;
                public static int icolGrpBox = 1;
                public static int icolTlp = 1;
                public static int icolTabPage = 1;
                public static int icolPanel = 1;
                public static int icolChkBox = 1;
                public static int icolGridView = 1;
                public static int icolGridViewCell = 1;
                public static int icolGridViewColHeader = 1;
                public static int icolGridViewRowHeader = 1;
                public static int icolListBox = 1;
                public static int icolLabel = 1;
                public static int icolRichTxtBox = 1;
                public static int icolRadioButton = 1;
                public static int icolComboBox = 1;
                public static int icolPictureBox = 1;
                public static int icolDockPanel = 1;
                public static int icolDockWindow = 1;
                public static int icolDockPane = 1;
                public static int icolHScrollBar = 1;
                public static int icolVScrollBar = 1;
                public static int icolTStrip = 1;
                public static int icolTStripButton = 1;
                public static int icolTStripSeparator = 1;
                public static int icolSplitContainer = 1;
                public static int icolSplitterPanel = 1;
                public static int icolSplitter = 1;
                public static int icolRibbon = 1;
                public static int icolRibbonButton = 1;
                public static int icolRibbonCheck = 1;
                public static int icolRibbonGroup = 1;
                public static int icolRibbonMenuButton = 1;
                public static int icolRibbonMenuButtonItem = 1;
                public static int icolRibbonSplitButtonItem = 1;
                public static int icolRibbonSplitButton = 1;
                public static int icolChart = 1;
                public static int iRibbonTabHeader = 1;
            }
        }
        public class DefaultFontSet
        {
            public DefaultFontSet()
            {

            }

            /// <summary>
            /// defFont is one static Font created when DefaultFontSet is first used, with the
            /// family given by name and the size read from the entry at index 1 of
            /// libUI.Const.Font.Size. Every caller shares this one instance; Font is IDisposable,
            /// so disposing it through one control leaves all other holders with a disposed font.
            /// As the field is not readonly, replacing it affects only code that reads it
            /// afterwards.
            /// </summary>
            public static Font defFont = new Font("Meiryo UI", libUI.Const.Font.Size[1]);
        }
        public class InfoConditionPositionOperation
        {

            /// <summary>
            /// InfoConditionPositionOperation carries the input tables for conditions, position
            /// data and operation settings together. It is a class, so passing it hands over the
            /// same object and the same tables, and edits made by the receiver are seen by the
            /// sender.
            /// </summary>
            public DataTable dtblActuator;           // アクチュエータ情報
            public DataTable dtblController;         // コントローラ情報
            public DataTable dtblController_Axis;    // コントローラと軸情報
            public DataTable dtblDetails;            // 詳細情報
            public DataTable dtblPositionData;       // 位置データ
            public DataTable dtblOperationSetting;   // 運転設定
            /// <summary>
            /// dtblOperationSetting_Axis and dtblOperationSetting_Ope sit beside
            /// dtblOperationSetting as separate tables; nothing in this class links their rows, so
            /// keeping them consistent is up to the code that fills them.
            /// </summary>
            public DataTable dtblOperationSetting_Axis;   // 運転設定 軸
            public DataTable dtblOperationSetting_Ope;       // 運転設定 パターン

            /// <summary>
            /// The constructor gives every field a new, empty DataTable with no columns or rows, so
            /// the fields can be read without a null check; columns must be added, or the table
            /// replaced, before rows carry any data.
            /// </summary>
            public InfoConditionPositionOperation()
            {
                dtblActuator = new DataTable();
                dtblController = new DataTable();
                dtblController_Axis = new DataTable();
                dtblDetails = new DataTable();
                dtblPositionData = new DataTable();
                dtblOperationSetting = new DataTable();
                dtblOperationSetting_Axis = new DataTable();
                dtblOperationSetting_Ope = new DataTable();
            }
        }
        #endregion

        #region 結果出力用 クラス
        public class ResultCheckDrivePossibleOnlyPS200
        {

            /// <summary>
            /// The flags are bools and start false, so a new ResultCheckDrivePossibleOnlyPS200
            /// reports no excess until a check sets one; true means the named limit is exceeded.
            /// </summary>
            public bool ExcessMaxAxes;          // 上限超右連結軸数
            public bool ExcessMaxWttage200V;    // 上限超右消費電力容量(定格電源200V)
            /// <summary>
            /// The 200V and 100V wattage flags are independent fields; a check can set one and
            /// leave the other false.
            /// </summary>
            public bool ExcessMaxWttage100V;    // 上限超消費電力容量(定格電源100V)

            public ResultCheckDrivePossibleOnlyPS200()
            {

            }
        }

        public class ResultCompositionActuatorAndController
        {

            /// <summary>
            /// PossibleConnect starts false, so a new result reads as not connectable until a check
            /// sets it; the same holds for PossibleConnectAxes, PossibleConnectSlots and
            /// PossibleConnectWattageTotalConnectAxes.
            /// </summary>
            public bool PossibleConnect;        // 接続の制約条件を満たしているか（サポート情報以外で）
            /// <summary>
            /// The list holds axis numbers as Int32; it starts empty, and nothing in this class
            /// stops the same axis being added twice.
            /// </summary>
            public System.Collections.Generic.List<Int32> listNoAxisAllowedConnecting; // 接続できない軸
            public bool PossibleConnectAxes;    // 上限超右連結軸数
            public bool PossibleConnectSlots;    // 上限超スロット数
            public bool PossibleConnectWattageTotalConnectAxes;     // 消費電力右連結軸数
            /// <summary>
            /// The array has a fixed length of 16, so valid indexes are 0 to 15 and index 16 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public bool[] PossibleConnectSupportType = new bool[16];

            public ResultCompositionActuatorAndController()
            {
                // Every entry is set to false, the value a new bool array already holds, so after
                // construction all 16 support types read as unsupported.
                for (int i = 0; i < 16; i++)
                {
                    PossibleConnectSupportType[i] = false;
                }
                // The list is created here, so listNoAxisAllowedConnecting is not null on a new
                // object; only a later assignment of null would make it so.
                listNoAxisAllowedConnecting = new System.Collections.Generic.List<int>();
            }
        }

        /// <summary>
        /// ResultOverMaxAxis, ResultOverWattageTotalConnectAxis and
        /// ResultOverMaxSlotTotalConnectAxis have the same two members: a connect flag that starts
        /// false and a list of blocked axis numbers. They are separate classes with no shared base,
        /// so a method written for one of them cannot take another.
        /// </summary>
        public class ResultOverMaxAxis
        {

            public bool PossibleConnect;        // 接続の制約条件を満たしているか（サポート情報以外で）
            public System.Collections.Generic.List<Int32> listNoAxisAllowedConnecting; // 接続できない軸

            public ResultOverMaxAxis()
            {
                // Creating the list in the constructor lets callers Add to it at once without a
                // null check; the same is done in the two classes below.
                listNoAxisAllowedConnecting = new System.Collections.Generic.List<Int32>();
            }
        }

        public class ResultOverWattageTotalConnectAxis
        {
            public bool PossibleConnect;        // 接続の制約条件を満たしているか（サポート情報以外で）
            public System.Collections.Generic.List<Int32> listNoAxisAllowedConnecting; // 接続できない軸

            public ResultOverWattageTotalConnectAxis()
            {
                listNoAxisAllowedConnecting = new System.Collections.Generic.List<Int32>();
            }
        }

        public class ResultOverMaxSlotTotalConnectAxis
        {
            public bool PossibleConnect;        // 接続の制約条件を満たしているか（サポート情報以外で）
            public System.Collections.Generic.List<Int32> listNoAxisAllowedConnecting; // 接続できない軸

            public ResultOverMaxSlotTotalConnectAxis()
            {
                listNoAxisAllowedConnecting = new System.Collections.Generic.List<Int32>();
            }
        }

        /// <summary>
        /// 条件設定ファイルに対する、処理
        /// </summary>
        public partial class CondSetFile
        {
            /// <summary>
            /// The constructor is empty; the enum below is reached as CondSetFile.enActuatorCol
            /// without any instance.
            /// </summary>
            public CondSetFile() { }

            /// <summary>
            /// 列情報
            /// </summary>
            public enum enActuatorCol
            {
                /// <summary>
                /// Members give column positions 0 to 21 in declared order: RecordID 0, Axis 1,
                /// DisplayOrder 2, MotorType 3, up to IDModel 18, IDModelDetail 19,
                /// IDModelDetailLead 20 and SupportStroke 21. Using (int)enActuatorCol.IDModel as a
                /// DataTable column index reaches the nineteenth column, which is the IDModel
                /// column only if the table's columns were created in this same order.
                /// </summary>
                RecordID,                   // レコードID
                Axis,                       // 軸番号
                DisplayOrder,               // 表示順
                MotorType,                  // モータ種別
                Series,                     // シリーズ
                Type,                       // タイプ
                Encoder,                    // エンコーダ仕様
                Motor,                      // モータ仕様
                Lead,                       // リード
                Stroke,                     // ストローク
                ActuatorName,               // アクチュエータ名称
                Postural,                   // 姿勢
                Brake,                      // ブレーキ
                Boost,                      // ブースト
                AccelerationDeceleration,   // 加減速速度
                DefaultControllerID,        // デフォルトのコントローラID
                DefaultControllerSeries,    // デフォルトのコントローラシリーズ名
                DefaultControllerType,      // デフォルトのコントローラ形式名
                /// <summary>
                /// IDModel, IDModelDetail and IDModelDetailLead are three separate columns, 18, 19
                /// and 20; per their comments the last one holds the detailed model together with
                /// the lead.
                /// </summary>
                IDModel,                    // IDモデル
                IDModelDetail,              // IDモデル（詳細）
                IDModelDetailLead,          // IDモデル（詳細） + リード
                /// <summary>
                /// The trailing comma after SupportStroke is allowed in C# and adds no member; a
                /// new column placed after it becomes 22.
                /// </summary>
                SupportStroke,              // 上記のIDモデルでサポートしているストローク
            }
        }
        #endregion
    }
}
