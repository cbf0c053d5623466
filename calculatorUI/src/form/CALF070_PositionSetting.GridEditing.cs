/*
 * Handles cell editing in the position grid dgvPosition01: it checks typed values against
 * per-column rules, fills a new row with defaults taken from an acceleration/velocity/load table,
 * formats numbers and records undo entries. When an edit is confirmed in the active form,
 * dgvPosition01_CellValidating validates it through checkDgvData, records undo through
 * AddUndoOfDgv and calls initRowData to fill and reformat the row. dgvPosition01_CellEndEdit then
 * turns empty cells into 0, may open the load-capacity dialog for the Weight column, and saves
 * through btnSave_Click. m_sDgvValidateBef carries the pre-edit cell text between these handlers,
 * and the string "*" in it means that no pre-edit value is held. Undo history lives in
 * m_dtblPositionData_RedoUndo as rows flagged U or R, and adding an undo entry removes every R
 * row.
 */
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using static calculatorUI.lib.libUI.CondSetFile;

namespace calculatorUI.form
{
    /// <summary>
    /// conditionalsetting ポジションデータ画面
    /// </summary>
    public partial class CALF070_PositionSetting : MdiTopForm
    {
        /// <summary>
        /// setGridColFormat 引数のグリッドにフォーマットを設定する
        /// </summary>
        /// <param name="iColIdx">列</param>
        /// <param name="iRowIdx">行</param>
        private void setGridColFormat(int iColIdx, int iRowIdx)
        {
            // Blank cells are left as they are; without this return, double.Parse below would
            // throw on an empty string.
            if (dgvPosition01[iColIdx, iRowIdx].Value == null || dgvPosition01[iColIdx, iRowIdx].Value.ToString().Length == 0)
            {
                return;
            }
            // Only columns 1 to 8, 10 and 11 are rounded; column 0, column 9 and any column past
            // 11 keep their text unchanged.
            switch (iColIdx)
            {
                case 1:     //負荷荷重
                case 2:     //負荷モーメント
                case 3:     //加工最大速度
                case 4:     //加工最大加速度
                case 5:     //加工最大減速度
                case 6:     //許容位置適応幅
                case 7:     //ハンマリング最大電流
                case 8:     //ハンマリング速度到達判定位置
                case 10:    //加工位置クランプ時間
                case 11:    //移動位置クランプ時間
                    // Builds a fixed-point format from the column's digit count: if
                    // GetDecimalDigit returns 2 the format is {0:F2}, so a cell holding 3.456
                    // becomes 3.46 and 5 becomes 5.00.
                    string sFormat = "{0:F" + GetDecimalDigit(dgvPosition01.Columns[iColIdx].Name) + "}";
                    // After this the cell holds a string, not a double; double.Parse uses the
                    // current culture and throws if the text is not a number.
                    dgvPosition01[iColIdx, iRowIdx].Value = string.Format(sFormat, double.Parse(dgvPosition01[iColIdx, iRowIdx].Value.ToString()));
                    break;
            }
        }

