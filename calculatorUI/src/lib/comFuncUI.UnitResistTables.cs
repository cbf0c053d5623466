/*
 * Provides helpers for the calculator's WinForms screens and their in-memory DataTables. These
 * helpers size combo boxes to their items, quote-escape strings, and check actuator combo
 * selections against database rows. They also clamp positions to an actuator's stroke, build one
 * regenerative-resistor row per controller group, and append driver rows for controller-19 units.
 * The combo-based methods read a fixed list of ComboBoxes by position, query through DBFunc and
 * show messages from libUI.Message, indexing the message arrays with the parsed language string.
 * The table methods change the controller, axis, actuator and position tables in place, except
 * that RefreshDataTableCalculateUnitResist hands back its output through ref as a new sorted
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calculator.Thor;
using Calculator.Vidar;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Data.SQLite;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        #region Common Func
        /// <summary>
        /// コンボボックスのサイズを調整
        /// </summary>
        /// <param name="comboBox"></param>
        public static void SetCmbSize(ComboBox comboBox)
        {
            // An empty combo returns at once and keeps its current size, rather than collapsing to
            // a 20 by 0 box made of the margin alone.
            if (comboBox.Items.Count == 0) return;
            const int RIGHT_MARGIN = 20; //-- 右のマージン.
            // Width and height are maximized separately over all items, so the result can pair the
            // widest item's width with the tallest item's height.
            Size retSize = new Size(0, 0);
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                // GetItemText applies the combo's display formatting, so the text measured in the
                // combo's own font is the text the user sees.
                Size size = TextRenderer.MeasureText(comboBox.GetItemText(comboBox.Items[i]), comboBox.Font);
                if (retSize.Width < size.Width)
                {
                    retSize.Width = size.Width;
                }
                if (retSize.Height < size.Height)
                {
                    retSize.Height = size.Height;
                }

            }
            // Example: items measuring 80×15 and 120×13 give 120×15, and the 20-pixel margin makes
            // the final size 140×15.
            retSize.Width = retSize.Width + RIGHT_MARGIN;
            comboBox.Size = retSize;
        }
        public static string StrEsc(string str)
        {
            // Doubles every single quote so the value can sit inside a single-quoted SQL or
            // DataTable filter literal; for example, it's becomes it''s. A null argument throws
            // NullReferenceException.
            return str.Replace("'", "''");
        }
        private static void SetOnBoost(List<ComboBox> liCombo, string m_sLanguage)
        {
            DataTable dtblSelect = new DataTable();
            DataTable dtblCalcSetting = new DataTable();

            string strDriverSeries = liCombo[5].Text;

            // Combos 9 and 10 must both hold a selected value that parses as an integer; otherwise
            // a null SelectedValue throws NullReferenceException, or other text throws
            // FormatException, before any query runs.
            int intOther = int.Parse(liCombo[9].SelectedValue.ToString());
            int intALFYes = int.Parse(liCombo[10].SelectedValue.ToString());
            long cntBoostAlf = 0, cntNoBoostAlf = 0;

            // The actuator lookup is keyed on the texts of combos 1 to 4, taken as series, type,
            // encoder and motor.
            Dictionary<string, string> dicDB = new Dictionary<string, string>()
                {
                    { "SERIES", liCombo[1].Text },
                    { "TYPE", liCombo[2].Text },
                    { "ENCODER", liCombo[3].Text },
                    { "MOTOR", liCombo[4].Text }

                };
            dtblSelect = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicDB); //-- SQL文情報取得

            // When no actuator matches, the boost combo is left as it is.
            if (dtblSelect.Rows.Count == 0)
            {
                return;
            }

            // The filters read FLG_BOOST = '1' and FLG_BOOST = '0'. Counting both shows whether
            // this actuator exists in both a boost and a non-boost variant.
            cntBoostAlf = dtblSelect.Select("FLG_BOOST = '" + 1 + "'").Count();
            cntNoBoostAlf = dtblSelect.Select("FLG_BOOST = '" + 0 + "'").Count();

            // Combo 9 is forced to 1 only when both variants exist; with a single variant the
            // current selection is kept.
            if (cntBoostAlf > 0 && cntNoBoostAlf > 0)
            {
                liCombo[9].SelectedValue = 1;
            }
        }
        public static void ChangeSelectPosturalIntoSupportItem(List<ComboBox> liCombo, string m_sLanguage)
        {
            DataTable dtblSelect = new DataTable();

            // Nothing is checked or changed while combo 6 is hidden.
            if (!liCombo[6].Visible) return;
            string strDriverSeries = liCombo[6].Text;
            // Combos 9 and 10 supply the FLG_BOOST and ID_HA_LA values used below to pick the
            // stroke row, so each must have a selected value that parses as an integer.
            int intOther = int.Parse(liCombo[9].SelectedValue.ToString());
            int intALFYes = int.Parse(liCombo[10].SelectedValue.ToString());

            Dictionary<string, string> dicDB = new Dictionary<string, string>();
            dicDB.Add("SERIES", liCombo[1].Text);
            dicDB.Add("TYPE", liCombo[2].Text);

            // A hidden encoder, motor or lead combo contributes a single space to the lookup key
            // instead of its text.
            if (!liCombo[3].Visible) dicDB.Add("ENCODER", " ");
            else dicDB.Add("ENCODER", liCombo[3].Text);

            if (!liCombo[4].Visible) dicDB.Add("MOTOR", " ");
            else dicDB.Add("MOTOR", liCombo[4].Text);

            if (!liCombo[5].Visible) dicDB.Add("LEAD", " ");
            else dicDB.Add("LEAD", liCombo[5].Text);

            // Returns the stroke rows for the actuator described by the key; these can cover
            // several FLG_BOOST and ID_HA_LA combinations, which are narrowed down in memory
            // below.
            dtblSelect = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicDB); //-- SQL文情報取得

            // When the actuator key yields no stroke rows at all, the method returns silently,
            // without a message.
            if (dtblSelect.Rows.Count == 0)
            {
                return;
            }

            // Example: intOther 1 and intALFYes 0 give the filter FLG_BOOST = '1' AND ID_HA_LA =
            // '0'.
            DataRow[] dtrSelect = dtblSelect.Select("FLG_BOOST = '" + intOther + "' AND ID_HA_LA = '" + intALFYes + "'");

            // Rows exist for the actuator but none for this FLG_BOOST and ID_HA_LA pair, so an
            // error is shown. m_sLanguage must parse as a valid index into the message arrays.
            if (dtrSelect.Length.Equals(0))
            {
                MessageBox.Show(libUI.Message.E000_008[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the first matching row is used. The load columns hold thousandths of a
            // kilogram, so a stored 5000 becomes 5.0 kg after chgNumeric and the division.
            double dWeightHorz = double.Parse(chgNumeric(dtrSelect[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString()).ToString()) / 1000;
            double dWeightVertical = double.Parse(chgNumeric(dtrSelect[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString()).ToString()) / 1000;

            // The support-item checks run only when combo 7 has a selection. They compare
            // SelectedValue with the strings 0, 1 and 2, so they can only match when combo 7's
            // values are strings.
            if (liCombo[7].SelectedValue != null)
            {

                // A negative horizontal load marks a model that needs a support device. Because
                // this branch is tested first, only it applies when both loads are negative.
                if (dWeightHorz < 0) //'--支持機器ありなら
                {
                    if (liCombo[7].SelectedValue.Equals("0"))
                    {
                        // Selection 0 is not accepted here: the user is warned, the combo is
                        // switched to 1, and the method returns.
                        MessageBox.Show(libUI.Message.W021_004[int.Parse(m_sLanguage)], libUI.Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        liCombo[7].SelectedValue = "1";
                        return;
                    }
                }
                else if (dWeightVertical < 0) //'--垂直支持機器ありなら
                {
                    // With a negative vertical load, selection 1 or 2 draws the same warning and
                    // the combo is switched back to 0.
                    if (liCombo[7].SelectedValue.Equals("1") || liCombo[7].SelectedValue.Equals("2"))
                    {
                        MessageBox.Show(libUI.Message.W021_004[int.Parse(m_sLanguage)], libUI.Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        liCombo[7].SelectedValue = "0";
                    }
                }
            }
        }

        public static int GetDefaultIoType(string sLanguage, Dictionary<string, string> dicParam)
        {
            int iDefaultValue = 1; //-- IoType 初期値

            try
            {
                // The filter WATTAGE_FB = MAX(WATTAGE_FB) keeps the cmbIOType rows with the
                // highest wattage, and the first of them supplies ID_MODULE_FB as the default.
                // When several rows tie, the first in Select order wins.
                iDefaultValue = int.Parse(DBFunc.GetcmbDataTable("cmbIOType", sLanguage, dicParam).Select("WATTAGE_FB = MAX(WATTAGE_FB)")[0]["ID_MODULE_FB"].ToString());
            }
            catch (Exception)
            {
                // Errors such as an empty result, which makes index 0 fail, or a non-integer
                // ID_MODULE_FB reach the caller as exceptions.
                throw;
            }

            return iDefaultValue;

        }
        public static void UpdatePosition_CompareStroke(ref DataTable dtActuatorSetting, ref DataTable dtPositionSetting, string m_sLanguage)
        {
            bool bTypeChange = false;
            bool bFrmOpened = false;

            // Each actuator row is checked against the positions stored for the same axis. Both
            // tables are edited in place, and neither ref parameter is reassigned.
            foreach (DataRow dr in dtActuatorSetting.Rows)
            {
                // The Axis value must parse as an integer; otherwise int.Parse throws and
                // processing stops partway through the rows.
                int noAxis = int.Parse(dr[libUI.enPositionSetting.Axis.ToString()].ToString());

                // Axes that have no position rows are skipped.
                if (dtPositionSetting.Select(libUI.enPositionSetting.Axis.ToString() + " = " + noAxis).Count() > 0)//仕様に合った軸があるときだけ
                {
                    int stroke = 0;

                    // A stroke that is empty or not an integer, such as 50.5, skips the axis
                    // without any prompt.
                    if (int.TryParse(dr[libUI.CondSetFile.enActuatorCol.Stroke.ToString()].ToString(), out stroke))
                    {
                        // For axis 2 and stroke 300, the filter text reads Axis = 2 and Position >
                        // 300.
                        if (dtPositionSetting.Select(
                            libUI.enPositionSetting.Axis.ToString() + " = " + noAxis
                            + " and " + libUI.enPositionSetting.Position.ToString() + " > " + stroke).Count() > 0)
                        {
                            // The Yes/No question is asked at most once per call, at the first
                            // axis with a position beyond its stroke. That single answer covers
                            // every later axis, so No leaves all positions unchanged.
                            if (!bFrmOpened)
                            {
                                // The message and caption are taken from libUI.Message by the
                                // parsed language index, with Yes as the default button.
                                DialogResult drChange = MessageBox.Show(libUI.Message.I000_003[int.Parse(m_sLanguage)], libUI.Message.I[int.Parse(m_sLanguage)], MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                bFrmOpened = true;
                                if (drChange == DialogResult.Yes) { bTypeChange = true; }
                            }
                            if (bTypeChange)
                            {
                                // Every position of the axis above the stroke is set to the
                                // stroke; with stroke 300, positions 250, 320 and 400 become 250,
                                // 300 and 300. Field<T> requires Axis stored as int and Position
                                // as double, and the final ToList forces the lazy Select so the
                                // assignments actually run.
                                dtPositionSetting.AsEnumerable().Where(r => r.Field<int>(libUI.enPositionSetting.Axis.ToString()) == noAxis
                                    && r.Field<double>(libUI.enPositionSetting.Position.ToString()) > stroke).ToList().
                                    Select(r => r[libUI.enPositionSetting.Position.ToString()] = stroke).ToList();
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 得容量抵抗演算値設定



        /// <summary>
        ///容量抵抗演算値設定テーブル更新
        /// </summary>
        /// <param name="dtblController_Axis"></param>
        /// <param name="dtblActuator"></param>
        /// <param name="dtblController"></param>
        /// <param name="dtblCalculateUnitResist"></param>
        public static void RefreshDataTableCalculateUnitResist(DataTable dtblController_Axis, DataTable dtblActuator, ref DataTable dtblController, ref DataTable dtblCalculateUnitResist)
        {
            try
            {
                // Finds the highest DisplayOrder already in use, so that units whose
                // representative controller has none are numbered after it. With orders 1, 2 and
                // 5, the blank ones become 6, then 7. The casts need DisplayOrder values boxed as
                // int.
                int iNoNullDisplayOrder = 0;
                DataRow[] drscNotNull = dtblController.Select("DisplayOrder IS NOT NULL");
                for (int i = 0; i < drscNotNull.Count(); i++)
                {
                    if (!drscNotNull[i][libUI.CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                    {
                        if (iNoNullDisplayOrder < (int)drscNotNull[i][libUI.CondSetFile.enControllerCol.DisplayOrder.ToString()])
                        {
                            iNoNullDisplayOrder = (int)drscNotNull[i][libUI.CondSetFile.enControllerCol.DisplayOrder.ToString()];
                        }
                    }
                }

                // The highest GroupUnit value is used as the group count, and groups are then
                // visited as 1 up to that number. With a highest value of 3, groups 1, 2 and 3 are
                // processed, and a number with no controllers simply yields no row.
                double intGroupNo = 0;
                DataRow[] drscGroupUnit = dtblController.Select("GroupUnit IS NOT NULL", libUI.CondSetFile.enControllerCol.GroupUnit.ToString() + " desc");
                if (!(drscGroupUnit.Length == 0))
                {
                    intGroupNo = int.Parse(drscGroupUnit[0][libUI.CondSetFile.enControllerCol.GroupUnit.ToString()].ToString());
                }
                // Output rows are rebuilt from scratch on each call.
                dtblCalculateUnitResist.Rows.Clear();

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                // The constant tables are loaded once with an empty parameter set and then
                // filtered per controller in memory.
                DataTable dtblCalcSupplyVoltConst = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER_IO_STF, dicParam);
                DataTable dtblCalcCalcDiffVoltConst = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER_DRV, dicParam);


                DataTable dtblDriver = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CNST_CALC_CAPA_AMP, dicParam);

                for (int i = 0; i < intGroupNo; i++)
                {

                    int iNoGroup = i + 1;
                    // Only controllers of the current group whose PowerVoltage text is 200 or 100
                    // take part in the unit.
                    DataRow[] drscController = dtblController.Select(libUI.CondSetFile.enControllerCol.GroupUnit.ToString() + " = " + iNoGroup.ToString() + " AND (" + libUI.CondSetFile.enControllerCol.PowerVoltage.ToString() + " = '200' OR " + libUI.CondSetFile.enControllerCol.PowerVoltage.ToString() + " = '100')"); //入力電圧200又は100

                    #region　"外付け抵抗回路使用台数のサーチ"

                    // A group gets a row only if one of its controllers allows external resistor
                    // units. The search stops at the first controller whose MAX_QNT_OUTER_UNIT is
                    // not 0.
                    string maxQntOuter = "0";
                    for (int j = 0; j < drscController.Length; j++)
                    {
                        Dictionary<string, string> dicControllerSeries = new Dictionary<string, string>();
                        dicControllerSeries.Add("ID_SERIES_CONTROLLER", drscController[j][libUI.CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString());
                        dicControllerSeries.Add("ID_TYPE_CONTROLLER", drscController[j][libUI.CondSetFile.enControllerCol.ControllerType.ToString()].ToString());

                        // The controller's series and type are mapped to its ID_CONTROLLER, and
                        // TBL_CONTROLLER filtered by that id gives MAX_QNT_OUTER_UNIT. A
                        // controller without a mapping or a table row leaves the value from the
                        // previous controller in place.
                        DataTable dtblControllerSeries = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dicControllerSeries);
                        if (dtblControllerSeries.Rows.Count > 0)
                        {
                            string controllerID = dtblControllerSeries.Rows[0]["ID_CONTROLLER"].ToString();
                            DataTable dtblResult = new DataTable();
                            GetDBData("TBL_CONTROLLER", ref dtblResult);
                            DataRow[] drscControllerResult = dtblResult.Select("ID_CONTROLLER=" + controllerID);
                            if (drscControllerResult.Length != 0)
                            {
                                maxQntOuter = drscControllerResult[0]["MAX_QNT_OUTER_UNIT"].ToString();
                            }
                        }
                        // This is a text comparison, so only the exact text 0 counts as none; any
                        // other text, including an empty value, ends the search.
                        if (!maxQntOuter.Equals("0"))
                        {
                            break;
                        }
                    }
                    #endregion

                    // A group in which no controller reports external units gets no row at all.
                    if (!maxQntOuter.Equals("0"))
                    {

                        DataRow drInsertRow;
                        drInsertRow = dtblCalculateUnitResist.NewRow();
                        double dCapacityCapacitorPowerSupply = 0.0;
                        double dValueResistInternal = 0.0;
                        double dCapacityResistInternal = 0.0;
                        double dCapacityCapacitorDriver = 0.0;
                        // ユニットに属しているコントローラから定格容量を算出
                        for (int j = 0; j < drscController.Count(); j++)
                        {

                            // The totals are summed over every 100 V or 200 V controller in the
                            // group. Each controller needs a row in both constant tables, or the
                            // [0] index below throws.
                            string sIDController = drscController[j][libUI.CondSetFile.enControllerCol.ControllerID.ToString()].ToString();
                            string sController = drscController[j][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString();

                            // This is the controller's driver-board count, which multiplies its
                            // driver capacitor capacity below.
                            int iNoDrvBrd = CalcNowQntBrdDrv(dtblController_Axis, dtblActuator, dtblController, sController);

                            DataRow[] drscCalcSupplyVoltConst = dtblCalcSupplyVoltConst.Select("ID_CONTROLLER = '" + sIDController + "'");
                            DataRow[] drscCalcDiffVoltConst = dtblCalcCalcDiffVoltConst.Select("ID_CONTROLLER = '" + sIDController + "'");

                            //コンデンサ容量
                            dCapacityCapacitorPowerSupply += double.Parse(drscCalcSupplyVoltConst[0]["CAPA_SUP_CONDENSER__uF"].ToString());

                            // コントローラの内部抵抗
                            if (double.Parse(drscCalcSupplyVoltConst[0]["REGI_INNER_CTL__ORM"].ToString()) > 0)
                            {
                                // Internal resistors are combined in parallel: reciprocals are
                                // summed here and inverted after the loop. Controllers with zero
                                // or negative resistance are left out.
                                dValueResistInternal += 1 / double.Parse(drscCalcSupplyVoltConst[0]["REGI_INNER_CTL__ORM"].ToString());
                            }
                            // コントローラの内部抵抗容量
                            dCapacityResistInternal += double.Parse(drscCalcSupplyVoltConst[0]["CAPA_REGI_INNER__W"].ToString());

                            //コンデンサ容量
                            dCapacityCapacitorDriver += double.Parse(drscCalcDiffVoltConst[0]["CAPA_CONDENSER__UF"].ToString()) * iNoDrvBrd;
                        }
                        // コントローラの内部抵抗
                        if (dValueResistInternal > 0)
                        {
                            // Example: 100 Ω and 50 Ω give 0.01 + 0.02 = 0.03, which inverts to
                            // about 33.3 Ω. If no controller has a positive resistance, the unit
                            // value is 0.
                            dValueResistInternal = 1 / dValueResistInternal;
                        }
                        else
                        {
                            dValueResistInternal = 0;
                        }

                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.CapacityCapacitorPowerSupply.ToString()] = dCapacityCapacitorPowerSupply;
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ValueResistInternal.ToString()] = dValueResistInternal;
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.CapacityResistInternal.ToString()] = dCapacityResistInternal;
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.CapacityCapacitorDriver.ToString()] = dCapacityCapacitorDriver;
                        //--Info Controller


                        DataRow drvResult = DataTableExtensions.CopyToDataTable(drscController).Select("Controller IS NOT NULL", libUI.CondSetFile.enControllerCol.Controller.ToString())[0];


                        // The descriptive fields come from one representative controller: the
                        // group's rows are filtered to a non-null Controller, sorted by it, and
                        // the first is taken. drscController cannot be empty here, because
                        // maxQntOuter only leaves 0 inside the loop over it.
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.Model.ToString()] = getControllerModel(drvResult[libUI.CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(), drvResult[libUI.CondSetFile.enControllerCol.ControllerType.ToString()].ToString());
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ControllerName.ToString()] = drvResult[libUI.CondSetFile.enControllerCol.ControllerName.ToString()].ToString();
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.Controller.ToString()] = drvResult[libUI.CondSetFile.enControllerCol.Controller.ToString()];

                        if (!drvResult[libUI.CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                        {
                            drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString()] = drvResult[libUI.CondSetFile.enControllerCol.DisplayOrder.ToString()];
                        }
                        else
                        {
                            iNoNullDisplayOrder++;
                            // A representative controller without a DisplayOrder takes the next
                            // number after the highest one in use.
                            drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString()] = iNoNullDisplayOrder.ToString();
                        }

                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.IdController.ToString()] = drvResult[libUI.CondSetFile.enControllerCol.ControllerID.ToString()];
                        if (!drvResult[libUI.CondSetFile.enControllerCol.IOType.ToString()].ToString().Equals(""))
                        {
                            // IdModule is left unset when the controller has no IOType.
                            drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.IdModule.ToString()] = drvResult[libUI.CondSetFile.enControllerCol.IOType.ToString()];
                        }

                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.VoltagePowerSupplyMotor.ToString()] = double.Parse(drvResult[libUI.CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString());
                        string strVoltage = "V" + drvResult[libUI.CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString();
                        // The voltage text becomes an enum name, so 200 becomes V200, which is
                        // parsed case-insensitively. A voltage with no matching EVoltageMotorSpec
                        // member throws.
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.EnumVoltagePowerSupplyMotor.ToString()] = (ConstThor.EVoltageMotorSpec)Enum.Parse(typeof(ConstThor.EVoltageMotorSpec), strVoltage, true);
                        // The input voltage is the nominal voltage times 1.15, so 200 V gives 230
                        // and 100 V gives 115.
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.VoltagePowerSupplyMotorInput.ToString()] = double.Parse(drvResult[libUI.CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString()) * 1.15;

                        //--Find Max Data Controller
                        DataTable dtMaxData = dtblCalcSupplyVoltConst.Clone();
                        for (int j = 0; j < drscController.Length; j++)
                        {
                            DataRow drTemp = dtMaxData.NewRow();
                            // Each group controller's supply-constant row is copied into
                            // dtMaxData, one row per controller. The id filter is unquoted, and
                            // only the first match is copied.
                            DataRow[] dr = dtblCalcSupplyVoltConst.Select("ID_CONTROLLER = " + drscController[j][libUI.CondSetFile.enControllerCol.ControllerID.ToString()].ToString());
                            drTemp.ItemArray = dr[0].ItemArray;
                            dtMaxData.Rows.Add(drTemp);

                        }

                        DataRow drResult;

                        // Each limit below is found by sorting dtMaxData on that one column in
                        // descending order and reading the top row. Every field is therefore the
                        // group maximum on its own, and the values can come from different
                        // controllers.
                        drResult = dtMaxData.Select("", "VOLTAGE_DISCHARGE_ON__V desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.VoltageOnDischarge.ToString()] = drResult["VOLTAGE_DISCHARGE_ON__V"];

                        drResult = dtMaxData.Select("", "VOLTAGE_DISCHARGE_OFF__V desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.VoltageOffDischarge.ToString()] = drResult["VOLTAGE_DISCHARGE_OFF__V"];

                        drResult = dtMaxData.Select("", "MAX_QNT_BRD_DRV desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.MaxNumberDriver.ToString()] = drResult["MAX_QNT_BRD_DRV"];

                        drResult = dtMaxData.Select("", "MAX_QNT_AXIS desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.MaxAxisController.ToString()] = drResult["MAX_QNT_AXIS"];

                        drResult = dtMaxData.Select("", "REGI_OUTER_UNIT__ORM desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ValueResistOutside.ToString()] = drResult["REGI_OUTER_UNIT__ORM"];

                        drResult = dtMaxData.Select("", "CAPA_REGI_OUTER_UNIT__W desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.CapacityResistOutside.ToString()] = drResult["CAPA_REGI_OUTER_UNIT__W"];

                        drResult = dtMaxData.Select("", "MAX_QNT_OUTER_UNIT desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.MaxNumberResistOutside.ToString()] = drResult["MAX_QNT_OUTER_UNIT"];

                        drResult = dtMaxData.Select("", "MAX_QNT_OUTER_UNIT_NON_INNER desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.MaxNumberResistOutside_InvalidResistInternal.ToString()] = drResult["MAX_QNT_OUTER_UNIT_NON_INNER"];

                        drResult = dtMaxData.Select("", "THRSHLD_JDG_PWR_DISCHARGE__PER desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ValueThresholdJudgePowerDischarge.ToString()] = drResult["THRSHLD_JDG_PWR_DISCHARGE__PER"];

                        drResult = dtMaxData.Select("", "THRSHLD_JDG_PWR_DISCHARGE_NON_INNER__PER desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ValueThresholdJudgePowerDischarge_InvalidResistInternal.ToString()] = drResult["THRSHLD_JDG_PWR_DISCHARGE_NON_INNER__PER"];

                        drResult = dtMaxData.Select("", "EFFICIENCY_CTL__PER desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.EfficiencyController.ToString()] = drResult["EFFICIENCY_CTL__PER"];

                        drResult = dtMaxData.Select("", "POWER_FACTOR__PER desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.PowerFactor.ToString()] = drResult["POWER_FACTOR__PER"];

                        drResult = dtMaxData.Select("", "WATTAGE_GW__W desc")[0];
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.PowerConsumptionGateWay.ToString()] = drResult["WATTAGE_GW__W"];

                        drResult = dtMaxData.Select("", "ID_EASY_CALC_METHOD_QNT_REGENERATIVE_REGISTOR desc")[0];
                        // The simple-calculation method id is chosen the same way, as the highest
                        // id among the group's controllers.
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.IdBasicRuleSimpleCalculationUnitResist.ToString()] = drResult["ID_EASY_CALC_METHOD_QNT_REGENERATIVE_REGISTOR"];

                        //--Empty Driver
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.IdDriver.ToString()] = 0;
                        // Driver fields start out empty or zero and the driver-count setting
                        // starts at 1; this method fills in no driver data.
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.NameDriver.ToString()] = "";
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ModelDriver.ToString()] = "";
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.MaxAxisDriver.ToString()] = 0;
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.PowerConsumptionDriverLogic.ToString()] = 0;
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.IdFan.ToString()] = 0;			// 冷却FAN 番号
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.NumberFan.ToString()] = 0;			// ユニット冷却FAN個数
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.CalculationTypePowerConsumption.ToString()] = 0;	// 消費電力の計算方式
                        drInsertRow[libUI.CondSetFile.enCalculateUnitResistCol.ValueSettingNumberDriver.ToString()] = 1;
                        dtblCalculateUnitResist.Rows.Add(drInsertRow);
                    }
                }

                #region "Sort DataTable"
                // The rows are sorted by DisplayOrder into a new table that is assigned through
                // ref. The caller's variable therefore ends up pointing at the sorted copy rather
                // than at the table it passed in.
                DataView view = new DataView(dtblCalculateUnitResist);
                view.Sort = libUI.CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString();
                dtblCalculateUnitResist = view.ToTable();
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        public static void removeDataTableRconDriver(DataTable dtblController)
        {
            // Picks the rows whose ControllerSeries is 11 and deletes those without a
            // DisplayOrder. The Select result is a fixed array, so deleting during the loop does
            // not disturb it.
            DataRow[] DrWhere = dtblController.Select("ControllerSeries = '" + 11 + "'");
            foreach (DataRow row in DrWhere)
            {
                // DataRow.Delete removes a newly added row at once but only marks other rows as
                // Deleted until changes are accepted.
                if (row["DisplayOrder"].ToString().Equals(""))//If Displayorder in DataTable is Null then remove on table, avoid miss display
                    row.Delete();//--removeDataTable
            };
        }

        public static void RefreshDataTableRconDriver(DataTable dtblControllerAxis, DataTable dtblActuator, ref DataTable dtblController)
        {
            // The removal runs before this method appends any rows, so rows added later in the
            // same call are not affected by it.
            removeDataTableRconDriver(dtblController);

            // The positional columns match the named writes further down: 0 is the record id, 3
            // the controller id, 4 the series, 5 the type, 8 the power voltage and 10 the group
            // unit.
            for (int nbr = 0; nbr < dtblController.Rows.Count; nbr++)
            {
                // When column 1 is 100 or more and column 2 is filled, the row index becomes the
                // group; for example, row 4 holding 120 gets group 4. Otherwise column 2 is
                // copied, so a row holding 5 with column 2 equal to 3 gets group 3. Rows with an
                // empty column 2 keep their group, and column 2 must hold a boxed int for the
                // cast.
                if (int.Parse(dtblController.Rows[nbr][1].ToString()) >= 100)
                {
                    if (!dtblController.Rows[nbr][2].ToString().Equals(""))
                    {
                        dtblController.Rows[nbr][10] = nbr;
                    }
                }
                else if (!dtblController.Rows[nbr][2].ToString().Equals(""))
                {
                    dtblController.Rows[nbr][10] = (int)dtblController.Rows[nbr][2];

                }
            }

            // Each controller row with ControllerID 19 is expanded in turn. DrWhere is a fixed
            // snapshot, so rows appended inside the loop are never revisited.
            DataRow[] DrWhere = dtblController.Select(libUI.CondSetFile.enControllerCol.ControllerID.ToString() + " = '19'");

            for (int i = 0; i < DrWhere.Count(); i++)
            {
                //--Get Controller_Axis Data of Rcon Driver
                DataRow[] drctrAxis = dtblControllerAxis.Select(libUI.CondSetFile.enControllerColAxis.Controller.ToString() + " = " + DrWhere[i][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString());
                bool bHasLINX = false;
                for (int j = 0; j < drctrAxis.Length; j++)
                {
                    // Each axis must have at least one actuator row, or the [0] index throws.
                    // Motor type 0 on any axis sets bHasLINX and ends the scan.
                    string sMotorType = dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + drctrAxis[j][libUI.CondSetFile.enControllerColAxis.Axis.ToString()].ToString() + "'")[0][libUI.CondSetFile.enActuatorCol.MotorType.ToString()].ToString();
                    int iMotorType = 0;
                    if (sMotorType == iMotorType.ToString())
                    {
                        bHasLINX = true;
                        break;
                    }
                }

                if (bHasLINX)
                {
                    // When such an axis exists, one controller-29 row is appended to the same
                    // group with record id 2 and 200 V. Its series and type come from the master
                    // lookup for id 29.
                    Dictionary<string, string> dicControllerID = new Dictionary<string, string>();
                    dicControllerID.Add("ID_CONTROLLER", "29");
                    DataTable dtblControllerIDSeries = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetMstId, dicControllerID); //-- SQL文情報取得

                    //--ADD ROW For RCON-L Driver New

                    DataRow drInsertRowRconL = dtblController.NewRow();
                    drInsertRowRconL[libUI.CondSetFile.enControllerCol.RecordID.ToString()] = 2;
                    drInsertRowRconL[libUI.CondSetFile.enControllerCol.ControllerID.ToString()] = "29";
                    drInsertRowRconL[libUI.CondSetFile.enControllerCol.ControllerSeries.ToString()] = dtblControllerIDSeries.Rows[0]["ID_SERIES_CONTROLLER"];
                    drInsertRowRconL[libUI.CondSetFile.enControllerCol.ControllerType.ToString()] = dtblControllerIDSeries.Rows[0]["ID_TYPE_CONTROLLER"];
                    drInsertRowRconL[libUI.CondSetFile.enControllerCol.PowerVoltage.ToString()] = 200;

                    drInsertRowRconL[libUI.CondSetFile.enControllerCol.GroupUnit.ToString()] = DrWhere[i][libUI.CondSetFile.enControllerCol.GroupUnit.ToString()].ToString(); //--ADD Row FOUND BY GROUP

                    dtblController.Rows.Add(drInsertRowRconL);
                }

                #region Change Display And Remove Rcon

                // The controller-19 row itself is set to 200 V.
                DrWhere[i][libUI.CondSetFile.enControllerCol.PowerVoltage.ToString()] = 200;//--Change display on grid control when Choose model

                int iQntLseArm, iQnt1400A, iQnt2400V, iQnt2400DD;
                iQntLseArm = iQnt1400A = iQnt2400V = iQnt2400DD = 0;

                // Axes are counted by actuator motor type 0 to 3, reading column 2 of each axis
                // row and column 3 of the matching actuator row; any other type is ignored.
                DataRow[] drActuatorAxis = dtblControllerAxis.Select("Controller = '" + DrWhere[i][1].ToString() + "'");

                for (int j = 0; j < drActuatorAxis.Length; j++)
                {
                    int iMotorTypeNo = int.Parse(dtblActuator.Select("Axis = '" + drActuatorAxis[j][2].ToString() + "'")[0][3].ToString());
                    switch (iMotorTypeNo)
                    {
                        case 0: iQntLseArm++; break;
                        case 1: iQnt1400A++; break;
                        case 2: iQnt2400V++; break;
                        case 3: iQnt2400DD++; break;
                        default:
                            break;
                    }
                }

                if (iQntLseArm != 0)
                {
                    // Each type 0 axis gets its own controller-28 driver row, because the ceiling
                    // of a whole count is the count itself. The master lookup is repeated for
                    // every row.
                    Double dQntBrd = Math.Ceiling((double)iQntLseArm);


                    for (int j = 0; j < dQntBrd; j++)
                    {
                        Dictionary<string, string> dicControllerID = new Dictionary<string, string>(); //取得コントローラーデータ項目：コントローラーID 
                        dicControllerID.Add("ID_CONTROLLER", "28");
                        DataTable dtblControllerIDSeries = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetMstId, dicControllerID); //-- SQL文情報取得
                        DataRow drDriver = dtblController.NewRow();

                        drDriver[0] = DrWhere[i][libUI.CondSetFile.enControllerCol.RecordID.ToString()];
                        drDriver[10] = DrWhere[i][libUI.CondSetFile.enControllerCol.GroupUnit.ToString()];
                        drDriver[3] = "28";
                        drDriver[4] = dtblControllerIDSeries.Rows[0]["ID_SERIES_CONTROLLER"];
                        drDriver[5] = dtblControllerIDSeries.Rows[0]["ID_TYPE_CONTROLLER"];
                        // Type 0 driver rows use 200 V with 1 in column 7, whereas the other types
                        // below use 24 V with 2.
                        drDriver[7] = 1;
                        drDriver[8] = 200;

                        dtblController.Rows.Add(drDriver);
                    }
                }

                if (iQnt1400A != 0)
                {
                    // Types 1, 2 and 3 get one driver row per two axes, rounded up: 3 axes give
                    // Ceiling(1.5) = 2 rows, and 4 axes also give 2.
                    Double dQntBrd = Math.Ceiling(iQnt1400A / 2d);

                    for (int j = 0; j < dQntBrd; j++)
                    {
                        DataRow drDriver = dtblController.NewRow();

                        drDriver[0] = DrWhere[i][0];
                        drDriver[4] = DrWhere[i][4];
                        drDriver[10] = DrWhere[i][10];
                        // Type 1 rows use controller id 15 with type 8; types 2 and 3 below use 14
                        // with 9 and 16 with 10. The record id, series and group are copied from
                        // the controller-19 row.
                        drDriver[3] = 15;
                        drDriver[5] = 8;
                        drDriver[7] = 2;
                        drDriver[8] = 24;

                        dtblController.Rows.Add(drDriver);
                    }
                }

                if (iQnt2400V != 0)
                {
                    Double dQntBrd = Math.Ceiling(iQnt2400V / 2d);

                    for (int j = 0; j < dQntBrd; j++)
                    {
                        DataRow drDriver = dtblController.NewRow();

                        drDriver[0] = DrWhere[i][0];
                        drDriver[4] = DrWhere[i][4];
                        drDriver[10] = DrWhere[i][10];
                        drDriver[3] = 14;
                        drDriver[5] = 9;
                        drDriver[7] = 2;
                        drDriver[8] = 24;

                        dtblController.Rows.Add(drDriver);
                    }
                }

                if (iQnt2400DD != 0)
                {
                    Double dQntBrd = Math.Ceiling(iQnt2400DD / 2d);

                    for (int j = 0; j < dQntBrd; j++)
                    {
                        DataRow drDriver = dtblController.NewRow();
                        drDriver[0] = DrWhere[i][0];
                        drDriver[4] = DrWhere[i][4];
                        drDriver[10] = DrWhere[i][10];
                        drDriver[3] = 16;
                        drDriver[5] = 10;
                        drDriver[7] = 2;
                        drDriver[8] = 24;

                        dtblController.Rows.Add(drDriver);
                    }
                }
                #endregion
            }
        }

    }
}
