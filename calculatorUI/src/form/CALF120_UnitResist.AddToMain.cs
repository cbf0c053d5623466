/*
 * Builds the regenerative resistor result rows for the main form from one controller's analysis
 * results, and releases the form's components on disposal. The condition row picked by
 * m_displayOrder names a controller. That controller's member group decides which axis rows are
 * gathered from MainForm.m_dtblController_Axis, and those axes decide which of sixteen axis
 * columns are copied from MainForm.m_lUnitResistFullState. The rows are rebuilt into
 * MainForm.m_lUnitResist, one per regenerative power value of the controller at m_iNoCtrl, with
 * the required resistor counts and peak powers added to the first row only. m_displayOrder,
 * m_iNoCtrl and the shared MainForm tables must be filled before the method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using Microsoft.VisualBasic;

namespace calculatorUI.form
{
    public partial class CALF120_UnitResist : MdiTopForm
    {

// ##############################################################################
// 再生抵抗器仕様要件対応
#region 再生解析結果を再生抵抗器制御4へ反映　_AddUnitResist

        private void AddUnitResistToMain()
        {
            // CALT400_UnitResistanceから再生抵抗器を読込む
            DataTable tblUnitRecisCondSet = MainForm.m_dtblCalculateUnitResist;

            DataTable tblController = MainForm.m_dtblController;
            DataTable tblController_Axis = MainForm.m_dtblController_Axis;

            // DisplayOrderを求める
            DataRow[] retRow = tblUnitRecisCondSet.Select(calculatorUI.lib.libUI.CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString() + " = " + m_displayOrder);
            // retRow[0] assumes that at least one condition row matches m_displayOrder; with none,
            // the indexing throws. The Controller value of that row is passed with the controller
            // table to get the member group rows whose axes are considered.
            DataTable tblMemberGroup = comFuncUI.GetMemberGroupUnitUsingNoController(retRow[0][calculatorUI.lib.libUI.CondSetFile.enCalculateUnitResistCol.Controller.ToString()].ToString(), tblController);
            // Clone copies only the schema of the axis table, so the gathered rows go into an
            // empty table with the same columns.
            DataTable table = MainForm.m_dtblController_Axis.Clone(); 
            for (int i = 0; i < tblMemberGroup.Rows.Count; i++)
            {
                // Member rows with an empty Controller are skipped and contribute no axes.
                if (tblMemberGroup.Rows[i][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString() != "")
                {
                    // The controller value is placed unquoted into the filter expression, and the
                    // matching axis rows come back sorted by Axis.
                    DataRow[] dr = tblController_Axis.Select(calculatorUI.lib.libUI.CondSetFile.enControllerColAxis.Controller.ToString() + " = " + tblMemberGroup.Rows[i][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString(), calculatorUI.lib.libUI.CondSetFile.enControllerColAxis.Axis.ToString());
                    foreach (var row in dr)
                    {
                        DataRow row_ = table.NewRow();
                        // The values are copied through ItemArray into a new row because a row
                        // that already belongs to the axis table cannot be added to another table.
                        row_.ItemArray = row.ItemArray;
                        table.Rows.Add(row_);
                    }            

                }
            }
            // Select with no filter returns every gathered row.
            DataRow[] array = table.Select();
            // There is one flag per axis number. Each flag ends true if any gathered row carries
            // that axis, so the same axis found under several controllers changes nothing.
            bool BumpAxis1 = false;
            bool BumpAxis2 = false;
            bool BumpAxis3 = false;
            bool BumpAxis4 = false;
            bool BumpAxis5 = false;
            bool BumpAxis6 = false;
            bool BumpAxis7 = false;
            bool BumpAxis8 = false;
            bool BumpAxis9 = false;
            bool BumpAxis10 = false;
            bool BumpAxis11 = false;
            bool BumpAxis12 = false;
            bool BumpAxis13 = false;
            bool BumpAxis14 = false;
            bool BumpAxis15 = false;
            bool BumpAxis16 = false;
            for (int i = 0; i < array.Length; i++)
            {
                // Axis is compared as text; values other than "1" to "16", such as "0", "17" or "
                // 1", fall to default and mark no axis.
                switch (array[i][libUI.CondSetFile.enControllerColAxis.Axis.ToString()].ToString())
                {
                    case "1":
                        BumpAxis1 = true;
                        break;
                    case "2":
                        BumpAxis2 = true;
                        break;
                    case "3":
                        BumpAxis3 = true;
                        break;
                    case "4":
                        BumpAxis4 = true;
                        break;
                    case "5":
                        BumpAxis5 = true;
                        break;
                    case "6":
                        BumpAxis6 = true;
                        break;
                    case "7":
                        BumpAxis7 = true;
                        break;
                    case "8":
                        BumpAxis8 = true;
                        break;
                    case "9":
                        BumpAxis9 = true;
                        break;
                    case "10":
                        BumpAxis10 = true;
                        break;
                    case "11":
                        BumpAxis11 = true;
                        break;
                    case "12":
                        BumpAxis12 = true;
                        break;
                    case "13":
                        BumpAxis13 = true;
                        break;
                    case "14":
                        BumpAxis14 = true;
                        break;
                    case "15":
                        BumpAxis15 = true;
                        break;
                    case "16":
                        BumpAxis16 = true;
                        break;
                    default:
                        break;
                }
            }
            

            // 20190516 再生抵抗器仕様変更 start
            DataRow[] mMaxConectUnitResistArr = MainForm.m_dtblCalculateUnitResist.Select("DisplayOrder = '" + m_displayOrder + "'");
            // When no row matches the quoted DisplayOrder filter, m_MaxConectUnitResist keeps
            // whatever value it had before.
            if (mMaxConectUnitResistArr.Length > 0)
            {
                // Column 16 of the condition row is read by position and must parse as an integer,
                // otherwise Int32.Parse throws.
                m_MaxConectUnitResist = Int32.Parse(mMaxConectUnitResistArr[0][16].ToString());
            }
            // 20190516 再生抵抗器仕様変更 end

            MainForm.m_lUnitResist = new List<List<string>>();

            // There is one output row per regenerative power value. m_lUnitResistFullState must
            // hold at least that many rows, each with at least 20 entries, because positions 1, 2
            // and 4 to 19 are read.
            for (int i = 0; i < MainForm.m_InformationRegenerativePower[m_iNoCtrl].RegenerativePower.Count; i++)
            {
                List<string> lUnitResistNum = new List<string>();
                // 20191023 データベース編集仕様対応 upd
                lUnitResistNum.Add(120.ToString());      //表示順
                lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][1]);      //設置場所名

                lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][2]);   //対Basic MCU軸無し フラグ
                
                // Position 3 of the full-state row is not copied; this slot takes the computed
                // regenerative power, printed with up to 28 decimals and no trailing zeros, so 1.5
                // gives "1.5" and 2 gives "2".
                lUnitResistNum.Add(MainForm.m_InformationRegenerativePower[m_iNoCtrl].RegenerativePower[i].ToString("0.############################"));//回生電力
                // Each of the sixteen axis columns copies full-state position axis number plus 3
                // when that axis was found and an empty string otherwise: axis 1 reads position 4
                // and axis 16 reads position 19. Every row keeps the same 20 leading columns
                // either way.
                if (BumpAxis1)
                { 
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][4]);     //軸１
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis2)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][5]);     //軸２
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis3)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][6]);    //軸３
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis4)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][7]);    //軸４
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis5)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][8]);    //軸５
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                
                if (BumpAxis6)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][9]);    //軸６
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis7)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][10]);   //軸７
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis8)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][11]);    //軸８
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis9)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][12]);    //軸９
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis10)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][13]);    //軸10
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis11)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][14]);    //軸11
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis12)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][15]);    //軸12
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis13)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][16]);    //軸13
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis14)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][17]);    //軸14
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis15)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][18]);    //軸15
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                if (BumpAxis16)
                {
                    lUnitResistNum.Add(MainForm.m_lUnitResistFullState[i][19]);    //軸16
                }
                else
                {
                    lUnitResistNum.Add("");
                }
                // Only the first row gets six more columns, so it holds 26 entries while the other
                // rows hold 20.
                if (i == 0)
                {

                    int intFullQuantityResist;                    
                    // 再生抵抗必要個数の計算
                    double intless50RMSQuantityResist;
                    // The required count is the larger of the instant and average counts; on a tie
                    // the instant value is taken, which is the same number. For example, instant 2
                    // and average 3 give 3.
                    if (MainForm.m_InformationRegenerativePower[m_iNoCtrl].QuantityResistUnit_Instant < MainForm.m_InformationRegenerativePower[m_iNoCtrl].QuantityResistUnit_Average)
                    {
                        intless50RMSQuantityResist = MainForm.m_InformationRegenerativePower[m_iNoCtrl].QuantityResistUnit_Average;
                    }
                    else
                    {
                        intless50RMSQuantityResist = MainForm.m_InformationRegenerativePower[m_iNoCtrl].QuantityResistUnit_Instant;
                    }
                    // The limit flag is 0 when the required count fits within
                    // m_MaxConectUnitResist and 1 when it exceeds it: with a limit of 2, a count
                    // of 3 gives 1 and a count of 2 gives 0.
                    if (intless50RMSQuantityResist <= m_MaxConectUnitResist)
                    {
                        intFullQuantityResist = 0;
                    }
                    else
                    {
                        intFullQuantityResist = 1;
                    }

                    // An empty format string formats the double like the general format, so 3
                    // prints as "3" and 2.5 as "2.5".
                    lUnitResistNum.Add(intless50RMSQuantityResist.ToString(""));   //必要個数
                    lUnitResistNum.Add((MainForm.m_InformationRegenerativePower[m_iNoCtrl].QuantityResistUnit_Instant.ToString("")));   //前半5s 必要個数
                    lUnitResistNum.Add((MainForm.m_InformationRegenerativePower[m_iNoCtrl].QuantityResistUnit_Average.ToString("")));     //前半5s以降 必要個数
                    // Multiplying by 10, taking the ceiling and dividing back rounds up to the
                    // next 0.1, and F1 keeps one decimal: 1.23 becomes 12.3, then 13, then "1.3".
                    lUnitResistNum.Add((System.Math.Ceiling(MainForm.m_InformationRegenerativePower[m_iNoCtrl].MaxPowerDischargeInstant * 10) / 10.0).ToString("F1"));    //発生最大電力（前半5s）0.1kW単位切上げ
                    lUnitResistNum.Add((System.Math.Ceiling(MainForm.m_InformationRegenerativePower[m_iNoCtrl].PowerDischargeAverage * 10) / 10.0).ToString("F1"));          //発生最大電力（前半5s以降）0.1kW単位切上げ
                    lUnitResistNum.Add((intFullQuantityResist).ToString());                                                //抵抗器接続台数制限有フラグ
                }

                // Rows are appended in the order of the regenerative power values, so index i of
                // m_lUnitResist matches index i of RegenerativePower.
                MainForm.m_lUnitResist.Add(lUnitResistNum);
            }
        }
#endregion 再生解析結果を再生抵抗器制御4へ反映　_AddUnitResist

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // and only when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's cleanup runs in every case, whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
