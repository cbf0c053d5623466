/*
 * Defines the numbering used to read condition-setting file records and calculation tables. A
 * record carries its kind from enRecordID at position 0, and the kind selects the column enum:
 * enControllerCol for kind 2, enControllerColAxis for kind 3, enDetails for kind 4 and enOther for
 * kind 5, as their RecordID comments state. enCalculateUnitResistCol numbers the 37 columns of the
 * regenerative resistance basic-rule data. enTblCalcStringTypes supplies table names through
 * ToString(), and the small enums after it name table and list columns.
 */
namespace calculatorUI.lib
{
    public partial class libUI
    {
        /// <summary>
        /// 条件設定ファイルに関わるものを定義
        /// </summary>
        public partial class CondSetFile
        {
            /// <summary>
            /// レコードの種類
            /// </summary>
            public enum enRecordID
            {
                /// <summary>
                /// Values start at 1, so a parsed 0 or a number above 5 matches no member; a record
                /// whose first field is 3 is a Controller_Axis record.
                /// </summary>
                Actuator = 1,
                Controller = 2,
                Controller_Axis = 3,
                Details = 4,
                /// <summary>
                /// Other = 5 is the highest kind; enOther lists its columns.
                /// </summary>
                Other = 5
            }

            /// <summary>
            /// RecordID:3:Controller_Axisの引数
            /// </summary>
            public enum enControllerColAxis
            {
                /// <summary>
                /// 3:Controller_Axis
                /// </summary>
                RecordID = 0,
                /// <summary>
                /// Controller軸接続
                /// </summary>
                Controller = 1,
                /// <summary>
                /// 軸目
                /// </summary>
                Axis = 2
            }


            /// <summary>
            /// RecordID:2:コントローラー（Controller_Axis以外の）の引数
            /// </summary>
            public enum enControllerCol
            {
                /// <summary>
                /// 2:コントローラー
                /// </summary>
                RecordID = 0,
                /// <summary>
                /// コントローラー列
                /// </summary>
                Controller = 1,
                /// <summary>
                /// 表示順
                /// </summary>
                DisplayOrder = 2,
                /// <summary>
                /// コントローラーID
                /// </summary>
                ControllerID = 3,
                /// <summary>
                /// コントローラーシリーズ
                /// </summary>
                ControllerSeries = 4,
                /// <summary>
                /// コントローラータイプ
                /// </summary>
                ControllerType = 5,
                /// <summary>
                /// I/Oタイプ
                /// </summary>
                IOType = 6,
                /// <summary>
                /// 最大接続軸数
                /// </summary>
                ConnectingAxis = 7,
                /// <summary>
                /// 電源電圧
                /// </summary>
                PowerVoltage = 8,
                /// <summary>
                /// 名称
                /// </summary>
                ControllerName = 9,
                /// <summary>
                /// グループ名
                /// </summary>
                GroupUnit = 10
            }

            /// <summary>
            /// RecordID:4:Detailsの引数
            /// </summary>
            public enum enDetails
            {
                /// <summary>
                /// 4:Details
                /// </summary>
                RecordID = 0,
                /// <summary>
                /// 軸番号
                /// </summary>
                Axis = 1,
                /// <summary>
                /// 表示順
                /// </summary>
                DisplayOrder = 2,
                /// <summary>
                /// ホームタイプ
                /// </summary>
                HomeType = 3,
                /// <summary>
                /// クリープ
                /// </summary>
                Creep = 4,
                /// <summary>
                /// ホームリターン時の電流制限値
                /// </summary>
                HomeReturnCurrentLimit = 5,
                /// <summary>
                /// 定止時電流制限値
                /// </summary>
                StopCurrentLimit = 6,
                /// <summary>
                /// 動作方式
                /// </summary>
                OperationMethod = 7,
                /// <summary>
                /// サーボオンタイミング調整
                /// </summary>
                ServoOnDelayTimeAdjustment = 8,
                /// <summary>
                /// 押当て速度
                /// </summary>
                PressingSpeed = 9,
                /// <summary>
                /// 位置決め制御ゲイン
                /// </summary>
                PositionGain = 10,
                /// <summary>
                /// 位置無駄時間補正ゲイン
                /// </summary>
                PositionFeedForwardGain = 11,
                /// <summary>
                /// S字加減速比
                /// </summary>
                SShapeMotionRatio = 12,
                /// <summary>
                /// 位置決め加減速時定数
                /// </summary>
                PrimaryFilterTimeConstant = 13,
                /// <summary>
                /// 停止方式
                /// </summary>
                StopMode = 14,
            }