        /// <summary>
        /// checkDgvData 入力データチェック
        /// </summary>
        /// <param name="iColumn">入力判定するカラム</param>
        /// <param name="sCellValue">入力対象の値</param>
        /// <returns></returns>
        private bool checkDgvData(int iColumn, string sCellValue)
        {
            // Cleared first so the flag reflects only this call; every branch that returns false
            // sets it to true, so after the call it is true exactly when the result is false.
            m_blSaveChkError = false;
            // Columns with no case, such as Comment, return true unchecked, and an empty string
            // passes in every numeric case.
            switch (iColumn)
            {
                case (int)m_endgvPosition.ActionMode:   // アクションモード
                    // The value must equal a NAME in m_dtblActionMode; any other text is rejected
                    // with message E070_011.
                    if (m_dtblActionMode.Select("NAME = '" + sCellValue + "'").Length.Equals(0))
                    {
                        // The message is stored and the timer started only while the timer is
                        // idle, so a message already waiting on the timer is not replaced by a
                        // later one.
                        if (!timer.Enabled)
                        {
                            // m_sLanguage is parsed as an integer and used as the index into the
                            // per-language message array.
                            m_sValidatingMessage = libUI.Message.E070_011[int.Parse(m_sLanguage)];
                            timer.Start();
                        }
                        m_blSaveChkError = true;
                        return false;
                    }
                    break;
                case (int)m_endgvPosition.AccelerationMode:   // アクセラレーション
                    // Same lookup as above, against m_dtblAccelarationMode for the acceleration
                    // mode column.
                    if (m_dtblAccelarationMode.Select("NAME = '" + sCellValue + "'").Length.Equals(0))
                    {
                        if (!timer.Enabled)
                        {
                            m_sValidatingMessage = libUI.Message.E070_012[int.Parse(m_sLanguage)];
                            timer.Start();
                        }
                        m_blSaveChkError = true;
                        return false;
                    }
                    break;
                case (int)m_endgvPosition.Acceleration:
                case (int)m_endgvPosition.Deceleration:
                    if (!sCellValue.Equals(""))
                    {
                        // A throwaway TextBox carries the column name and the value so that
                        // chktxtAccDecc, which takes a text box, can check grid cells too; this
                        // branch sets no message of its own.
                        TextBox txt = new TextBox();
                        txt.Name = dgvPosition01.Columns[iColumn].Name;
                        txt.Text = sCellValue;
                        if (!chktxtAccDecc(txt))
                        {
                            m_blSaveChkError = true;
                            return false;
                        }
                    }
                    break;
                case (int)m_endgvPosition.Weight:
                case (int)m_endgvPosition.Position:
                case (int)m_endgvPosition.Speed:
                case (int)m_endgvPosition.Width:
                case (int)m_endgvPosition.PressingTime:
                    if (!sCellValue.Equals(""))
                    {
                        // Minimum and maximum are looked up by the column's name, so each of these
                        // columns has its own range.
                        double dblMin = (double)GetMinValue(dgvPosition01.Columns[iColumn].Name);
                        double dblMax = (double)GetMaxValue(dgvPosition01.Columns[iColumn].Name);

                        // The digit-count check runs before the range check, so text with too many
                        // decimals reports E070_006 even when it is within range.
                        if (!comFuncUI.CheckDoubleNumber(sCellValue, GetDecimalDigit(dgvPosition01.Columns[iColumn].Name)))
                        {
                            if (!timer.Enabled)
                            {
                                m_sValidatingMessage = string.Format(libUI.Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit(dgvPosition01.Columns[iColumn].Name));
                                timer.Start();
                            }
                            m_blSaveChkError = true;
                            return false;
                        }
                        if (!comFuncUI.CheckDoubleRange(sCellValue, dblMin, dblMax))
                        {
                            // The limits in message E070_005 are shown in the column's display
                            // format; if GetDispFormat returned F1, a maximum of 500 would appear
                            // as 500.0.
                            string sFormat = "{0:" + GetDispFormat(dgvPosition01.Columns[iColumn].Name) + "}";
                            string sMin = string.Format(sFormat, dblMin);
                            string sMax = string.Format(sFormat, dblMax);
                            if (!timer.Enabled)
                            {
                                m_sValidatingMessage = string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax);
                                timer.Start();
                            }
                            m_blSaveChkError = true;
                            return false;
                        }
                    }
                    break;
                case (int)m_endgvPosition.PushingForce:
                case (int)m_endgvPosition.PositionGain:
                case (int)m_endgvPosition.FFGain:
                    if (!sCellValue.Equals(""))
                    {
                        // These columns take whole numbers only: int.TryParse rejects text such as
                        // 1.5, and a parse failure gives the same E070_002 range message as an
                        // out-of-range value.
                        int iVal = 0;
                        int iMin = (int)GetMinValue(dgvPosition01.Columns[iColumn].Name);
                        int iMax = (int)GetMaxValue(dgvPosition01.Columns[iColumn].Name);
                        if (!int.TryParse(sCellValue, out iVal)
                            || iVal < iMin || iVal > iMax)
                        {
                            string sFormat = "{0:" + GetDispFormat(dgvPosition01.Columns[iColumn].Name) + "}";
                            string sMin = string.Format(sFormat, iMin);
                            string sMax = string.Format(sFormat, iMax);
                            if (!timer.Enabled)
                            {
                                m_sValidatingMessage = string.Format(libUI.Message.E070_002[int.Parse(m_sLanguage)], sMin, sMax);
                                timer.Start();
                            }
                            m_blSaveChkError = true;
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// initRowData 初期値自動計算のチェック
        /// </summary>
        /// <param name="iRowIndex">入力された行</param>
        /// <param name="sTargetValue">入力された行の値</param>
        /// <param name="iColIndex">入力された列</param>
        /// <param name="flgPaste"> クリップボードファクター</param>
        /// <param name="flgFrstEdit">初入力ファクター</param>
        /// <returns>再計算を実行した場合</returns>
        private bool initRowData(int iRowIndex, string sTargetValue, int iColIndex, bool flgPaste = false, bool flgFrstEdit = false)
        {
            // Returns true only when the default-filling block below ran; formatting and the
            // read-only update at the end run either way.
            bool flgRes = false;

            // 負荷容量計算式で算出する変数
            double dblLoadCapacity = 0;
            // dblLoadCapacity, declared above, stays 0 throughout, so each LOAD_CARRIER__1KG >=
            // filter below drops only rows with a negative load, and a new row's Weight defaults
            // to 0.
            double dblMaxHorizontalacceleration = 0;
            // dblMaxVerticalacceleration is filled from the Acceleration column and
            // dblMaxHorizontalacceleration from the Deceleration column.
            double dblMaxVerticalacceleration = 0;
            double dblMaxVelocity = 0;

            DataTable dtblFilterTable = new DataTable();
            DataTable dtbTBL_ACC_VEL_DPND_LOAD_CARRIER = new DataTable();

            var inParams = new Dictionary<string, string>();

            // Table rows are read for the lead m_sLead and the DIR_INSTALL value m_sPostural.
            inParams.Add("ID_MODEL_DTL_LEAD", m_sLead);
            inParams.Add("DIR_INSTALL", m_sPostural);

            comFuncUI.GetDBData("TBL_ACC_VEL_DPND_LOAD_CARRIER", ref dtbTBL_ACC_VEL_DPND_LOAD_CARRIER, inParams);
            // Clone copies only the schema, giving an empty table with the same columns to receive
            // the filtered rows.
            dtblFilterTable = dtbTBL_ACC_VEL_DPND_LOAD_CARRIER.Clone();
            // Keeps only rows within this actuator's limits: MAX_ACC__1G no higher than m_dblMaxG
            // and LOAD_CARRIER__1KG no higher than m_dblMaxTransportLoad.
            foreach (DataRow rowSourceTbl in dtbTBL_ACC_VEL_DPND_LOAD_CARRIER.Select(
               "MAX_ACC__1G <= " + m_dblMaxG + " and " +
               "LOAD_CARRIER__1KG <= " + m_dblMaxTransportLoad))
            {
                // The values are copied through ItemArray because a DataRow cannot belong to two
                // tables; adding rowSourceTbl itself would throw.
                DataRow rowDestTbl = dtblFilterTable.NewRow();
                rowDestTbl.ItemArray = rowSourceTbl.ItemArray;
                dtblFilterTable.Rows.Add(rowDestTbl);
            }
            // Defaults are filled only for a row without an action mode, which is treated as new,
            // or when flgFrstEdit forces it; on an existing row only formatting and the read-only
            // update run.
            if (dgvPosition01[(int)m_endgvPosition.ActionMode, iRowIndex].Value == null | flgFrstEdit)
            {
                //operationModeのnullだった場合は初期データを入れる
                if (dgvPosition01[(int)m_endgvPosition.ActionMode, iRowIndex].Value == null)
                {
                    // On a new row, editing PushingForce or PressingTime selects the push mode
                    // when m_IsSupportPress is set, and sTargetValue switches to that mode so the
                    // read-only update at the end applies push mode.
                    if ((iColIndex.Equals((int)m_endgvPosition.PushingForce) || iColIndex.Equals((int)m_endgvPosition.PressingTime)) && m_IsSupportPress)
                    {
                        dgvPosition01[(int)m_endgvPosition.ActionMode, iRowIndex].Value = m_sActionMode_Push;
                        sTargetValue = m_sActionMode_Push;
                    }
                    else if (iColIndex.Equals((int)m_endgvPosition.ActionMode))
                    {
                        //編集値
                        dgvPosition01[(int)m_endgvPosition.ActionMode, iRowIndex].Value = sTargetValue;
                    }
                    else
                    {
                        // Editing any other column on a new row gives it the default mode
                        // m_sActionModeDef.
                        dgvPosition01[(int)m_endgvPosition.ActionMode, iRowIndex].Value = m_sActionModeDef;
                    }
                }

                // A paste can fill several cells at once, so all three inputs are read from the
                // row's current cells; null cells stay 0 and count as not given.
                if (flgPaste)
                {
                    if (dgvPosition01[(int)m_endgvPosition.Acceleration, iRowIndex].Value != null)
                    {
                        dblMaxVerticalacceleration = double.Parse(dgvPosition01[(int)m_endgvPosition.Acceleration, iRowIndex].Value.ToString());
                    }
                    if (dgvPosition01[(int)m_endgvPosition.Deceleration, iRowIndex].Value != null)
                    {
                        dblMaxHorizontalacceleration = double.Parse(dgvPosition01[(int)m_endgvPosition.Deceleration, iRowIndex].Value.ToString());
                    }
                    if (dgvPosition01[(int)m_endgvPosition.Speed, iRowIndex].Value != null)
                    {
                        dblMaxVelocity = double.Parse(dgvPosition01[(int)m_endgvPosition.Speed, iRowIndex].Value.ToString());
                    }
                }
                else
                {
                    // A single edit supplies only the edited column; the other two stay 0, and
                    // entering 0 counts the same as not giving a value in the case selection
                    // below.
                    if (iColIndex.Equals((int)m_endgvPosition.Acceleration))
                    {
                        dblMaxVerticalacceleration = double.Parse(sTargetValue);
                    }
                    else if (iColIndex.Equals((int)m_endgvPosition.Deceleration))
                    {
                        dblMaxHorizontalacceleration = double.Parse(sTargetValue);
                    }
                    else if (iColIndex.Equals((int)m_endgvPosition.Speed))
                    {
                        dblMaxVelocity = double.Parse(sTargetValue);
                    }
                }

                // LOAD<=
                if (dtblFilterTable.Select("LOAD_CARRIER__1KG >= " + dblLoadCapacity, "MAX_ACC__1G desc").Length != 0)
                {
                    // Only velocity is given: take the highest acceleration among rows that reach
                    // that velocity, and use it for both acceleration and deceleration. If no row
                    // reaches it, the fastest row is used.
                    if (dblMaxVerticalacceleration == 0 && dblMaxHorizontalacceleration == 0 && dblMaxVelocity != 0)
                    {
                        // Sorting by MAX_ACC__1G descending puts the highest acceleration first;
                        // for a velocity of 400 with rows (acc 1.0, vel 500) and (acc 0.5, vel
                        // 800), both rows qualify and acceleration 1.0 is chosen.
                        DataRow[] foundrows1 = dtblFilterTable.Select(
                            "LOAD_CARRIER__1KG >= " + dblLoadCapacity +
                            " and MAX_VEL__MMpS >= " + dblMaxVelocity, "MAX_ACC__1G desc, MAX_VEL__MMpS desc");
                        // The outer check already found at least one row under the same load
                        // filter, so this fallback always returns a row and foundrows1[0] exists.
                        if (foundrows1.Length == 0)
                        {
                            foundrows1 = dtblFilterTable.Select(
                                "LOAD_CARRIER__1KG >= " + dblLoadCapacity, "MAX_VEL__MMpS desc, MAX_ACC__1G desc");
                        }

                        // The entered velocity is kept; only the two accelerations are derived.
                        dblMaxVerticalacceleration = double.Parse(foundrows1[0]["MAX_ACC__1G"].ToString());
                        dblMaxHorizontalacceleration = double.Parse(foundrows1[0]["MAX_ACC__1G"].ToString());
                    }
                    else if (dblMaxVerticalacceleration != 0 && dblMaxHorizontalacceleration == 0 && dblMaxVelocity == 0)
                    {
                        // Only Acceleration given: among rows with at least that acceleration the
                        // fastest wins. For 0.6 with rows (0.5, 900), (0.8, 700), (1.0, 500), the
                        // row (0.8, 700) is chosen, so velocity becomes 700 and deceleration 0.8.
                        DataRow[] foundrows2 = dtblFilterTable.Select(
                            "LOAD_CARRIER__1KG >= " + dblLoadCapacity +
                            " and MAX_ACC__1G >= " + dblMaxVerticalacceleration,
                            "MAX_VEL__MMpS desc, MAX_ACC__1G desc");

                        dblMaxVelocity = double.Parse(foundrows2[0]["MAX_VEL__MMpS"].ToString());
                        dblMaxHorizontalacceleration = double.Parse(foundrows2[0]["MAX_ACC__1G"].ToString());
                    }
                    else if (dblMaxVerticalacceleration == 0 && dblMaxHorizontalacceleration != 0 && dblMaxVelocity == 0)
                    {
                        // Only Deceleration given: the mirror of the case above, taking velocity
                        // and Acceleration from the fastest row whose MAX_ACC__1G reaches the
                        // deceleration.
                        DataRow[] foundrows3 = dtblFilterTable.Select(
                            "LOAD_CARRIER__1KG >= " + dblLoadCapacity +
                            " and MAX_ACC__1G >= " + dblMaxHorizontalacceleration,
                            "MAX_VEL__MMpS desc, MAX_ACC__1G desc");

                        dblMaxVelocity = double.Parse(foundrows3[0]["MAX_VEL__MMpS"].ToString());
                        dblMaxVerticalacceleration = double.Parse(foundrows3[0]["MAX_ACC__1G"].ToString());
                    }
                    else if (dblMaxVerticalacceleration != 0 && dblMaxHorizontalacceleration == 0 && dblMaxVelocity != 0)
                    {
                        // Acceleration and velocity given: Deceleration takes MAX_ACC__1G from the
                        // fastest row that meets both thresholds, so it is at least the entered
                        // acceleration.
                        object objMaxVerticalacceleration = dtblFilterTable.Select(
                            "LOAD_CARRIER__1KG >= " + dblLoadCapacity +
                            " and MAX_ACC__1G >= " + dblMaxVerticalacceleration +
                            " and MAX_VEL__MMpS >= " + dblMaxVelocity, "MAX_VEL__MMpS desc, MAX_ACC__1G desc")[0]["MAX_ACC__1G"]
                            ;
                        dblMaxHorizontalacceleration = double.Parse(objMaxVerticalacceleration.ToString());
                    }
                    else if (dblMaxVerticalacceleration != 0 && dblMaxHorizontalacceleration != 0 && dblMaxVelocity == 0)
                    {
                        // Both accelerations given: the larger one is the threshold, so 0.3 and
                        // 0.7 give 0.7, and velocity comes from the fastest row whose acceleration
                        // reaches it, which then covers both values.
                        double dblMaxCoe = 0;
                        if (dblMaxVerticalacceleration < dblMaxHorizontalacceleration)
                        {
                            dblMaxCoe = dblMaxHorizontalacceleration;
                        }
                        else
                        {
                            dblMaxCoe = dblMaxVerticalacceleration;
                        }
                        DataRow[] foundrows6 = dtblFilterTable.Select(
                            "LOAD_CARRIER__1KG >= " + dblLoadCapacity +
                            " and MAX_ACC__1G >= " + dblMaxCoe,
                            "MAX_VEL__MMpS desc, MAX_ACC__1G desc");

                        dblMaxVelocity = double.Parse(foundrows6[0]["MAX_VEL__MMpS"].ToString());
                    }
                    else
                    {
                        // Remaining combinations: if all three are given they stay unchanged; if
                        // none are given, or only Acceleration is missing, all three are replaced
                        // by the fastest row's values.
                        if (dblMaxVerticalacceleration == 0 || dblMaxHorizontalacceleration == 0 || dblMaxVelocity == 0)
                        {
                            DataRow[] foundrows7 = dtblFilterTable.Select(
                                "LOAD_CARRIER__1KG >= " + dblLoadCapacity, "MAX_VEL__MMpS desc, MAX_ACC__1G desc");

                            dblMaxVelocity = double.Parse(foundrows7[0]["MAX_VEL__MMpS"].ToString());
                            dblMaxVerticalacceleration = double.Parse(foundrows7[0]["MAX_ACC__1G"].ToString());
                            dblMaxHorizontalacceleration = double.Parse(foundrows7[0]["MAX_ACC__1G"].ToString());
                        }
                    }
                }
                else
                {
                    // No table row qualifies: the actuator limits are used, m_dblMaxG for both
                    // accelerations and m_dblMaxSpeed for the velocity.
                    dblMaxVerticalacceleration = m_dblMaxG;
                    dblMaxHorizontalacceleration = dblMaxVerticalacceleration;
                    dblMaxVelocity = m_dblMaxSpeed;
                }
                // Velocity is capped at m_dblMaxSpeed whichever branch produced it; a table value
                // of 800 with a limit of 600 becomes 600.
                if (dblMaxVelocity > m_dblMaxSpeed)
                {
                    dblMaxVelocity = m_dblMaxSpeed;
                }

                // From here each cell is written only while it is still null, so values already in
                // the row are never overwritten by these defaults.
                if (dgvPosition01[(int)m_endgvPosition.Width, iRowIndex].Value == null)
                {
                    //位置決め幅
                    dgvPosition01[(int)m_endgvPosition.Width, iRowIndex].Value = m_dblDefPosWidth;
                }

                // Weight gets dblLoadCapacity, which is 0 at this point.
                if (dgvPosition01[(int)m_endgvPosition.Weight, iRowIndex].Value == null)
                {
                    // 負荷容量(kg)
                    dgvPosition01[(int)m_endgvPosition.Weight, iRowIndex].Value = dblLoadCapacity;
                }

                // PushingForce defaults to m_iMaxCurRatePress; PressingTime and Position default
                // to 0.
                if (dgvPosition01[(int)m_endgvPosition.PushingForce, iRowIndex].Value == null)
                {
                    // ハンマリング電流
                    dgvPosition01[(int)m_endgvPosition.PushingForce, iRowIndex].Value = m_iMaxCurRatePress;
                }

                if (dgvPosition01[(int)m_endgvPosition.PressingTime, iRowIndex].Value == null)
                {
                    // ハンマリング速度到達判定位置
                    dgvPosition01[(int)m_endgvPosition.PressingTime, iRowIndex].Value = 0d;
                }

                // 負荷モーメント(Nm)
                if (dgvPosition01[(int)m_endgvPosition.Position, iRowIndex].Value == null)
                {
                    dgvPosition01[(int)m_endgvPosition.Position, iRowIndex].Value = 0d;
                }

                // Speed, Acceleration and Deceleration take the values derived and capped above.
                if (dgvPosition01[(int)m_endgvPosition.Speed, iRowIndex].Value == null)
                {
                    dgvPosition01[(int)m_endgvPosition.Speed, iRowIndex].Value = dblMaxVelocity;
                }

                if (dgvPosition01[(int)m_endgvPosition.Acceleration, iRowIndex].Value == null)
                {
                    dgvPosition01[(int)m_endgvPosition.Acceleration, iRowIndex].Value = dblMaxVerticalacceleration;
                }
                if (dgvPosition01[(int)m_endgvPosition.Deceleration, iRowIndex].Value == null)
                {
                    dgvPosition01[(int)m_endgvPosition.Deceleration, iRowIndex].Value = dblMaxHorizontalacceleration;
                }
                // The acceleration mode takes the edited value when that is the column being
                // entered, and m_sAccelerationMode otherwise.
                if (dgvPosition01[(int)m_endgvPosition.AccelerationMode, iRowIndex].Value == null)
                {
                    if (iColIndex.Equals((int)m_endgvPosition.AccelerationMode))
                    {
                        dgvPosition01[(int)m_endgvPosition.AccelerationMode, iRowIndex].Value = sTargetValue;
                    }
                    else
                    {
                        dgvPosition01[(int)m_endgvPosition.AccelerationMode, iRowIndex].Value = m_sAccelerationMode;
                    }
                }
                // PositionGain and FFGain defaults come from the MainForm.m_dtblDetails row whose
                // axis equals m_iNoAxis; with no such row both stay null.
                DataRow[] foundRow = MainForm.m_dtblDetails.Select(enActuatorCol.Axis.ToString() + " ='" + m_iNoAxis + "'");
                if (foundRow.Length != 0)
                {
                    if (dgvPosition01[(int)m_endgvPosition.PositionGain, iRowIndex].Value == null)
                    {
                        //加工位置クランプ時間
                        dgvPosition01[(int)m_endgvPosition.PositionGain, iRowIndex].Value = foundRow[0][(int)enDetails.PositionGain].ToString();
                    }
                    if (dgvPosition01[(int)m_endgvPosition.FFGain, iRowIndex].Value == null)
                    {
                        //移動位置クランプ時間
                        dgvPosition01[(int)m_endgvPosition.FFGain, iRowIndex].Value = foundRow[0][(int)enDetails.PositionFeedForwardGain].ToString();
                    }
                }
                // Comment is set to an empty string rather than left null.
                if (dgvPosition01[(int)m_endgvPosition.Comment, iRowIndex].Value == null)
                {
                    dgvPosition01[(int)m_endgvPosition.Comment, iRowIndex].Value = "";
                }

                flgRes = true;
            }

            // 列ごとのフォーマットをかける
            for (int i = 0; i < dgvPosition01.ColumnCount; i++)
            {
                // Every column of the row is reformatted, so cells just filled with doubles become
                // fixed-point strings.
                setGridColFormat(i, iRowIndex);
            }

            // control anyway always executes altering the ReadOnly.
            DataRow[] foundRows = m_dtblActionMode.Select("NAME = '" + comFuncUI.StrEsc(sTargetValue) + "'");
            // changeReadOnly runs only when sTargetValue is an action-mode name and receives that
            // mode's ID_ACTION_MODE; when the value comes from another column, no name matches and
            // the read-only state is left alone.
            if (foundRows.Length != 0)
            {
                changeReadOnly(int.Parse(foundRows[0]["ID_ACTION_MODE"].ToString()), iRowIndex);
            }

            return flgRes;
        }

        /// <summary>
        /// dgvPosition01_CellEndEdit DataGridViewのCellEndEditイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPosition01_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //escで編集状態が終わったかのチェック
            bool isEscFlg = false;

            // While m_bCALF070DgvEdit is set, this handler only undoes an Escape and reformats the
            // row; validation, undo, the load dialog and saving are skipped.
            if (m_bCALF070DgvEdit)
            {
                //計算実行中だった場合
                if (m_bDgvESC)
                {
                    // On Escape the pre-edit value is put back; if m_sDgvValidateBef holds the "*"
                    // sentinel, no value was saved and the cell is cleared to null instead.
                    if (m_sDgvValidateBef == null || !m_sDgvValidateBef.Equals("*"))
                    {
                        dgvPosition01.CurrentCell.Value = m_sDgvValidateBef;
                        m_sDgvValidateNow = null;
                        // The sentinel is set again so the same value is not restored twice.
                        m_sDgvValidateBef = "*";
                    }
                    //値を追加したが未記入のまま範囲外をクリックしたパターン
                    else if (m_sDgvValidateBef.Equals("*"))
                    {
                        dgvPosition01.CurrentCell.Value = null;
                    }
                    m_bDgvESC = false;
                }
                // Row formatting is skipped while MainForm.m_bValidation is set.
                if (!this.MainForm.m_bValidation)
                {
                    // grid内のデータのformat
                    setFormatDgv(dgvPosition01.CurrentCell.RowIndex);
                }
                return;
            }
            // The Escape state is copied before the flag is cleared, so the Weight dialog below is
            // not opened for a cell left with Escape.
            if (m_bDgvESC)
            {
                isEscFlg = true;
            }
            m_bDgvESC = false;
            // While m_blUndoRedo or m_blthisClose is set the handler stops here, so no undo entry,
            // zero-fill or save happens for this edit.
            if (m_blUndoRedo || m_blthisClose) { return; }

            // ComboBoxのイベント発火対策
            if (dataGridViewComboBox != null)
            {
                // Detaching the handler stops the combo-box editing control, which the grid may
                // reuse, from raising dataGridViewComboBox_SelectedIndexChanged after the edit has
                // ended.
                dataGridViewComboBox.SelectedIndexChanged -= dataGridViewComboBox_SelectedIndexChanged;
                dataGridViewComboBox = null;
            }

            // 負荷容量計算ボタン
            if (e.ColumnIndex == (int)m_endgvPosition.Weight && ((DataGridView)sender)[(int)m_endgvPosition.ActionMode, e.RowIndex].Value != null && !isEscFlg)
            {
                // Ending an edit in the Weight cell of a row that has an action mode opens the
                // load-capacity dialog, after the value is formatted with the column's display
                // format and validated.
                string sFormat = "{0:" + GetDispFormat(((DataGridView)sender).Columns[e.ColumnIndex].Name) + "}";
                string strVal = null;
                try
                {
                    // If this formatting throws, the catch sets the cell to the column minimum and
                    // returns before validation, undo or saving.
                    strVal = string.Format(sFormat, ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].Value = GetMinValue(((DataGridView)sender).Columns[e.ColumnIndex].Name);
                    return;
                }
                // Validate
                if (!checkDgvData(e.ColumnIndex, strVal))
                {
                    // An invalid value ends the handler; checkDgvData has already queued its
                    // message.
                    return;
                }

                // Undo
                m_iNoCol = e.ColumnIndex;
                m_iNoRow = e.RowIndex;

                // 暗幕表示
                Form fmDarkScreen = new Form();
                // A borderless form at 10% opacity is laid over the MDI parent, dimming it while
                // the dialog is open and acting as the dialog's owner.
                fmDarkScreen.ShowInTaskbar = false;
                fmDarkScreen.FormBorderStyle = FormBorderStyle.None;
                fmDarkScreen.StartPosition = FormStartPosition.Manual;
                fmDarkScreen.Size = MdiParent.Size;
                fmDarkScreen.Location = MdiParent.Location;
                fmDarkScreen.Opacity = 0.1F;
                fmDarkScreen.BackColor = Color.Red;
                fmDarkScreen.Show(this);

                // The dialog receives the row's Weight, Speed and Acceleration as strings, empty
                // for null, found through the column names in PositionTableData.strUnitName, plus
                // the transport-load and G limits; this form is also set as its MainForm.
                CALF071_LoadCapacity CALF071_LC = new CALF071_LoadCapacity(
                    this,
                    dgvPosition01[PositionTableData.strUnitName[(int)m_endgvPosition.Weight], e.RowIndex].Value == null ? "" : dgvPosition01[PositionTableData.strUnitName[(int)m_endgvPosition.Weight], e.RowIndex].Value.ToString(),
                    dgvPosition01[PositionTableData.strUnitName[(int)m_endgvPosition.Speed], e.RowIndex].Value == null ? "" : dgvPosition01[PositionTableData.strUnitName[(int)m_endgvPosition.Speed], e.RowIndex].Value.ToString(),
                    dgvPosition01[PositionTableData.strUnitName[(int)m_endgvPosition.Acceleration], e.RowIndex].Value == null ? "" : dgvPosition01[PositionTableData.strUnitName[(int)m_endgvPosition.Acceleration], e.RowIndex].Value.ToString(),
                    m_dblMaxTransportLoad,
                    m_dblMaxG);
                {
                    CALF071_LC.ShowInTaskbar = false;
                    CALF071_LC.StartPosition = FormStartPosition.CenterScreen;
                    CALF071_LC.MainForm = this;
                    // ShowDialog blocks until the dialog closes, and only then is the overlay
                    // closed.
                    CALF071_LC.ShowDialog(fmDarkScreen);
                    fmDarkScreen.Close();
                }
            }
            // An undo entry is added for every edit that gets this far, whether or not the Weight
            // dialog ran.
            AddUndoOfDgv(e.RowIndex, e.ColumnIndex);

            // セルの値がNULLの場合は"0"を設定する。
            if (dgvPosition01[(int)m_endgvPosition.ActionMode, e.RowIndex].Value != null)
            {
                // Once the row has an action mode, a cell left null becomes 0; only Comment may
                // stay null.
                if (dgvPosition01[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    //備考欄のみはnullを許可するのでそうじゃないパターンのみ記入
                    if (!e.ColumnIndex.Equals((int)m_endgvPosition.Comment))
                    {
                        dgvPosition01[e.ColumnIndex, e.RowIndex].Value = 0;
                    }
                }
            }
            //値の入力が完了したのでリセット処理
            if (m_sDgvValidateBef == null || !m_sDgvValidateBef.Equals("*"))
            {
                // Unless m_sDgvValidateBef holds the "*" sentinel, its saved value is written back
                // into the cell before the column is formatted.
                dgvPosition01[e.ColumnIndex, e.RowIndex].Value = m_sDgvValidateBef;
            }
            setGridColFormat(e.ColumnIndex, e.RowIndex);
            // Every edit that gets this far is saved at once by calling the save button's handler
            // with null arguments.
            btnSave_Click(null, null);
        }
        
        /// <summary>
        /// dgvPosition01_CellValidating DataGridViewのCellValidatingイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">e.RowIndex  e.Cancel、e.ColumnIndex、e.FormattedValue</param>
        private void dgvPosition01_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //仮によごれたデータが格納されていたらnullをいれて終了する。
            if (((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
            {
                // m_sDgvValidateNow2 records the text being committed, or null, on every call
                // before any early return.
                m_sDgvValidateNow2 = null;
            }
            else
            {
                m_sDgvValidateNow2 = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
            }

            // バリテぇしょん制御
            if (this.MainForm.m_bCancelValidation || m_iCALF070DgvBefRow != -1)
            {
                // Validation is skipped entirely while MainForm.m_bCancelValidation is set or
                // m_iCALF070DgvBefRow holds a value other than -1.
                return;
            }

            // When this form is not the active MDI child and m_b070_ThrowValidation is off, the
            // check is deferred: the form, its active control and the cell are recorded on
            // MainForm and in m_iCALF070DgvRow and m_iCALF070DgvCol, and the edit is not rejected
            // here.
            if (this.MainForm.ActiveMdiChild != this && !this.MainForm.m_b070_ThrowValidation)
            {
                this.MainForm.m_bValidation = true;
                this.MainForm.frmValidate = this;
                this.MainForm.ctlValidate = this.ActiveControl;
                this.MainForm.m_iDgvValidateColumn = e.ColumnIndex;
                this.MainForm.m_iDgvValidateRow = e.RowIndex;
                m_iCALF070DgvRow = e.RowIndex;
                m_iCALF070DgvCol = e.ColumnIndex;

                // Editコントロール上で未確定データを持った状態でのActivatedだった場合
                if (m_sDgvValidateBef != null && m_sDgvValidateBef.Equals("*") && dgvPosition01.CurrentCell.GetType().Equals(typeof(DataGridViewTextBoxCell)))
                {
                    // With the "*" sentinel and a text cell, the committed Value is captured as
                    // the pre-edit value, or null for an empty cell, so it can be restored later.
                    if (((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                    {
                        m_sDgvValidateBef = null;
                    }
                    else
                    {
                        m_sDgvValidateBef = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    }
                }

                // The text being typed is kept in m_sDgvValidateNow only while the cell is in edit
                // mode; otherwise the field is cleared.
                if (((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue != null && ((DataGridView)sender).IsCurrentCellInEditMode)
                {
                    m_sDgvValidateNow = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                }
                else
                {
                    m_sDgvValidateNow = null;
                }
            }
            else
            {
                // Active-form path: the close-cancel flags are reset first and set again only if
                // validation fails below.
                bool flgSwitchPushSave = false;
                this.MainForm.m_bFormCloseCancel = false;

                string dblUndo = "";
                bool isEdited = false;
                m_bCloseCancel = false;

                // Without an editing control there is no typed text, so validation and defaulting
                // are skipped and only the undo entry and formatting below run.
                if (((DataGridView)sender).EditingControl != null)
                {

                    // Text to validate: on a row that already has an action mode, an emptied cell
                    // validates as "0", except Comment, which stays empty; a new row uses the raw
                    // text.
                    if (dgvPosition01[(int)m_endgvPosition.ActionMode, e.RowIndex].Value != null)
                    {
                        if (((DataGridView)sender).EditingControl.Text == "")
                        {
                            if (!e.ColumnIndex.Equals((int)m_endgvPosition.Comment))
                            {
                                dblUndo = "0";
                            }
                        }
                        else
                        {

                            dblUndo = ((DataGridView)sender).EditingControl.Text;
                        }


                    }
                    else
                    {
                        dblUndo = ((DataGridView)sender).EditingControl.Text;
                    }

                    // Empty text ends the handler here, so an emptied Comment, or an empty cell on
                    // a new row, is not validated, recorded or reformatted.
                    if (dblUndo.Equals(""))
                    {
                        return;
                    }

                    // 入力チェック
                    if (!checkDgvData(e.ColumnIndex, dblUndo))
                    {
                        //バリテーションがコケるよ抜けれないよ.END
                        e.Cancel = true;
                        // e.Cancel keeps focus in the invalid cell, and m_bFormCloseCancel and
                        // m_bCloseCancel are set to true to record the failure.
                        this.MainForm.m_bFormCloseCancel = true;
                        m_bCloseCancel = true;
                        return;
                    }

                    // The undo entry is taken before initRowData fills defaults, so its row
                    // snapshot does not include them.
                    AddUndoOfDgv(e.RowIndex, e.ColumnIndex);
                    isEdited = true;

                    ClearCopyArea(true);
                    // スイッチプッシュ切り替え再初期化
                    if (m_sDgvValidateBef == null || !m_sDgvValidateBef.Equals("*"))
                    {
                        ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_sDgvValidateBef;
                    }
                    //自動計算開始前の処理が行われていない件
                    flgSwitchPushSave = initRowData(e.RowIndex, e.FormattedValue.ToString(), e.ColumnIndex);

                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                    // After initRowData has filled the row from the committed text, the edited
                    // text becomes the cell's Value. For the ActionMode column, the cell named
                    // dgvcmbActionMode gets the new mode. For other columns initRowData runs again
                    // with the row's mode name; since the first call already filled the ActionMode
                    // cell, this normally only reformats the row and applies changeReadOnly.
                    if (e.ColumnIndex.Equals((int)m_endgvPosition.ActionMode))
                    {
                        dgvPosition01["dgvcmbActionMode", e.RowIndex].Value = e.FormattedValue.ToString();
                    }
                    else
                    {
                        initRowData(e.RowIndex, dgvPosition01["dgvcmbActionMode", e.RowIndex].Value.ToString(), e.ColumnIndex);
                    }

                    // The sentinel marks the edit as used, so CellEndEdit does not restore an old
                    // value over it.
                    m_sDgvValidateBef = "*";
                }
                // isEdited is true whenever the editing-control path above completed, so this
                // extra undo entry is added only when there was no editing control.
                if (!flgSwitchPushSave && !isEdited)
                {
                    AddUndoOfDgv(e.RowIndex, e.ColumnIndex);
                }


                // Both paths of this branch reformat the row and set the "*" sentinel.
                this.MainForm.m_bFormCloseCancel = false;

                // grid内のデータのformat
                setFormatDgv(dgvPosition01.CurrentCell.RowIndex);
                m_sDgvValidateBef = "*";
            }
        }

        /// <summary>
        /// AddUndoOfDgv
        /// </summary>
        /// <param name="iRow"></param>
        /// <param name="iCol"></param>
        /// <param name="iSubNo"></param>
        /// <param name="operationType"></param>
        private void AddUndoOfDgv(int iRow, int iCol, int iSubNo = 1, enOperationType operationType = enOperationType.OPERATION_TYPE_INPUT)
        {
            string sBeforeValue = "";
            string sNowValue = "";

            // While m_blNoUndoRedo is set nothing is recorded, and redo history and buttons are
            // left as they are.
            if (!m_blNoUndoRedo)
            {
                DataRow drmUndo = m_dtblPositionData_RedoUndo.NewRow();
                {
                    drmUndo[(int)enPosRedoUndo.RedoUndoFLG] = "U";
                    // The next number is one above the highest RedoUndoNo among U rows; with no U
                    // rows, Compute returns DBNull, iNo stays 1 and the first entry gets number 2.
                    object objMax = m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                        enPosRedoUndo.RedoUndoFLG.ToString() + " = 'U'");
                    int iNo = 1;
                    if (objMax != DBNull.Value)
                    {
                        iNo = (int)objMax;
                    }
                    drmUndo[(int)enPosRedoUndo.OperationType] = operationType;

                    if (operationType == enOperationType.OPERATION_TYPE_INSERT
                        || operationType == enOperationType.OPERATION_TYPE_INSERT_DUPLICATE)
                    {
                        // Inserts record only the position (row index + 1) and column 0, with no
                        // cell values.
                        drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo + 1;
                        drmUndo[(int)enPosRedoUndo.RedoUndoSubNo] = iSubNo;
                        drmUndo[(int)enPosRedoUndo.PositionID] = iRow + 1;
                        drmUndo[(int)enPosRedoUndo.RedoUndoCol] = 0;
                    }
                    else if (operationType == enOperationType.OPERATION_TYPE_DELETE ||
                        operationType == enOperationType.OPERATION_TYPE_DELETE_ROW)
                    {
                        // iSubNo 1 starts a new group, and later sub-entries reuse the current
                        // maximum. With a maximum of 5, deleting two rows gives sub 1 number 6,
                        // and sub 2 also gets 6, since 6 is then the maximum.
                        if (iSubNo == 1)
                            drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo + 1;
                        else
                            drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo;

                        drmUndo[(int)enPosRedoUndo.RedoUndoSubNo] = iSubNo;
                        drmUndo[(int)enPosRedoUndo.PositionID] = iRow + 1;
                        drmUndo[(int)enPosRedoUndo.RedoUndoCol] = 0;
                        // The whole row is copied so the deleted values can be put back.
                        drmUndo[(int)enPosRedoUndo.ActionMode] = dgvPosition01[(int)m_endgvPosition.ActionMode, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Weight] = dgvPosition01[(int)m_endgvPosition.Weight, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Position] = dgvPosition01[(int)m_endgvPosition.Position, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Speed] = dgvPosition01[(int)m_endgvPosition.Speed, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Acceleration] = dgvPosition01[(int)m_endgvPosition.Acceleration, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Deceleration] = dgvPosition01[(int)m_endgvPosition.Deceleration, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Width] = dgvPosition01[(int)m_endgvPosition.Width, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.PushingForce] = dgvPosition01[(int)m_endgvPosition.PushingForce, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.PressingTime] = dgvPosition01[(int)m_endgvPosition.PressingTime, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.AccelerationMode] = dgvPosition01[(int)m_endgvPosition.AccelerationMode, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.PositionGain] = dgvPosition01[(int)m_endgvPosition.PositionGain, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.FFGain] = dgvPosition01[(int)m_endgvPosition.FFGain, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Comment] = dgvPosition01[(int)m_endgvPosition.Comment, iRow].Value;
                    }
                    else
                    {
                        if (iSubNo == 1)
                            drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo + 1;
                        else
                            drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo;

                        sBeforeValue = "";
                        // The before value is the cell's current Value when the "*" sentinel is
                        // held; otherwise it is m_sDgvValidateBef, which is also written back into
                        // the cell so the row snapshot below shows the pre-edit value.
                        if (m_sDgvValidateBef == "*")
                        {
                            if (dgvPosition01[iCol, iRow].Value != null)
                            {
                                sBeforeValue = dgvPosition01[iCol, iRow].Value.ToString();
                            }
                            //Editした値だった場合変更前に戻す。
                        }
                        else
                        {
                            if (m_sDgvValidateBef != null)
                            {
                                sBeforeValue = m_sDgvValidateBef;
                            }
                            dgvPosition01[iCol, iRow].Value = m_sDgvValidateBef;
                        }

                        switch (iCol)
                        {
                            case (int)m_endgvPosition.Weight:
                            case (int)m_endgvPosition.Position:
                            case (int)m_endgvPosition.Speed:
                            case (int)m_endgvPosition.Acceleration:
                            case (int)m_endgvPosition.Deceleration:
                            case (int)m_endgvPosition.Width:
                            case (int)m_endgvPosition.PushingForce:
                            case (int)m_endgvPosition.PressingTime:
                            case (int)m_endgvPosition.PositionGain:
                            case (int)m_endgvPosition.FFGain:
                                // Numeric columns are compared as normalised numbers:
                                // double.Parse(x).ToString() turns both 1.50 and 1.5 into 1.5, so
                                // retyping the same number counts as no change.
                                if (!dgvPosition01[iCol, iRow].EditedFormattedValue.ToString().Equals(
                                   ""))
                                {
                                    try
                                    {
                                        sNowValue = double.Parse(dgvPosition01[iCol, iRow].EditedFormattedValue
                                            .ToString()).ToString();
                                    }
                                    catch (Exception)
                                    {
                                        // Text that does not parse is replaced in the cell by the
                                        // column minimum in display format, and the new value
                                        // counts as empty.
                                        string sFormat = "{0:" + GetDispFormat(dgvPosition01.Columns[iCol].Name) + "}";
                                        dgvPosition01[iCol, iRow].Value = string.Format(sFormat, GetMinValue(dgvPosition01.Columns[iCol].Name));
                                        sNowValue = "";
                                    }
                                }
                                if (!sBeforeValue.Equals(""))
                                {
                                    try
                                    {
                                        sBeforeValue = double.Parse(sBeforeValue).ToString();
                                    }
                                    catch (Exception)
                                    {
                                        // A before value that does not parse keeps its raw text in
                                        // sBeforeValue and clears sNowValue.
                                        sNowValue = "";
                                    }
                                }

                                break;
                            case (int)m_endgvPosition.ActionMode:
                            case (int)m_endgvPosition.AccelerationMode:
                            case (int)m_endgvPosition.Comment:

                                // Text columns compare the edited text as it stands; columns in
                                // neither group keep an empty sNowValue.
                                sNowValue = dgvPosition01[iCol, iRow].EditedFormattedValue.ToString();
                                break;
                        }

                        // An unchanged value with an operation type whose underlying value is 0
                        // adds no entry and returns before the redo rows are cleared.
                        if (sBeforeValue.Equals(sNowValue) && operationType == 0)
                        { return; }
                        drmUndo[(int)enPosRedoUndo.RedoUndoSubNo] = iSubNo;
                        drmUndo[(int)enPosRedoUndo.RedoUndoCol] = iCol;
                        // Here PositionID comes from the row header's value, not from row index +
                        // 1 as in the insert and delete cases.
                        drmUndo[(int)enPosRedoUndo.PositionID] = dgvPosition01.Rows[iRow].HeaderCell.Value;
                        drmUndo[(int)enPosRedoUndo.ActionMode] = dgvPosition01[(int)m_endgvPosition.ActionMode, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Weight] = dgvPosition01[(int)m_endgvPosition.Weight, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Position] = dgvPosition01[(int)m_endgvPosition.Position, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Speed] = dgvPosition01[(int)m_endgvPosition.Speed, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Acceleration] = dgvPosition01[(int)m_endgvPosition.Acceleration, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Deceleration] = dgvPosition01[(int)m_endgvPosition.Deceleration, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Width] = dgvPosition01[(int)m_endgvPosition.Width, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.PushingForce] = dgvPosition01[(int)m_endgvPosition.PushingForce, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.PressingTime] = dgvPosition01[(int)m_endgvPosition.PressingTime, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.AccelerationMode] = dgvPosition01[(int)m_endgvPosition.AccelerationMode, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.PositionGain] = dgvPosition01[(int)m_endgvPosition.PositionGain, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.FFGain] = dgvPosition01[(int)m_endgvPosition.FFGain, iRow].Value;
                        drmUndo[(int)enPosRedoUndo.Comment] = dgvPosition01[(int)m_endgvPosition.Comment, iRow].Value;
                    }
                }
                // Redo rows are removed only after a new entry is added, so the early returns
                // above leave the redo history intact.
                m_dtblPositionData_RedoUndo.Rows.Add(drmUndo);

                // Redo情報を削除する
                foreach (DataRow dr in m_dtblPositionData_RedoUndo.Select(
                                enPosRedoUndo.RedoUndoFLG.ToString() + " = 'R'"))
                {
                    m_dtblPositionData_RedoUndo.Rows.Remove(dr);
                }

                // Undo情報・Redo情報の保存数を制限する
                setLimitation("U");

                // Redo・Undoボタン状態制御
                canRedoUndo();
            }
        }

        /// <summary>
        /// AddUndoNormal
        /// </summary>
        /// <param name="iPosID"></param>
        /// <param name="iCol"></param>
        /// <param name="iTabNo"></param>
        /// <param name="operationType"></param>
        private void AddUndoNormal(int iPosID, int iCol, int iTabNo = 1, enOperationType operationType = enOperationType.OPERATION_TYPE_INPUT)
        {
            // Uses the same U/R numbering and redo clearing as AddUndoOfDgv, but takes values from
            // the buffered row m_drmPositionData_tmp[iTabNo] instead of the grid, and stores
            // iPosID as given.
            string sBeforeValue = "";
            string sNowValue = "";

            if (!m_blNoUndoRedo)
            {
                DataRow drmUndo = m_dtblPositionData_RedoUndo.NewRow();
                {
                    drmUndo[(int)enPosRedoUndo.RedoUndoFLG] = "U";
                    object objMax = m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                        enPosRedoUndo.RedoUndoFLG.ToString() + " = 'U'");
                    int iNo = 1;
                    if (objMax != DBNull.Value)
                    {
                        iNo = (int)objMax;
                    }
                    drmUndo[(int)enPosRedoUndo.OperationType] = operationType;

                    // Add and duplicate record only the position, the tab number and column 0;
                    // every branch here takes a new number, so no two entries share one.
                    if (operationType == enOperationType.OPERATION_TYPE_ADD
                        || operationType == enOperationType.OPERATION_TYPE_DUPLICATE)
                    {
                        drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo + 1;
                        drmUndo[(int)enPosRedoUndo.RedoUndoSubNo] = iTabNo;
                        drmUndo[(int)enPosRedoUndo.PositionID] = iPosID;
                        drmUndo[(int)enPosRedoUndo.RedoUndoCol] = 0;
                    }
                    else if (operationType == enOperationType.OPERATION_TYPE_DELETE)
                    {
                        drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo + 1;
                        drmUndo[(int)enPosRedoUndo.RedoUndoSubNo] = iTabNo;
                        drmUndo[(int)enPosRedoUndo.PositionID] = iPosID;
                        drmUndo[(int)enPosRedoUndo.RedoUndoCol] = 0;
                        // Delete takes a snapshot of the buffered row, read through
                        // enPositionSetting column indices.
                        drmUndo[(int)enPosRedoUndo.ActionMode] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.ActionMode];
                        drmUndo[(int)enPosRedoUndo.Weight] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Weight];
                        drmUndo[(int)enPosRedoUndo.Position] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Position];
                        drmUndo[(int)enPosRedoUndo.Speed] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Speed];
                        drmUndo[(int)enPosRedoUndo.Acceleration] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Acceleration];
                        drmUndo[(int)enPosRedoUndo.Deceleration] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Deceleration];
                        drmUndo[(int)enPosRedoUndo.Width] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Width];
                        drmUndo[(int)enPosRedoUndo.PushingForce] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.PushingForce];
                        drmUndo[(int)enPosRedoUndo.PressingTime] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.PressingTime];
                        drmUndo[(int)enPosRedoUndo.AccelerationMode] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.AccelerationMode];
                        drmUndo[(int)enPosRedoUndo.PositionGain] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.PositionGain];
                        drmUndo[(int)enPosRedoUndo.FFGain] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.FFGain];
                        drmUndo[(int)enPosRedoUndo.Comment] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Comment];
                    }
                    else
                    {
                        drmUndo[(int)enPosRedoUndo.RedoUndoNo] = iNo + 1;

                        // sBeforeValue and sNowValue are both still empty here, so for an
                        // operation type whose underlying value is 0 the method returns without
                        // recording anything; any other type goes on to snapshot the buffered row.
                        if (sBeforeValue.Equals(sNowValue) && operationType == 0)
                        { return; }
                        drmUndo[(int)enPosRedoUndo.RedoUndoSubNo] = iTabNo;
                        drmUndo[(int)enPosRedoUndo.RedoUndoCol] = iCol;
                        drmUndo[(int)enPosRedoUndo.PositionID] = iPosID;
                        drmUndo[(int)enPosRedoUndo.ActionMode] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.ActionMode];
                        drmUndo[(int)enPosRedoUndo.Weight] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Weight];
                        drmUndo[(int)enPosRedoUndo.Position] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Position];
                        drmUndo[(int)enPosRedoUndo.Speed] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Speed];
                        drmUndo[(int)enPosRedoUndo.Acceleration] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Acceleration];
                        drmUndo[(int)enPosRedoUndo.Deceleration] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Deceleration];
                        drmUndo[(int)enPosRedoUndo.Width] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Width];
                        drmUndo[(int)enPosRedoUndo.PushingForce] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.PushingForce];
                        drmUndo[(int)enPosRedoUndo.PressingTime] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.PressingTime];
                        drmUndo[(int)enPosRedoUndo.AccelerationMode] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.AccelerationMode];
                        drmUndo[(int)enPosRedoUndo.PositionGain] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.PositionGain];
                        drmUndo[(int)enPosRedoUndo.FFGain] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.FFGain];
                        drmUndo[(int)enPosRedoUndo.Comment] = m_drmPositionData_tmp[iTabNo][(int)enPositionSetting.Comment];
                    }
                }
                m_dtblPositionData_RedoUndo.Rows.Add(drmUndo);

                // Redo情報を削除する
                foreach (DataRow dr in m_dtblPositionData_RedoUndo.Select(
                                enPosRedoUndo.RedoUndoFLG.ToString() + " = 'R'"))
                {
                    m_dtblPositionData_RedoUndo.Rows.Remove(dr);
                }

                // Undo情報・Redo情報の保存数を制限する
                setLimitation("U");

                // Redo・Undoボタン状態制御
                canRedoUndo();
            }
        }
    }
}
