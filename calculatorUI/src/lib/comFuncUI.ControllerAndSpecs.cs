/*
 * Static helpers on comFuncUI serve a controller and actuator settings screen. One group clears
 * and refills a chain of controller combo boxes when the series or type changes. Another reads
 * stroke, lead, speed, load and option rows through DBFunc, scales them and returns a number or a
 * support flag. The last group keeps the in-memory controller and controller-axis DataTables in
 * step with an axis's actuator: actuatorChanged adds a controller through createController, and
 * delController removes links or whole controllers. The caller supplies the current and old
 * snapshots of these tables, and each method edits the tables it is given in place.
 */
using System;
using System.Windows.Forms;
using calculatorUI.Properties;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>
        /// When change controller series. Reload all child combo box.
        /// </summary>
        /// <param name="liCombo">
        /// 0: cmbController_Series
        /// 1+: lstcmbData
        /// </param>
        public static void setControllerSeriesAfter(List<ComboBox> liCombo, string m_sLanguage, ref Boolean bComboActionFlg)
        {
            // With nothing selected in the series box there is no series ID to filter by, so every
            // child box is left as it is.
            if (liCombo[0].SelectedIndex == -1)
                return;

            // Boxes 1, 2 and 4 are data-bound. WinForms does not allow Items to be edited while
            // DataSource is set, so DataSource is cleared before Items is touched. The case 0
            // branch skips boxes that are already empty.
            switch (liCombo[1].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[1].DataSource = null;
                    liCombo[1].Items.Add(new Object());
                    liCombo[1].Items.Clear();
                    break;
            }
            switch (liCombo[2].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[2].DataSource = null;
                    liCombo[2].Items.Add(new Object());
                    liCombo[2].Items.Clear();
                    break;
            }

            // Box 3 is filled by hand in setControllerTypeAfter, not bound, so Items can be
            // cleared directly. Text is also reset so the old entry does not stay on screen.
            switch (liCombo[3].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[3].Items.Clear();
                    liCombo[3].Items.Add(new Object());
                    liCombo[3].Items.Clear();
                    liCombo[3].Text = "";
                    break;
            }
            // Box 4 is cleared here as well, because its contents depend on the type, which is
            // about to be reloaded.
            switch(liCombo[4].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[4].DataSource = null;
                    liCombo[4].Items.Add(new Object());
                    liCombo[4].Items.Clear();
                    break;
            }

            // Only the series ID filters the type list that SetcmbData loads into box 1. The
            // remaining boxes are reloaded later by setControllerTypeAfter.
            Dictionary<String, String> r_sMapDef = new Dictionary<String, String>();
            r_sMapDef.Add("ID_SERIES_CONTROLLER", liCombo[0].SelectedValue.ToString());
            // The ref flag is false only while SetcmbData refills the box and is set back to true
            // right after. Event code can read it to tell a reload apart from a user's choice.
            bComboActionFlg = false;
            SetcmbData(liCombo[1], m_sLanguage, r_sMapDef);
            bComboActionFlg = true;
            // Series value 11 hides both box 1 and box 4. Series value 21 hides box 1 but shows
            // box 4. In both cases the first type is picked for the user, so SetcmbData must have
            // loaded at least one item, or setting SelectedIndex to 0 throws.
            if(liCombo[0].SelectedValue.ToString().Equals("11"))
            {
                liCombo[1].Visible = false;
                liCombo[1].SelectedIndex = 0;   
                liCombo[4].Visible = false;
            }
            else if(liCombo[0].SelectedValue.ToString().Equals("21"))
            {
                // The type box is hidden, so it gets its only valid choice by code rather than
                // from the user.
                liCombo[1].Visible = false;
                liCombo[4].Visible = true;
                liCombo[1].SelectedIndex = 0;   
            }
            else
            {
                // For any other series both boxes stay visible, and the type is auto-picked only
                // if exactly one exists (see below).
                liCombo[1].Visible = true;
                liCombo[4].Visible = true;
            }
            // If exactly one type was loaded it is selected, so the user does not have to pick it.
            if (liCombo[1].Items.Count == 1)
                liCombo[1].SelectedIndex = 0;
        } // End of function  setControllerSeriesAfter

        /// <summary>
        /// Runs after a type is picked in box 1. It refills box 4 and box 2 by series and type,
        /// then fills box 3 with the numbers 1 to MAX_QNT_AXIS. Box 0 must have a selection,
        /// because its SelectedValue is read without a check.
        /// </summary>
        public static void setControllerTypeAfter(List<ComboBox> liCombo, string m_sLanguage, ref Boolean bComboActionFlg)
        {
            int i = 0;
            string sCntAxis = "";
            DataTable dtblTmp;
            Dictionary<String, String> r_sMapDef;

            if (liCombo[1].SelectedIndex == -1)
                return;

            // The value selected in box 2 is saved before box 2 is cleared. It is written back as
            // the text of box 3 at the end.
            if (liCombo[2].SelectedIndex != -1)
                sCntAxis = liCombo[2].SelectedValue.ToString();

            // The same clearing pattern as in setControllerSeriesAfter; DataSource goes first so
            // that Items can be changed.
            switch(liCombo[4].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[4].DataSource = null;
                    liCombo[4].Items.Add(new Object());
                    liCombo[4].Items.Clear();
                    break;
            }
 
            switch (liCombo[2].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[2].DataSource = null;
                    liCombo[2].Items.Add(new Object());
                    liCombo[2].Items.Clear();
                    break;
            }

            switch (liCombo[3].Items.Count)
            {
                case 0:
                    break;
                default:
                    liCombo[3].Items.Clear();
                    liCombo[3].Items.Add(new Object());
                    liCombo[3].Items.Clear();
                    liCombo[3].Text = "";
                    break;
            }

            // A new filter dictionary is built for each SetcmbData call. Each one carries the
            // series ID and the type ID.
            r_sMapDef = new Dictionary<String, String>();
            r_sMapDef.Add("ID_SERIES_CONTROLLER", liCombo[0].SelectedValue.ToString());
            r_sMapDef.Add("ID_TYPE_CONTROLLER", liCombo[1].SelectedValue.ToString());
            bComboActionFlg = false;
            SetcmbData(liCombo[4], m_sLanguage, r_sMapDef);
            bComboActionFlg = true;

            // The first entry of box 4 is selected whenever the reload produced any entries.
            if (liCombo[4].Items.Count > 0)
                liCombo[4].SelectedIndex = 0;

            r_sMapDef = new Dictionary<String, String>();
            r_sMapDef.Add("ID_SERIES_CONTROLLER", liCombo[0].SelectedValue.ToString());
            r_sMapDef.Add("ID_TYPE_CONTROLLER", liCombo[1].SelectedValue.ToString());
            bComboActionFlg = false;
            // Box 2 is loaded with the same series and type filter, with the ref flag lowered as
            // in the other reloads.
            SetcmbData(liCombo[2], m_sLanguage, r_sMapDef);
            bComboActionFlg = true;

            r_sMapDef = new Dictionary<String, String>();
            r_sMapDef.Add("ID_SERIES_CONTROLLER", liCombo[0].SelectedValue.ToString());
            r_sMapDef.Add("ID_TYPE_CONTROLLER", liCombo[1].SelectedValue.ToString());
            // MAX_QNT_AXIS is taken from the first type row. If no row comes back or the value is
            // empty, i stays 0 and box 3 gets no entries.
            dtblTmp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_TYPE_CONTROLLER, r_sMapDef);
            if (dtblTmp.Rows.Count >= 1 && dtblTmp.Rows[0]["MAX_QNT_AXIS"].ToString().Equals("") == false)
                i = int.Parse(dtblTmp.Rows[0]["MAX_QNT_AXIS"].ToString());

            // If MAX_QNT_AXIS is "4", box 3 gets the entries "1", "2", "3" and "4".
            for (int j = 1; j <= i; j++)
            {
                liCombo[3].Items.Add(j.ToString());
            }

            // If box 2 had a value before the reload, that value becomes box 3's text. Otherwise
            // the first axis count, such as "1", is selected.
            if (sCntAxis != "" && sCntAxis != null)
                liCombo[3].Text = sCntAxis;
            else
            {
                if (liCombo[3].Items.Count > 0)
                    liCombo[3].SelectedIndex = 0;
            }
        } // End of function

        /// <summary>
        /// Get max speed = vel_rated(VEL_RATED_MMpS)
        /// </summary>
        public static decimal getMaxSpeed(string sModel, string sLeadID, decimal dStroke)
        {
            DataTable dt;
            decimal maxSpeed;

            dt = DBFunc.GetActuatorData(sModel);

            // The stroke row for the lead and stroke is fetched. Column 8 of its first row is the
            // returned speed, and 0 is returned when no row matches.
            DataTable dtLeadData = DBFunc.GetStrokeData(sLeadID, dStroke);
            
            if (dtLeadData.Rows.Count > 0)
                maxSpeed = decimal.Parse(dtLeadData.Rows[0].ItemArray[8].ToString());
            else
                maxSpeed = 0;

            return maxSpeed;
        } // End of function



        /// <summary>
        /// ストローク情報の絞込み
        /// 機種（SERIES、TYPE、ENCODER、MOTOR、LEAD）のストローク行（GET_STROKE_FROM_TYPE）を条件で絞り込む
        /// STROKE：リード毎にストロークを含む最初の行（MAX_STROKE_SPTED__MMがストローク以上）
        /// ID_POSTURE：0は横積み、それ以外は縦積みの最大搬送質量が0以上の行
        /// その他のキー：同名の列が一致する行
        /// 値が""の条件は使用しない
        /// </summary>
        /// <param name="dicActuatorType">機種</param>
        /// <param name="dicNarrowDown">絞込み条件</param>
        /// <returns>絞り込んだストローク行</returns>
        public static DataTable GetInfoStrokeNarrowDown(Dictionary<string, string> dicActuatorType, Dictionary<string, string> dicNarrowDown)
        {
            // Every stroke row for the actuator type is fetched first, and the conditions are then
            // checked row by row in memory.
            DataTable dtblStroke = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicActuatorType);
            // Clone copies only the columns, so ImportRow below adds matching rows into a table
            // with the same schema and no other rows.
            DataTable dtblResult = dtblStroke.Clone();

            // 行はMAX_STROKE_SPTED__MMの昇順なので、リード毎に最初にストローク以上となる行がそのストロークの行
            List<string> lstLead = new List<string>();
            // blMatch starts true for each row, so a row with no non-empty condition is always
            // kept.
            foreach (DataRow dr in dtblStroke.Rows)
            {
                bool blMatch = true;
                // STROKE must parse as a decimal. For one lead with rows whose
                // MAX_STROKE_SPTED__MM is 100, 200 and 300, and STROKE "150": row 100 fails, row
                // 200 passes and records the lead, and row 300 fails because the lead is already
                // recorded.
                if (dicNarrowDown.ContainsKey("STROKE") && !dicNarrowDown["STROKE"].Equals(""))
                {
                    blMatch = !lstLead.Contains(dr["ID_MODEL_DTL_LEAD"].ToString())
                        && decimal.Parse(dr["MAX_STROKE_SPTED__MM"].ToString()) >= decimal.Parse(dicNarrowDown["STROKE"]);
                    if (blMatch)
                    {
                        // Recording the lead here is what limits each lead to one stroke row.
                        lstLead.Add(dr["ID_MODEL_DTL_LEAD"].ToString());
                    }
                }
                // Conditions are checked one after another and the loop stops at the first
                // failure. This includes a row already rejected by the STROKE check.
                foreach (KeyValuePair<string, string> kvp in dicNarrowDown)
                {
                    if (!blMatch)
                    {
                        break;
                    }
                    // STROKE was handled above, and empty values mean "no condition", so both are
                    // skipped here.
                    if (kvp.Key.Equals("STROKE") || kvp.Value.Equals(""))
                    {
                        continue;
                    }
                    if (kvp.Key.Equals("ID_POSTURE"))
                    {
                        // ID_POSTURE "0" tests the horizontal load column. Any other non-empty
                        // value tests the vertical one. The row passes when chgNumeric of that
                        // column is at least 0.
                        string sColumn = kvp.Value.Equals("0") ? "MAX_LOAD_CRRIER_HORZ__0001KG" : "MAX_LOAD_CRRIER_VERT__0001KG";
                        blMatch = chgNumeric(dr[sColumn].ToString()) >= 0;
                    }
                    else
                    {
                        // Any other key must be a column name in the stroke table, because DataRow
                        // throws when asked for a missing column. Values are compared as exact
                        // strings.
                        blMatch = dr[kvp.Key].ToString().Equals(kvp.Value);
                    }
                }
                if (blMatch)
                {
                    dtblResult.ImportRow(dr);
                }
            }
            return dtblResult;
        }

        /// <summary>
        /// The maximum stroke is dStroke plus column 2 of the stroke row looked up with
        /// dStrokeSupport. It is halved when column 4 of the lead's shape row is "2".
        /// </summary>
        public static decimal getMaxStroke(string sLeadID, decimal dStrokeSupport, decimal dStroke)
        {
            decimal maxStroke;

            DataTable dtLeadData = DBFunc.GetStrokeData(sLeadID, dStrokeSupport);

            // With no stroke row the method returns 0 at once and never reads the shape table.
            if (dtLeadData.Rows.Count > 0)
                maxStroke = dStroke + decimal.Parse(dtLeadData.Rows[0].ItemArray[2].ToString());
            else
                return 0;

            DataTable dtblActShape = DBFunc.GetDbMstShapeAct(sLeadID);
            if (dtblActShape.Rows.Count > 0)
            {
                // For example, dStroke 100 and a column 2 value of 20 give 120. If the shape value
                // is "2" the result is 60; otherwise it stays 120.
                if (dtblActShape.Rows[0][4].ToString() == "2")
                {
                    maxStroke = maxStroke / 2;
                }
            }
            return maxStroke;
        } // End of function

        /// <summary>
        /// MAX_CUR_RATE_PRESS__PER from the lead's first row must be integer text for int.Parse to
        /// succeed. A lead with no row returns 0.
        /// </summary>
        public static int getMaxCurRatePress(string sLeadID)
        {
            DataTable dtPowerData;
            int iMaxCurRatePres;

            dtPowerData = DBFunc.Get_Lead_Data(sLeadID);

            if (dtPowerData.Rows.Count > 0)
                iMaxCurRatePres = int.Parse(dtPowerData.Rows[0]["MAX_CUR_RATE_PRESS__PER"].ToString());
            else
                iMaxCurRatePres = 0;

            return iMaxCurRatePres;
        } // End of function

        /// <summary>
        /// Picks the vertical or horizontal load column by posture and divides the stored value by
        /// 1000, so 2500 becomes 2.5. A lead and stroke with no row return 0.
        /// </summary>
        public static double getMaxTransportLoad(string sLeadID, decimal dStrokeSupport, string sPostural)
        {
            double dMaxTransportLoad;
            string strLoadCapacity = "";

            DataTable dtLeadData = DBFunc.GetStrokeData(sLeadID, dStrokeSupport);

            if (dtLeadData.Rows.Count > 0)
            {
                // Postures "1" and "2" share the vertical column. Only "0", "1" and "2" choose a
                // column at all.
                switch (sPostural)
                {
                    case "2":
                    case "1":
                        strLoadCapacity = "MAX_LOAD_CRRIER_VERT__0001KG";
                        break;
                    case "0":
                        strLoadCapacity = "MAX_LOAD_CRRIER_HORZ__0001KG";
                        break;
                }
                dMaxTransportLoad = double.Parse(dtLeadData.Rows[0][strLoadCapacity].ToString()) / 1000;
            }
            else
                dMaxTransportLoad = 0;

            return dMaxTransportLoad;
        } // End of function

        /// <summary>
        /// Returns MIN_INP from the first lead view row as a double, or 0 when the lead has no row.
        /// </summary>
        public static double getMinPosWidth(string sLeadID)
        {
            double dMinPosWidth;

            DataTable dtLeadData = DBFunc.Get_VIEW_GET_TBL_LEAD(sLeadID);
            
            if (dtLeadData.Rows.Count > 0)
                dMinPosWidth = double.Parse(dtLeadData.Rows[0]["MIN_INP"].ToString());
            else
                dMinPosWidth = 0;

            return dMinPosWidth;
        } // End of function

        /// <summary>
        /// Works the same way as getMinPosWidth but reads DEF_INP, again with 0 when the lead has
        /// no row.
        /// </summary>
        public static double getDefPosWidth(string sLeadID)
        {
            double dDefPosWidth;
            
            DataTable dtLeadData = DBFunc.Get_VIEW_GET_TBL_LEAD(sLeadID);
            
            if (dtLeadData.Rows.Count > 0)
                dDefPosWidth = double.Parse(dtLeadData.Rows[0]["DEF_INP"].ToString());
            else
                dDefPosWidth = 0;

            return dDefPosWidth;
        } // End of function

        /// <summary>
        /// Get ID_SHAPE_ACT in Actuator_data.
        /// </summary>
        /// <returns>-1: Error, 1-2: OK</returns>
        public static int getIdShapeAct(string sSeries, string sType, string sMotor, string sEncoder)
        {
            // Column 5 of the first matching actuator row is parsed as an int. -1 marks that no
            // actuator matched the four keys.
            DataTable dtblActuator = DBFunc.Get_Name_Actuator_Data(sSeries, sType, sMotor, sEncoder);

            if(dtblActuator.Rows.Count > 0)
                return int.Parse(dtblActuator.Rows[0].ItemArray[5].ToString());
            else
                return -1;
        } // End of function

        /// <summary>
        /// Returns a limit scaled from the lead's acceleration column for the given posture. iFunc
        /// picks the scaling: 1, 2 or 3.
        /// </summary>
        public static decimal getAccelDecel(int iFunc, string sLeadID, string sPosture)
        {
            string strLoadCapacity = "";
            // 0.01 is returned when the lead has no row, and also for any iFunc other than 1, 2 or
            // 3.
            decimal dResult = (decimal)0.01;
            DataTable dt = DBFunc.Get_Lead_Data(sLeadID);
            if (dt.Rows.Count > 0)
            {
                //DB only POSTURAL_1 for symmetrical actuator (ACT dir is "1" = "2") 
                switch (sPosture)
                {
                    case "2":
                    case "1":
                        strLoadCapacity = "MAX_ACC_VERT__0001MMpS2";
                        break;
                    case "0":
                        strLoadCapacity = "MAX_ACC_HORZ__0001MMpS2";
                        break;
                }
                // For a stored value of 5000: case 1 gives 5, case 2 gives 0.005, and case 3
                // divides by standard gravity as well, giving about 0.00051.
                switch (iFunc)
                {
                    //ACC
                    case 1:
                        dResult = decimal.Parse(dt.Rows[0][strLoadCapacity].ToString()) / 1000;
                        break;
                    //DEC
                    case 2:
                        dResult = decimal.Parse(dt.Rows[0][strLoadCapacity].ToString()) / 1000 / 1000;
                        break;
                    //G CONSTANT
                    case 3:
                        dResult = decimal.Parse(dt.Rows[0][strLoadCapacity].ToString()) / 1000 / (decimal)9.80665 / 1000;
                        break;
                }

                return dResult;
            }
            else
                return dResult;
        } // End of function

        /// <summary>
        /// Pressing is supported when the model's first option row has a value other than "0" in
        /// column 4. A model with no option row returns false.
        /// </summary>
        public static bool IsSupportPress(string sModelID)
        {
            DataTable dt = DBFunc.GetDbTblActSptOption(sModelID);
            if (dt.Rows.Count > 0 && dt.Rows[0][4].ToString() != "0")
                return true;

            return false;
        } // End of function

        /// <summary>
        /// Check Model support Load Cell or not in db only
        /// </summary>
        public static Boolean IsSupportLS(string sModelID)
        {
            // This is the same test as IsSupportPress, but it reads column 3 of the option row.
            DataTable dt = DBFunc.GetDbTblActSptOption(sModelID);
            if (dt.Rows.Count > 0 && dt.Rows[0][3].ToString() != "0")
                return true;
            return false;
        } // End of function

        /// <summary>
        /// Check Model support Load Cell or not in db only using model name
        /// </summary>
        public static Boolean IsSupportLS(string strSeries, string strType, string strEncoder, string strMotor)
        {
            // The DB helper takes motor before encoder, so the arguments are swapped from this
            // method's order.
            DataTable dt = DBFunc.Get_Name_Actuator_Data(strSeries, strType, strMotor, strEncoder);

            if (dt.Rows.Count == 0)
            {
                return false;
            }

            // Column 4 of the actuator row is used as the model ID for the option-table check
            // above.
            return IsSupportLS(dt.Rows[0].ItemArray[4].ToString());

        } // End of function

        /// <summary>
        /// A null actuator table returns true without any lookup. Otherwise m_iNoTabSelected must
        /// be a valid row index, or Rows[] throws.
        /// </summary>
        public static Boolean IsSupportCREEP(DataTable m_dtblActuator_tmp, int m_iNoTabSelected)
        {
            Dictionary<String, String> mapSPtableselect = new Dictionary<string, string>();

            if (m_dtblActuator_tmp == null)
                return true;

            // Columns 4 to 8 of the selected row supply series, type, encoder, motor and lead, in
            // that order.
            DataRow row = m_dtblActuator_tmp.Rows[m_iNoTabSelected];

            mapSPtableselect.Add("SERIES", row[4].ToString());
            mapSPtableselect.Add("TYPE", row[5].ToString());
            mapSPtableselect.Add("ENCODER", row[6].ToString());
            mapSPtableselect.Add("MOTOR", row[7].ToString());
            mapSPtableselect.Add("LEAD", row[8].ToString());
            DataTable dtMaxSpeed = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, mapSPtableselect);

            // Creep is supported when the first stroke row exists and chgNumeric of
            // VEL_CREEP_MMpS, turned into a string, is not "-1".
            if (dtMaxSpeed.Rows.Count > 0 &&
                chgNumeric(dtMaxSpeed.Rows[0]["VEL_CREEP_MMpS"].ToString()).ToString() != "-1")
            {
                return true;
            }

            return false;

        } // End of function

        /// <summary>
        /// This overload runs the same creep check from separate series, type, encoder, motor and
        /// lead values instead of a table row.
        /// </summary>
        public static Boolean IsSupportCREEP(string strSeries, string strType, string strEncoder, string strMotor, string strLead)
        {
            Dictionary<String, String> mapSPtableselect = new Dictionary<string, string>();

            mapSPtableselect.Add("SERIES", strSeries);
            mapSPtableselect.Add("TYPE", strType);
            mapSPtableselect.Add("ENCODER", strEncoder);
            mapSPtableselect.Add("MOTOR", strMotor);
            mapSPtableselect.Add("LEAD", strLead);
            DataTable dtMaxSpeed = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, mapSPtableselect);

            if (dtMaxSpeed.Rows.Count > 0 &&
                chgNumeric(dtMaxSpeed.Rows[0]["VEL_CREEP_MMpS"].ToString()).ToString() != "-1")
            {
                return true;
            }

            return false;

        } // End of function


        /// <summary>
        /// On success the ref value becomes the home-return current limit, raised to at least 100,
        /// and true is returned. A null table returns true and leaves the ref value unchanged.
        /// </summary>
        public static Boolean IsSupportHomeReturnCurrentLimit(DataTable m_dtblActuator_tmp, int m_iNoTabSelected, ref int Max_HomeReturnCurrentLimit)
        {
            Dictionary<String, String> mapSPtableselect = new Dictionary<string, string>();

            string strLimitValue;

            if (m_dtblActuator_tmp == null)
                return true;

            DataRow row = m_dtblActuator_tmp.Rows[m_iNoTabSelected];

            mapSPtableselect.Add("SERIES", row[4].ToString());
            mapSPtableselect.Add("TYPE", row[5].ToString());
            mapSPtableselect.Add("ENCODER", row[6].ToString());
            mapSPtableselect.Add("MOTOR", row[7].ToString());
            mapSPtableselect.Add("LEAD", row[8].ToString());
            mapSPtableselect.Add("BOOST", row[13].ToString());
            mapSPtableselect.Add("ID_HA_LA", row[14].ToString());
            // Unlike the creep check, this query also filters by the BOOST (column 13) and
            // ID_HA_LA (column 14) values of the row.
            DataTable dtMaxSpeed = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, mapSPtableselect);
            
            if (dtMaxSpeed.Rows.Count > 0)
            {
                strLimitValue = chgNumeric(dtMaxSpeed.Rows[0]["MAX_CUR_RATE_HOME__PER"].ToString()).ToString();
                if (strLimitValue != "-1")
                {
                    // A stored 150 gives 150, while 80 or 100 gives 100, so the reported limit is
                    // never below 100.
                    if (int.Parse(strLimitValue) > 100)
                    {
                        Max_HomeReturnCurrentLimit = int.Parse(strLimitValue);
                    }
                    else
                    {
                        Max_HomeReturnCurrentLimit = 100;
                    }
                    return true; 
                }
            }
            // With no velocity row, or a value of -1, the ref value is set to -1 and false is
            // returned.
            Max_HomeReturnCurrentLimit = -1;
            return false;
        } // End of function

        /// <summary>
        /// Uses the same query as IsSupportHomeReturnCurrentLimit and tests MAX_CUR_RATE_STOP__PER
        /// against -1. A null table returns true.
        /// </summary>
        public static Boolean IsSupportStopCurrentLimit(DataTable m_dtblActuator_tmp, int m_iNoTabSelected)
        {
            Dictionary<String, String> mapSPtableselect = new Dictionary<string, string>();

            if (m_dtblActuator_tmp == null)
                return true;

            DataRow row = m_dtblActuator_tmp.Rows[m_iNoTabSelected];

            mapSPtableselect.Add("SERIES", row[4].ToString());
            mapSPtableselect.Add("TYPE", row[5].ToString());
            mapSPtableselect.Add("ENCODER", row[6].ToString());
            mapSPtableselect.Add("MOTOR", row[7].ToString());
            mapSPtableselect.Add("LEAD", row[8].ToString());
            mapSPtableselect.Add("BOOST", row[13].ToString());
            mapSPtableselect.Add("ID_HA_LA", row[14].ToString());
            DataTable dtMaxSpeed = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, mapSPtableselect);

            if (dtMaxSpeed.Rows.Count > 0 &&
                chgNumeric(dtMaxSpeed.Rows[0]["MAX_CUR_RATE_STOP__PER"].ToString()).ToString() != "-1")
            {
                return true;
            }

            return false;

        } // End of function

        /// <summary>
        /// Uses the same velocity query and reports support when MAX_VEL_PRESS__MMpS is not -1. A
        /// null table returns true.
        /// </summary>
        public static Boolean IsSupportMaxVelPress(DataTable m_dtblActuator_tmp, int m_iNoTabSelected)
        {
            Dictionary<String, String> mapSPtableselect = new Dictionary<string, string>();

            if (m_dtblActuator_tmp == null)
                return true;

            DataRow row = m_dtblActuator_tmp.Rows[m_iNoTabSelected];

            mapSPtableselect.Add("SERIES", row[4].ToString());
            mapSPtableselect.Add("TYPE", row[5].ToString());
            mapSPtableselect.Add("ENCODER", row[6].ToString());
            mapSPtableselect.Add("MOTOR", row[7].ToString());
            mapSPtableselect.Add("LEAD", row[8].ToString());
            mapSPtableselect.Add("BOOST", row[13].ToString());
            mapSPtableselect.Add("ID_HA_LA", row[14].ToString());
            DataTable dtMaxSpeed = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, mapSPtableselect);

            if (dtMaxSpeed.Rows.Count > 0 &&
                chgNumeric(dtMaxSpeed.Rows[0]["MAX_VEL_PRESS__MMpS"].ToString()).ToString() != "-1")
            {
                return true;
            }

            return false;

        } // End of function
      

        #region For Motion Network Start
        /// <summary>
        /// Updates the controller tables after the actuator on iAxis changes. It returns true only
        /// when a controller is needed but 16 or more controllers with a DisplayOrder already
        /// exist. Every other path returns false.
        /// </summary>
        public static bool actuatorChanged(DataTable dtblActuator_tmp, DataTable dtblActuator_old_tmp, DataTable dtblController_tmp, DataTable dtblControllerAxis_tmp, int iAxis, DataTable dtblControllerOld_tmp, DataTable dtblControllerAxisOld_tmp)
        {
            // The axis must exist in the current actuator table, because dr[0] is read without
            // checking the length.
            DataRow[] dr = dtblActuator_tmp.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + iAxis + "'");
            string strFLGTBL = "0";
            DataTable act=DBFunc.GetActuatorData(dr[0][CondSetFile.enActuatorCol.IDModel.ToString()].ToString());
            
            if(act!=null)
            {
                if(act.Rows.Count>0)
                {
                    strFLGTBL = act.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                }
            }
            
            // When the actuator's FLG_DISABLE_CON_MECHA_CONNECTION is "1", the axis's controller
            // link is removed and no controller is created. A missing actuator row leaves the flag
            // at "0".
            if(strFLGTBL.Equals("1"))
            {
                DataRow[] drExist = dtblControllerAxis_tmp.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + iAxis + "'");
                if(drExist.Length!=0)
                {
                    dtblControllerAxis_tmp.Rows.Remove(drExist[0]);
                }
                
                return false;
            }

            // The result stays false unless one of the limit branches below sets it.
            bool blValidChange = false;
            //Get list data in dtblController_tmp where DisplayOrder is not NULL
            DataRow[] drController = dtblController_tmp.Select("DisplayOrder IS NOT NULL");
            string controllerIndex = "";
            string strStrokePrev = "";
            string strCntID = "";
            // The old snapshot gives the previous default controller ID and stroke, which the
            // branches below compare with the current state.
            DataRow[] drActuatorOld = dtblActuator_old_tmp.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + iAxis + "'");
            if (drActuatorOld.Count() >= 1)
            {
                controllerIndex = drActuatorOld[0]["DefaultControllerID"].ToString();
                drActuatorOld[0]["DefaultControllerSeries"].ToString();
                drActuatorOld[0]["DefaultControllerType"].ToString();
                strStrokePrev = drActuatorOld[0][CondSetFile.enActuatorCol.Stroke.ToString()].ToString();
            }

            //Gennerate a map content controller data.
            string strActSer = "";
            string strActType = "";
            string strStroke = "";
            DataTable dtable = new DataTable();
            Dictionary<string, string> mapActData = new Dictionary<string, string>();
            DataRow[] drActuator = dtblActuator_tmp.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + iAxis + "'");
            if (drActuator.Count() >= 1)
            {
                mapActData.Add("SERIES", drActuator[0][4].ToString());
                mapActData.Add("TYPE", drActuator[0][5].ToString());
                // An empty encoder or motor is sent to the query as a single space. delController
                // and getPressingSpeed do the same.
                if (drActuator[0][6].ToString().Equals(""))
                {
                    mapActData.Add("ENCODER", " ");
                }
                else
                {
                    mapActData.Add("ENCODER", drActuator[0][6].ToString());
                }

                if (drActuator[0][7].ToString().Equals(""))
                {
                    mapActData.Add("MOTOR", " ");
                }
                else
                {
                    mapActData.Add("MOTOR", drActuator[0][7].ToString());
                }
                mapActData.Add("BOOST", drActuator[0][13].ToString());
                mapActData.Add("ID_HA_LA", drActuator[0][14].ToString());

                // The first required-controller row sets strCntID. dtable is kept and passed to
                // createController, which reads the same row.
                dtable = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, mapActData);
                if (dtable.Rows.Count > 0)
                {
                    strActSer= dtable.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                    strActType = dtable.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
                    strCntID = dtable.Rows[0]["ID_CONTROLLER"].ToString();
                }

                strStroke = drActuator[0][9].ToString();
            }

            // touchSV becomes true when the axis already has a controller and JudgeSupportActuator
            // accepts that controller's unit for the current actuator.
            bool touchSV = false;
            DataRow[] drAxi = dtblControllerAxis_tmp.Select("Axis = '" + iAxis + "'");
            if (drAxi.Length != 0)
            {
                DataRow[] drCtrl = dtblController_tmp.Select("Controller = '" + drAxi[0][CondSetFile.enControllerColAxis.Controller.ToString()].ToString() + "'");
                if (drCtrl.Length != 0)
                {
                    string unitCtrlID = drCtrl[0][CondSetFile.enControllerCol.ControllerID.ToString()].ToString();
                    if (!unitCtrlID.Equals(""))
                    {
                        Dictionary<string, string> mapParam = new Dictionary<string, string>();
                        mapParam.Add("ID_CONTROLLER", unitCtrlID);
                        // TBL_CONTROLLER must return a row for a ControllerID that is stored in
                        // the table, because Rows[0] is read without a check.
                        string unitCtrl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, mapParam).Rows[0]["ID_UNIT_CONTROLLER"].ToString();
                        if (JudgeSupportActuator(dtblActuator_tmp, unitCtrl, iAxis.ToString()))
                        {
                            touchSV = true;
                        }
                    }
                }
            }
            
            // If the axis had no previous default controller but now needs one, a new controller
            // is made. This happens only when the stroke is not blank and the limit has not been
            // reached.
            if (controllerIndex.Equals("") == true && strCntID.Equals("") == false)
            {
                // Every call to createController sits behind a non-empty strCntID, so the dtable
                // it receives always has a first row.
                if (drController.Count() >= 16)
                {
                    //Limit
                    blValidChange = true;
                }
                else if (strStroke.Equals("") == false && strStroke.Equals(" ") == false)
                {
                    createController(dtblController_tmp, dtblControllerAxis_tmp, dtable, iAxis, "");
                }
            }
            else if (controllerIndex.Equals("") == false && strCntID.Equals("") == false
                    //There is not change on default controller: 
                    && strCntID.Equals(controllerIndex))
            {
                // The required controller is the same as before, so one is created only if the
                // previous stroke was blank, meaning the axis has just been filled in.
                if (strStrokePrev.Equals("") || strStrokePrev.Equals(" "))
                {
                    if (drController.Count() >= 16)
                    {
                        //Limit
                        blValidChange = true;
                    }
                    else if (strStroke.Equals("") == false && strStroke.Equals(" ") == false)
                    {
                        createController(dtblController_tmp, dtblControllerAxis_tmp, dtable, iAxis, "");
                    }
                }
                //else change, do nothing
            }
            else if (controllerIndex.Equals("") == false
                    && strCntID.Equals("") == false
                    && strCntID.Equals(controllerIndex) == false
                    && touchSV == false)
            {
                // The required controller has changed and the current link is not accepted. An
                // axis without a link gets a new controller, while an axis that still has a link
                // only loses that link.
                DataRow[] drControllerAxis = dtblControllerAxis_tmp.Select("Axis = '" + iAxis + "'");
                if (drControllerAxis.Count() == 0)
                {

                    if (drController.Count() >= 16)
                    {
                        //Limit
                        blValidChange = true;
                    }
                    else if (strStroke.Equals("") == false && strStroke.Equals(" ") == false)
                    {
                        //Get OLD name controller
                        DataRow[] drControllerAxis_Old = dtblControllerAxisOld_tmp.Select("Axis = '" + iAxis + "'");
                        // The new controller keeps the name of the controller the axis used in the
                        // old snapshot, if one is found. Otherwise it is named by its index.
                        if (drControllerAxis_Old.Length != 0)
                        {
                            string strControllerOld = drControllerAxis_Old[0][CondSetFile.enControllerColAxis.Controller.ToString()].ToString();
                            DataRow[] drControllerOld = dtblControllerOld_tmp.Select("Controller = '" + strControllerOld + "'");
                            if (drControllerOld.Length != 0)
                            {
                                // For example, if the old link pointed to controller 2 named
                                // "Press", the new controller is also named "Press".
                                string strControllerNameOld = drControllerOld[0][CondSetFile.enControllerCol.ControllerName.ToString()].ToString();
                                createController(dtblController_tmp, dtblControllerAxis_tmp, dtable, iAxis, strControllerNameOld);
                            }
                            else
                            { createController(dtblController_tmp, dtblControllerAxis_tmp, dtable, iAxis, ""); }
                        }
                        else
                        { createController(dtblController_tmp, dtblControllerAxis_tmp, dtable, iAxis, ""); }
                    }
                    else
                    {
                        //Do nothing
                    }
                }
                else
                {
                    //Delete axis in dtblControllerAxis_tmp
                    dtblControllerAxis_tmp.Rows.Remove(drControllerAxis[0]);
                }
            }
            else
            {
                //Do nothing
            }

            return blValidChange;
        }

        /// <summary>
        /// Create a new controller
        /// </summary>
        private static void createController(DataTable dtblController_tmp, DataTable dtblControllerAxis_tmp, DataTable dt, int iAxis, string nameCtrl)
        {
            //Get Series Controller & Type Controller
            string strCntSerID = dt.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
            // dt must have at least one row. actuatorChanged reaches this method only after the
            // required-controller query returned one.
            string strCntTypeID = dt.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
            string strCntID = dt.Rows[0]["ID_CONTROLLER"].ToString();

            // The new row is filled in completely before it is added, so the Select calls below
            // see only existing controllers.
            DataRow drCnt = dtblController_tmp.NewRow();
            // RecordID 2 marks controller rows, and 3 marks controller-axis rows below.
            drCnt.SetField<int>((int)CondSetFile.enControllerCol.RecordID, 2);
            //Set InitIndexController automatically
            int InitIndexController = 1;
            //Check Index controller
            foreach (DataRow row in dtblController_tmp.Select("", CondSetFile.enControllerCol.Controller.ToString()))
            {
                // Controllers are scanned in index order and the first gap is taken. With 1, 2 and
                // 4 the new index is 3, and with 1, 2 and 3 it is 4. Rows with an empty index are
                // skipped.
                if (row[CondSetFile.enControllerCol.Controller.ToString()].ToString() != "")
                {
                    // Field<int> requires the Controller column to hold integers. A non-empty
                    // value of another type would throw here.
                    int CurrController = row.Field<int>(CondSetFile.enControllerCol.Controller.ToString());
                    if (InitIndexController != CurrController)
                    {
                        break;
                    }
                    InitIndexController++;
                }
            }
            drCnt.SetField<int>((int)CondSetFile.enControllerCol.Controller, InitIndexController);
            //Maximum displayOrder excluding invalid row (NULL)
            DataRow[] drCtrlMax = dtblController_tmp.Select("DisplayOrder IS NOT NULL");
            // DisplayOrder is one more than the count of rows that have one, so three valid
            // controllers give 4.
            drCnt.SetField<int>((int)CondSetFile.enControllerCol.DisplayOrder, drCtrlMax.Count() + 1);
            drCnt.SetField<string>((int)CondSetFile.enControllerCol.ControllerID, strCntID);
            drCnt.SetField<string>((int)CondSetFile.enControllerCol.ControllerSeries, strCntSerID);
            drCnt.SetField<string>((int)CondSetFile.enControllerCol.ControllerType, strCntTypeID);
            //Default value for controller type
            Dictionary<String, String> r_sMapDef = new Dictionary<String, String>();
            r_sMapDef.Add("ID_SERIES_CONTROLLER", strCntSerID);
            r_sMapDef.Add("ID_TYPE_CONTROLLER", strCntTypeID);

            // The IO type and the power voltage default come from the controller's series and
            // type. The current language setting is passed along.
            int iDefaultContValue = comFuncUI.GetDefaultIoType(Settings.Default.Language, r_sMapDef);
            drCnt.SetField<int>((int)CondSetFile.enControllerCol.IOType, iDefaultContValue);
            // A new controller starts with a ConnectingAxis value of 1, which matches the single
            // axis link added below.
            drCnt.SetField<int>((int)CondSetFile.enControllerCol.ConnectingAxis, 1);
            //Default value for power voltage
            DataTable dtableTmp = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", Settings.Default.Language, r_sMapDef);
            // The first power-voltage row is used as the default. The query must return at least
            // one row.
            drCnt.SetField<Object>((int)CondSetFile.enControllerCol.PowerVoltage, dtableTmp.Rows[0]["VOLTAGE_PWR_MOTOR__V"]);

            // Without a name passed in, the controller is named "Ctrl" plus its index, for example
            // "Ctrl3".
            if (nameCtrl.Equals(""))
            {
                drCnt.SetField<string>((int)CondSetFile.enControllerCol.ControllerName, "Ctrl" + InitIndexController);
            }
            else
            {
                drCnt.SetField<string>((int)CondSetFile.enControllerCol.ControllerName, nameCtrl);
            }

            // The controller row is added before its axis link, and both use the same
            // InitIndexController.
            dtblController_tmp.Rows.Add(drCnt);

            //Create new controller in dtblControllerAxis_tmp
            DataRow drCtrlAxis = dtblControllerAxis_tmp.NewRow();
            // The link row ties iAxis to the new controller's index.
            drCtrlAxis.SetField<int>((int)CondSetFile.enControllerColAxis.RecordID, 3);
            drCtrlAxis.SetField<int>((int)CondSetFile.enControllerColAxis.Controller, InitIndexController);
            drCtrlAxis.SetField<int>((int)CondSetFile.enControllerColAxis.Axis, iAxis);
            dtblControllerAxis_tmp.Rows.Add(drCtrlAxis);
        }

        /// <summary>
        /// Removes controller links, or whole controllers, for iAxis when its required controller
        /// has gone or changed, or when its stroke has been cleared.
        /// </summary>
        public static void delController(DataTable dtblActuator_tmp, DataTable dtblActuator_Old_tmp, DataTable dtblController_tmp, DataTable dtblControllerAxis_tmp, int iAxis)
        {
            DataRow[] dr = null;
            DataTable dtable = new DataTable();
            Dictionary<string, string> map = new Dictionary<string, string>();
            string strStroke = "";

            // If the axis is missing from the current table, dtable stays empty and strStroke
            // stays "". That reads as "no controller required now".
            dr = dtblActuator_tmp.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + iAxis + "'");

            if (dr.Count() >= 1)
            {
                map.Add("SERIES", dr[0][4].ToString());
                map.Add("TYPE", dr[0][5].ToString());
                if (dr[0][6].ToString().Equals(""))
                {
                    map.Add("ENCODER", " ");
                }
                else
                {
                    map.Add("ENCODER", dr[0][6].ToString());
                }

                if (dr[0][7].ToString().Equals(""))
                {
                    map.Add("MOTOR", " ");
                }
                else
                {
                    map.Add("MOTOR", dr[0][7].ToString());
                }
                map.Add("BOOST", dr[0][13].ToString());
                map.Add("ID_HA_LA", dr[0][14].ToString());
                dtable = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, map);
                strStroke = dr[0][9].ToString();
            }

            string strCntIDPrev = "";
            string strStrokePrev = "";
            // Column 15 of the old row holds the previous controller ID used in the tests below.
            DataRow[] drActuatorOld = dtblActuator_Old_tmp.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + iAxis + "'");
            if (drActuatorOld.Count() >= 1)
            {
                strCntIDPrev = drActuatorOld[0][15].ToString();
                drActuatorOld[0][16].ToString();
                drActuatorOld[0][17].ToString();
                strStrokePrev = drActuatorOld[0][CondSetFile.enActuatorCol.Stroke.ToString()].ToString();
            }

            string strCntID = "";
            if (dtable.Rows.Count > 0)
            {
                strCntID = dtable.Rows[0]["ID_CONTROLLER"].ToString();
                dtable.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                dtable.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
            }

            //Check Axes in dtblControllerAxis_tmp with this new axis whether controller change or axis adding?
            //If they are diffrent or axis is adding then we check new controller. If diffrent then we delete this axis in dtblControllerAxis_tmp
            bool touchSV = false;
            // touchSV is worked out the same way as in actuatorChanged, from the axis's current
            // link and JudgeSupportActuator.
            DataRow[] drAxi = dtblControllerAxis_tmp.Select("Axis = '" + iAxis + "'");
            if (drAxi.Length != 0)
            {
                DataRow[] drCtrl = dtblController_tmp.Select("Controller = '" + drAxi[0][CondSetFile.enControllerColAxis.Controller.ToString()].ToString() + "'");
                if (drCtrl.Length != 0)
                {
                    string unitCtrlID = drCtrl[0][CondSetFile.enControllerCol.ControllerID.ToString()].ToString();
                    if (!unitCtrlID.Equals(""))
                    {
                        Dictionary<string, string> mapParam = new Dictionary<string, string>();
                        mapParam.Add("ID_CONTROLLER", unitCtrlID);
                        string unitCtrl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, mapParam).Rows[0]["ID_UNIT_CONTROLLER"].ToString();
                        if (JudgeSupportActuator(dtblActuator_tmp, unitCtrl, iAxis.ToString()))
                        {
                            touchSV = true;
                        }
                    }
                }
            }
            // There are three triggers: a controller was required before but none is now; the old
            // stroke was set but the new one is blank; or both IDs exist, they differ, and touchSV
            // is false.
            if ((strCntIDPrev.Equals("") == false && strCntID.Equals(""))
                || (strStrokePrev.Equals("") == false && strStrokePrev.Equals(" ") == false && (strStroke.Equals("") || strStroke.Equals(" "))) ||
                 (strCntIDPrev.Equals("") == false && strCntID.Equals("") == false && strCntID.Equals(strCntIDPrev) == false && touchSV == false))
            {
                DataRow[] drControllerAxis = dtblControllerAxis_tmp.Select("Axis = '" + iAxis + "'");
                if (drControllerAxis.Count() != 0)
                {
                    DataRow[] drCtrlDel;
                    for (int i = 0; i < drControllerAxis.Length; i++)
                    {
                        // Column 1 of the link row holds the controller index. The filter compares
                        // it as a number, without quotes.
                        drCtrlDel = dtblController_tmp.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + drControllerAxis[i][1].ToString());
                        if (drCtrlDel.Length != 0)
                        {
                            // A controller whose column 7 is above 1 keeps going and loses only
                            // this axis's link. Otherwise the whole controller and its group
                            // members are removed.
                            if (int.Parse(drCtrlDel[0][7].ToString()) > 1)
                            {
                                // For example, if the previous ID was "A" and the current one is
                                // "B", nothing is removed from a multi-axis controller. If the
                                // current ID is empty, the link is removed.
                                if (strCntIDPrev.Equals("") || strCntID.Equals("") || strCntID.Equals(strCntIDPrev))
                                {
                                    int axiNo = int.Parse(drControllerAxis[i][2].ToString());
                                    dtblControllerAxis_tmp.Rows.Remove(drControllerAxis[i]);
                                }
                            }
                            else
                            {
                                RemoveControllerTableDataAllGroupMembers(drCtrlDel[0], dtblController_tmp, dtblControllerAxis_tmp);
                            }

                        }
                    }
                }
            }
            else
            {
                //Do nothing
            }
        }

        /// <summary>
        /// Get Pressing Speed
        /// </summary>
        public static int getPressingSpeed(DataRow drTarget)
        {
            // The pressing speed is taken from the first velocity row whose supported stroke
            // covers the axis stroke. It falls back to 1 if none does.
            string strPressSpeed = "";
            int result = 1;

            Dictionary<string, string> mapActType = new Dictionary<string, string>();
            mapActType.Add("SERIES", drTarget[4].ToString());
            mapActType.Add("TYPE", drTarget[5].ToString());
            // As in actuatorChanged, blank encoder, motor and lead values are sent as a single
            // space.
            if (drTarget[6].ToString().Equals(""))
            {
                mapActType.Add("ENCODER", " ");
            }
            else
            {
                mapActType.Add("ENCODER", drTarget[6].ToString());
            }

            if (drTarget[7].ToString().Equals(""))
            {
                mapActType.Add("MOTOR", " ");
            }
            else
            {
                mapActType.Add("MOTOR", drTarget[7].ToString());
            }
            if (drTarget[8].ToString().Equals(""))
            {
                mapActType.Add("LEAD", " ");
            }
            else
            {
                mapActType.Add("LEAD", drTarget[8].ToString());
            }
            mapActType.Add("BOOST", drTarget[13].ToString());
            mapActType.Add("ID_HA_LA", drTarget[14].ToString());
            DataTable dtMaxSpeed = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, mapActType);

            // Rows are scanned in the order the query returns them and the first hit is used. Rows
            // with an empty MAX_STROKE_SPTED__MM are skipped.
            foreach (DataRow row in dtMaxSpeed.Rows)
            {
                if (row["MAX_STROKE_SPTED__MM"].ToString().Equals("") == false)
                {
                    double dbMaxStroke = double.Parse(row["MAX_STROKE_SPTED__MM"].ToString());
                    // Column 9 holds the stroke and must be integer text. With a stroke of 150 and
                    // rows at 100 and 200, the 200 row is used.
                    if (int.Parse(drTarget[9].ToString()) <= dbMaxStroke)
                    {
                        strPressSpeed = row["MAX_VEL_PRESS__MMpS"].ToString();
                        break;
                    }
                }
            }

            // An empty MAX_VEL_PRESS__MMpS in the matched row also leaves the result at 1.
            if (strPressSpeed.Equals("") == false)
            {
                result = int.Parse(strPressSpeed);
            }

            return result;
        }
        #endregion For Motion Network End

    } // End of class
}
