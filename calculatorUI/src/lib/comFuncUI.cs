/*
 * Builds empty, typed DataTable schemas for the calculator UI, one schema per table key. The keys
 * cover condition settings (actuators, controllers, controller–axis links, details, other options,
 * regenerative resistor data), position and operation settings with a redo/undo history, and
 * calculation results (cycle time, power capacity, timing chart, signal selection and regenerative
 * resistor needs). The single static method takes the key and replaces the caller's table through
 * a ref parameter. It then adds columns named by the ToString() text of enum members, so other
 * code can address cells by those same names. Only columns are created; rows, keys, constraints
 * and the table name are left to callers.
 */
using System;
using System.Data;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>
        /// DataTable作成
        /// </summary>
        public static void CreateDataTable(string sTableName, ref DataTable dtblTarget)
        {
            // A fresh instance is assigned before the switch, so the caller's variable always ends
            // up pointing at a new table, even when the key matches no case. Whatever table the
            // variable held before is not cleared or changed; other references to it still see its
            // old columns and rows. Because the parameter is ref, callers must pass an assignable
            // variable, and the new table replaces the old one in that variable.
            dtblTarget = new DataTable();

            // The key is matched by C# string switch rules: exact, case-sensitive and ordinal. A
            // null or unknown key, or a different casing such as "actuator", hits no case, and
            // there is no default branch. The method then returns quietly with a zero-column
            // table, and the mistake only shows when a later lookup by column name fails. Inside
            // each case the order of the Add calls fixes each column's ordinal, which matters to
            // any code that reads cells by index rather than by name.
            switch (sTableName)
            {
                #region 軸構成設定

                // Actuator schema, 22 columns, all String except DisplayOrder, which is Int32 so
                // that sorting compares numbers (2 before 10) rather than text ("10" before "2").
                // Each column name is the ToString() of a CondSetFile.enActuatorCol member, so
                // renaming an enum member renames the column and breaks any lookup that uses the
                // old text. Axis is text here, while Details and Controller_Axis type their Axis
                // columns as Int32, so matching rows across those tables needs a conversion.
                case "Actuator":
                    {
                        //レコードID
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.RecordID.ToString(), Type.GetType("System.String"));

                        //軸
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Axis.ToString(), Type.GetType("System.String"));

                        //表示順
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.DisplayOrder.ToString(), Type.GetType("System.Int32"));

                        //モータ種類
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.MotorType.ToString(), Type.GetType("System.String"));

                        //シリーズ
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Series.ToString(), Type.GetType("System.String"));

                        //タイプ
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Type.ToString(), Type.GetType("System.String"));

                        //エンコーダ
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Encoder.ToString(), Type.GetType("System.String"));

                        //モータ容量
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Motor.ToString(), Type.GetType("System.String"));

                        //リード(pitch)
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Lead.ToString(), Type.GetType("System.String"));

                        //ストローク
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Stroke.ToString(), Type.GetType("System.String"));

                        //アクチュエータ名
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.ActuatorName.ToString(), Type.GetType("System.String"));

                        //設置方向
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Postural.ToString(), Type.GetType("System.String"));

                        //ブレーキ
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Brake.ToString(), Type.GetType("System.String"));

                        //ブースト
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.Boost.ToString(), Type.GetType("System.String"));


                        //加減速
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.AccelerationDeceleration.ToString(), Type.GetType("System.String"));

                        //デフォルトコントローラID
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.DefaultControllerID.ToString(), Type.GetType("System.String"));

                        //デフォルトコントローラシリーズ
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.DefaultControllerSeries.ToString(), Type.GetType("System.String"));

                        //デフォルトコントローラタイプ
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.DefaultControllerType.ToString(), Type.GetType("System.String"));

                        //モデル
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.IDModel.ToString(), Type.GetType("System.String"));

                        //モデル詳細
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.IDModelDetail.ToString(), Type.GetType("System.String"));

                        //モデル詳細リード
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.IDModelDetailLead.ToString(), Type.GetType("System.String"));

                        //対応ストローク
                        dtblTarget.Columns.Add(CondSetFile.enActuatorCol.SupportStroke.ToString(), Type.GetType("System.String"));

                        // At this point the table has exactly 22 columns, from ordinal 0 RecordID
                        // to ordinal 21 SupportStroke. Lead, Stroke and Motor sit at ordinals 8, 9
                        // and 7 and hold text, so any arithmetic on them has to parse first.
                        break;
                    }
                // Controller schema, 11 columns. Controller, DisplayOrder and GroupUnit are Int32;
                // the rest, ControllerID included, are String. The Controller column has the same
                // name and type as the Controller column of Controller_Axis, so rows of the two
                // tables can be matched on equal integers without parsing. Assigning text that
                // does not convert to an integer, such as "A1", to an Int32 column makes the row
                // assignment throw.
                case "Controller":
                    {
                        //レコードID
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.RecordID.ToString(), Type.GetType("System.String"));

                        //コントローラ
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.Controller.ToString(), Type.GetType("System.Int32"));

                        //表示順
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.DisplayOrder.ToString(), Type.GetType("System.Int32"));

                        //型式
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.ControllerID.ToString(), Type.GetType("System.String"));

                        //シリーズ
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.ControllerSeries.ToString(), Type.GetType("System.String"));

                        //タイプ
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.ControllerType.ToString(), Type.GetType("System.String"));

                        //IOタイプ
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.IOType.ToString(), Type.GetType("System.String"));

                        //連動軸
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.ConnectingAxis.ToString(), Type.GetType("System.String"));

                        //パワー電圧
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.PowerVoltage.ToString(), Type.GetType("System.String"));

                        //コントローラ名
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.ControllerName.ToString(), Type.GetType("System.String"));

                        //グループ化
                        dtblTarget.Columns.Add(CondSetFile.enControllerCol.GroupUnit.ToString(), Type.GetType("System.Int32"));

                        // Ordinals run from 0 RecordID to 10 GroupUnit; DisplayOrder is at 2 and
                        // ControllerName at 9.
                        break;
                    }
                // Controller_Axis schema, three columns: RecordID as String, plus Controller and
                // Axis, both Int32. Each row can pair one controller number with one axis number,
                // so a controller linked to several axes takes several rows. No primary key or
                // unique constraint is set, so nothing here stops the same pair from being added
                // twice.
                case "Controller_Axis":
                    {
                        //レコードID
                        dtblTarget.Columns.Add(CondSetFile.enControllerColAxis.RecordID.ToString(), Type.GetType("System.String"));

                        //コントローラ
                        dtblTarget.Columns.Add(CondSetFile.enControllerColAxis.Controller.ToString(), Type.GetType("System.Int32"));

                        //軸
                        dtblTarget.Columns.Add(CondSetFile.enControllerColAxis.Axis.ToString(), Type.GetType("System.Int32"));

                        // The three columns sit at ordinals 0 RecordID, 1 Controller and 2 Axis.
                        break;
                    }
                #endregion

                #region 詳細設定

                // Details schema, 15 columns. Only Axis and DisplayOrder are Int32. The other 13
                // are String, including numeric-looking tuning values such as the current limits,
                // gains, S-shape ratio and filter time constant. Those are kept as the exact text
                // given, so "0.5" and "0.50" are different values here, and any code that computes
                // with them must parse them first.
                case "Details":
                    {
                        //レコードID
                        dtblTarget.Columns.Add(CondSetFile.enDetails.RecordID.ToString(), Type.GetType("System.String"));

                        //軸
                        dtblTarget.Columns.Add(CondSetFile.enDetails.Axis.ToString(), Type.GetType("System.Int32"));

                        //表示順
                        dtblTarget.Columns.Add(CondSetFile.enDetails.DisplayOrder.ToString(), Type.GetType("System.Int32"));

                        //復帰方法
                        dtblTarget.Columns.Add(CondSetFile.enDetails.HomeType.ToString(), Type.GetType("System.String"));

                        //クリープ
                        dtblTarget.Columns.Add(CondSetFile.enDetails.Creep.ToString(), Type.GetType("System.String"));

                        //復帰時電流制限
                        dtblTarget.Columns.Add(CondSetFile.enDetails.HomeReturnCurrentLimit.ToString(), Type.GetType("System.String"));

                        //停止時電流制限
                        dtblTarget.Columns.Add(CondSetFile.enDetails.StopCurrentLimit.ToString(), Type.GetType("System.String"));

                        //位置決め方式
                        dtblTarget.Columns.Add(CondSetFile.enDetails.OperationMethod.ToString(), Type.GetType("System.String"));

                        //サーボオン遅延時間調整
                        dtblTarget.Columns.Add(CondSetFile.enDetails.ServoOnDelayTimeAdjustment.ToString(), Type.GetType("System.String"));

                        //押当動作		
                        dtblTarget.Columns.Add(CondSetFile.enDetails.PressingSpeed.ToString(), Type.GetType("System.String"));

                        //位置ループゲイン値	
                        dtblTarget.Columns.Add(CondSetFile.enDetails.PositionGain.ToString(), Type.GetType("System.String"));

                        //位置FF値（加操作量）
                        dtblTarget.Columns.Add(CondSetFile.enDetails.PositionFeedForwardGain.ToString(), Type.GetType("System.String"));

                        //S字駆動率
                        dtblTarget.Columns.Add(CondSetFile.enDetails.SShapeMotionRatio.ToString(), Type.GetType("System.String"));

                        //1次フィルタ時定数
                        dtblTarget.Columns.Add(CondSetFile.enDetails.PrimaryFilterTimeConstant.ToString(), Type.GetType("System.String"));

                        //停止方式
                        dtblTarget.Columns.Add(CondSetFile.enDetails.StopMode.ToString(), Type.GetType("System.String"));

                        // Ordinals run from 0 RecordID to 14 StopMode; the two gain columns sit
                        // together at 10 and 11.
                        break;
                    }
                // Other schema, the smallest condition table: just RecordID and Simultaneous, both
                // String, at ordinals 0 and 1. Simultaneous holds text, so a yes/no or numeric
                // setting arrives as a string and has to be interpreted by its reader.
                case "Other":
                    {
                        //レコードID
                        dtblTarget.Columns.Add(CondSetFile.enOther.RecordID.ToString(), Type.GetType("System.String"));

                        //同時動作
                        dtblTarget.Columns.Add(CondSetFile.enOther.Simultaneous.ToString(), Type.GetType("System.String"));

                        break;
                    }

                #endregion

                #region 回生抵抗計算
                // Regenerative resistor master schema, 37 columns. Unlike the other CondSetFile
                // tables it has no RecordID; Model comes first. Capacitances, resistances,
                // capacities, discharge voltages, thresholds, efficiency, power factor and power
                // consumptions are Double, so calculation code can read them as numbers directly.
                // IDs, driver and axis limits, fan count and calculation type are Int32. Only
                // Model, ControllerName, NameDriver and ModelDriver are String. Columns ending in
                // _InvalidResistInternal hold a second limit or threshold next to the ordinary
                // one.
                case "CalculateUnitResist":
                    {
                        //型式
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.Model.ToString(), Type.GetType("System.String"));

                        //コントローラ名
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ControllerName.ToString(), Type.GetType("System.String"));

                        //コントローラ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.Controller.ToString(), Type.GetType("System.Int32"));

                        //表示順
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString(), Type.GetType("System.Int32"));

                        //ID_Controller
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.IdController.ToString(), Type.GetType("System.Int32"));

                        //コンデンサ容量_電源
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.CapacityCapacitorPowerSupply.ToString(), Type.GetType("System.Double"));

                        //コンデンサ容量_コントローラ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.CapacityCapacitorController.ToString(), Type.GetType("System.Double"));

                        //抵抗値_回生抵抗（内蔵抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ValueResistInternal.ToString(), Type.GetType("System.Double"));

                        //容量_回生抵抗（内蔵抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.CapacityResistInternal.ToString(), Type.GetType("System.Double"));

                        //放電開始電圧
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.VoltageOnDischarge.ToString(), Type.GetType("System.Double"));

                        //放電終了電圧
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.VoltageOffDischarge.ToString(), Type.GetType("System.Double"));

                        //設定台数_電源
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ValueSettingNumberDriver.ToString(), Type.GetType("System.Int32"));

                        //接続制限台数
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.MaxNumberDriver.ToString(), Type.GetType("System.Int32"));

                        //1親機当り最大軸数
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.MaxAxisController.ToString(), Type.GetType("System.Int32"));

                        //抵抗値_回生抵抗（外付け抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ValueResistOutside.ToString(), Type.GetType("System.Double"));

                        //容量_回生抵抗（外付け抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.CapacityResistOutside.ToString(), Type.GetType("System.Double"));

                        //接続制限台数_回生抵抗（外付け抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.MaxNumberResistOutside.ToString(), Type.GetType("System.Int32"));

                        //接続制限台数_回生抵抗（外付け抵抗）_無効抵抗（内蔵抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.MaxNumberResistOutside_InvalidResistInternal.ToString(), Type.GetType("System.Int32"));

                        //判定値_放電電力
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ValueThresholdJudgePowerDischarge.ToString(), Type.GetType("System.Double"));

                        //判定値_放電電力_無効抵抗（内蔵抵抗）
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ValueThresholdJudgePowerDischarge_InvalidResistInternal.ToString(), Type.GetType("System.Double"));

                        //効率_親機
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.EfficiencyController.ToString(), Type.GetType("System.Double"));

                        //力率
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.PowerFactor.ToString(), Type.GetType("System.Double"));

                        //消費電力_GW
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.PowerConsumptionGateWay.ToString(), Type.GetType("System.Double"));

                        //ID_抵抗簡易計算基本ルール
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.IdBasicRuleSimpleCalculationUnitResist.ToString(), Type.GetType("System.Int32"));

                        //ID_ドライバ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.IdDriver.ToString(), Type.GetType("System.Int32"));

                        //名称_ドライバ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.NameDriver.ToString(), Type.GetType("System.String"));

                        //型式_ドライバ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.ModelDriver.ToString(), Type.GetType("System.String"));

                        //コンデンサ容量_ドライバ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.CapacityCapacitorDriver.ToString(), Type.GetType("System.Double"));

                        //1ドライバあたり最大軸数
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.MaxAxisDriver.ToString(), Type.GetType("System.Int32"));

                        //消費電力_ドライバロジック
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.PowerConsumptionDriverLogic.ToString(), Type.GetType("System.Double"));

                        //ID_モジュール
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.IdModule.ToString(), Type.GetType("System.Int32"));

                        //ID_ファン
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.IdFan.ToString(), Type.GetType("System.Int32"));

                        //台数_ファン
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.NumberFan.ToString(), Type.GetType("System.Int32"));

                        //消費電力計算種類
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.CalculationTypePowerConsumption.ToString(), Type.GetType("System.Int32"));

                        //電源電圧_モータ
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.VoltagePowerSupplyMotor.ToString(), Type.GetType("System.Double"));

                        //電源電圧_モータ(列挙型)
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.EnumVoltagePowerSupplyMotor.ToString(), Type.GetType("System.Int32"));

                        //電源電圧_モータ_入力値
                        dtblTarget.Columns.Add(CondSetFile.enCalculateUnitResistCol.VoltagePowerSupplyMotorInput.ToString(), Type.GetType("System.Double"));

                        // The table now holds 37 columns, from ordinal 0 Model to 36
                        // VoltagePowerSupplyMotorInput. The motor supply voltage appears three
                        // times, at 34 to 36: a Double value, an Int32 enumerated value and a
                        // Double input value. A reader must choose between them deliberately,
                        // because nothing here keeps the three consistent.
                        break;
                    }
                #endregion

                #region 位置設定
                // Position table schema, 16 columns. The enum names here have no CondSetFile or
                // CalcResult prefix and resolve through the enclosing namespace or the static
                // libUI import. Axis and PositionID are Int32 and PositionNm is String. Weight,
                // Position, Speed, Acceleration, Deceleration, Width and PressingTime are Double,
                // so a text value assigned to them must be convertible or the assignment throws.
                // ActionMode, AccelerationMode, PositionGain, FFGain, Comment and PushingForce
                // stay String, so PushingForce is text even though PressingTime next to it is
                // numeric.
                case "PositionSetting":
                    {
                        //軸
                        dtblTarget.Columns.Add(enPositionSetting.Axis.ToString(), Type.GetType("System.Int32"));

                        //ポインタ
                        dtblTarget.Columns.Add(enPositionSetting.PositionID.ToString(), Type.GetType("System.Int32"));

                        //位置番号
                        dtblTarget.Columns.Add(enPositionSetting.PositionNm.ToString(), Type.GetType("System.String"));

                        //動作モード
                        dtblTarget.Columns.Add(enPositionSetting.ActionMode.ToString(), Type.GetType("System.String"));

                        //速度選択値
                        dtblTarget.Columns.Add(enPositionSetting.Weight.ToString(), Type.GetType("System.Double"));

                        //位置(mm)
                        dtblTarget.Columns.Add(enPositionSetting.Position.ToString(), Type.GetType("System.Double"));

                        //速度
                        dtblTarget.Columns.Add(enPositionSetting.Speed.ToString(), Type.GetType("System.Double"));

                        //加速度
                        dtblTarget.Columns.Add(enPositionSetting.Acceleration.ToString(), Type.GetType("System.Double"));

                        //減速度
                        dtblTarget.Columns.Add(enPositionSetting.Deceleration.ToString(), Type.GetType("System.Double"));

                        //負荷率許容幅(許容幅)
                        dtblTarget.Columns.Add(enPositionSetting.Width.ToString(), Type.GetType("System.Double"));

                        //加減速方式
                        dtblTarget.Columns.Add(enPositionSetting.AccelerationMode.ToString(), Type.GetType("System.String"));

                        //位置ゲイン値
                        dtblTarget.Columns.Add(enPositionSetting.PositionGain.ToString(), Type.GetType("System.String"));

                        //FF値
                        dtblTarget.Columns.Add(enPositionSetting.FFGain.ToString(), Type.GetType("System.String"));

                        //コメント
                        dtblTarget.Columns.Add(enPositionSetting.Comment.ToString(), Type.GetType("System.String"));

                        //押し付け力_CC-Linkのみ
                        dtblTarget.Columns.Add(enPositionSetting.PushingForce.ToString(), Type.GetType("System.String"));

                        //PressingTime
                        dtblTarget.Columns.Add(enPositionSetting.PressingTime.ToString(), Type.GetType("System.Double"));
                        // Ordinals: 0 Axis, 1 PositionID, 2 PositionNm, 3 ActionMode, 4 Weight, 5
                        // Position, 6 Speed, 7 Acceleration, 8 Deceleration, 9 Width, 10
                        // AccelerationMode, 11 PositionGain, 12 FFGain, 13 Comment, 14
                        // PushingForce, 15 PressingTime. PushingForce and PressingTime come last,
                        // which differs from the redo/undo table below.
                        break;
                    }
                #endregion

                #region 動作設定

                // Redo/undo history schema, 19 columns. The first five are bookkeeping:
                // RedoUndoFLG as String, then RedoUndoNo, RedoUndoSubNo, OperationType and
                // RedoUndoCol as Int32. The rest mirror the position fields, but every one except
                // PositionID is String, so the history keeps values as text, blanks included.
                // Writing them back into the Double columns of PositionSetting needs text that
                // converts, or the assignment throws. The table has no Axis or PositionNm column,
                // so those fields are not recorded here.
                case "CALF070_RedoUndo":
                    {
                        //やり直し/元に戻す
                        dtblTarget.Columns.Add(enPosRedoUndo.RedoUndoFLG.ToString(), Type.GetType("System.String"));

                        //No
                        dtblTarget.Columns.Add(enPosRedoUndo.RedoUndoNo.ToString(), Type.GetType("System.Int32"));

                        //サブNo
                        dtblTarget.Columns.Add(enPosRedoUndo.RedoUndoSubNo.ToString(), Type.GetType("System.Int32"));

                        //操作種別
                        dtblTarget.Columns.Add(enPosRedoUndo.OperationType.ToString(), Type.GetType("System.Int32"));
                        //元に戻す操作列
                        dtblTarget.Columns.Add(enPosRedoUndo.RedoUndoCol.ToString(), Type.GetType("System.Int32"));

                        //ポインタ
                        dtblTarget.Columns.Add(enPosRedoUndo.PositionID.ToString(), Type.GetType("System.Int32"));

                        //動作モード
                        dtblTarget.Columns.Add(enPosRedoUndo.ActionMode.ToString(), Type.GetType("System.String"));

                        //速度選択値
                        dtblTarget.Columns.Add(enPosRedoUndo.Weight.ToString(), Type.GetType("System.String"));

                        //位置(mm)
                        dtblTarget.Columns.Add(enPosRedoUndo.Position.ToString(), Type.GetType("System.String"));

                        //速度
                        dtblTarget.Columns.Add(enPosRedoUndo.Speed.ToString(), Type.GetType("System.String"));

                        //加速度
                        dtblTarget.Columns.Add(enPosRedoUndo.Acceleration.ToString(), Type.GetType("System.String"));

                        //減速度
                        dtblTarget.Columns.Add(enPosRedoUndo.Deceleration.ToString(), Type.GetType("System.String"));

                        //負荷率許容幅(許容幅)
                        dtblTarget.Columns.Add(enPosRedoUndo.Width.ToString(), Type.GetType("System.String"));

                        //押し当て力
                        dtblTarget.Columns.Add(enPosRedoUndo.PushingForce.ToString(), Type.GetType("System.String"));

                        //押し当て時間
                        dtblTarget.Columns.Add(enPosRedoUndo.PressingTime.ToString(), Type.GetType("System.String"));

                        //加減速方式
                        dtblTarget.Columns.Add(enPosRedoUndo.AccelerationMode.ToString(), Type.GetType("System.String"));

                        //位置ゲイン値
                        dtblTarget.Columns.Add(enPosRedoUndo.PositionGain.ToString(), Type.GetType("System.String"));

                        //FF値
                        dtblTarget.Columns.Add(enPosRedoUndo.FFGain.ToString(), Type.GetType("System.String"));

                        //コメント
                        dtblTarget.Columns.Add(enPosRedoUndo.Comment.ToString(), Type.GetType("System.String"));

                        // Ordinals: 0–4 history keys, 5 PositionID, 6 ActionMode to 12 Width, 13
                        // PushingForce, 14 PressingTime, 15 AccelerationMode, 16 PositionGain, 17
                        // FFGain, 18 Comment. This order differs from PositionSetting, where
                        // AccelerationMode is 10 and PressingTime is 15. For example, ordinal 15
                        // means AccelerationMode here but PressingTime there, so values must be
                        // copied between the two tables by column name, not by index.
                        break;
                    }

                // Operation pattern header schema, four columns: Pattern and DisplayOrderPattern
                // as Int32, PatternName as String, and SamplingPeriod as Decimal. Decimal keeps a
                // period such as 0.001 exact, unlike Double. Sums and multiples of the period
                // therefore pick up no binary rounding, and equality tests on it behave as the
                // digits suggest.
                case "OperationSetting":
                    {
                        //パターン
                        dtblTarget.Columns.Add(enOperationSetting.Pattern.ToString(), Type.GetType("System.Int32"));

                        //パターン名
                        dtblTarget.Columns.Add(enOperationSetting.PatternName.ToString(), Type.GetType("System.String"));

                        //パターン表示順
                        dtblTarget.Columns.Add(enOperationSetting.DisplayOrderPattern.ToString(), Type.GetType("System.Int32"));

                        //制御周期入力値
                        dtblTarget.Columns.Add(enOperationSetting.SamplingPeriod.ToString(), Type.GetType("System.Decimal"));

                        // Pattern is at ordinal 0. The _Axis, _Axis_Exp and _Ope tables below also
                        // carry an Int32 column named Pattern, so their rows can be matched to
                        // this header by equal pattern numbers.
                        break;
                    }

                // Per-axis operation schema, 14 columns. Pattern, DisplayOrderPattern, AxisKbn and
                // Axis are Int32. UserIO and UserIOName are String. PositionIndex and PositionID
                // are Int32 with Position in between as Decimal. InitPattern and the four status
                // columns (servo, return to origin, magnetic detection, signal) are Int32. The
                // axis is identified by two integers, AxisKbn and Axis, so a lookup by Axis alone
                // can match rows of different kinds.
                case "OperationSetting_Axis":
                    {
                        //パターン
                        dtblTarget.Columns.Add(enOperationSetting_Axis.Pattern.ToString(), Type.GetType("System.Int32"));

                        //パターン表示順
                        dtblTarget.Columns.Add(enOperationSetting_Axis.DisplayOrderPattern.ToString(), Type.GetType("System.Int32"));

                        //軸識別
                        dtblTarget.Columns.Add(enOperationSetting_Axis.AxisKbn.ToString(), Type.GetType("System.Int32"));

                        //軸
                        dtblTarget.Columns.Add(enOperationSetting_Axis.Axis.ToString(), Type.GetType("System.Int32"));

                        //ユーザIO
                        dtblTarget.Columns.Add(enOperationSetting_Axis.UserIO.ToString(), Type.GetType("System.String"));

                        //ユーザIO名
                        dtblTarget.Columns.Add(enOperationSetting_Axis.UserIOName.ToString(), Type.GetType("System.String"));

                        //ポインタ	
                        dtblTarget.Columns.Add(enOperationSetting_Axis.PositionIndex.ToString(), Type.GetType("System.Int32"));

                        //位置現在値	
                        dtblTarget.Columns.Add(enOperationSetting_Axis.Position.ToString(), Type.GetType("System.Decimal"));

                        //位置番号	
                        dtblTarget.Columns.Add(enOperationSetting_Axis.PositionID.ToString(), Type.GetType("System.Int32"));

                        //初期パターン
                        dtblTarget.Columns.Add(enOperationSetting_Axis.InitPattern.ToString(), Type.GetType("System.Int32"));

                        //サーボ状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis.ServoStatus.ToString(), Type.GetType("System.Int32"));

                        //原点復帰状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis.ReturnToOriginStatus.ToString(), Type.GetType("System.Int32"));

                        //磁極検出状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis.MagneticDicisionStatus.ToString(), Type.GetType("System.Int32"));

                        //信号状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis.SignalStatus.ToString(), Type.GetType("System.Int32"));
                        // Ordinals run from 0 Pattern to 13 SignalStatus; Position, the only
                        // Decimal column, is at 7.
                        break;
                    }

                // Extended per-axis schema, 22 columns. The first 14 repeat the _Axis columns in
                // the same order, with the same names and types, so a row of that table lines up
                // with ordinals 0–13 here. Adding, dropping or reordering a column in only one of
                // the two cases breaks that alignment. The eight String columns that follow reuse
                // the Actuator table's names (ActuatorName, MotorType, Series, Type, Encoder,
                // Motor, Lead, Stroke), so actuator details can be copied across by name.
                case "OperationSetting_Axis_Exp":
                    {
                        //パターン
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Pattern.ToString(), Type.GetType("System.Int32"));

                        //パターン表示順
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.DisplayOrderPattern.ToString(), Type.GetType("System.Int32"));

                        //軸区分
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.AxisKbn.ToString(), Type.GetType("System.Int32"));

                        //軸コード
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Axis.ToString(), Type.GetType("System.Int32"));


                        //ユーザIO
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.UserIO.ToString(), Type.GetType("System.String"));

                        //ユーザIO名
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.UserIOName.ToString(), Type.GetType("System.String"));

                        //ポインタ	
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.PositionIndex.ToString(), Type.GetType("System.Int32"));

                        //位置現在値	
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Position.ToString(), Type.GetType("System.Decimal"));

                        //位置番号	
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.PositionID.ToString(), Type.GetType("System.Int32"));

                        //初期パターン
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.InitPattern.ToString(), Type.GetType("System.Int32"));

                        //サーボ状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.ServoStatus.ToString(), Type.GetType("System.Int32"));

                        //原点復帰状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.ReturnToOriginStatus.ToString(), Type.GetType("System.Int32"));

                        //磁極検出状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.MagneticDicisionStatus.ToString(), Type.GetType("System.Int32"));

                        //信号状態
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.SignalStatus.ToString(), Type.GetType("System.Int32"));

                        //アクチュエータ
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.ActuatorName.ToString(), Type.GetType("System.String"));

                        //モータ種類
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.MotorType.ToString(), Type.GetType("System.String"));

                        //シリーズ
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Series.ToString(), Type.GetType("System.String"));

                        //タイプ
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Type.ToString(), Type.GetType("System.String"));

                        // エンコーダ
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Encoder.ToString(), Type.GetType("System.String"));

                        //モータ容量
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Motor.ToString(), Type.GetType("System.String"));

                        // リード(pitch)
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Lead.ToString(), Type.GetType("System.String"));

                        // ストローク
                        dtblTarget.Columns.Add(enOperationSetting_Axis_Exp.Stroke.ToString(), Type.GetType("System.String"));

                        // Ordinals 14 to 21 hold the actuator descriptors, from ActuatorName first
                        // to Stroke last.
                        break;
                    }

                // Operation step schema, 12 columns. Pattern, AxisKbn, Axis and Step are Int32,
                // with UserIO as String between Axis and Step. ActKbn, PositionNo, WaitTime,
                // PendentFunctionAxis, PendentFunctionStep, WkConnectPosition and Comment are all
                // String. There is no DisplayOrderPattern column here. PositionNo is text, while
                // the Int32 PositionID in the _Axis tables is numeric, so comparing the two needs
                // a conversion. WaitTime is text too and must be parsed before any timing
                // arithmetic.
                case "OperationSetting_Ope":
                    {
                        //パターン
                        dtblTarget.Columns.Add(enOperationSetting_Ope.Pattern.ToString(), Type.GetType("System.Int32"));

                        //軸区分
                        dtblTarget.Columns.Add(enOperationSetting_Ope.AxisKbn.ToString(), Type.GetType("System.Int32"));

                        //軸コード
                        dtblTarget.Columns.Add(enOperationSetting_Ope.Axis.ToString(), Type.GetType("System.Int32"));

                        //ユーザIO
                        dtblTarget.Columns.Add(enOperationSetting_Ope.UserIO.ToString(), Type.GetType("System.String"));

                        //Step
                        dtblTarget.Columns.Add(enOperationSetting_Ope.Step.ToString(), Type.GetType("System.Int32"));

                        //動作区分
                        dtblTarget.Columns.Add(enOperationSetting_Ope.ActKbn.ToString(), Type.GetType("System.String"));

                        //位置番号
                        dtblTarget.Columns.Add(enOperationSetting_Ope.PositionNo.ToString(), Type.GetType("System.String"));

                        //待ち時間
                        dtblTarget.Columns.Add(enOperationSetting_Ope.WaitTime.ToString(), Type.GetType("System.String"));

                        //前ロボ待機軸
                        dtblTarget.Columns.Add(enOperationSetting_Ope.PendentFunctionAxis.ToString(), Type.GetType("System.String"));

                        //前ロボ待機Step
                        dtblTarget.Columns.Add(enOperationSetting_Ope.PendentFunctionStep.ToString(), Type.GetType("System.String"));

                        //接続位置
                        dtblTarget.Columns.Add(enOperationSetting_Ope.WkConnectPosition.ToString(), Type.GetType("System.String"));

                        //作業内容コメント
                        dtblTarget.Columns.Add(enOperationSetting_Ope.Comment.ToString(), Type.GetType("System.String"));
                        // Ordinals: 0 Pattern, 1 AxisKbn, 2 Axis, 3 UserIO, 4 Step, then 5 ActKbn
                        // through 11 Comment.
                        break;
                    }
                #endregion

                #region キネマ関連

                // Cycle time result schema, 12 columns. Class, Axis, Step, OperationPattern, PEND
                // and Situation are Byte, so they hold only 0 to 255; storing a step number of
                // 300, for example, fails on assignment. Time, the commanded (_odr) and response
                // (_res) positions and speeds, and the response load factor are Decimal. Having
                // both _odr and _res columns lets one row carry the command and the response for
                // the same instant.
                case "Result_CycleTime":
                    {
                        //クラス
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Class.ToString(), Type.GetType("System.Byte"));

                        //累積時間(sec)
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Time.ToString(), Type.GetType("System.Decimal"));

                        //動作グループ
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Axis.ToString(), Type.GetType("System.Byte"));

                        //ステップ
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Step.ToString(), Type.GetType("System.Byte"));

                        //動作パターン
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.OperationPattern.ToString(), Type.GetType("System.Byte"));

                        //現在位置_指令
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.CurrentPosition_odr.ToString(), Type.GetType("System.Decimal"));

                        //速度_指令
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.SpeedMps_odr.ToString(), Type.GetType("System.Decimal"));

                        // PEND信号
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.PEND.ToString(), Type.GetType("System.Byte"));

                        //現在位置_応答
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.CurrentPosition_res.ToString(), Type.GetType("System.Decimal"));

                        //速度_応答
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.SpeedMps_res.ToString(), Type.GetType("System.Decimal"));

                        //負荷率_応答
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.LoadFactor_res.ToString(), Type.GetType("System.Decimal"));

                        //軸の状態
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Situation.ToString(), Type.GetType("System.Byte"));

                        // Ordinals: 0 Class, 1 Time, 2 Axis, 3 Step, 4 OperationPattern, 5
                        // CurrentPosition_odr, 6 SpeedMps_odr, 7 PEND, 8 CurrentPosition_res, 9
                        // SpeedMps_res, 10 LoadFactor_res, 11 Situation.
                        break;
                    }
                // Power capacity result schema, 20 columns. The first column's name comes from
                // CalcResult.enResult_CycleTime.Class, not from enResult_PowerCapacity, so
                // renaming that cycle-time member also renames this column and the matching one in
                // Result_TimingChart. Class and OperationPattern are Byte (0–255), Time and Power
                // are Decimal, and State1 to State16 are Char columns holding one character each.
                // The inline labels repeat every eight, so State n and State n+8 carry the same
                // label.
                case "Result_PowerCapacity":
                    {
                        //クラス
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Class.ToString(), Type.GetType("System.Byte"));

                        //動作パターン
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.OperationPattern.ToString(), Type.GetType("System.Byte"));

                        //累積時間
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.Time.ToString(), Type.GetType("System.Decimal"));

                        //電力容量
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.Power.ToString(), Type.GetType("System.Decimal"));
                        //動作状態(軸障害)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State1.ToString(), Type.GetType("System.Char"));

                        //動作状態(動作中)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State2.ToString(), Type.GetType("System.Char"));

                        //動作状態(PEND信号)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State3.ToString(), Type.GetType("System.Char"));

                        //動作状態(サーボオ ン)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State4.ToString(), Type.GetType("System.Char"));
                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State5.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State6.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State7.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State8.ToString(), Type.GetType("System.Char"));
                        //動作状態(軸障害)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State9.ToString(), Type.GetType("System.Char"));

                        //動作状態(動作中)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State10.ToString(), Type.GetType("System.Char"));

                        //動作状態(PEND信号)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State11.ToString(), Type.GetType("System.Char"));

                        //動作状態(サーボオ ン)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State12.ToString(), Type.GetType("System.Char"));
                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State13.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State14.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State15.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_PowerCapacity.State16.ToString(), Type.GetType("System.Char"));
                        // Ordinals: 0 Class, 1 OperationPattern, 2 Time, 3 Power; State k sits at
                        // ordinal k + 3, for example State1 at 4 and State16 at 19.
                        break;
                    }
                // Timing chart result schema, 83 columns. Class and OperationPattern are Byte and
                // DiscreteTime is Decimal. Then come five contiguous groups of 16 Char columns:
                // PEND, MOVE, SV, HEND and UIO. Signal n of group g (0 for PEND up to 4 for UIO)
                // is at ordinal 3 + 16 × g + (n − 1); SV5, for example, is at 3 + 32 + 4 = 39. The
                // UIO names are zero-padded (UIO01 to UIO16) and the others are not, so a name
                // built as "UIO" + 5 would give UIO5 and match no column.
                case "Result_TimingChart":
                    {
                        //クラス
                        dtblTarget.Columns.Add(CalcResult.enResult_CycleTime.Class.ToString(), Type.GetType("System.Byte"));

                        //動作パターン
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.OperationPattern.ToString(), Type.GetType("System.Byte"));

                        //離散時間
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.DiscreteTime.ToString(), Type.GetType("System.Decimal"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND1.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND2.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND3.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND4.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND5.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND6.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND7.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND8.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND9.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND10.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND11.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND12.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND13.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND14.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND15.ToString(), Type.GetType("System.Char"));

                        //PEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.PEND16.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE1.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE2.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE3.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE4.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE5.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE6.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE7.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE8.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE9.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE10.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE11.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE12.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE13.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE14.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE15.ToString(), Type.GetType("System.Char"));

                        //MOVE1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.MOVE16.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV1.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV2.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV3.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV4.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV5.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV6.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV7.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV8.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV9.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV10.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV11.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV12.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV13.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV14.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV15.ToString(), Type.GetType("System.Char"));

                        //SV1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.SV16.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND1.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND2.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND3.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND4.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND5.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND6.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND7.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND8.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND9.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND10.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND11.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND12.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND13.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND14.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND15.ToString(), Type.GetType("System.Char"));

                        //HEND1～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.HEND16.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO01.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO02.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO03.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO04.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO05.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO06.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO07.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO08.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO09.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO10.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO11.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO12.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO13.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO14.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO15.ToString(), Type.GetType("System.Char"));

                        //UIO01～16
                        dtblTarget.Columns.Add(CalcResult.enResult_TimingChart.UIO16.ToString(), Type.GetType("System.Char"));

                        // The last column, UIO16, is at ordinal 82. As in Result_PowerCapacity,
                        // the first column is named from enResult_CycleTime.Class.
                        break;

                    }
                // Signal selection schema for the timing chart, eight columns. OpePatternID is
                // Byte, the same 0–255 range as the OperationPattern columns of the result tables,
                // but under a different column name, so matching them needs an explicit name
                // mapping. DisplayOrder, AxisKbn, Axis, SignalType and DispFLG are Int32, and
                // SignalID and AxisName are String. Because the signal is identified by text, its
                // value has to be mapped onto a result column name, such as one of the PEND or UIO
                // columns, by whatever code reads it.
                case "TimingChart_SelectSignal":
                    {
                        //動作パターン
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.OpePatternID.ToString(), Type.GetType("System.Byte"));

                        //表示順
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.DisplayOrder.ToString(), Type.GetType("System.Int32"));

                        //軸区分
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.AxisKbn.ToString(), Type.GetType("System.Int32"));

                        //軸
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.Axis.ToString(), Type.GetType("System.Int32"));

                        //信号タイプ
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.SignalType.ToString(), Type.GetType("System.Int32"));

                        //信号ID
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.SignalID.ToString(), Type.GetType("System.String"));

                        //軸名
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.AxisName.ToString(), Type.GetType("System.String"));

                        // 表示フラグ
                        dtblTarget.Columns.Add(CalcResult.enTimingChart_SelectSignal.DispFLG.ToString(), Type.GetType("System.Int32"));

                        // Ordinals: 0 OpePatternID, 1 DisplayOrder, 2 AxisKbn, 3 Axis, 4
                        // SignalType, 5 SignalID, 6 AxisName, 7 DispFLG.
                        break;
                    }
                // Regenerative resistor result schema, 26 columns. Unlike the two result tables
                // above, Class takes its name from this table's own enum, enResult_UnitResist.
                // Class and OperationPattern are Byte, and Time and PowerResist are Decimal,
                // followed by State1 to State16 as single-character Char columns. Six summary
                // columns close the table: three Int32 required-resistor counts (overall minimum,
                // by instantaneous discharge, by average discharge), two Decimal powers (maximum
                // instantaneous and average discharge) and the Int32 FlgOver flag.
                case "Result_UnitResist":
                    {
                        //クラス
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.Class.ToString(), Type.GetType("System.Byte"));

                        //動作パターン
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.OperationPattern.ToString(), Type.GetType("System.Byte"));

                        //累積時間
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.Time.ToString(), Type.GetType("System.Decimal"));

                        //回生電力_回生抵抗（瞬時放電）
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.PowerResist.ToString(), Type.GetType("System.Decimal"));

                        //動作状態(軸障害)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State1.ToString(), Type.GetType("System.Char"));

                        //動作状態(動作中)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State2.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State3.ToString(), Type.GetType("System.Char"));

                        //動作状態(サーボオン)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State4.ToString(), Type.GetType("System.Char"));
                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State5.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State6.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State7.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State8.ToString(), Type.GetType("System.Char"));
                        //動作状態(軸障害)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State9.ToString(), Type.GetType("System.Char"));

                        //動作状態(動作中)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State10.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State11.ToString(), Type.GetType("System.Char"));

                        //動作状態(サーボオン)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State12.ToString(), Type.GetType("System.Char"));
                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State13.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State14.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State15.ToString(), Type.GetType("System.Char"));

                        //動作状態(空き)
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.State16.ToString(), Type.GetType("System.Char"));

                        //必要回生抵抗（最小必要数）
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.RequiredNumberUnitResist.ToString(), Type.GetType("System.Int32"));

                        //必要回生抵抗台数_瞬時放電
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.RequiredNumberInstantaneousDischargeUnitResist.ToString(), Type.GetType("System.Int32"));

                        //必要回生抵抗台数_放電電力
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.RequiredNumberAverageDischargeUnitResist.ToString(), Type.GetType("System.Int32"));

                        //回生電力_瞬時放電_最大
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.MaxPowerInstantaneousDischarge.ToString(), Type.GetType("System.Decimal"));

                        //回生電力_放電電力_平均
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.PowerAverageDischarge.ToString(), Type.GetType("System.Decimal"));

                        //過電圧判定フラグ
                        dtblTarget.Columns.Add(CalcResult.enResult_UnitResist.FlgOver.ToString(), Type.GetType("System.Int32"));
                        // Ordinals: 0 Class, 1 OperationPattern, 2 Time, 3 PowerResist, State k at
                        // k + 3 (State16 at 19), then 20–22 the three required counts, 23
                        // MaxPowerInstantaneousDischarge, 24 PowerAverageDischarge, 25 FlgOver.
                        // This is the last case, and no default branch follows.
                        break;
                    }
                    #endregion
            }
        }
    }
}
