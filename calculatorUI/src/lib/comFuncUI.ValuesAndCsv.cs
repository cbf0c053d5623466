/*
 * Shared static helpers for the calculator's forms: input checks and numeric conversion, CSV
 * export and import of DataTables, loading calculation results into DataTables, saving a form as a
 * PDF, and filling grid combo cells from database lookups. The class holds no fields, so nothing
 * is shared between calls; callers pass in and own every table, writer, grid and form. The two CSV
 * writers run each cell through ToCsvField, whose quoting matches what SetCSV2Table's parser
 * expects, so a file written here can be read back here. One form number picks both the result
 * layout in setResultList2DataTable and the PDF file name in PrintScreen.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic.FileIO;
using calculatorDLL.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{

    /// <summary>
    /// UI関連クラス
    /// </summary>
    public partial class comFuncUI 
    {

        /// <summary>
        /// 共通コレクションの作成
        /// </summary> 
        public static void CreateCollection(ref DataTable dtblTarget)
        {
            //新規行追加
            DataRow drRow = dtblTarget.NewRow();

            // The new row is filled by column position, not by name, so the table's columns must
            // follow the expected order: index 0 gets the fixed value, 1 the controller number, 2
            // the display order and 9 the display name.
            drRow[0] = 2;  //Enter

            //Controller
            int i = 1;
            // An empty filter selects every row, and the sort string orders them by the Controller
            // column in ascending order, so the loop can walk the numbers in sequence.
            foreach (DataRow dr in dtblTarget.Select("", libUI.CondSetFile.enControllerCol.Controller.ToString()))  //リライトテーブル検索(昇順)
            {
                // Rows with a blank Controller (DBNull converts to "") are skipped and do not
                // break the sequence.
                if(dr[libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString() != "")
                {
                    // Stops at the first gap, so i becomes the lowest unused number counting from
                    // 1. For example, controllers 1, 2 and 4 give i = 1, 2, then a mismatch at 4,
                    // so the new row gets 3; controllers 1, 2, 3 run to the end and give 4. The
                    // Field<int> read needs the column to hold int values.
                    if(i != dr.Field<int>(libUI.CondSetFile.enControllerCol.Controller.ToString())) { break; }
                    i++;
                }
            }
            // Taking the first free number lets a deleted controller's number be reused before new
            // numbers are added at the end.
            drRow[1] = i;

            //DisplayOrder
            string sResult = dtblTarget.Select(libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + "= MAX(" + libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + ")")[0].ItemArray[2].ToString();
            // sResult is read from position 2 of a row whose DisplayOrder equals the column
            // maximum, so the table needs at least one row; on an empty table the [0] index
            // throws. With a maximum of 5, the new row gets DisplayOrder 6 and DisplayName
            // "Ctrl6".
            drRow[2] = int.Parse(sResult) + 1;

            //DisplayName
            drRow[9] = "Ctrl" + (int.Parse(sResult) + 1);
            
            // Adding the row last means a failure in any lookup above leaves the table unchanged.
            dtblTarget.Rows.Add(drRow);
            
        }


        /// <summary>
        /// ファイル名禁止文字チェック
        /// </summary>                
        public static bool CheckInvalidCharactor(string s)
        {

            // These are the characters the check rejects; any other character, including a space
            // or a dot, is accepted.
            char[] arStrings = new char[] { '/', '\\', '<', '>', '*', '?', '"', '|', ':', ';' };  //禁止文字
            int ret;
            // IndexOfAny gives the position of the first forbidden character, or -1 when none is
            // present.
            ret = s.IndexOfAny(arStrings);

            // The result is true when the name is acceptable. For example, "a:b" finds ':' at
            // index 1 and returns false, while "abc" gets -1 and returns true; an empty string
            // also returns true.
            if(ret < 0)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// 数値チェック（整数値）
        /// </summary>
        public static bool CheckIntRange(string sTargetNum, int iMin ,int iMax)
        {
            int result;

            // Both bounds are inclusive, and the range is tested only after the parse succeeds.
            // "5" with 1..10 returns true. "10.5" and "" fail int.TryParse and return false, as
            // does any value outside Int32.
            if (int.TryParse(sTargetNum, out result) && iMin <= result && result <= iMax)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 数値チェック（浮動小数点値）
        /// </summary>
        public static bool CheckDoubleRange(string sTargetNum, double dMin, double dMax)
        {
            double result;
            // The same inclusive check for decimals. double.TryParse follows the current culture's
            // number format, so the decimal separator it accepts depends on the machine's
            // settings.
            if (double.TryParse(sTargetNum, out result) && dMin <= result && result <= dMax)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 小数点単数チェック
        /// </summary>
        public static bool CheckDoubleNumber(string s, int iLen = 0)
        {

            //意味：「先頭から整数or小数点+整数値が、iLen文字以内で続く」文字列
            //0の場合は「整数のみの文字列のみ」
            string pattern = "^[0-9]*$";
            // iLen is the number of digits allowed after the decimal point. The first pass opens
            // the alternative with an integer part, a dot and one optional digit, each later pass
            // adds one optional digit, and the last pass closes the group. For iLen = 2 the
            // pattern becomes ^[0-9]*$|(^[0-9]*\.[0-9]?[0-9]?$), which accepts "12", "12.3" and
            // "12.34" and rejects "12.345" or "-1". For iLen = 0 the loop does not run and only
            // digits are accepted.
            for (int i = 0; i < iLen; i++)
            {
                if (i == 0){
                    pattern += "|(^[0-9]*" + "\\.[0-9]?";     //先頭は「整数ン+小数点」
                }
                else{
                    pattern += "[0-9]?";
                }
                
                if( i == iLen - 1){
                    pattern += "$)";
                }
            }
            // Because every part is optional, strings such as "", "." and "12." also match. A
            // sign, spaces or a comma never match.
            return Regex.IsMatch(s, pattern);
        }

        /// <summary>
        /// 数値チェック
        /// </summary>
        public static bool IsNumeric(string sTarget)
        {
            double result;
            // Only reports whether the text parses. It accepts what double.TryParse accepts in the
            // current culture, such as leading signs and exponents, so it is looser than
            // CheckDoubleNumber.
            return double.TryParse(sTarget, out result);
        }

        /// <summary>
        /// 数値変換（空文字は0）
        /// </summary>
        public static decimal chgNumeric(string sTarget)
        {
            // Only the exact empty string maps to 0. A null argument throws NullReferenceException
            // at Equals, and non-numeric text, including a lone space, makes decimal.Parse throw
            // FormatException; neither is caught here.
            if (sTarget.Equals(""))
            {
                return 0;
            }
            return decimal.Parse(sTarget);
        }

        /// <summary>
        /// 四捨五入して整数に変換
        /// </summary>
        public static int intRounding(string sTarget)
        {
            // AwayFromZero rounds halves outward, so "2.5" gives 3 and "-2.5" gives -3, whereas
            // Math.Round's default would give 2 and -2. Text that is not a number throws from
            // double.Parse.
            return (int)Math.Round(double.Parse(sTarget), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 指定桁数で切り捨て
        /// </summary>
        public static double ToRoundDown(double dValue, int iDigits)
        {
            // dCoef shifts the kept digits to the left of the decimal point; iDigits = 2 gives
            // 100, and a negative iDigits truncates to tens, hundreds and so on.
            double dCoef = Math.Pow(10, iDigits);
            // Positive values use Floor and the rest use Ceiling, so the result is always cut
            // toward zero. 1.239 with 2 digits gives Floor(123.9) / 100 = 1.23, and -1.239 gives
            // Ceiling(-123.9) / 100 = -1.23. Zero takes the Ceiling branch and stays 0.
            return dValue > 0 ? Math.Floor(dValue * dCoef) / dCoef : Math.Ceiling(dValue * dCoef) / dCoef;
        }

        /// <summary>
        /// 空（null又は""）の場合は既定値を返す
        /// </summary>
        public static string SetIfEmpty(string sValue, string sDefault)
        {
            // Only null and "" count as empty; a string of spaces is returned unchanged.
            if (string.IsNullOrEmpty(sValue))
            {
                return sDefault;
            }
            return sValue;
        }

        /// <summary>
        /// 空（null又は""）の場合は既定値を設定して返す
        /// </summary>
        public static string SetIfEmpty(ref string sValue, string sDefault)
        {
            // The ref overload writes the result back to the caller's variable and also returns
            // it, so a null or empty variable is replaced with sDefault.
            sValue = SetIfEmpty(sValue, sDefault);
            return sValue;
        }

        /// <summary>
        /// DataTableをCSV出力（1行1レコード、列順）
        /// iRecordIDが999以外の場合は先頭項目（レコードIDの列）にiRecordIDを出力
        /// </summary>
        public static void saveDataFile_tbl2csv(DataTable dtblTarget, ref StreamWriter swTarget, int iRecordID = 999)
        {
            // Writes one line per row, with cells in column order separated by commas and no
            // trailing comma. The writer belongs to the caller and is neither flushed nor closed
            // here.
            foreach (DataRow dr in dtblTarget.Rows)
            {
                string[] sFields = new string[dtblTarget.Columns.Count];
                for (int i = 0; i < dtblTarget.Columns.Count; i++)
                {
                    // DBNull cells convert to empty strings, so missing values become empty fields
                    // between commas.
                    sFields[i] = ToCsvField(dr[i]);
                }
                // 999 means "keep column 0 as stored". Any other value replaces the first cell, so
                // column 0 always carries the given record ID. The overwrite comes after the
                // conversion, so the ID is never quoted.
                if (iRecordID != 999)
                {
                    sFields[0] = iRecordID.ToString();
                }
                swTarget.WriteLine(string.Join(",", sFields));
            }
        }

        /// <summary>
        /// DataRowをCSV出力（レコードID, 各列, の順で各項目の後に","）
        /// </summary>
        public static void saveDataRow2csv(DataRow[] drTarget, ref StreamWriter swTarget, int iRecordID)
        {
            // Unlike saveDataFile_tbl2csv, the record ID is an extra leading field, not a
            // replacement for column 0. Every field, including the last, is followed by a comma.
            // For example, a row holding a and b written with ID 3 gives the line "3,a,b,", which
            // has one more field than the table has columns.
            foreach (DataRow dr in drTarget)
            {
                swTarget.Write(iRecordID.ToString() + ",");
                for (int i = 0; i < dr.Table.Columns.Count; i++)
                {
                    swTarget.Write(ToCsvField(dr[i]) + ",");
                }
                swTarget.WriteLine();
            }
        }

        /// <summary>
        /// CSV項目に変換（","、"""、改行を含む場合は""で囲む）
        /// </summary>
        private static string ToCsvField(object oValue)
        {
            // Quoting is needed only when the text contains a separator, a quote or a line break;
            // all other values are written as plain text.
            string sValue = oValue.ToString();
            if (sValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                // Inner quotes are doubled and the whole value is wrapped in quotes. For example,
                // He said "hi" becomes "He said ""hi""", which the parser in SetCSV2Table reads
                // back as the original text.
                sValue = "\"" + sValue.Replace("\"", "\"\"") + "\"";
            }
            return sValue;
        }

        /// <summary>
        /// Loads a comma-separated Shift_JIS file into the given table, one DataRow per record. It
        /// returns false on any exception and true otherwise, including when the file does not
        /// exist.
        /// </summary>
        public static bool SetCSV2Table(string sFilePath, ref DataTable dtblTarget)
        {
            
            try
            {
                // The table is cleared before the existence check, so a missing file leaves it
                // empty and still returns true. After a failure, the table keeps whatever rows
                // were added before the exception.
                dtblTarget.Clear();

                if (File.Exists(sFilePath))
                {
                    // The file is decoded as Shift_JIS, not UTF-8, so text written in a different
                    // encoding can be garbled when read back.
                    using (TextFieldParser parser = new TextFieldParser(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
            
                    parser.TextFieldType = FieldType.Delimited;
                    parser.Delimiters = new string[] { "," };
                    // Quoted fields are honored, so commas, doubled quotes and line breaks inside
                    // quotes, as produced by ToCsvField, come back as one cell.
                    parser.HasFieldsEnclosedInQuotes = true;
                    // Leading and trailing spaces are removed from every field, including spaces
                    // inside quoted values.
                    parser.TrimWhiteSpace = true;

                    while (!parser.EndOfData)
                    {
                        string[] cells = parser.ReadFields();

                        DataRow dr = dtblTarget.NewRow();
                    
                        // Fields map to columns by position. A record with more non-empty fields
                        // than the table has columns throws inside the loop, and the catch turns
                        // that into a false result.
                        for (int i = 0; i < cells.Length; i++)
                        {
                            // Empty fields are skipped, so their cells keep the column default
                            // (DBNull unless the column sets a DefaultValue). This also lets the
                            // empty trailing field left by saveDataRow2csv's final comma pass
                            // without needing a column of its own.
                            if(!cells[i].Equals(""))
                            {
                                // A string is assigned to a typed column here, so text that cannot
                                // be converted to the column's type throws and ends the load with
                                // false.
                                dr[i] = cells[i];
                            }
                        }                    
                        dtblTarget.Rows.Add(dr);
                    }
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }

        }



        /// <summary>
        /// ListDataTableへ格納
        /// </summary>
        public static void setResultList2DataTable(int iFormNo, System.Collections.Generic.List<System.Collections.Generic.List<string>> lTarget, ref DataTable dTarget, string sAxis = "0")
        {
            // The table is cleared first, so an unknown form number leaves it empty. The caller's
            // table must already contain the columns named by the enum of the chosen layout,
            // because every cell is set by column name.
            dTarget.Clear();

            // The form number picks the layout: 90 for cycle time, 100 for power capacity, 110 for
            // the timing chart and 120 for the unit-resistor result.
            switch (iFormNo)
            {
                case 90:
                    // Each inner list must have at least 12 entries, indexes 0 to 11, in the order
                    // assigned below.
                    for (int i = 0; i < lTarget.Count; i++)
                    {
                        // Only records whose third entry equals sAxis are kept, so each call loads
                        // a single axis; with the default "0", other axes are dropped.
                        if (lTarget[i][2].Equals(sAxis))
                        {
                            DataRow row = dTarget.NewRow();
                            row[libUI.CalcResult.enResult_CycleTime.Class.ToString()] = lTarget[i][0];
                            row[libUI.CalcResult.enResult_CycleTime.Time.ToString()] = lTarget[i][1];
                            row[libUI.CalcResult.enResult_CycleTime.Axis.ToString()] = lTarget[i][2];
                            row[libUI.CalcResult.enResult_CycleTime.Step.ToString()] = lTarget[i][3];
                            row[libUI.CalcResult.enResult_CycleTime.OperationPattern.ToString()] = lTarget[i][4];
                            // Position and speed values go through double.Parse, so an empty or
                            // non-numeric entry throws here. The exception is not caught, and the
                            // table keeps the rows added so far.
                            row[libUI.CalcResult.enResult_CycleTime.CurrentPosition_odr.ToString()] = double.Parse(lTarget[i][5]);
                            row[libUI.CalcResult.enResult_CycleTime.SpeedMps_odr.ToString()] = double.Parse(lTarget[i][6]);
                            row[libUI.CalcResult.enResult_CycleTime.PEND.ToString()] = lTarget[i][7];
                            row[libUI.CalcResult.enResult_CycleTime.CurrentPosition_res.ToString()] = double.Parse(lTarget[i][8]);
                            row[libUI.CalcResult.enResult_CycleTime.SpeedMps_res.ToString()] = double.Parse(lTarget[i][9]);
                            row[libUI.CalcResult.enResult_CycleTime.LoadFactor_res.ToString()] = double.Parse(lTarget[i][10]);
                            row[libUI.CalcResult.enResult_CycleTime.Situation.ToString()] = lTarget[i][11];

                            dTarget.Rows.Add(row);
                        }
                    }
                    break;
                case 100:
                    // Every record is kept; each inner list needs 20 entries, indexes 0 to 19.
                    for (int i = 0; i < lTarget.Count; i++)
                    {
                        DataRow row = dTarget.NewRow();
                        row[libUI.CalcResult.enResult_PowerCapacity.Class.ToString()] = lTarget[i][0];
                        row[libUI.CalcResult.enResult_PowerCapacity.OperationPattern.ToString()] = lTarget[i][1];
                        row[libUI.CalcResult.enResult_PowerCapacity.Time.ToString()] = lTarget[i][2];
                        row[libUI.CalcResult.enResult_PowerCapacity.Power.ToString()] = lTarget[i][3];
                        // Entries 4 to 19 fill State1 to State16, and an empty or null entry
                        // becomes a single space.
                        row[libUI.CalcResult.enResult_PowerCapacity.State1.ToString()] = SetIfEmpty(lTarget[i][4], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State2.ToString()] = SetIfEmpty(lTarget[i][5], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State3.ToString()] = SetIfEmpty(lTarget[i][6], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State4.ToString()] = SetIfEmpty(lTarget[i][7], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State5.ToString()] = SetIfEmpty(lTarget[i][8], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State6.ToString()] = SetIfEmpty(lTarget[i][9], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State7.ToString()] = SetIfEmpty(lTarget[i][10], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State8.ToString()] = SetIfEmpty(lTarget[i][11], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State9.ToString()] = SetIfEmpty(lTarget[i][12], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State10.ToString()] = SetIfEmpty(lTarget[i][13], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State11.ToString()] = SetIfEmpty(lTarget[i][14], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State12.ToString()] = SetIfEmpty(lTarget[i][15], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State13.ToString()] = SetIfEmpty(lTarget[i][16], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State14.ToString()] = SetIfEmpty(lTarget[i][17], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State15.ToString()] = SetIfEmpty(lTarget[i][18], " ");
                        row[libUI.CalcResult.enResult_PowerCapacity.State16.ToString()] = SetIfEmpty(lTarget[i][19], " ");

                        dTarget.Rows.Add(row);
                    }
                    break;
                case 110:
                    // Each record needs 83 entries: three leading fields, then five groups of 16
                    // columns.
                    for (int i = 0; i < lTarget.Count; i++)
                    {
                        DataRow row = dTarget.NewRow();
                        row[libUI.CalcResult.enResult_TimingChart.Class.ToString()] = lTarget[i][0];
                        row[libUI.CalcResult.enResult_TimingChart.OperationPattern.ToString()] = lTarget[i][1];
                        row[libUI.CalcResult.enResult_TimingChart.DiscreteTime.ToString()] = lTarget[i][2];

                        // The groups use fixed offsets: SVn is at index n+2, MOVEn at n+18, PENDn
                        // at n+34, HENDn at n+50 and UIOn at n+66. For example, MOVE1 is at 19 and
                        // UIO16 at 82. Blank entries in every group become a single space.
                        row[libUI.CalcResult.enResult_TimingChart.SV1.ToString()] = SetIfEmpty(lTarget[i][3], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV2.ToString()] = SetIfEmpty(lTarget[i][4], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV3.ToString()] = SetIfEmpty(lTarget[i][5], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV4.ToString()] = SetIfEmpty(lTarget[i][6], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV5.ToString()] = SetIfEmpty(lTarget[i][7], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV6.ToString()] = SetIfEmpty(lTarget[i][8], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV7.ToString()] = SetIfEmpty(lTarget[i][9], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV8.ToString()] = SetIfEmpty(lTarget[i][10], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV9.ToString()] = SetIfEmpty(lTarget[i][11], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV10.ToString()] = SetIfEmpty(lTarget[i][12], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV11.ToString()] = SetIfEmpty(lTarget[i][13], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV12.ToString()] = SetIfEmpty(lTarget[i][14], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV13.ToString()] = SetIfEmpty(lTarget[i][15], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV14.ToString()] = SetIfEmpty(lTarget[i][16], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV15.ToString()] = SetIfEmpty(lTarget[i][17], " ");
                        row[libUI.CalcResult.enResult_TimingChart.SV16.ToString()] = SetIfEmpty(lTarget[i][18], " ");

                        // Second group of 16, indexes 19 to 34.
                        row[libUI.CalcResult.enResult_TimingChart.MOVE1.ToString()] = SetIfEmpty(lTarget[i][19], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE2.ToString()] = SetIfEmpty(lTarget[i][20], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE3.ToString()] = SetIfEmpty(lTarget[i][21], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE4.ToString()] = SetIfEmpty(lTarget[i][22], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE5.ToString()] = SetIfEmpty(lTarget[i][23], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE6.ToString()] = SetIfEmpty(lTarget[i][24], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE7.ToString()] = SetIfEmpty(lTarget[i][25], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE8.ToString()] = SetIfEmpty(lTarget[i][26], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE9.ToString()] = SetIfEmpty(lTarget[i][27], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE10.ToString()] = SetIfEmpty(lTarget[i][28], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE11.ToString()] = SetIfEmpty(lTarget[i][29], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE12.ToString()] = SetIfEmpty(lTarget[i][30], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE13.ToString()] = SetIfEmpty(lTarget[i][31], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE14.ToString()] = SetIfEmpty(lTarget[i][32], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE15.ToString()] = SetIfEmpty(lTarget[i][33], " ");
                        row[libUI.CalcResult.enResult_TimingChart.MOVE16.ToString()] = SetIfEmpty(lTarget[i][34], " ");

                        // Third group of 16, indexes 35 to 50.
                        row[libUI.CalcResult.enResult_TimingChart.PEND1.ToString()] = SetIfEmpty(lTarget[i][35], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND2.ToString()] = SetIfEmpty(lTarget[i][36], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND3.ToString()] = SetIfEmpty(lTarget[i][37], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND4.ToString()] = SetIfEmpty(lTarget[i][38], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND5.ToString()] = SetIfEmpty(lTarget[i][39], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND6.ToString()] = SetIfEmpty(lTarget[i][40], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND7.ToString()] = SetIfEmpty(lTarget[i][41], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND8.ToString()] = SetIfEmpty(lTarget[i][42], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND9.ToString()] = SetIfEmpty(lTarget[i][43], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND10.ToString()] = SetIfEmpty(lTarget[i][44], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND11.ToString()] = SetIfEmpty(lTarget[i][45], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND12.ToString()] = SetIfEmpty(lTarget[i][46], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND13.ToString()] = SetIfEmpty(lTarget[i][47], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND14.ToString()] = SetIfEmpty(lTarget[i][48], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND15.ToString()] = SetIfEmpty(lTarget[i][49], " ");
                        row[libUI.CalcResult.enResult_TimingChart.PEND16.ToString()] = SetIfEmpty(lTarget[i][50], " ");

                        // Fourth group of 16, indexes 51 to 66.
                        row[libUI.CalcResult.enResult_TimingChart.HEND1.ToString()] = SetIfEmpty(lTarget[i][51], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND2.ToString()] = SetIfEmpty(lTarget[i][52], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND3.ToString()] = SetIfEmpty(lTarget[i][53], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND4.ToString()] = SetIfEmpty(lTarget[i][54], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND5.ToString()] = SetIfEmpty(lTarget[i][55], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND6.ToString()] = SetIfEmpty(lTarget[i][56], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND7.ToString()] = SetIfEmpty(lTarget[i][57], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND8.ToString()] = SetIfEmpty(lTarget[i][58], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND9.ToString()] = SetIfEmpty(lTarget[i][59], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND10.ToString()] = SetIfEmpty(lTarget[i][60], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND11.ToString()] = SetIfEmpty(lTarget[i][61], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND12.ToString()] = SetIfEmpty(lTarget[i][62], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND13.ToString()] = SetIfEmpty(lTarget[i][63], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND14.ToString()] = SetIfEmpty(lTarget[i][64], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND15.ToString()] = SetIfEmpty(lTarget[i][65], " ");
                        row[libUI.CalcResult.enResult_TimingChart.HEND16.ToString()] = SetIfEmpty(lTarget[i][66], " ");

                        // Last group of 16, indexes 67 to 82; the UIO names use two-digit numbers.
                        row[libUI.CalcResult.enResult_TimingChart.UIO01.ToString()] = SetIfEmpty(lTarget[i][67], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO02.ToString()] = SetIfEmpty(lTarget[i][68], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO03.ToString()] = SetIfEmpty(lTarget[i][69], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO04.ToString()] = SetIfEmpty(lTarget[i][70], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO05.ToString()] = SetIfEmpty(lTarget[i][71], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO06.ToString()] = SetIfEmpty(lTarget[i][72], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO07.ToString()] = SetIfEmpty(lTarget[i][73], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO08.ToString()] = SetIfEmpty(lTarget[i][74], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO09.ToString()] = SetIfEmpty(lTarget[i][75], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO10.ToString()] = SetIfEmpty(lTarget[i][76], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO11.ToString()] = SetIfEmpty(lTarget[i][77], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO12.ToString()] = SetIfEmpty(lTarget[i][78], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO13.ToString()] = SetIfEmpty(lTarget[i][79], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO14.ToString()] = SetIfEmpty(lTarget[i][80], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO15.ToString()] = SetIfEmpty(lTarget[i][81], " ");
                        row[libUI.CalcResult.enResult_TimingChart.UIO16.ToString()] = SetIfEmpty(lTarget[i][82], " ");

                        dTarget.Rows.Add(row);
                    }
                    break;

                // The first record needs 26 entries; the later ones are read only up to index 19.
                case 120:
                    for (int i = 0; i < lTarget.Count; i++)
                    {
                        DataRow row = dTarget.NewRow();
                        row[libUI.CalcResult.enResult_UnitResist.Class.ToString()] = lTarget[i][0];
                        row[libUI.CalcResult.enResult_UnitResist.OperationPattern.ToString()] = lTarget[i][1];
                        row[libUI.CalcResult.enResult_UnitResist.Time.ToString()] = lTarget[i][2];
                        row[libUI.CalcResult.enResult_UnitResist.PowerResist.ToString()] = lTarget[i][3];
                        // Entries 4 to 19 fill State1 to State16, with blanks replaced by a single
                        // space, as in form 100.
                        row[libUI.CalcResult.enResult_UnitResist.State1.ToString()] = SetIfEmpty(lTarget[i][4], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State2.ToString()] = SetIfEmpty(lTarget[i][5], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State3.ToString()] = SetIfEmpty(lTarget[i][6], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State4.ToString()] = SetIfEmpty(lTarget[i][7], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State5.ToString()] = SetIfEmpty(lTarget[i][8], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State6.ToString()] = SetIfEmpty(lTarget[i][9], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State7.ToString()] = SetIfEmpty(lTarget[i][10], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State8.ToString()] = SetIfEmpty(lTarget[i][11], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State9.ToString()] = SetIfEmpty(lTarget[i][12], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State10.ToString()] = SetIfEmpty(lTarget[i][13], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State11.ToString()] = SetIfEmpty(lTarget[i][14], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State12.ToString()] = SetIfEmpty(lTarget[i][15], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State13.ToString()] = SetIfEmpty(lTarget[i][16], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State14.ToString()] = SetIfEmpty(lTarget[i][17], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State15.ToString()] = SetIfEmpty(lTarget[i][18], " ");
                        row[libUI.CalcResult.enResult_UnitResist.State16.ToString()] = SetIfEmpty(lTarget[i][19], " ");

                        //先頭行のみ必要
                        if (i == 0)
                        {
                            // Entries 20 to 25 fill the summary columns of the first row only. On
                            // the other rows these columns keep their defaults, so the summary is
                            // read from row 0.
                            row[libUI.CalcResult.enResult_UnitResist.RequiredNumberUnitResist.ToString()] = lTarget[i][20];
                            row[libUI.CalcResult.enResult_UnitResist.RequiredNumberInstantaneousDischargeUnitResist.ToString()] = lTarget[i][21];
                            row[libUI.CalcResult.enResult_UnitResist.RequiredNumberAverageDischargeUnitResist.ToString()] = lTarget[i][22];
                            row[libUI.CalcResult.enResult_UnitResist.MaxPowerInstantaneousDischarge.ToString()] = lTarget[i][23];
                            row[libUI.CalcResult.enResult_UnitResist.PowerAverageDischarge.ToString()] = lTarget[i][24];
                            row[libUI.CalcResult.enResult_UnitResist.FlgOver.ToString()] = lTarget[i][25];
                        }

                        dTarget.Rows.Add(row);
                    }
                    break;
                // Other form numbers add nothing, leaving the table cleared.
                default:
                    break;
            }
        }



        /// <summary>
        /// 画像をPDF用のイメージに変換（PNGのバイト列で渡す）
        /// </summary>
        public static iTextSharp.text.Image GetPdfImage(System.Drawing.Image imgSource)
        {
            using (MemoryStream msImage = new MemoryStream())
            {
                // Encoding to PNG gives the PDF library a lossless byte stream that it can read in
                // any pixel format.
                imgSource.Save(msImage, System.Drawing.Imaging.ImageFormat.Png);
                // ToArray copies the buffer, so the library gets its own bytes and the stream can
                // be disposed when the using block ends.
                return iTextSharp.text.Image.GetInstance(msImage.ToArray());
            }
        }

        /// <summary>
        /// 引数画面表示形式でプリントスクリーン
        /// </summary>
        public static void PrintScreen(int iFormNo, Form fTarget)
        {

            string sFileNm;

            // The form number only sets the file name prefix and the header text. Any other value
            // gives an empty prefix, so the file name then starts with the underscore of the
            // timestamp.
            switch (iFormNo)
            {
                case 80:
                    sFileNm = "Operation";
                    break;
                case 90:
                    sFileNm = "CycleTime";
                    break;
                case 100:
                    sFileNm = "Power";
                    break;
                case 110:
                    sFileNm = "TimingChart";
                    break;
                case 120:
                    sFileNm = "REUnit";
                    break;
                default:
                    sFileNm = "";
                    break;
            }

            // The page is A4 turned to landscape, to match a form that is wider than it is tall.
            var document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate());


            // Despite the variable name, this is the user's ApplicationData folder, and the PDF is
            // written directly into it.
            string sFontPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            // The name is the prefix followed by a 14-digit local timestamp, such as CycleTime_
            // followed by the digits. A second export within the same second gets the same name,
            // and FileMode.Create then overwrites the earlier file.
            string sFileName = sFileNm + DateTime.Now.ToString("_yyyyMMddHHmmss") + ".pdf";

            // The writer is attached before Open so that everything added afterwards is written to
            // the file stream.
            PdfWriter.GetInstance(document, new FileStream(sFontPath + "\\" + sFileName, FileMode.Create));

            document.Open();

            Bitmap bmpPrn = new Bitmap(fTarget.Width, fTarget.Height);
            // DrawToBitmap renders the whole form at its current size, including the borders and
            // title bar, into the first bitmap.
            fTarget.DrawToBitmap(bmpPrn, new Rectangle(0, 0, fTarget.Width, fTarget.Height));

            int intBmpHeight = fTarget.Height;
            int intBmpWidth = fTarget.Width;

            // A4のサイズに合わせて画像を拡張  
            float percentageHeight = (document.PageSize.Height - document.TopMargin - document.BottomMargin) / fTarget.Height;
            float percentageWidth = (document.PageSize.Width - document.LeftMargin - document.RightMargin) / fTarget.Width;

            // The smaller ratio scales both sides, so the image keeps its aspect ratio and fits on
            // the page. For example, with a printable area of 770 by 523 points, a 1000 by 600
            // form gets a width ratio of 0.77 and a height ratio of about 0.87. The width ratio
            // wins, and the bitmap becomes 770 by 462.
            if (percentageHeight < percentageWidth)
            {
                intBmpHeight = (int)(intBmpHeight * percentageHeight);
                intBmpWidth = (int)(intBmpWidth * percentageHeight);
            }
            else
            {
                intBmpHeight = (int)(intBmpHeight * percentageWidth);
                intBmpWidth = (int)(intBmpWidth * percentageWidth);
            }

            // The image is resampled into a second bitmap of the computed size, using bicubic
            // interpolation so that text on the form stays readable after scaling.
            Bitmap bmpPrn2 = new Bitmap(intBmpWidth, intBmpHeight);
            Graphics g = Graphics.FromImage(bmpPrn2);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(bmpPrn, 0, 0, intBmpWidth, intBmpHeight);

            var image = GetPdfImage(bmpPrn2);
            document.Add(image);

            // The form's prefix becomes a left-aligned header. The object is set as the document
            // header and is also added as page content.
            iTextSharp.text.HeaderFooter header = new iTextSharp.text.HeaderFooter(new iTextSharp.text.Phrase(sFileNm), false);
            header.SetAlignment("Left");
            document.Header = header;
            document.Add(header);

            // This timestamp is taken again here, so it can differ by a second from the one in the
            // file name.
            iTextSharp.text.HeaderFooter page = new iTextSharp.text.HeaderFooter(new iTextSharp.text.Phrase(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")), false);
            page.SetAlignment("Right");
            document.Footer = page;
            document.Add(page);

            // Close finishes the PDF and its output stream, so the file is complete before it is
            // opened below.
            document.Close();

            // Opens the finished PDF through the shell, so it appears in whatever program is
            // registered for .pdf files.
            System.Diagnostics.Process.Start(sFontPath + "\\" + sFileName);

        }

        //5.0.9-01
        public static string getMotorType_Id(string sMotorType, string m_sLanguage)
        {
            // An empty motor type returns "" without a database query. A null argument throws at
            // Equals.
            string sResult = "";
            if (!sMotorType.Equals(""))
            {
                System.Collections.Generic.Dictionary<string, string> conditions = new System.Collections.Generic.Dictionary<string, string>();
                conditions.Add("ID_LANGUAGE", m_sLanguage);
                conditions.Add("NAME_GRP_MOTOR",sMotorType);
                // The query is filtered by language and motor group name. Only the first matching
                // row's ID_GRP_MOTOR is used, and no match returns "".
                DataTable dtblResult = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetCategoryType, conditions);
                if(dtblResult.Rows.Count > 0){
                    sResult = dtblResult.Rows[0]["ID_GRP_MOTOR"].ToString();
                }
            }
            return sResult;
        }

        //5.2.3-01
        public static void setPostural_Bulk(DataGridView dgvActuator, string sPostural, int iTabNo, string m_sLanguage)
        {
            //5.2.5-01 >>
            DataGridViewComboBoxCell cmbPosture = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[12];
            // The combo cell in column 12 of row iTabNo - 1 (iTabNo counts from 1) is cleared and
            // refilled from the posture list in the given language, so old entries never remain.
            cmbPosture.Items.Clear();

            DataTable dt = DBFunc.GetcmbDataTableCalc("cmbPostural", m_sLanguage);
            foreach (DataRow dr in dt.Rows)
            {
                cmbPosture.Items.Add(dr["NAME"].ToString());
            }

            // The default is the name of posture "0", found by a separate query in
            // getPosture_Name; an empty result leaves the cell showing "".
            cmbPosture.Value = getPosture_Name("0".ToString(), m_sLanguage);

            if (!sPostural.Equals(""))
            {
                // Single quotes are doubled so that the ID can sit inside the quoted
                // DataTable.Select filter. A matching ID replaces the default with its name from
                // the list that was just loaded; an unknown ID keeps the default.
                System.Data.DataRow[] drPosture = dt.Select("ID_POSTURE = '" + sPostural.Replace("'", "''") + "'");

                if (drPosture.Count() > 0)
                {
                    cmbPosture.Value = drPosture[0]["NAME"].ToString();
                }
            }
            //5.2.5-01 <<
        }

        //5.2.3-01
        public static void setMotorType_Bulk(DataGridView dgvActuator, string sMotorTypeId, int iTabNo, string m_sLanguage)
        {
            // The cells in columns 0, 1, 3, 5, 7, 9 and 11 of row iTabNo - 1 are all cleared, but
            // only column 0 is refilled below, so the other six are left with no items.
            DataGridViewComboBoxCell cmbMotorType1 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[0];
            DataGridViewComboBoxCell cmbMotorType2 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1];
            DataGridViewComboBoxCell cmbMotorType3 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3];
            DataGridViewComboBoxCell cmbMotorType4 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5];
            DataGridViewComboBoxCell cmbMotorType5 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7];
            DataGridViewComboBoxCell cmbMotorType6 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            DataGridViewComboBoxCell cmbMotorType7 = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            cmbMotorType1.Items.Clear();
            cmbMotorType2.Items.Clear();
            cmbMotorType3.Items.Clear();
            cmbMotorType4.Items.Clear();
            cmbMotorType5.Items.Clear();
            cmbMotorType6.Items.Clear();
            cmbMotorType7.Items.Clear();


            DataTable dt = DBFunc.GetcmbDataTable("cmbMotorType", m_sLanguage);
            foreach (DataRow dr in dt.Rows)
            {
                cmbMotorType1.Items.Add(dr["NAME_GRP_MOTOR"].ToString());
            }

            // The value is reset to null before the lookup, so when no ID is given or none
            // matches, the cell is left with no selection instead of the previous value.
            cmbMotorType1.Value = null; //NULL

            if (!sMotorTypeId.Equals(""))
            {
                // As with posture, quotes in the ID are doubled for the Select filter, and the
                // first match's group name becomes the selected item, taken from the same list
                // that filled the items.
                System.Data.DataRow[] drMotorType = dt.Select("ID_GRP_MOTOR = '" + sMotorTypeId.Replace("'", "''") + "'");

                if (drMotorType.Count() > 0)
                {
                    cmbMotorType1.Value = drMotorType[0]["NAME_GRP_MOTOR"].ToString();
                }
            }
        }

        //5.2.3-01
        public static string getPosture_Name(string sPosture, string m_sLanguage)
        {
            // Same pattern as getMotorType_Id: an empty ID returns "" without a query, and a null
            // ID throws at Equals.
            string sResult = "";
            if (!sPosture.Equals(""))
            {
                System.Collections.Generic.Dictionary<string, string> conditions = new System.Collections.Generic.Dictionary<string, string>();
                conditions.Add("ID_LANGUAGE", m_sLanguage);
                conditions.Add("ID_POSTURE", sPosture);
                // The posture is looked up by language and posture ID. The first row's NAME is
                // returned, and "" when there is no match.
                DataTable dtblResult = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.POSTURE_WITH_NUM, conditions);
                if (dtblResult.Rows.Count > 0)
                {
                    sResult = dtblResult.Rows[0]["NAME"].ToString();
                }
            }
            return sResult;

        }
    }
}