            /// <summary>
            /// 停止方式の列挙
            /// </summary>
            /// <remarks>常に規定値トルクをかけ続ける/減速停止時のみ規定値トルクをかける/減速停止時のみ減衰トルクをかける</remarks>
            public enum enStopMode
            {
                /// <summary>
                /// The values are 0, 1 and 2 in declaration order, and only FullServo's is
                /// explicit, so inserting a member before AutoCurrentDown renumbers the rest.
                /// enDetails.StopMode (14) is the column carrying the same 停止方式 label.
                /// </summary>
                FullServo=0,//常に規定値トルクをかけ続ける
                CompleteStop,//減速停止時のみ規定値トルクをかける
                AutoCurrentDown,//減速停止時のみ減衰トルクをかける
            }

            /// <summary>
            /// Kind 5 records have one data column after RecordID: Simultaneous at position 1.
            /// </summary>
            public enum enOther
            {
                /// <summary>
                /// 5:Other:
                /// </summary>
                RecordID = 0,
                /// <summary>
                /// いつくかの軸を一斉に動かすかどうか条件
                /// </summary>
                Simultaneous = 1,
            }

            /// <summary>
            /// 単体回生抵抗計算 基本ルール列挙
            /// </summary>
            public enum enCalculateUnitResistCol
            {
                /// <summary>
                /// Columns 0 to 3 identify the row and 4 to 22 come from the controller master. 23
                /// is the basic rule ID, 24 to 29 describe the driver, 30 to 32 the connected
                /// module and fans, and 33 to 36 the calculation type and motor supply voltage.
                /// </summary>
                Model = 0,                                              //モデル
                ControllerName = 1,                                     //コントローラー名
                Controller = 2,                                         //コントローラー名
                /// <summary>
                /// Display order is position 3 here but position 2 in enControllerCol and
                /// enDetails, so the enums cannot be mixed when indexing.
                /// </summary>
                DisplayOrder = 3,                                       //表示順
                IdController = 4,                                       //コントローラーマスター.ID
                CapacityCapacitorPowerSupply = 5,                       //コントローラーマスター.電源側コンデンサ[μF]
                CapacityCapacitorController = 6,                        //コントローラーマスター.コントローラー側コンデンサ[μF]
                ValueResistInternal = 7,                                //コントローラーマスター.内部待機抵抗値[Ω]
                CapacityResistInternal = 8,                             //コントローラーマスター.内部待機抵抗容量[Ω]
                VoltageOnDischarge = 9,                                 //コントローラーマスター.放電判定電圧オン[Vdc]
                VoltageOffDischarge = 10,                               //コントローラーマスター.放電判定電圧オフ[Vdc]
                ValueSettingNumberDriver = 11,                          //コントローラーマスター.検出台数観設定数[台数]
                MaxNumberDriver = 12,                                   //コントローラーマスター.最大接続台数[台]
                MaxAxisController = 13,                                 //コントローラーマスター.最大軸数[軸]
                ValueResistOutside = 14,                                //コントローラーマスター.外部抵抗値[Ω]
                CapacityResistOutside = 15,                             //コントローラーマスター.外部抵抗容量[Ω]
                /// <summary>
                /// 16/17 and 18/19 are pairs. In each pair, the second value is the one for when
                /// the external resistor is disabled and the internal resistance applies.
                /// </summary>
                MaxNumberResistOutside = 16,                            //コントローラーマスター.回生抵抗ユニット 最大接続数[台]
                MaxNumberResistOutside_InvalidResistInternal = 17,      //コントローラーマスター.外部抵抗無効(内部抵抗値)時の回生抵抗ユニット 最大接続数[台]
                ValueThresholdJudgePowerDischarge = 18,                 //コントローラーマスター.回生放電する判定下限値
                ValueThresholdJudgePowerDischarge_InvalidResistInternal = 19,   //コントローラーマスター.外部抵抗無効(内部抵抗値)時の回生放電する判定下限値
                EfficiencyController = 20,                              //コントローラーマスター.効率
                PowerFactor = 21,                                       //コントローラーマスター.力率 [%]
                PowerConsumptionGateWay = 22,                           //コントローラーマスター.ゲートウェイ消費電力[W]
                IdBasicRuleSimpleCalculationUnitResist = 23,            //基本ルール.ID
                /// <summary>
                /// Driver columns start at 24. The controller's capacitor values are at 5 and 6,
                /// while the driver's own capacitor value is at 27.
                /// </summary>
                IdDriver = 24,                                          //ドライバーマスター.ID
                NameDriver = 25,                                        //ドライバー名称
                ModelDriver = 26,                                       //ドライバー形番
                CapacityCapacitorDriver = 27,                           //ドライバー側コンデンサ[μF]
                MaxAxisDriver = 28,                                     //ドライバーの最大軸数
                PowerConsumptionDriverLogic = 29,                       //ドライバーロジック消費電力
                IdModule = 30,                                          //接続モジュールID
                IdFan = 31,                                             //接続ファンID
                NumberFan = 32,                                         //接続ファン台数
                CalculationTypePowerConsumption = 33,                   //消費電力計算方式
                /// <summary>
                /// Three voltage columns: the supply voltage at 34, its enumerated form at 35 and a
                /// hand-entered value at 36.
                /// </summary>
                VoltagePowerSupplyMotor = 34,                           //モーター電源電圧
                EnumVoltagePowerSupplyMotor = 35,                       //モーター電源電圧ENUM
                /// <summary>
                /// As the last member, 36 means a complete row has 37 fields.
                /// </summary>
                VoltagePowerSupplyMotorInput = 36                       //モーター電源電圧（手入力）
            }

