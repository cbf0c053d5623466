/*
 * Fills the combo cells of one row in the bulk-edit actuator and controller grids from database
 * lookups, and sends help text to the guide window as the user moves between controls and cells.
 * Controller cells depend on one another: a series change refills the type list, and a type change
 * refills the I/O-type and voltage lists, using the series and type ids read back from the visible
 * cell text. Each fill method clears the cell's items, loads rows through DBFunc, adds one display
 * string per row, then reselects the value whose stored id matches the id passed in. Guide
 * handlers build a lookup key from a control name, a form state or a column name, fetch text
 * through comFuncUI.GetGuideData for form id 60, and record the focused form and control in
 * MainForm.frmValidate and MainForm.ctlValidate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.lib;
using calculatorUI.common;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region "Bulk Func "
        /// <summary>
        /// Rebuilds the type, I/O-type and voltage choices after the row's controller series
        /// changes, then reselects sControllerType, which is an ID_TYPE_CONTROLLER value and not a
        /// display name. iTabNo is 1-based: iTabNo 1 addresses grid row 0 and slot 0 of the per-row
        /// table arrays.
        /// </summary>
        private void setControllerSeriesAfter_Bulk(DataGridView dgvController, string sControllerType, int iTabNo, string m_sLanguage)
        {
            const endgvControllerCol enColControllerSeries = endgvControllerCol.clmControllerSeries;    //コントローラシリーズ

            DataGridViewComboBoxCell cellControllerSeries = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerSeries];
            const endgvControllerCol enColControllerType = endgvControllerCol.clmControllerType;
            DataGridViewComboBoxCell cellControllerType = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerType];
            const endgvControllerCol enColControllerVoltage = endgvControllerCol.clmPowerSupplyVoltage;
            DataGridViewComboBoxCell cellControllerVoltage = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerVoltage];
            const endgvControllerCol enColControllerIOType = endgvControllerCol.clmIOType;
            DataGridViewComboBoxCell cellControllerIOType = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerIOType];

            //エラー制御
            if (cellControllerSeries.Value == null)
            {
                // With no series chosen, the dependent cells keep their current items and values.
                return;
            }

            //Clear
            cellControllerType.Items.Clear();
            // All three dependent lists are cleared, but only the type list is refilled here; I/O
            // type and voltage are refilled by setControllerTypeAfter_Bulk once a type is known.
            cellControllerIOType.Items.Clear();
            cellControllerVoltage.Items.Clear();

            //▼▼ 2013-10-14 一括編集
            string sControllerSeriesId = getIdSeriesController(cellControllerSeries.EditedFormattedValue.ToString(), iTabNo - 1);
            Dictionary<string, string> cond = new Dictionary<string, string>();
            cond.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
            DataTable dtbl = (DataTable)DBFunc.GetcmbDataTable("cmbControllerType", m_sLanguage, cond);
            foreach (DataRow row in dtbl.Rows)
            {
                cellControllerType.Items.Add(row["NAME_TYPE_CONTROLLER"].ToString());
            }

            // For series id "11" the type and voltage cells are locked; every other series unlocks
            // them, so switching away from "11" makes them editable again.
            if (sControllerSeriesId.Equals("11"))
            {
                cellControllerType.ReadOnly = true;
                cellControllerType.Value = " ";

                cellControllerVoltage.ReadOnly = true;
                cellControllerVoltage.Value = " ";
            }
            else
            {
                cellControllerType.ReadOnly = false;
                cellControllerVoltage.ReadOnly = false;
            }

            // Stores a copy of the unfiltered type rows in the row's slot of dtDgvControllerType,
            // replacing whatever the previous series put there.
            dtDgvControllerType[iTabNo - 1] = dtbl.Copy();

            // Clears the visible selections before the optional reselect, so an unmatched or empty
            // sControllerType leaves the type cell blank.
            cellControllerType.Value = null;
            cellControllerIOType.Value = null;
            cellControllerVoltage.Value = null;

            //値読込
            if (!sControllerType.Equals(""))
            {
                // Matches on the stored id and shows that row's name; when several rows match, the
                // first one wins.
                DataRow[] editRows = dtbl.Select("ID_TYPE_CONTROLLER = '" + sControllerType + "'");
                if (editRows.Count() > 0)
                {
                    cellControllerType.Value = editRows[0]["NAME_TYPE_CONTROLLER"].ToString();
                }
            }
            //▲▲ 2013-10-14 一括編集
        }

        /// <summary>
        /// Rebuilds the I/O-type and power-supply-voltage choices after the row's controller type
        /// changes, then reselects sControllerIOType (an ID_MODULE_FB value) and
        /// sPowerSupplyVoltage (a VOLTAGE_PWR_MOTOR__V value). It expects the series and type cells
        /// to already show valid text, which setControllerSeriesAfter_Bulk provides.
        /// </summary>
        private void setControllerTypeAfter_Bulk( DataGridView dgvController, string sControllerIOType, string sPowerSupplyVoltage, int iTabNo, string m_sLanguage)
        {
            const endgvControllerCol enColControllerSeries = endgvControllerCol.clmControllerSeries;    //コントローラシリーズ
            DataGridViewComboBoxCell cellControllerSeries = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerSeries];
            const endgvControllerCol enColControllerType = endgvControllerCol.clmControllerType;
            DataGridViewComboBoxCell cellControllerType = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerType];
            const endgvControllerCol enColControllerVoltage = endgvControllerCol.clmPowerSupplyVoltage;
            DataGridViewComboBoxCell cellControllerVoltage = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerVoltage];
            const endgvControllerCol enColControllerIOType = endgvControllerCol.clmIOType;
            DataGridViewComboBoxCell cellControllerIOType = (DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[(int)enColControllerIOType];

            //エラー制御
            if (cellControllerType.EditedFormattedValue == null || cellControllerType.EditedFormattedValue.Equals("")) return;

            //Clear
            cellControllerIOType.Items.Clear();

            //▼▼ 2013-10-14 一括編集
            string sControllerSeriesId = getIdSeriesController(cellControllerSeries.EditedFormattedValue.ToString(), iTabNo - 1);
            // Both ids are recovered from the displayed names, and both filter the two queries
            // below.
            string sControllerTypeId = getIdTypeController(cellControllerType.EditedFormattedValue.ToString(), iTabNo - 1);

            Dictionary<string, string> cond = new Dictionary<string, string>();
            cond.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
            cond.Add("ID_TYPE_CONTROLLER", sControllerTypeId);
            DataTable dtbl = (DataTable)DBFunc.GetcmbDataTable("cmbIOType", m_sLanguage, cond);

            foreach (DataRow row in dtbl.Rows)
            {
                cellControllerIOType.Items.Add(row["NAME_NETWORK"].ToString());
            }

            // The row's slot in dtDgvIOType now holds the I/O-type rows for this series and type
            // pair.
            dtDgvIOType[iTabNo - 1] = dtbl.Copy();

            cellControllerIOType.Value = null;
            if (!sControllerIOType.Equals(""))
            {
                // With no match the cell stays null, because its value was cleared just above.
                DataRow[] editRows = dtbl.Select("ID_MODULE_FB = '" + sControllerIOType + "'");
                if (editRows.Count() > 0)
                {
                    cellControllerIOType.Value = editRows[0]["NAME_NETWORK"].ToString();
                }
            }
            //▲▲ 2013-10-14 一括編集

            //▼▼ 2013-10-14 一括編集
            cellControllerVoltage.Items.Clear();

            // A new dictionary is built for the voltage query, so the I/O-type conditions are not
            // carried over.
            cond = new Dictionary<string, string>();
            cond.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
            cond.Add("ID_TYPE_CONTROLLER", sControllerTypeId);
            dtbl = (DataTable)DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, cond);
            // Adds a display column joining TYPE and TYPE_DETAIL with a colon: TYPE "A" and
            // TYPE_DETAIL "B" give "A:B", and that string is both the combo item and the value
            // chosen later.
            dtbl.Columns.Add("NameDisplay");
            for (int i = 0; i < dtbl.Rows.Count; i++)
                dtbl.Rows[i]["NameDisplay"] = dtbl.Rows[i]["TYPE"].ToString() + ":" + dtbl.Rows[i]["TYPE_DETAIL"].ToString();

            // Items are added in LIST_ORDER order, while the copy saved below and the reselect
            // search use the unsorted table, which still carries the NameDisplay column.
            DataTable dtblSorted = comFuncUI.GetSortedDataTable((DataTable)dtbl, "LIST_ORDER");

            foreach (DataRow row in dtblSorted.Rows)
            {
                cellControllerVoltage.Items.Add(row["NameDisplay"].ToString());
            }

            dtDgvPowerSupplyVoltage[iTabNo - 1] = dtbl.Copy();

            cellControllerVoltage.Value = null;
            if (!sPowerSupplyVoltage.Equals(""))
            {
                // The voltage is matched by its stored value and shown by its NameDisplay text, so
                // the item list and this value use the same format.
                DataRow[] editRows0 = dtbl.Select("VOLTAGE_PWR_MOTOR__V = '" + sPowerSupplyVoltage + "'");
                if (editRows0.Count() > 0)
                    cellControllerVoltage.Value = editRows0[0]["NameDisplay"].ToString();
            }
            //▲▲ 2013-10-14 一括編集
        }

        /// <summary>
        /// コントローラ情報Bulk ブーストセット
        /// </summary>
        /// <param name="dgvActuator"></param>
        /// <param name="sBoost"></param>
        /// <param name="iTabNo"></param>
        /// <param name="m_sLanguage"></param>
        private void setBoost_Bulk(DataGridView dgvActuator, string sBoost, int iTabNo, string m_sLanguage)
        {
            // Loads the boost names, selects the name of the OFF entry as the default, and then
            // overrides it with the name whose ID_BOOST equals sBoost.
            const endgvActuatorCol enColBoost = endgvActuatorCol.clmBoost;   //ブースト
            DataGridViewComboBoxCell cellBoost = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColBoost];
            cellBoost.Items.Clear();
            DataTable dtbl = (DataTable)DBFunc.GetcmbDataTableCalc("cmbBoost", m_sLanguage, null);
            foreach (DataRow row in dtbl.Rows)
            {
                cellBoost.Items.Add(row["NAME"].ToString());
            }
            // The default applies when sBoost is empty or not found; if getBoost_Name finds no
            // row, the value becomes the empty string.
            cellBoost.Value = getBoost_Name(libUI.Const.Boost.OFF.GetHashCode().ToString(), m_sLanguage);

            if (!sBoost.Equals(""))
            {
                DataRow[] editRows = dtbl.Select("ID_BOOST = '" + sBoost + "'");
                if (editRows.Count() > 0)
                {
                    cellBoost.Value = editRows[0]["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// コントローラ情報Bulk 加減速セット
        /// </summary>
        /// <param name="dgvActuator"></param>
        /// <param name="sHALA"></param>
        /// <param name="iTabNo"></param>
        /// <param name="m_sLanguage"></param>
        private void setHALA_Bulk(DataGridView dgvActuator, string sHALA, int iTabNo, string m_sLanguage)
        {
            // Same pattern as setBoost_Bulk for the acceleration/deceleration mode: a default from
            // libUI.Const.HALA.HA, then an override matched on ID_ACCELERATION_DECELERATION.
            const endgvActuatorCol enColHALA = endgvActuatorCol.clmHALA; //加減速モード
            DataGridViewComboBoxCell cellHALA = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColHALA];
            cellHALA.Items.Clear();
            DataTable dtbl = (DataTable)DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null);
            foreach (DataRow row in dtbl.Rows)
            {
                cellHALA.Items.Add(row["NAME"].ToString());
            }
            // The HA id is built with ToString(), while boost and brake build their default ids
            // with GetHashCode(); both are then looked up by id.
            cellHALA.Value = getHALA_Name(libUI.Const.HALA.HA.ToString(), m_sLanguage);

            if (!sHALA.Equals(""))
            {
                DataRow[] editRows = dtbl.Select("ID_ACCELERATION_DECELERATION = '" + sHALA + "'");
                if (editRows.Count() > 0)
                {
                    cellHALA.Value = editRows[0]["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// 加減速設定
        /// </summary>
        /// <param name="sHALA">ID_ACCELERATION_DECELERATION</param>
        /// <param name="m_sLanguage">言語</param>
        /// <returns></returns>
        private string getHALA_Name(string sHALA, string m_sLanguage)
        {
            // Turns an ID_ACCELERATION_DECELERATION into its NAME in the given language. An empty
            // id skips the query and returns ""; a query with no rows also returns "", and with
            // several rows the first row's name is used.
            string sReturn = "";
            if (!sHALA.Equals(""))
            {
                Dictionary<string, string> cond = new Dictionary<string, string>();
                cond.Add("ID_LANGUAGE", m_sLanguage);
                cond.Add("ID_ACCELERATION_DECELERATION", sHALA);
                DataTable dtbl = (DataTable)DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.ACC_DEC_WITH_NUM, cond);
                if (dtbl.Rows.Count > 0)
                {
                    sReturn = dtbl.Rows[0]["NAME"].ToString();
                }
            }
            return sReturn;
        }

        /// <summary>
        /// ブースト設定
        /// </summary>
        /// <param name="sBoost">ID_BOOST</param>
        /// <param name="m_sLanguage">言語</param>
        /// <returns></returns>
        private string getBoost_Name(string sBoost, string m_sLanguage)
        {
            // Turns an ID_BOOST into its NAME in the given language, with the same empty-input and
            // no-row handling as getHALA_Name.
            string sReturn = "";
            if (!sBoost.Equals(""))
            {
                Dictionary<string, string> cond = new Dictionary<string, string>();
                cond.Add("ID_LANGUAGE", m_sLanguage);
                cond.Add("ID_BOOST", sBoost);
                DataTable dtbl = (DataTable)DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.BOOST_WITH_NUM, cond);
                if (dtbl.Rows.Count > 0)
                {
                    sReturn = dtbl.Rows[0]["NAME"].ToString();
                }
            }
            return sReturn;
        }

        /// <summary>
        /// 入出力方式ID取得
        /// </summary>
        /// <param name="sControllerSeriesId">ID_SERIES_CONTROLLER</param>
        /// <param name="sControllerTypeId">ID_TYPE_CONTROLLER</param>
        /// <param name="sControllerIOTypeName">NAME_NETWORK</param>
        /// <param name="m_sLanguage">言語</param>
        /// <returns>ID_MODULE_FB</returns>
        private string getControllerIOTypeId(string sControllerSeriesId, string sControllerTypeId, string sControllerIOTypeName, string m_sLanguage)
        {
            // Reverse lookup from a displayed NAME_NETWORK to its ID_MODULE_FB, filtered by
            // series, type and language. All four conditions are always sent, even when empty; ""
            // is returned when no row matches.
            string sReturn = "";

            Dictionary<string, string> cond = new Dictionary<string, string>();
            cond.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
            cond.Add("ID_TYPE_CONTROLLER", sControllerTypeId);
            cond.Add("ID_LANGUAGE", m_sLanguage);
            cond.Add("NAME_NETWORK", sControllerIOTypeName);
            DataTable dtbl = (DataTable)DBFunc.GetDataTable((int)DBFunc.enSQLFunc.FreyerOption, cond);
            if (dtbl.Rows.Count > 0)
            {
                sReturn = dtbl.Rows[0]["ID_MODULE_FB"].ToString();
            }

            return sReturn;
        }

        /// <summary>
        /// ブレーキ設定
        /// </summary>
        /// <param name="sBrake">ブレーキ名</param>
        /// <param name="m_sLanguage">言語</param>
        /// <returns>ID_BRAKE</returns>
        private string getBrake_Id(string sBrake, string m_sLanguage)
        {
            // Starts from the NonBrake id, so an empty or unknown brake name yields that id,
            // unlike getBrake_Name, which yields "" on a miss.
            string sReturn = comFuncUI.enBrake.NonBrake.GetHashCode().ToString();
            if (!sBrake.Equals(""))
            {
                Dictionary<string, string> cond = new Dictionary<string, string>();
                cond.Add("ID_LANGUAGE", m_sLanguage);
                cond.Add("NAME", sBrake);
                // Reverse lookup by NAME within the language; only the first matching row's
                // ID_BRAKE is used.
                DataTable dtbl = (DataTable)DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.ELCBRK_WITH_NUM, cond);
                if (dtbl.Rows.Count > 0)
                {
                    sReturn  = dtbl.Rows[0]["ID_BRAKE"].ToString();
                }
            }

            return sReturn;
        }

        /// <summary>
        /// 型式:変更後動作
        /// </summary>
        /// <param name="dgvActuator"></param>
        /// <param name="sSeries"></param>
        private void setMotorTypeAfter_Bulk(DataGridView dgvActuator, string sSeries, int iTabNo, string m_sLanguage)
        {
            // Resets the actuator row's dependent cells after the motor type changes, refills the
            // series list for that motor type, and reselects sSeries by its text. When exactly one
            // series remains, the method selects it and continues into setSeriesAfter_Bulk.
            DataTable dtSeries;

            const endgvActuatorCol enColMotorType = endgvActuatorCol.clmMotorType;
            const endgvActuatorCol enColSeries = endgvActuatorCol.clmSeries;
            const endgvActuatorCol enColPostural = endgvActuatorCol.clmPosture;
            const endgvActuatorCol enColCreep = endgvActuatorCol.clmCreep;
            const endgvActuatorCol enColPressingSpeed = endgvActuatorCol.clmPressingSpeed;
            const endgvActuatorCol enColStopCurrentLimit = endgvActuatorCol.clmStopCurrentLimit;
            const endgvActuatorCol enColHomeReturnCurrentLimit = endgvActuatorCol.clmHomeReturnCurrentLimit;
            const endgvActuatorCol enColBrake = endgvActuatorCol.clmBrake;
            const endgvActuatorCol enColBoost = endgvActuatorCol.clmBoost;
            const endgvActuatorCol enColHALA_Mode = endgvActuatorCol.clmHALA;

            DataGridViewComboBoxCell cellMotorType = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColMotorType];
            DataGridViewComboBoxCell cellSeries = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColSeries];
            DataGridViewComboBoxCell cellPostural = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColPostural];
            DataGridViewComboBoxCell cellCreep = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColCreep];
            DataGridViewComboBoxCell cellPressingSpeed = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColPressingSpeed];
            DataGridViewComboBoxCell cellStopCurrentLimit = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColStopCurrentLimit];
            DataGridViewComboBoxCell cellHomeReturnCurrentLimit = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColHomeReturnCurrentLimit];
            DataGridViewComboBoxCell cellBrake = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColBrake];
            DataGridViewComboBoxCell cellBoost = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColBoost];
            DataGridViewComboBoxCell cellHALA_Mode = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColHALA_Mode];

            // Unlocks cells that other code may have locked. Brake, boost and mode are unlocked
            // but keep their lists and values, and the home-return limit cell is cleared below but
            // its read-only flag is left unchanged.
            cellPostural.ReadOnly = false;
            cellCreep.ReadOnly = false;
            cellPressingSpeed.ReadOnly = false;
            cellStopCurrentLimit.ReadOnly = false;
            cellBrake.ReadOnly = false;
            cellBoost.ReadOnly = false;
            cellHALA_Mode.ReadOnly = false;

            cellSeries.Items.Clear();
            cellPostural.Items.Clear();
            cellCreep.Items.Clear();
            cellPressingSpeed.Items.Clear();
            cellStopCurrentLimit.Items.Clear();
            cellHomeReturnCurrentLimit.Items.Clear();
            // Each dependent cell is both emptied of items and set to "", so no old selection
            // refers to an item that is gone.
            cellSeries.Value = "";
            cellPostural.Value = "";
            cellCreep.Value = "";
            cellPressingSpeed.Value = "";
            cellStopCurrentLimit.Value = "";
            cellHomeReturnCurrentLimit.Value = "";

            string sMotorType = "";

            // Converts the displayed motor type text back to an id; if the text is not recognised,
            // sMotorType stays empty and the unfiltered series list is loaded.
            if (cellMotorType.EditedFormattedValue != null)
            {
                sMotorType = comFuncUI.getMotorType_Id(cellMotorType.EditedFormattedValue.ToString(), m_sLanguage);
            }

            if (!sMotorType.Equals(""))
            {
                Dictionary<string, string> cond = new Dictionary<string, string>();
                cond.Add("ID_GRP_MOTOR", sMotorType);
                dtSeries = (DataTable)DBFunc.GetcmbDataTable("cmbSeries", m_sLanguage, cond);
            }
            else
            {
                dtSeries = (DataTable)DBFunc.GetcmbDataTable("cmbSeries", m_sLanguage, null);
            }
            foreach (DataRow row in dtSeries.Rows)
            {
                cellSeries.Items.Add(row["SERIES"].ToString());
            }
            // Starts from no series; sSeries is compared with the SERIES text itself, not an id.
            cellSeries.Value = null;
            if (!sSeries.Equals(""))
            {
                DataRow[] editRows = dtSeries.Select("SERIES = '" + sSeries + "'");
                if (editRows.Count() > 0)
                {
                    cellSeries.Value = editRows[0]["SERIES"].ToString();
                }
            }

            // With one candidate the choice is made automatically, and the next level is refilled
            // with an empty preset. This runs after the sSeries match, so the single item replaces
            // any value set above.
            if (cellSeries.Items.Count == 1)
            {
                cellSeries.Value = cellSeries.Items[0].ToString();
                setSeriesAfter_Bulk(dgvActuator, "", iTabNo, m_sLanguage);
            }
        }

        /// <summary>
        /// コントローラ情報Bulk ブレーキセット
        /// </summary>
        /// <param name="dgvActuator"></param>
        /// <param name="sBrake"></param>
        /// <param name="iTabNo"></param>
        /// <param name="m_sLanguage"></param>
        private void setBrake_Bulk(DataGridView dgvActuator, string sBrake, int iTabNo, string m_sLanguage)
        {
            // Loads brake names, defaults to the NonBrake name, then selects the name whose
            // ID_BRAKE equals sBrake; an empty or unmatched sBrake keeps the default.
            const endgvActuatorCol enColBrake = endgvActuatorCol.clmBrake;   //ブレーキ
            DataGridViewComboBoxCell cellBrake = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[(int)enColBrake];
            cellBrake.Items.Clear();
            DataTable dtbl = (DataTable)DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage, null);
            foreach (DataRow row in dtbl.Rows)
            {
                cellBrake.Items.Add(row["NAME"].ToString());
            }
            cellBrake.Value = getBrake_Name(comFuncUI.enBrake.NonBrake.GetHashCode().ToString(), m_sLanguage);

            if (!sBrake.Equals(""))
            {
                DataRow[] editRows = dtbl.Select("ID_BRAKE = '" + sBrake + "'");
                if (editRows.Count() > 0)
                {
                    cellBrake.Value = editRows[0]["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// ブレーキ設定
        /// </summary>
        /// <param name="sBrake">ID_BRAKE</param>
        /// <param name="m_sLanguage">言語</param>
        /// <returns></returns>
        private string getBrake_Name(string sBrake, string m_sLanguage)
        {
            // Turns an ID_BRAKE into its NAME through ELCBRK_WITH_NUM2, while getBrake_Id goes the
            // other way through ELCBRK_WITH_NUM. It returns "" for empty input or when no row
            // matches.
            string sReturn = "";
            if (!sBrake.Equals(""))
            {
                Dictionary<string, string> cond = new Dictionary<string, string>();
                cond.Add("ID_LANGUAGE", m_sLanguage);
                cond.Add("ID_BRAKE", sBrake);
                DataTable dtbl = (DataTable)DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.ELCBRK_WITH_NUM2, cond);
                if (dtbl.Rows.Count > 0)
                {
                    sReturn = dtbl.Rows[0]["NAME"].ToString();
                }
            }
            return sReturn;
        }
        #endregion

        #region "Form Func"
        /// <summary>
        /// Focus handler for the form's input controls: shows the control's help text in the guide
        /// window and records the form and control for validation.
        /// </summary>
        private void setGuide(object sender, EventArgs e)
        {
            if (MainForm.frm055_Guide != null)
            {
                string sControlName = ((Control)sender).Name;
                // Drops the last underscore and everything after it, so "txtPositionGain_2"
                // becomes "txtPositionGain". A name with no underscore, or whose only underscore
                // is its first character, is used as is.
                int iSeparator = sControlName.LastIndexOf("_");
                if (iSeparator > 0)
                {
                    sControlName = sControlName.Substring(0, iSeparator);
                }

                Int32 iIdForm = 60;
                string sMsg = comFuncUI.GetGuideData(sControlName, m_sLanguage, iIdForm);
                // Messages with placeholders get their allowed limits inserted as {0} and {1}; the
                // names listed at the end need no arguments, and their text is shown as fetched.
                switch (sControlName)
                {
                    case "txtSShapeMotionRatio":
                        sMsg = string.Format(sMsg, 0, 100); //Gui_006  : 0<=SShape<=100 (%)
                        break;
                    case "txtServoOnDelayTimeAdjustment":   //Gui_010  : 0<=ServoOnDelayTimeAdjustment<=1000 (ms)
                        sMsg = string.Format(sMsg, 0, 1000);
                        break;
                    case "txtPositionGain":
                        sMsg = string.Format(sMsg, 1, 160); //Gui_019  : 1<=PostionGain<=160 (1/s)
                        break;
                    case "txtPositionFeedForwardGain":
                        sMsg = string.Format(sMsg, 0, 100); //Gui_020  : 0<=PostionFeedForwardGain<=100 (%)
                        break;
                    case "txtPrimaryFilterTimeConstant":
                        sMsg = string.Format(sMsg, 0.0.ToString("0.0"), 100.0.ToString("0.0")); //Gui_021   : 0.0<=PrimaryFilterTimeConstant<=100.0 (ms)
                        break;
                    case "txtPressingSpeed":                //Gui_022   : 1<=PressingSpeed<= SpeedMAX (mm/s)
                        // The upper limit comes from the actuator row whose DisplayOrder equals
                        // the selected tab number, so at least one such row must exist in
                        // m_dtblActuator_tmp or indexing [0] throws.
                        int PressingSpeedMAX = comFuncUI.getPressingSpeed(m_dtblActuator_tmp.Select(libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + m_iNoTabSelected)[0]);
                        sMsg = string.Format(sMsg, 1, PressingSpeedMAX);
                        break;
                    case "txtHomeReturnCurrentLimit":
                        // Max_HomeReturnCurrentLimit is read when the guide is shown, so the text
                        // reflects its value at that moment.
                        sMsg = string.Format(sMsg, 1, Max_HomeReturnCurrentLimit); //Gui_025   : 1<=HomeReturnCurrentLimit<=XXX (%)
                        break;
                    case "txtStopCurrentLimit":
                        sMsg = string.Format(sMsg, 1, 100);     //Gui_026  : 1<=StopCurrentLimit<=100 (%)
                        break;
                    case "txtUseNumber":                        //Gui_030  : UseNumber (0～16)
                        sMsg = string.Format(sMsg, 0, 16);
                        break;
                    case "CALF060_ConditionSettingActuator":
                    case "cmbAccelerationDeceleration":
                    case "cmbBoost":
                    case "cmbPostural":
                    case "cmbBrake":
                    case "txtActuator":
                    case "cmbIOType":
                    case "CALF060_ConditionSettingController":
                    case "cmbCreep":
                    case "CALF060_ConditionSettingOther":
                        break;
                    default:
                        break;
                }
                // A null message leaves the guide's current text unchanged.
                if (sMsg != null)
                {
                    MainForm.frm055_Guide.SetGuideText(sMsg);
                }
            }

            // Runs even when no guide window exists, so the validation target always follows
            // focus.
            MainForm.frmValidate = this;
            MainForm.ctlValidate = (Control)sender;
        }

        /// <summary>
        /// Event form of setFormGuide. Unlike setGuide, it does not check MainForm.frm055_Guide for
        /// null before the lookup path reaches SetGuideText.
        /// </summary>
        private void setFormGuide(object sender, EventArgs e)
        {
            setFormGuide();

            MainForm.frmValidate = this;
            MainForm.ctlValidate = (Control)sender;
        }

        private void setFormGuide()
        {
            // Builds the guide key from the form's Name plus a suffix. btnDispChange.Tag must hold
            // an int: 0 picks the suffix from the selected category (1 Actuator, 2 Controller, 3
            // Details, 4 Other, anything else none), and other values pick ActuatorBulk for bulk
            // tab 0 and ControllerBulk for any other tab.
            string sControlName = this.Name;

            if ((int)btnDispChange.Tag == 0)
            {
                switch (m_iNoCategorySelected)
                {
                    case 1:
                        sControlName += "Actuator";
                        break;
                    case 2:
                        sControlName += "Controller";
                        break;
                    case 3:
                        sControlName += "Details";
                        break;
                    case 4:
                        sControlName += "Other";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (tabBulk.SelectedIndex == 0)
                {
                    sControlName += "ActuatorBulk";
                }
                else
                {
                    sControlName += "ControllerBulk";
                }
            }

            Int32 iIdForm = 60;
            string sMsg = comFuncUI.GetGuideData(sControlName, m_sLanguage, iIdForm);

            // Calls frm055_Guide directly, so callers must make sure the guide window exists.
            if (sMsg != null)
            {
                MainForm.frm055_Guide.SetGuideText(sMsg);
            }
        }

        /// <summary>
        /// Cell-enter handler for the two bulk grids: scrolls the hosting tab page so the entered
        /// cell is visible, then shows that column's guide text, or the form-level guide when the
        /// column has none.
        /// </summary>
        private void setGuideBulk(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;
            int iScrollBarY, iScrollBarX, iWidth, iHeight;
            int iCellPosY = 0;
            int iCellPosX = 0;
            int iScrollY = 0;
            int iScrollX = 0;

            // The fixed 20-pixel allowance is added to the vertical start position below and
            // subtracted again in the top-edge check.
            int DefaultScrollBarSize = 20;    //Scroll Bar の標準幅 (pixel)

            if (dgv.Name.Equals(dgvActuator.Name))
            {
                // iCellPosX and iCellPosY first hold the scroll bar sizes, used only to shrink the
                // visible width and height, and are then reused as cell start positions: iCellPosY
                // for the horizontal offset and iCellPosX for the vertical one.
                if (tabPageTableAxis.VerticalScroll.Visible) iCellPosX = new VScrollBar().Width;
                if (tabPageTableAxis.HorizontalScroll.Visible) iCellPosY = new HScrollBar().Height;

                iScrollBarY = tabPageTableAxis.VerticalScroll.Value;
                iScrollY = iScrollBarY;
                iScrollBarX = tabPageTableAxis.HorizontalScroll.Value;
                iScrollX = iScrollBarX;
                iWidth = tabPageTableAxis.Width - iCellPosX;
                iHeight = tabPageTableAxis.Height - iCellPosY;
                // The horizontal start is the row-header width, and the vertical start is the
                // column-header height plus the allowance; any grid that is not dgvActuator is
                // treated as dgvController.
                iCellPosY = dgvActuator.RowHeadersWidth;
                iCellPosX = dgvActuator.ColumnHeadersHeight + DefaultScrollBarSize;
            }
            else
            {
                if (tabPageTableController.VerticalScroll.Visible) iCellPosX = new VScrollBar().Width;
                if (tabPageTableController.HorizontalScroll.Visible) iCellPosY = new HScrollBar().Height;

                iScrollBarY = tabPageTableController.VerticalScroll.Value;
                iScrollY = iScrollBarY;
                iScrollBarX = tabPageTableController.HorizontalScroll.Value;
                iScrollX = iScrollBarX;
                iWidth = tabPageTableController.Width - iCellPosX;
                iHeight = tabPageTableController.Height - iCellPosY;
                iCellPosY = dgvController.RowHeadersWidth;
                iCellPosX = dgvController.ColumnHeadersHeight + DefaultScrollBarSize;
            }

            // Adds the widths of the columns to the left. Example: row headers 40 and two
            // 100-pixel columns before iCol give iCellPosY 240.
            for (int i = 0; i < iCol; i++)
            {
                iCellPosY += dgv[i, iRow].Size.Width;
            }

            // Adds the heights of the rows above, measured in the entered column, to the vertical
            // start.
            for (int i = 0; i < iRow; i++)
            {
                iCellPosX += dgv[iCol, i].Size.Height;
            }

            // Only the first matching case runs, so horizontal scrolling comes first. Example:
            // offset 0, visible width 300, cell from 240 to 340 gives iScrollX 40, which brings
            // the right edge into view. Vertical scrolling happens only when the cell already fits
            // horizontally.
            if ((iScrollBarX + iWidth) < (iCellPosY + dgv[iCol, iRow].Size.Width))
                iScrollX = iCellPosY + dgv[iCol, iRow].Size.Width - iWidth;
            else if ((iScrollBarX > iCellPosY))
                iScrollX = iCellPosY;
            else if ((iScrollBarY + iHeight) < (iCellPosX + dgv[iCol, iRow].Size.Height))
                iScrollY = iCellPosX + dgv[iCol, iRow].Size.Height - iHeight;
            else if (iScrollBarY > (iCellPosX - DefaultScrollBarSize)) // default scrollbar size
                iScrollY = iCellPosX - DefaultScrollBarSize;

            // Both scroll values are written back, and an unchanged axis simply gets its current
            // value again.
            if (dgv.Name.Equals(dgvActuator.Name))
            {
                tabPageTableAxis.HorizontalScroll.Value = iScrollX;
                tabPageTableAxis.VerticalScroll.Value = iScrollY;
            }
            else
            {
                tabPageTableController.HorizontalScroll.Value = iScrollX;
                tabPageTableController.VerticalScroll.Value = iScrollY;
            }
            if (MainForm.frm055_Guide != null)
            {
                Int32 iIdForm = 60;
                // The guide key is the grid column's Name, so a column with no guide entry returns
                // null and falls back to the form-level text.
                string sMsg = comFuncUI.GetGuideData(((DataGridView)sender).Columns[e.ColumnIndex].Name, m_sLanguage, iIdForm);

                if (sMsg != null)
                {
                    MainForm.frm055_Guide.SetGuideText(sMsg);
                }
                else
                {
                    setFormGuide();
                }
            }
        }
        #endregion
    }
}
