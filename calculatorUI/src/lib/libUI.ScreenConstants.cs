// 20250812 .NETFramework 利用不可API対応 System.Text.Json 利用する。
using System.Text.Json;
using System.IO;
using System.Windows.Documents;
using iTextSharp.text;
using System.Windows.Ink;
using System.Collections.Generic;
using System.Data.SQLite;
using static calculatorUI.lib.libUI.Const;
using System.Net.Security;
using System.Windows.Input;
using System.Security.Cryptography.X509Certificates;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        public partial class Const
        {
            public partial class CALF051
            {
                /// <summary>
                /// MenuButton holds only string constants, in three parallel sets told apart by the
                /// field suffix: _BK values carry the bare "StepN" stem, _WH values start with
                /// "white_", and _RD values start with "red_". Because they are const, the text is
                /// copied into every assembly that uses them when that assembly is compiled. A
                /// changed value only reaches another assembly after that assembly is rebuilt.
                /// </summary>
                public class MenuButton
                {
                    /// <summary>
                    /// Most T1 steps have three keys, Hilight, Normal and Click, so one button can
                    /// be given three looks. For step 1 these are "Step1_hilight", "Step1_Normal"
                    /// and "Step1_click". The values mix lower-case "hilight" and "click" with
                    /// capitalised "Normal", so keep the case exactly when adding a step.
                    /// </summary>
                    public const string T1_ConditionSetting_Hilight_BK = "Step1_hilight";
                    public const string T1_ConditionSetting_Normal_BK = "Step1_Normal";
                    public const string T1_ConditionSetting_Click_BK = "Step1_click";
                    public const string T1_PositionSetting_Hilight_BK = "Step2_hilight";
                    public const string T1_PositionSetting_Normal_BK = "Step2_Normal";
                    public const string T1_PositionSetting_Click_BK = "Step2_click";
                    public const string T1_OperationPattern_Hilight_BK = "Step3_hilight";
                    public const string T1_OperationPattern_Normal_BK = "Step3_Normal";
                    public const string T1_OperationPattern_Click_BK = "Step3_click";
                    public const string T1_Calculation_Hilight_BK = "Step4_hilight";
                    public const string T1_Calculation_Normal_BK = "Step4_Normal";
                    public const string T1_Calculation_Click_BK = "Step4_click";
                    /// <summary>
                    /// The Result step has no plain Normal key. Exist ("Step5_Normal") and NotExist
                    /// ("Step5_Gray") stand in its place, so code that sets this button must choose
                    /// between those two where other steps use Normal.
                    /// </summary>
                    public const string T1_Result_Hilight_BK = "Step5_hilight";
                    public const string T1_Result_Exist_BK = "Step5_Normal";
                    public const string T1_Result_NotExist_BK = "Step5_Gray";
                    public const string T1_Result_Click_BK = "Step5_click";
                    /// <summary>
                    /// T2 keys share the "Step5_n" stem with n from 1 to 5. CycleTime (Step5_1) and
                    /// UnitResist (Step5_4) have only a Normal key. PowerCapacity, TimingChart and
                    /// PowerConsumption have Hilight, Normal and Click keys.
                    /// </summary>
                    public const string T2_CycleTime_Normal_BK = "Step5_1";
                    public const string T2_PowerCapacity_Hilight_BK = "Step5_2_hilight";
                    public const string T2_PowerCapacity_Normal_BK = "Step5_2";
                    public const string T2_PowerCapacity_Click_BK = "Step5_2_click";
                    public const string T2_TimingChart_Hilight_BK = "Step5_3_hilight";
                    public const string T2_TimingChart_Normal_BK = "Step5_3";
                    public const string T2_TimingChart_Click_BK = "Step5_3_click";
                    public const string T2_UnitResist_Normal_BK = "Step5_4";
                    public const string T2_PowerConsumption_Hilight_BK = "Step5_5_hilight";
                    public const string T2_PowerConsumption_Normal_BK = "Step5_5";
                    public const string T2_PowerConsumption_Click_BK = "Step5_5_click";
                    /// <summary>
                    /// T3 Create has all three states under the "Step3_2" stem, while T3 Update has
                    /// only the Normal key "Step3_1".
                    /// </summary>
                    public const string T3_Create_Hilight_BK = "Step3_2_hilight";
                    public const string T3_Create_Normal_BK = "Step3_2";
                    public const string T3_Create_Click_BK = "Step3_2_click";
                    public const string T3_Update_Normal_BK = "Step3_1";
                    /// <summary>
                    /// T4 and T5 each have a single key, with no state word in either the name or
                    /// the value.
                    /// </summary>
                    public const string T4_Calculate_BK = "Step4_1";
                    public const string T5_PositionSetting_BK = "Step2_1";



                    /// <summary>
                    /// A white key can't be built by putting "white_" in front of the matching _BK
                    /// value, because several values carry an extra trailing digit. For example,
                    /// T1_ConditionSetting_Normal_BK is "Step1_Normal" but the _WH one is
                    /// "white_Step1_Normal12", and T1_Result_NotExist_WH is "white_Step5_Gray2"
                    /// against "Step5_Gray". Look each key up by its own name.
                    /// </summary>
                    public const string T1_ConditionSetting_Hilight_WH = "white_Step1_hilight";
                    public const string T1_ConditionSetting_Normal_WH = "white_Step1_Normal12";
                    public const string T1_ConditionSetting_Click_WH = "white_Step1_click";
                    public const string T1_PositionSetting_Hilight_WH = "white_Step2_hilight";
                    public const string T1_PositionSetting_Normal_WH = "white_Step2_Normal1";
                    public const string T1_PositionSetting_Click_WH = "white_Step2_click";
                    public const string T1_OperationPattern_Hilight_WH = "white_Step3_hilight";
                    public const string T1_OperationPattern_Normal_WH = "white_Step3_Normal1";
                    public const string T1_OperationPattern_Click_WH = "white_Step3_click";
                    public const string T1_Calculation_Hilight_WH = "white_Step4_hilight";
                    public const string T1_Calculation_Normal_WH = "white_Step4_Normal1";
                    public const string T1_Calculation_Click_WH = "white_Step4_click";
                    public const string T1_Result_Hilight_WH = "white_Step5_hilight";
                    public const string T1_Result_Exist_WH = "white_Step5_Normal1";
                    public const string T1_Result_NotExist_WH = "white_Step5_Gray2";
                    public const string T1_Result_Click_WH = "white_Step5_click";
                    /// <summary>
                    /// The single-state white keys add a "1" to the black stem, as with "Step5_1"
                    /// becoming "white_Step5_11". T2_UnitResist_Normal_WH below is the one that
                    /// does not: it is plain "white_Step5_4".
                    /// </summary>
                    public const string T2_CycleTime_Normal_WH = "white_Step5_11";
                    public const string T2_PowerCapacity_Hilight_WH = "white_Step5_2_hilight";
                    public const string T2_PowerCapacity_Normal_WH = "white_Step5_21";
                    public const string T2_PowerCapacity_Click_WH = "white_Step5_2_click";
                    public const string T2_TimingChart_Hilight_WH = "white_Step5_3_hilight";
                    public const string T2_TimingChart_Normal_WH = "white_Step5_31";
                    public const string T2_TimingChart_Click_WH = "white_Step5_3_click";
                    public const string T2_UnitResist_Normal_WH = "white_Step5_4";
                    public const string T2_PowerConsumption_Hilight_WH = "white_Step5_5_hilight";
                    public const string T2_PowerConsumption_Normal_WH = "white_Step5_51";
                    public const string T2_PowerConsumption_Click_WH = "white_Step5_5_click";
                    public const string T3_Create_Hilight_WH = "white_Step3_2_hilight";
                    public const string T3_Create_Normal_WH = "white_Step3_21";
                    public const string T3_Create_Click_WH = "white_Step3_2_click";
                    public const string T3_Update_Normal_WH = "white_Step3_11";
                    /// <summary>
                    /// T4_Calculate_WH ends in "_1", while the red key for the same button ends in
                    /// "_11".
                    /// </summary>
                    public const string T4_Calculate_WH = "white_Step4_1";
                    public const string T5_PositionSetting_WH = "white_Step2_11";


                    /// <summary>
                    /// The red set matches the white set value for value, with "red_" in place of
                    /// "white_" and the same extra digits, such as "red_Step1_Normal12" and
                    /// "red_Step5_Gray2". The one exception is T4_Calculate_RD.
                    /// </summary>
                    public const string T1_ConditionSetting_Hilight_RD = "red_Step1_hilight";
                    public const string T1_ConditionSetting_Normal_RD = "red_Step1_Normal12";
                    public const string T1_ConditionSetting_Click_RD = "red_Step1_click";
                    public const string T1_PositionSetting_Hilight_RD = "red_Step2_hilight";
                    public const string T1_PositionSetting_Normal_RD = "red_Step2_Normal1";
                    public const string T1_PositionSetting_Click_RD = "red_Step2_click";
                    public const string T1_OperationPattern_Hilight_RD = "red_Step3_hilight";
                    public const string T1_OperationPattern_Normal_RD = "red_Step3_Normal1";
                    public const string T1_OperationPattern_Click_RD = "red_Step3_click";
                    public const string T1_Calculation_Hilight_RD = "red_Step4_hilight";
                    public const string T1_Calculation_Normal_RD = "red_Step4_Normal1";
                    public const string T1_Calculation_Click_RD = "red_Step4_click";
                    public const string T1_Result_Hilight_RD = "red_Step5_hilight";
                    public const string T1_Result_Exist_RD = "red_Step5_Normal1";
                    public const string T1_Result_NotExist_RD = "red_Step5_Gray2";
                    public const string T1_Result_Click_RD = "red_Step5_click";
                    public const string T2_CycleTime_Normal_RD = "red_Step5_11";
                    public const string T2_PowerCapacity_Hilight_RD = "red_Step5_2_hilight";
                    public const string T2_PowerCapacity_Normal_RD = "red_Step5_21";
                    public const string T2_PowerCapacity_Click_RD = "red_Step5_2_click";
                    public const string T2_TimingChart_Hilight_RD = "red_Step5_3_hilight";
                    public const string T2_TimingChart_Normal_RD = "red_Step5_31";
                    public const string T2_TimingChart_Click_RD = "red_Step5_3_click";
                    public const string T2_UnitResist_Normal_RD = "red_Step5_4";
                    public const string T2_PowerConsumption_Hilight_RD = "red_Step5_5_hilight";
                    public const string T2_PowerConsumption_Normal_RD = "red_Step5_51";
                    public const string T2_PowerConsumption_Click_RD = "red_Step5_5_click";
                    public const string T3_Create_Hilight_RD = "red_Step3_2_hilight";
                    public const string T3_Create_Normal_RD = "red_Step3_21";
                    public const string T3_Create_Click_RD = "red_Step3_2_click";
                    public const string T3_Update_Normal_RD = "red_Step3_11";
                    /// <summary>
                    /// This red value is "red_Step4_11", whereas the white one is "white_Step4_1".
                    /// Compare the two sets entry by entry when editing either one.
                    /// </summary>
                    public const string T4_Calculate_RD = "red_Step4_11";
                    public const string T5_PositionSetting_RD = "red_Step2_11";
                }
            }
            /// <summary>
            /// CALF060 holds one three-slot text table, cmsDelete.
            /// </summary>
            public class CALF060
            {
                /// <summary>
                /// Almost every string[] table in this class lists one label in three slots. Index
                /// 0 holds the Japanese form where the text has one, index 1 holds the English
                /// form, and index 2 holds a string that begins with "[G]". RconTypeName is the one
                /// four-entry exception. Code that reads a table by position depends on this order.
                /// Since the arrays are static readonly, only the reference is fixed: any code can
                /// still overwrite an element, and that would change the text for every reader.
                /// </summary>
                public static readonly string[] cmsDelete = { "削除", "Delete", "[G]削除" };
            }
            public class CALF070
            {
                /// <summary>
                /// RotaryUnit is a single string rather than a three-slot table, so it reads the
                /// same whichever slot other tables are read from.
                /// </summary>
                public const string RotaryUnit = "deg";
                /// <summary>
                /// The single and table variants differ only in their text, "複製" against "複製挿入" and
                /// "Duplicate" against "Duplicate Insertion".
                /// </summary>
                public static readonly string[] NameDuplicateButton_Single = { "複製", "Duplicate", "[G]複製" };
                public static readonly string[] NameDuplicateButton_Table = { "複製挿入", "Duplicate Insertion", "[G]複製挿入" };
                /// <summary>
                /// DispType values are the strings "0" and "1", not integers. Compare them with
                /// strings; in C#, an expression such as "0" == 0 does not compile.
                /// </summary>
                public class DispType
                {
                    public const string Normal = "0";
                    public const string List = "1";
                }
            }
            /// <summary>
            /// CALF090 holds an open-file limit, MaxOpenFile = 5, along with the three-slot titles,
            /// axis labels, menu texts and result labels for its charts.
            /// </summary>
            public class CALF090
            {
                // ⅵUI 複数ファイルを開く方式 [CALF09_2]ファイルを開く際の最大数
                public const int MaxOpenFile = 5;
                public static readonly string[] FileRead = { "ファイルから", "From file", "[G]ファイルから" };
                public static readonly string[] TitleSpeed = { "速度", "Velocity", "[G]速度" };
                public static readonly string[] TitlePosition = { "位置", "Position", "[G]位置" };
                /// <summary>
                /// The PEND and axis-unit tables use the same text in slots 0 and 1. Only slot 2
                /// differs, through its "[G]" prefix.
                /// </summary>
                public static readonly string[] TitlePEND = { "PEND", "PEND", "[G]PEND" };
                public static readonly string[] TitleAxisX = { "[sec]", "[sec]", "[G][sec]" };
                public static readonly string[] TitleSpeedAxisY = { "[mm/s]", "[mm/s]", "[G][mm/s]" };
                public static readonly string[] TitlePositionAxisY = { "[mm]", "[mm]", "[G][mm]" };
                /// <summary>
                /// ChartHide and the cursor Display/Hide texts come in pairs. Those Display/Hide
                /// pairs share their wording apart from the action word, so edit both members of a
                /// pair together.
                /// </summary>
                public static readonly string[] ChartHide = { "チャート非表示", "Hide Chart", "[G]チャート非表示" };
                public static readonly string[] CursorDisplay = { "カーソル表示", "Display Cursor", "[G]カーソル表示" };
                public static readonly string[] CursorHide = { "カーソル非表示", "Hide Cursor", "[G]カーソル非表示" };
                public static readonly string[] ExecutionResult = { "計算結果", "Calculation Result", "[G]計算結果" };
                public static readonly string[] FileName = { "ファイル名：", "File Name:", "[G]ファイル名：" };
                /// <summary>
                /// In this table slot 2 is "[G]時間[sec] : " rather than "[G]" plus slot 0
                /// ("サイクルタイム[sec] : "). The same holds for the CycleTime tables in CALF100 and
                /// CALF120. The English slot here has no spaces around the colon.
                /// </summary>
                public static readonly string[] CycleTime = { "サイクルタイム[sec] : ", "Cycle Time[sec]:", "[G]時間[sec] : " };
                public static readonly string[] LoadFactor = { "負荷率 : ", "Load Factor : ", "[G]負荷率 : " };
            }
            /// <summary>
            /// CALF100 keeps its own open-file limit and axis-band height, plus its own copies of
            /// several tables that also appear in CALF090, such as TitleAxisX, ChartHide,
            /// ExecutionResult, FileName and CycleTime. These are separate arrays, so editing one
            /// class's copy leaves the other class unchanged.
            /// </summary>
            public class CALF100
            {
                // ⅵUI 複数ファイルを開く方式 [CALF10_2]ファイルを開く際の最大数
                public const int MaxOpenFile = 5;
                // 軸動作ステータスチャートのY軸グリッド間隔（1軸あたりの帯の高さ）
                public const int AXIS_GRID_INTERVAL = 2;
                public static readonly string[] TitlePower = { "合計電力", "Total Power", "[G]合計電力" };
                public static readonly string[] TitleStatus = { "軸動作ステータス", "Actuator Status", "[G]軸動作ステータス" };
                public static readonly string[] TitleAxisX = { "[sec]", "[sec]", "[G][sec]" };
                /// <summary>
                /// The Y-axis unit is "[W]" in every slot apart from the "[G]" prefix, the same as
                /// CALF120.TitleAxisY.
                /// </summary>
                public static readonly string[] TitleAxisY = { "[W]", "[W]", "[G][W]" };
                public static readonly string[] CurLblMoving = { "動作中", "Moving", "[G]動作中" };
                public static readonly string[] CurLblStop = { "停止中", "Stopping", "[G]停止中" };
                public static readonly string[] LegResult = { "計算結果", "Calculation Result", "[G]計算結果" };
                /// <summary>
                /// The leading underscore belongs to the label text in all three slots, for example
                /// "_Total Power".
                /// </summary>
                public static readonly string[] LegPower = { "_合計電力", "_Total Power", "[G]_合計電力" };
                /// <summary>
                /// MaxPower and RatedPower name two chart lines. Each has a Display/Hide text pair
                /// further down, as does AvePowerTitle.
                /// </summary>
                public static readonly string[] MaxPower = { "電源ピーク電力", "Peak Power of Power Supply", "[G]電源ピーク電力" };
                public static readonly string[] RatedPower = { "電源定格電力", "Rated Power of Power Supply", "[G]電源定格電力" };
                public static readonly string[] AvePowerTitle = { "平均電力", "Average Power", "[G]平均電力" };
                public static readonly string[] ChartHide = { "チャート非表示", "Hide Chart", "[G]チャート非表示" };
                /// <summary>
                /// The Display and Hide texts for one item differ only in the trailing word, for
                /// example "電源ピーク電力 表示" and "電源ピーク電力 非表示".
                /// </summary>
                public static readonly string[] MaxPowerDisplay = { "電源ピーク電力 表示", "Display Peak Power of Power Supply", "[G]電源ピーク電力 表示" };
                public static readonly string[] MaxPowerHide = { "電源ピーク電力 非表示", "Hide Peak Power of Power Supply", "[G]電源ピーク電力 非表示" };
                public static readonly string[] AvePowerDisplay = { "平均電力 表示", "Display Average Power", "[G]平均電力 表示" };
                public static readonly string[] AvePowerHide = { "平均電力 非表示", "Hide Average Power", "[G]平均電力 非表示" };
                public static readonly string[] RatedPowerDisplay = { "電源定格電力 表示", "Display Rated Power of Power Supply", "[G]電源定格電力 表示" };
                public static readonly string[] RatedPowerHide = { "電源定格電力 非表示", "Hide Rated Power of Power Supply", "[G]電源定格電力 非表示" };
                /// <summary>
                /// Vertical and horizontal cursors have separate Display/Hide pairs, repeated with
                /// the same text in CALF120.
                /// </summary>
                public static readonly string[] VCursorDisplay = { "縦カーソル 表示", "Display Vertical Cursor", "[G]縦カーソル 表示" };
                public static readonly string[] VCursorHide = { "縦カーソル 非表示", "Hide Vertical Cursor", "[G]縦カーソル 非表示" };
                public static readonly string[] HCursorDisplay = { "横カーソル 表示", "Display Horizontal Cursor", "[G]横カーソル 表示" };
                public static readonly string[] HCursorHide = { "横カーソル 非表示", "Hide Horizontal Cursor", "[G]横カーソル 非表示" };
                public static readonly string[] ExecutionResult = { "計算結果", "Calculation Result", "[G]計算結果" };
                public static readonly string[] FileName = { "ファイル名：", "File Name:", "[G]ファイル名：" };
                public static readonly string[] CycleTime = { "サイクルタイム[sec] : ", "Cycle Time[sec]:", "[G]時間[sec] : " };
                /// <summary>
                /// PeakPower and AvePower end with a colon and a space in slot 0, while the English
                /// PeakPower ends with "[W]:" and no space.
                /// </summary>
                public static readonly string[] PeakPower = { "ピーク電力[W] : ", "Peak Power [W]:", "[G]ピーク電力[W] : " };
                public static readonly string[] AvePower = { "平均電力[W] : ", "Average Power[W] : ", "[G]平均電力[W] : " };
            }
            /// <summary>
            /// CALF110 sets the cursor limit, the number of signal types and the signal-type enum,
            /// together with the texts for its cursor menu and status labels.
            /// </summary>
            public class CALF110
            {
                /// <summary>
                /// MaxCursor is the integer 10.
                /// </summary>
                public const int MaxCursor = 10;
                /// <summary>
                /// SignalTypeCnt equals the four members of enSignalType, whose values run from 0
                /// to 3. Keep the two in step if a signal type is added or removed.
                /// </summary>
                public const int SignalTypeCnt = 4;
                /// <summary>
                /// The values are set explicitly from 0 to 3 with no gaps, so casting an int in
                /// that range gives a named member. Casting 4 still compiles but names no member.
                /// </summary>
                public enum enSignalType
                {
                    PEND = 0,
                    MOVE = 1,
                    SV = 2,
                    HEND = 3
                }
                /// <summary>
                /// The same texts appear as Print.UIOTitle in a separate array, so a wording change
                /// must be made in both places.
                /// </summary>
                public static readonly string[] UserDefIO = { "ユーザー定義I/O", "User-defined I / O", "[G]ユーザー定義I/O" };
                /// <summary>
                /// The five menu texts cover hiding all cursors, showing them again, adding one,
                /// deleting the selected one and deleting all.
                /// </summary>
                public static readonly string[] AllHide = { "すべてのカーソルを非表示にする", "Hide All Cursors", "[G]すべてのカーソルを非表示にする" };
                public static readonly string[] AllReDisp = { "すべてのカーソルを再表示する", "Redisplay All Cursors", "[G]すべてのカーソルを再表示する" };
                public static readonly string[] AddCursor = { "新しいカーソルを追加する", "Add a New Cursor", "[G]新しいカーソルを追加する" };
                public static readonly string[] SelectCurDel = { "選択中のカーソルを削除する", "Delete the Selected Cursor", "[G]選択中のカーソルを削除する" };
                public static readonly string[] AllCurDel = { "すべてのカーソルを削除する", "Delete All Cursors", "[G]すべてのカーソルを削除する" };
                /// <summary>
                /// Status and Section end with " : " so that a value can follow directly after
                /// them.
                /// </summary>
                public static readonly string[] Status = { "状態 : ", "State : ", "[G]状態 : " };
                public static readonly string[] Section = { "区間 : ", "Section : ", "[G]区間 : " };
            }
            /// <summary>
            /// CALF120 holds its open-file limit, an over-count setting and the texts for its power
            /// chart and results. Several of its tables match CALF100's wording but are separate
            /// arrays.
            /// </summary>
            public class CALF120
            {
                // ⅵUI 複数ファイルを開く方式 [CALF12_2]ファイルを開く際の最大数
                public const int MaxOpenFile = 5;
                // ⅵUI 複数ファイルを開く方式 [CALF12_3]RE超過数
                public const int NumOverUNitResist = 1;
                /// <summary>
                /// TitleResist, LegPower and AvePowerTitle use the same base wording as one
                /// another, with LegPower adding a leading underscore.
                /// </summary>
                public static readonly string[] TitleResist = { "回生電力", "Regenerative Power", "[G]回生電力" };
                public static readonly string[] TitleAxisX = { "[sec]", "[sec]", "[G][sec]" };
                public static readonly string[] TitleAxisY = { "[W]", "[W]", "[G][W]" };
                public static readonly string[] TitleStatus = { "軸動作ステータス", "Actuator Status", "[G]軸動作ステータス" };
                public static readonly string[] CurLblMoving = { "動作中", "Moving", "[G]動作中" };
                public static readonly string[] CurLblStop = { "停止中", "Stopping", "[G]停止中" };
                public static readonly string[] VCursorDisplay = { "縦カーソル 表示", "Display Vertical Cursor", "[G]縦カーソル 表示" };
                public static readonly string[] VCursorHide = { "縦カーソル 非表示", "Hide Vertical Cursor", "[G]縦カーソル 非表示" };
                public static readonly string[] HCursorDisplay = { "横カーソル 表示", "Display Horizontal Cursor", "[G]横カーソル 表示" };
                public static readonly string[] HCursorHide = { "横カーソル 非表示", "Hide Horizontal Cursor", "[G]横カーソル 非表示" };
                public static readonly string[] AvePowerDisplay = { "平均回生電力 表示", "Display Average Regenerative Power", "[G]平均回生電力 表示" };
                public static readonly string[] AvePowerHide = { "平均回生電力 非表示", "Hide Average Regenerative Power", "[G]平均回生電力 非表示" };
                public static readonly string[] LegResult = { "計算結果", "Calculation Result", "[G]計算結果" };
                public static readonly string[] LegPower = { "_回生電力", "_Regenerative Power", "[G]_回生電力" };
                public static readonly string[] AvePowerTitle = { "平均回生電力", "Average Regenerative Power", "[G]平均回生電力" };
                public static readonly string[] ExecutionResult = { "計算結果", "Calculation Result", "[G]計算結果" };
                /// <summary>
                /// The English slot here is "Cycle Time[sec] : " with spaces, unlike the "Cycle
                /// Time[sec]:" in CALF090 and CALF100.
                /// </summary>
                public static readonly string[] CycleTime = { "サイクルタイム[sec] : ", "Cycle Time[sec] : ", "[G]時間[sec] : " };
                // ⅵ_回生抵抗 0031 計算完了時の文言: ファイル名を追加 ※1 ⅵUI 複数ファイルを開く方式 ↓
                public static readonly string[] FileName = { "ファイル名：", "File Name:", "[G]ファイル名：" };
                /// <summary>
                /// PeakPower and AvePower end in ": " or " : " in slot 0, and the English slots
                /// differ in spacing, so concatenated output won't line up exactly across
                /// languages.
                /// </summary>
                public static readonly string[] PeakPower = { "瞬時最大回生電力[W] : ", "Instantaneous Maximum Regenerative Power[W]:", "[G]瞬時最大回生電力[W] : " };
                public static readonly string[] AvePower = { "平均回生電力[W] : ", "Average Regenerative Power[W] : ", "[G]平均回生電力[W] : " };
            }
            /// <summary>
            /// CALF130 holds three-slot texts for currency units, power and energy labels, formula
            /// notes, power-supply names and category symbols. Chemical and unit text is split into
            /// pieces, such as "CO" and "2", or "[kg-CO", "2" and "/kWh]", so each piece can be set
            /// on its own. The four modelPowerSupplyFor… tables have just "[G]" in slot 2. The
            /// PartOfController, Brake and IO symbols are all "□", so the text alone can't tell
            /// those categories apart.
            /// </summary>
            public class CALF130
            {
                // ⅳ #1388,#1387 
                public static readonly string[] unit_JPYpKWH = { "[円/kWh]", "[Yen/kWh]", "[G][円/kWh]" };
                // ⅳ #1388,#1387 
                public static readonly string[] unit_USDpKWH = { "[＄/kWh]", "[$/kWh]", "[G][＄/kWh]" };
                // ⅳ #1388,#1387 
                public static readonly string[] unit_EURpKWH = { "[€/kWh]", "[€/kWh]", "[G][€/kWh]" };
                // ⅳ 排出係数上書き対応 "CO"(結果テキスト)
                public static readonly string[] coefficientEmissionCO2_CO = { "CO", "CO", "[G]CO" };
                // ⅳ 排出係数上書き対応 "₂"(結果テキスト)
                public static readonly string[] coefficientEmissionCO2_2 = { "2", "2", "[G]2" };
                // ⅳ 排出係数上書き対応 "排出係数"(結果テキスト)
                public static readonly string[] coefficientEmissionCO2_coefficientEmission = { "排出係数", "emission coefficient", "[G]排出係数" };
                // ⅳ 排出係数上書き対応 "[kg-CO"
                public static readonly string[] unit_KGCO2pKWH_KGCO = { "[kg-CO", "[kg-CO", "[G][kg-CO" };
                // ⅳ 排出係数上書き対応 "₂"
                public static readonly string[] unit_KGCO2pKWH_2 = { "2", "2", "[G]2" };
                // ⅳ 排出係数上書き対応 "/kWh]"
                public static readonly string[] unit_KGCO2pKWH_pKWH = { "/kWh]", "/kWh]", "[G]/kWh]" };
                /// ⅳ resultCalculation "計算結果"
                public static readonly string[] resultCalculation = { "計算結果", "Calculation results", "[G]計算結果" };
                //// ⅳ resultCalculationSupplement "(内訳を参照したい項目をクリック)"
                public static readonly string[] resultCalculationSupplement = { "(内訳を参照したい項目をクリック)", "(click the item you want to refer to)", "[G](内訳を参照したい項目をクリック)" };
                /// ⅳ unit_JPY "[円]"
                public static readonly string[] unit_JPY = { "[円]", "[Yen]", "[G][円]" };
                /// ⅳ unit_USD "[＄]"
                public static readonly string[] unit_USD = { "[＄]", "[$]", "[G][＄]" };
                /// ⅳ unit_EUR "[€]"
                public static readonly string[] unit_EUR = { "[€]", "[€]", "[G][€]" };
                /// ⅴ consumptionPowerPeak "消費電力(ピーク)"
                public static readonly string[] consumptionPowerPeak = { "消費電力(ピーク)", "Power consumption (peak)", "[G]消費電力(ピーク)" };
                /// ⅴ unit_W "[W]"
                public static readonly string[] unit_W = { "[W]", "[W]", "[G][W]" };
                /// ⅴ consumptionPowerPerHour "消費電力量"
                public static readonly string[] consumptionPowerPerHour = { "消費電力量", "Consumed amount", "[G]消費電力量" };
                /// ⅴ unit_WH "[Wh]"
                public static readonly string[] unit_WH = { "[Wh]", "[Wh]", "[G][Wh]" };
                /// ⅴ consumptionPowerPerHourYearly "年間消費電力量"
                public static readonly string[] consumptionPowerPerHourYearly = { "年間消費電力量", "Annual consumed amount", "[G]年間消費電力量" };
                /// ⅴ unit_KWH "[kWh]"
                public static readonly string[] unit_KWH = { "[kWh]", "[kWh]", "[G][kWh]" };
                /// ⅴ billElectric "電気代"
                public static readonly string[] billElectric = { "電気代", "Electric bill", "[G]電気代" };
                /// ⅴ emissionCO2_CO "CO(結果テキスト)" 
                public static readonly string[] emissionCO2_CO = { "CO", "CO", "[G]CO" };
                /// ⅴ emissionCO2_2 "₂(結果テキスト)"
                public static readonly string[] emissionCO2_2 = { "2", "2", "[G]2" };
                /// ⅴ emissionCO2_emission "排出量(結果テキスト)"
                public static readonly string[] emissionCO2_emission = { "排出量", "emissions", "[G]排出量" };
                /// ⅴ unit_KGCO2_KGCO "[kg-CO"
                public static readonly string[] unit_KGCO2_KGCO = { "[kg-CO", "[kg-CO", "[G][kg-CO" };
                /// ⅴ unit_KGCO2_2 "₂"
                public static readonly string[] unit_KGCO2_2 = { "2", "2", "[G]2" };
                /// ⅴ unit_KGCO2_END "]"
                public static readonly string[] unit_KGCO2_END = { "]", "]", "[G]]" };
                /// ⅴ equationConsumptionPowerPeak "※ 消費電力(ピーク) [W] = 消費電力[W]の最大値"
                public static readonly string[] equationConsumptionPowerPeak = { "※ 消費電力(ピーク) [W] = 消費電力[W]の最大値", "* Power consumption (peak) [W] = Maximum value of power consumption [W]", "[G]※ 消費電力(ピーク) [W] = 消費電力[W]の最大値" };
                /// ⅴ equationConsumptionPowerPerHour "※ 消費電力量[Wh] = 1時間当たりの消費電力量[Wh]"
                public static readonly string[] equationConsumptionPowerPerHour = { "※ 消費電力量[Wh] = 1時間当たりの消費電力量[Wh]", "* Consumed amount [Wh] = Power consumption per hour", "[G]※ 消費電力量[Wh] = 1時間当たりの消費電力量[Wh]" };
                /// ⅴ equationConsumptionPowerPerHourYearly "※ 年間消費電力量[kWh] = 消費電力量[Wh] × 1日の稼働時間[時間] × 年間稼働日数[日]" 
                public static readonly string[] equationConsumptionPowerPerHourYearly = { "※ 年間消費電力量[kWh] = 消費電力量[Wh] × 1日の稼働時間[時間] × 年間稼働日数[日]", "* Annual electric power consumption [kWh] = Consumed amount × daily operating hours × annual operating days.", "[G]※ 年間消費電力量[kWh] = 消費電力量[Wh] × 1日の稼働時間[時間] × 年間稼働日数[日]" };
                /// ⅴ equationBillElectric "※ 電気代[円] = 年間消費電力量[kWh] × 電力単価[円/kWh]"
                public static readonly string[] equationBillElectric = { "※ 電気代[円] = 年間消費電力量[kWh] × 電力単価[円/kWh]", "* Electric bill = Annual consumed amount × Electricity unit price", "[G]※ 電気代[円] = 年間消費電力量[kWh] × 電力単価[円/kWh]" };
                /// ⅴ equationEmissionCO2
                public static readonly string[] equationEmissionCO2 = { "※ CO₂排出量 = 年間消費電力量[kWh] × CO₂排出係数[kg-CO₂/kWh]", "* CO₂ emissions = Annual consumed amount × CO₂ emission coefficient", "[G]※ CO₂排出量 = 年間消費電力量[kWh] × CO₂排出係数[kg-CO₂/kWh]" };
                /// ⅳ powerSupply "電源"
                public static readonly string[] powerSupply = { "電源", "Power supply", "[G]電源" };
                /// ⅳ sidePrimary "1次側"
                public static readonly string[] sidePrimary = { "1次側", "Primary side", "[G]1次側" };
                /// ⅳ modelRcon200V "RCON(200V)"
                public static readonly string[] modelRcon200V = { "RCON(200V)", "RCON(200V)", "[G]RCON(200V)" };
                /// ⅳ modelRcon24V "RCON(24V)"
                public static readonly string[] modelRcon24V = { "RCON(24V)", "RCON(24V)", "[G]RCON(24V)" };
                /// ⅳ modelPsa200 "PSA-200"
                public static readonly string[] modelPsa200 = { "PSA-200", "PSA-200", "[G]PSA-200" };
                /// ⅳ modelPsa24 "PSA-24"
                public static readonly string[] modelPsa24 = { "PSA-24", "PSA-24", "[G]PSA-24" };
                /// ⅳ modelPowerSupplyForEC200 "EC(200V)の制御電源"
                public static readonly string[] modelPowerSupplyForEC200 = { "EC(200V)の制御電源", "Power Supply for EC(200V)", "[G]" };
                /// ⅳ modelPowerSupplyForMSCON "MSCONの制御電源"
                public static readonly string[] modelPowerSupplyForMSCON = { "MSCONの制御電源", "Power supply control for MSCON", "[G]" };
                /// ⅳ modelPowerSupplyForBreakEachAxis "各軸のブレーキ解除電源"
                public static readonly string[] modelPowerSupplyForBreakEachAxis = { "各軸のブレーキ解除電源", "Power supply for break release for each axis", "[G]" };
                /// ⅳ modelPowerSupplyForIOEachController "各コントローラーのIO電源"
                public static readonly string[] modelPowerSupplyForIOEachController = { "各コントローラーのIO電源", "Power supply for IO for each controller", "[G]" };
                /// ⅳ point "ポイント"
                public static readonly string[] point = { "ポイント", "Point", "[G]ポイント" };
                /// ⅳ symbolCategoryController
                public static readonly string[] symbolCategoryController = { "■", "■", "[G]■" };
                /// ⅳ symbolCategoryPartOfController
                public static readonly string[] symbolCategoryPartOfController = { "□", "□", "[G]□" };
                /// ⅳ symbolCategoryIntegrated
                public static readonly string[] symbolCategoryIntegrated = { "■ー", "■ー", "[G]■ー" };
                /// ⅳ symbolCategoryActuator
                public static readonly string[] symbolCategoryActuator = { "ー", "ー", "[G]ー" };
                /// ⅳ symbolCategoryBrake
                public static readonly string[] symbolCategoryBrake = { "□", "□", "[G]□" };
                /// ⅳ symbolCategoryIO
                public static readonly string[] symbolCategoryIO = { "□", "□", "[G]□" };
                /// ⅳ symbolCategoryNotConected
                public static readonly string[] symbolCategoryNotConected = { "‥-", "‥-", "[G]‥-" };
                /// ⅴ PowerSupplyTotal "電源(合計)"
                public static readonly string[] PowerSupplyTotal = { "電源(合計)", "Power Supply (Total)", "[G]電源(合計)" };
            }
            /// <summary>
            /// Print holds the base save-file names for each screen, the print font name, the font
            /// sizes, and the three-slot headings and labels used on printed pages.
            /// </summary>
            public class Print
            {
                /// <summary>
                /// Each SaveFile constant is a plain English name keyed by screen, and it is the
                /// same in every language because it is not a three-slot table.
                /// </summary>
                public const string CALF070_SaveFile = "PositionSetting";
                public const string CALF080_SaveFile = "OperationSetting";
                public const string CALF090_SaveFile = "CycleTime";
                public const string CALF100_SaveFile = "PowerCapacity";
                public const string CALF110_SaveFile = "TimingChart";
                public const string CALF120_SaveFile = "REUnit";
                public const string PrintFontName = "ＭＳ ゴシック";
                /// <summary>
                /// These enum values act as point sizes. Several members share a value, for example
                /// CALF070_Title and CALF080_Title are both 20, and the CALF090 to CALF120 titles
                /// are all 28. Equal-valued members compare equal, and ToString on such a value may
                /// return any of the names that share it, so don't use a name got back from a value
                /// to tell screens apart.
                /// </summary>
                public enum PrintFontSize
                {
                    CALF070_Title = 20,
                    CALF070_Detail = 10,
                    CALF080_Title = 20,
                    CALF080_Detail = 10,
                    /// <summary>
                    /// Each of CALF090 to CALF120 has a Detail_Img size of 9 that sits below its
                    /// Detail size of 13 or 12.
                    /// </summary>
                    CALF090_Title = 28,
                    CALF090_Detail_Img = 9,
                    CALF090_Detail = 13,
                    CALF100_Title = 28,
                    CALF100_Detail_Img = 9,
                    CALF100_Detail = 12,
                    CALF110_Title = 28,
                    CALF110_Detail_Img = 9,
                    CALF110_Detail = 12,
                    CALF120_Title = 28,
                    CALF120_Detail_Img = 9,
                    CALF120_Detail = 12
                }
                /// <summary>
                /// The six PrintTitle tables map one to one onto the six SaveFile constants above.
                /// The English CALF100 title ends with a trailing space.
                /// </summary>
                public static readonly string[] CALF070_PrintTitle = { "ポジションデータ　一覧", "Position data list", "[G]ポジションデータ　一覧" };
                public static readonly string[] CALF080_PrintTitle = { "動作パターン　一覧", "Motion pattern List", "[G]動作パターン　一覧" };
                public static readonly string[] CALF090_PrintTitle = { "サイクルタイム計算結果", "Cycle Time Calculation Result", "[G]サイクルタイム計算結果" };
                public static readonly string[] CALF100_PrintTitle = { "24V電源容量", "24V Power Supply Capacity ", "[G]24V電源容量" };
                public static readonly string[] CALF110_PrintTitle = { "タイミングチャート", "Timing Chart", "[G]タイミングチャート" };
                public static readonly string[] CALF120_PrintTitle = { "回生抵抗", "Regenerative Discharge Resistor", "[G]回生抵抗" };
                /// <summary>
                /// These name labels end with a full-width "：" in the Japanese slots and a
                /// half-width ":" in English, so text that follows is joined directly.
                /// </summary>
                public static readonly string[] ProjectName = { "プロジェクト名称：", "Project Name:", "[G]プロジェクト名称：" };
                public static readonly string[] PatternName = { "動作パターン名称：", "Pattern Name:", "[G]動作パターン名称：" };
                public static readonly string[] ControllerName = { "コントローラー名称：", "Controller Name:", "[G]コントローラー名称：" };
                public static readonly string[] ActuatorName = { "アクチュエーター名称：", "Actuator Name:", "[G]アクチュエーター名称：" };
                // ⅳ Ver.2.0.6.0 #1333 “軸”以降の“名称：”をPDFの枠外に出力しないよう修正
                public static readonly string[] ActuatorName80 = { "名称：", "name:", "[G]名称：" };
                /// <summary>
                /// The Japanese slot is "軸" and the English slot is "actuator".
                /// </summary>
                public static readonly string[] ActuatorTitle = { "軸", "actuator", "[G]軸" };
                public static readonly string[] ActuatorModel = { "型式：", "Model:", "[G]型式：" };
                public static readonly string[] UIOTitle = { "ユーザー定義I/O", "User-defined I / O", "[G]ユーザー定義I/O" };
                public static readonly string[] InitDataTitle = { "初期状態", "Initial State", "[G]初期状態" };
                /// <summary>
                /// StepNo keeps the same text in slots 0 and 1, while StepNo2 has separate Japanese
                /// and English wording.
                /// </summary>
                public static readonly string[] StepNo = { "StepNo", "StepNo", "[G]StepNo" };
                public static readonly string[] StepNo2 = { "ステップNo.", "Step No.", "[G]ステップNo." };
                public static readonly string[] WorkingParts = { "動作部品", "Moving parts", "[G]動作部品" };
                public static readonly string[] Operand = { "オペランド", "Operand", "[G]オペランド" };
                public static readonly string[] Comment = { "コメント", "Comment", "[G]コメント" };
                public static readonly string[] WaitTime = { "待機時間", "Waiting time", "[G]待機時間" };
                public static readonly string[] PositionNo = { "ポジションNo.", "Position No.", "[G]ポジションNo." };
                public static readonly string[] TargetAxis = { "対象", "Target", "[G]対象" };
                public static readonly string[] WkConnectPosition = { "ワーク接触距離(仮想)", "Work contact distance (virtual)", "[G]ワーク接触距離(仮想)" };
                public static readonly string[] SignalStatus = { "信号状態", "Signal state", "[G]信号状態" };
                /// <summary>
                /// The English slot is an empty string, so appending it after a page number adds
                /// nothing there, while the other slots add "ページ" or "[G]ページ".
                /// </summary>
                public static readonly string[] SuffixPageNo = { "ページ", "", "[G]ページ" };
            }
            /// <summary>
            /// OFF and ON are the ints 0 and 1.
            /// </summary>
            public class OnOff
            {
                public const int OFF = 0;
                public const int ON = 1;
            }
            // モータータイプ
            public class MotorType
            {
                // すべて
                public const int All = -1;
                // ACサーボ200V
                public const int ACServo200V = 0;
                // ACサーボ24V
                public const int ACServo24V = 1;
                // ステッピング24V
                public const int Stepping24V = 2;
                // DCブラシレス24V
                public const int DCBrushLess24V = 3;
                // PMステッピング24V
                public const int PMStepping24V = 4;
                // BPステッピング24V
                public const int BPStepping24V = 5;
                // 最大値
                public const int MAX = 6;
            }
            // RCON種別氏名
            public class RconTypeName
            {
                /// <summary>
                /// Unlike the three-slot text tables, this array has four entries at indices 0 to
                /// 3, so any code that picks one by position depends on this order.
                /// </summary>
                public static readonly string[] type = { "SC", "AC", "PC", "DC" };
            }
            // 軸姿勢 地建てエレベータの場合切り替える
            public class Posture
            {
                // 上下 上方
                public const string VerticalUpper = "1";
                // 上下 下方
                public const string VerticalLower = "2";
                // 左右
                public const string Horizontal = "0";
            }
            // 軸設置方向
            public class DIR_INSTALL
            {
                // 水平
                public const string Horizontal = "0";
                // 垂直
                public const string Vertical = "1";
            }
            // 軸移動方向
            public class MoveDir
            {
                // 上下 上方
                public const string Upper = "1";
                // 上下 下方
                public const string Lower = "2";
                // 左右
                public const string Horizontal = "0";
            }
            // 軸形状
            public class ShapeAct
            {
                // スライダー
                public const int Slider = 1;
                // ロッド
                public const int Rod = 2;
                // テーブル
                public const int Table = 3;
                // アーム・ギズモ
                public const int Arm = 4;
                // チャック・タップ(レバー)
                public const int Gripper_Lever = 5;
                // チャック・タップ(スライド)
                public const int Gripper_Slide = 6;
                // ロータリー
                public const int Rotary = 7;
            }
            // 有効ストローク方向
            public class TypeEffectStroke
            {
                // 片側
                public const string OneSide = "1";
                // 両側
                public const string BothSides = "2";
            }
            // ワーク配置エリアマージン
            public class WorkAreaMargin
            {
                // 上マージン
                public const int TopMargin = 4;
                // 左マージン
                public const int LeftMargin = 3;
            }
            // 電源電圧
            public class PowerVoltage
            {
                // 24Vフレーム
                public const int Voltage24 = 24;
                // 100Vフレーム
                public const int Voltage100 = 100;
                // 200Vフレーム
                public const int Voltage200 = 200;
            }
            // CALF020_TabSelect 画面構成
            public enum CALF020_PrjSelect
            {
                /// <summary>
                /// No values are given, so OpenPrj is 0, NewPrj is 1 and ExistingPrj is 2.
                /// Default(CALF020_PrjSelect) is therefore OpenPrj.
                /// </summary>
                OpenPrj,
                NewPrj,
                ExistingPrj
            }
            // CALF021_TabSelect 画面構成
            public enum CALF021_TabSelect
            {
                /// <summary>
                /// Select is set to 1 and Create follows as 2. Default(CALF021_TabSelect) is 0,
                /// which names neither member.
                /// </summary>
                Select = 1,
                Create
            }
            // CALF040 画面から渡される機能
            public enum CALF040_Func
            {
                /// <summary>
                /// NewPrj is 1 and ExistingPrj follows as 2, so default(CALF040_Func) is 0 and
                /// names no member. The numbers match CALF020_PrjSelect's NewPrj and ExistingPrj,
                /// but the two enums are separate types and need a cast before they can be
                /// compared.
                /// </summary>
                NewPrj = 1,
                ExistingPrj
            }
            // 親コンストレーションの分類
            public enum CALF901_ClassificationParentConstitution
            {
                // 200V
                Controller200V,
                // RCON 200V
                Rcon200V,
                // PSA 200V
                Psa200V,
                // PSA 24V
                Psa24V,
                // 未接続
                NotConected
            }
            // 計算対象モジュール
            public enum CalcModule
            {
                // サイクルタイム
                CycleTime,
                // 電源容量
                PowerCapacity,
                // タイミングチャート
                TimingChart,
                // 回生抵抗
                RegenerativeResister,
                // 消費電力量
                PowerConsumption
            }
        }
    }
}