            /// <summary>
            /// 計算用DBのテーブル名（ToString()をGetDBDataのテーブル名に使う）
            /// </summary>
            public enum enTblCalcStringTypes
            {
                /// <summary>
                /// ToString() on a member returns its name (TBL_MOTOR.ToString() gives
                /// "TBL_MOTOR"), so renaming a member changes which table is requested.
                /// </summary>
                TBL_CONTROLLER,             //コントローラー
                MST_DAT_ACTUATOR,           //アクチュエータマスター
                TBL_MOTOR,                  //モーター
                TBL_CONTROLLER_DRV          //ドライバー
            }

            /// <summary>
            /// MST_DAT_ACTUATORの列名
            /// </summary>
            public enum enTblMST_DAT_ACTUATOR
            {
                /// <summary>
                /// Single member with value 0; its name spells the column it stands for.
                /// </summary>
                ID_MOTOR                    //モーターID
            }

            /// <summary>
            /// TBL_MOTORの列名
            /// </summary>
            public enum enTblMOTOR
            {
                /// <summary>
                /// Implicit values 0 to 2; each member name spells a column of the motor table.
                /// </summary>
                ID_GRP_MOTOR,               //モーターグループID
                CUR_RATED_SPEC_V__MA,       //定格電流[mA]
                SIZE_MOTOR                  //モーターサイズ
            }

            /// <summary>
            /// TBL_CONTROLLER_DRVの列名
            /// </summary>
            public enum enTblCONTROLLER_DRV
            {
                /// <summary>
                /// Value 0. MaxAxisDriver at position 28 of enCalculateUnitResistCol carries the
                /// same maximum-axis meaning for the driver.
                /// </summary>
                MAX_QNT_AXIS                //最大軸数
            }

            /// <summary>
            /// コントローラー（ドライバー）一覧の列名
            /// </summary>
            public enum enControllerDriverCol
            {
                /// <summary>
                /// Implicit values 0, 1 and 2. The series ID column also appears alone in
                /// enSeriesList, and the type ID column in enTypeList.
                /// </summary>
                ID_SERIES_CONTROLLER,       //コントローラーシリーズID
                ID_TYPE_CONTROLLER,         //コントローラー形式ID
                NAME_SERIES                 //コントローラーシリーズ名
            }

            /// <summary>
            /// コントローラーシリーズ一覧の列名
            /// </summary>
            public enum enSeriesList
            {
                /// <summary>
                /// ID_SERIES_CONTROLLER is 0 here, the same value and name as
                /// enControllerDriverCol's first member.
                /// </summary>
                ID_SERIES_CONTROLLER        //コントローラーシリーズID
            }

            /// <summary>
            /// コントローラー形式一覧の列名
            /// </summary>
            public enum enTypeList
            {
                /// <summary>
                /// ID_TYPE_CONTROLLER is 0 here but 1 in enControllerDriverCol, so the two enums
                /// cannot stand in for each other when indexing by value.
                /// </summary>
                ID_TYPE_CONTROLLER          //コントローラー形式ID
            }

        }
    }
}
