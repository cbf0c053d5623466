/*
 * Rebuilds and checks the controller side of a sizing calculation kept in three DataTables:
 * actuator rows, controller rows and controller-axis link rows. RefreshDataTableIntegratedDriver
 * clears every generated controller (number 100 and up) and builds them again from the actuator
 * table. It gathers motor type 0 EC-series actuators under one shared group row, and gives each
 * flagged actuator its own controller. The other methods read master data through DBFunc and
 * GetDBData to do several jobs: name a controller, find its axis limit, trim links past that
 * limit, and count the driver boards a controller's axes need. The tables passed in are changed in
 * place, so callers see every added or removed row without a return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;
using calculatorDLL.lib;
using Microsoft.VisualBasic;
using System.Data;
using static calculatorUI.lib.libUI;


namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>
        /// Rebuilds the generated controllers in four steps. First it drops old generated rows,
        /// then copies DisplayOrder into GroupUnit. Next it adds one shared group row when
        /// EC-series motor type 0 actuators exist. Last it adds one controller and one link row per
        /// actuator whose master data sets FLG_DISABLE_CON_MECHA_CONNECTION to "1". Because every
        /// generated controller gets a number of 100 or more, the first step removes exactly what
        /// an earlier call added, so calling it again does not stack duplicates. sLanguage must
        /// parse as an integer index into the name array.
        /// </summary>
        public static void RefreshDataTableIntegratedDriver(System.Data.DataTable dtblActuator, ref System.Data.DataTable dtblControllerAxis, ref System.Data.DataTable dtblController, string sLanguage)
        {
            // remove ctrl data if Integrated Controller is not available 
            for (int iLoop = dtblController.Rows.Count - 1; iLoop >= 0; iLoop--)
            {
                // The loop runs from the last row down, so a row that Delete removes outright does
                // not shift the indexes still to be visited.
                System.Data.DataRow dTRow = dtblController.Rows[iLoop];
                // An empty Controller value, which is also what DBNull gives through ToString, is
                // skipped here before int.Parse could throw on it.
                if (!dTRow[CondSetFile.enControllerCol.Controller.ToString()].ToString().Equals(""))
                {
                    if (dTRow[CondSetFile.enControllerCol.Controller.ToString()] != null)
                    {
                        // int.Parse throws FormatException on any non-numeric controller number.
                        if (int.Parse(dTRow[CondSetFile.enControllerCol.Controller.ToString()].ToString()) >= 100)
                        {
                            // For a row added since the last AcceptChanges, Delete removes it at
                            // once; an unchanged row stays in Rows with RowState Deleted.
                            dTRow.Delete();
                        }
                    }
                }
            }
            // Unlike the controller loop, this one has no empty check, so an empty Controller
            // value in a link row makes int.Parse throw.
            for (int iLoop = dtblControllerAxis.Rows.Count - 1; iLoop >= 0; iLoop--)
            {
                System.Data.DataRow dTRow = dtblControllerAxis.Rows[iLoop];
                if (dTRow[CondSetFile.enControllerColAxis.Controller.ToString()] != null)
                {
                    if (int.Parse(dTRow[CondSetFile.enControllerColAxis.Controller.ToString()].ToString()) >= 100)
                    {
                        dTRow.Delete();
                    }
                }
            }

            int iGroupNo;

            // Each user controller's group number is set to its display order, e.g. DisplayOrder
            // "3" gives GroupUnit 3. New groups below are then numbered above the largest of
            // these.
            for (int iLoop = 0; iLoop < dtblController.Rows.Count; iLoop++)
            {
                if (!dtblController.Rows[iLoop][CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                {
                    dtblController.Rows[iLoop][CondSetFile.enControllerCol.GroupUnit.ToString()] = int.Parse(dtblController.Rows[iLoop][CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString());
                }
            }

            // Detect driver using EC200
            System.Data.DataRow[] drActuator = dtblActuator.Select(CondSetFile.enActuatorCol.MotorType.ToString() + " = '" + 0 + "'" +
                                                                    " AND " + CondSetFile.enActuatorCol.Stroke.ToString() + " <> ''" +
                                                                    " AND " + CondSetFile.enActuatorCol.Stroke.ToString() + " <> ' '" +
                                                                    " AND " + CondSetFile.enActuatorCol.Series.ToString() + " LIKE 'EC%'");

            // Get the largest number from the list of controller group number
            int iMaxGrpNo = 0;
            // The descending sort puts the largest GroupUnit first, e.g. groups 1, 3 and 2 give
            // iMaxGrpNo 3; with no grouped rows it stays 0.
            System.Data.DataRow[] drSorted = dtblController.Select("GroupUnit IS NOT NULL", CondSetFile.enControllerCol.GroupUnit.ToString() + " desc");

            if (drSorted.Length != 0)
            {
                iMaxGrpNo = int.Parse(drSorted[0][CondSetFile.enControllerCol.GroupUnit.ToString()].ToString());
            }

            // The shared group row is made only when the EC-series query matched; with iMaxGrpNo 3
            // it gets group 4.
            if (drActuator.Length != 0)
            {
                // Use the largest number from the list then add 1 as the new controller group number
                iMaxGrpNo++;
                iGroupNo = iMaxGrpNo;

                // Get controller id 
                Dictionary<string, string> dTCheck = new Dictionary<string, string>();
                dTCheck.Add("ID_CONTROLLER", "31");
                // The first row of this lookup supplies series and type below, so an empty result
                // throws when Rows[0] is read.
                System.Data.DataTable dt = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetMstId, dTCheck);

                System.Data.DataRow dTRow = dtblController.NewRow();
                dTRow[CondSetFile.enControllerCol.RecordID.ToString()] = (int)CondSetFile.enRecordID.Controller;
                // Number 100 is reserved for the shared row; per-actuator controllers start at
                // 101, so the two never collide.
                dTRow[CondSetFile.enControllerCol.Controller.ToString()] = 100;
                dTRow[CondSetFile.enControllerCol.ControllerID.ToString()] = "31";
                dTRow[CondSetFile.enControllerCol.ControllerSeries.ToString()] = dt.Rows[0]["ID_SERIES_CONTROLLER"];
                dTRow[CondSetFile.enControllerCol.ControllerType.ToString()] = dt.Rows[0]["ID_TYPE_CONTROLLER"];
                dTRow[CondSetFile.enControllerCol.IOType.ToString()] = "";
                // ConnectingAxis holds how many actuators matched the EC-series query, e.g. three
                // matching rows give 3.
                dTRow[CondSetFile.enControllerCol.ConnectingAxis.ToString()] = drActuator.Length;
                dTRow[CondSetFile.enControllerCol.PowerVoltage.ToString()] = 200;
                dTRow[CondSetFile.enControllerCol.ControllerName.ToString()] = CALF021.NAME_CONTROLLER_EC200_GROUP[int.Parse(sLanguage)];
                dTRow[CondSetFile.enControllerCol.GroupUnit.ToString()] = iGroupNo;

                dtblController.Rows.Add(dTRow);
            }
            else
            {
                // With no shared group, motor type 0 actuators handled below receive GroupUnit 0.
                iGroupNo = 0;
            }

            // Counts the generated controllers so the first gets number 101, the second 102, and
            // so on in actuator table order.
            int iNoCtrl = 1;
            // Follow the actuator order in actuator table, set actuators to corresponding controller
            for (int iLoop = 0; iLoop < dtblActuator.Rows.Count; iLoop++)
            {
                System.Data.DataRow drActuatorRow = dtblActuator.Rows[iLoop];
                // Only actuators whose master flag reads "1" get a controller of their own; all
                // others are left for the user's controllers.
                if (JudgeDisableConMechaConnection_Actuator(dtblActuator, drActuatorRow[CondSetFile.enActuatorCol.Axis.ToString()].ToString()))
                {
                    System.Data.DataRow dRow = dtblControllerAxis.NewRow();
                    dRow[CondSetFile.enControllerColAxis.RecordID.ToString()] = (int)CondSetFile.enRecordID.Controller_Axis;
                    // The link row and the controller row below share the number 100 + iNoCtrl,
                    // which is what ties the axis to its new controller.
                    dRow[CondSetFile.enControllerColAxis.Controller.ToString()] = 100 + iNoCtrl;
                    dRow[CondSetFile.enControllerColAxis.Axis.ToString()] = drActuatorRow[CondSetFile.enActuatorCol.Axis.ToString()];
                    dtblControllerAxis.Rows.Add(dRow);

                    Dictionary<string, string> dTCheck = new Dictionary<string, string>();
                    dTCheck.Add("ID_SERIES_CONTROLLER", drActuatorRow[CondSetFile.enActuatorCol.DefaultControllerSeries.ToString()].ToString());
                    dTCheck.Add("ID_TYPE_CONTROLLER", drActuatorRow[CondSetFile.enActuatorCol.DefaultControllerType.ToString()].ToString());
                    // get combobox data
                    System.Data.DataTable dtPowerSupplyVoltage = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", "0", dTCheck);

                    System.Data.DataRow dTRow = dtblController.NewRow();
                    dTRow[CondSetFile.enControllerCol.RecordID.ToString()] = (int)CondSetFile.enRecordID.Controller;
                    dTRow[CondSetFile.enControllerCol.Controller.ToString()] = 100 + iNoCtrl;
                    // ID, series and type come from the actuator's default controller columns, so
                    // the generated controller matches what the actuator names as its default.
                    dTRow[CondSetFile.enControllerCol.ControllerID.ToString()] = drActuatorRow[CondSetFile.enActuatorCol.DefaultControllerID.ToString()];
                    dTRow[CondSetFile.enControllerCol.ControllerSeries.ToString()] = drActuatorRow[CondSetFile.enActuatorCol.DefaultControllerSeries.ToString()];
                    dTRow[CondSetFile.enControllerCol.ControllerType.ToString()] = drActuatorRow[CondSetFile.enActuatorCol.DefaultControllerType.ToString()];
                    dTRow[CondSetFile.enControllerCol.IOType.ToString()] = 1;
                    dTRow[CondSetFile.enControllerCol.ConnectingAxis.ToString()] = 1;
                    // Motor type 0 actuators join the shared group at 200. Every other actuator
                    // opens a new group at 24: after shared group 4, two such actuators get groups
                    // 5 and 6.
                    if (int.Parse(drActuatorRow[CondSetFile.enActuatorCol.MotorType.ToString()].ToString()) == 0) 
                    {
                        dTRow[CondSetFile.enControllerCol.GroupUnit.ToString()] = iGroupNo;
                        dTRow[CondSetFile.enControllerCol.PowerVoltage.ToString()] = 200;
                    }
                    else 
                    {
                        iMaxGrpNo++;
                        dTRow[CondSetFile.enControllerCol.GroupUnit.ToString()] = iMaxGrpNo;
                        dTRow[CondSetFile.enControllerCol.PowerVoltage.ToString()] = 24;
                    }
                    dtblController.Rows.Add(dTRow);
                    iNoCtrl++;
                }

            }
        }

        /// <summary>
        /// Builds a display model name from the localized series and type names, looked up for the
        /// current language. With both found the result is series, hyphen, type. A type name that
        /// is empty or a single space gives the series name alone. A series with no row gives an
        /// empty series part, so the result starts with the hyphen.
        /// </summary>
        public static string getControllerModel(string sSeriesID, string sTypeID)
        {
            string sSeriesName = "";
            string sTypeName = "";

            // GET ID CONTROLLER SERIES
            Dictionary<string, string> dicArguments = new Dictionary<string, string>();
            dicArguments.Add(CondSetFile.enSeriesList.ID_SERIES_CONTROLLER.ToString(), sSeriesID);
            dicArguments.Add("ID_LANGUAGE", GetIdLanguage());
            System.Data.DataTable dt = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.CTL_SERIES_NAME_LANG, dicArguments);
            if (dt.Rows.Count > 0)
            {
                sSeriesName = dt.Rows[0]["NAME_SERIES"].ToString();
            }

            // GET ID CONTROLLER TYPE
            Dictionary<string, string> dictType = new Dictionary<string, string>();
            dictType.Add(CondSetFile.enTypeList.ID_TYPE_CONTROLLER.ToString(), sTypeID);
            dictType.Add("ID_LANGUAGE", GetIdLanguage());
            System.Data.DataTable dtType = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.CTL_ID_TYPE_NAME_LANG, dictType);
            if (dtType.Rows.Count > 0)
            {
                sTypeName = dtType.Rows[0]["NAME_TYPE_CONTROLLER"].ToString();
            }

            if (sTypeName.Equals("") || sTypeName.Equals(" "))
            {
                return sSeriesName;
            }

            return (sSeriesName + "-" + sTypeName);
        }

        /// <summary>
        /// Returns a new table holding every row of dt in the order given by sort. The input table
        /// and its row states are left unchanged.
        /// </summary>
        public static System.Data.DataTable GetSortedDataTable(System.Data.DataTable dt, string sort)
        {
            // Clone copies columns and constraints without any rows, so the loop below fills an
            // empty table of the same shape.
            System.Data.DataTable dtSorted = dt.Clone();
            // A null filter selects all rows, and the sort string orders them the same way a
            // DataView sort does.
            foreach (System.Data.DataRow row in dt.Select(null, sort))
            {
                // The '.ItemArray' is necessary in order to exclude the RowState property
                System.Data.DataRow rowSorted = dtSorted.NewRow();
                rowSorted.ItemArray = row.ItemArray;
                dtSorted.Rows.Add(rowSorted);

            }

            return dtSorted;
        }
        /// <summary>
        /// Gathers the actuator rows linked to one controller number, ordered by DisplayOrder, into
        /// a new table. The input tables are not changed.
        /// </summary>
        public static System.Data.DataTable getTableActuatorConectSpecifiedController(string noController, System.Data.DataTable dtblControllerAxis, System.Data.DataTable dtblActuator)
        {
            System.Data.DataRow[] drControllerAxis = dtblControllerAxis.Select(CondSetFile.enControllerColAxis.Controller.ToString() + " = '" + noController + "'");

            // The empty clone is returned early because CopyToDataTable throws
            // InvalidOperationException on an empty row sequence.
            if (drControllerAxis.Length==0)
            {
                return dtblActuator.Clone();
            }

            System.Data.DataTable dtbl = dtblActuator.Clone();


            for (int iLoop = 0; iLoop < drControllerAxis.Length; iLoop++)
            {
                System.Data.DataRow dr = dtbl.NewRow();
                // The link row's value at column position 2 is matched against the actuator Axis
                // column; drActuator[0] throws when no actuator row matches.
                System.Data.DataRow[] drActuator = dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + drControllerAxis[iLoop][2].ToString() + "'");
                dr.ItemArray = drActuator[0].ItemArray;
                dtbl.Rows.Add(dr);
            }

            // An empty filter keeps all rows, and the sort by DisplayOrder sets the order
            // DeleteOverMaxAxis uses to decide which links to drop.
            return dtbl.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()).CopyToDataTable<DataRow>();
        }



        /// <summary>
        /// True when the TBL_CONTROLLER_IF_MODEL_IS_KAOS query returns any row for the actuator's
        /// value at column position 19 together with the given unit ID.
        /// </summary>
        public static bool JudgeSupportActuator(System.Data.DataTable dtblActuator, string idGroupUnit, string idAxis)
        {
            bool bRtn = false;

            System.Data.DataRow[] drAxisRows = dtblActuator.Select("Axis = '" + idAxis + "'");

            Dictionary<string, string> dTCheck = new Dictionary<string, string>();
            // drAxisRows[0] throws when idAxis is not in the actuator table.
            dTCheck.Add("ID_MODEL_DETAIL", drAxisRows[0][19].ToString());
            dTCheck.Add("ID_UNIT_CONTROLLER", idGroupUnit);
            if (DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER_IF_MODEL_IS_KAOS, dTCheck).Rows.Count > 0)
            {
                bRtn = true;
            }
            return bRtn;
        }

        /// <summary>
        /// Removes link rows for controller noCtrl beyond its axis limit, in DisplayOrder order.
        /// With a limit of 2 and three linked axes, the third link is removed. When series or type
        /// is empty, or MaxAxisController returns its " - " default, TryParse leaves the limit at
        /// 0, so every link of that controller is removed. A second limit then applies only when
        /// the controller resolves to ID "19".
        /// </summary>
        public static void DeleteOverMaxAxis(int noCtrl,string noSeries, string noType,System.Data.DataTable m_dtblActuator, System.Data.DataTable m_dtblController_Axis)
        {
            int _maxAxis;
            if (noSeries.Equals("")||noType.Equals(""))
            {
                _maxAxis = 0;
            }
            else
            {
                int.TryParse(MaxAxisController(noSeries, noType), out _maxAxis);
            }
           
            System.Data.DataTable _dtblActuatorCon = getTableActuatorConectSpecifiedController(noCtrl.ToString(),m_dtblController_Axis, m_dtblActuator);
            for (int i=0; i<_dtblActuatorCon.Rows.Count; i++)
            {
                if (i >= _maxAxis)
                {
                    System.Data.DataRow[] m_dr = m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + _dtblActuatorCon.Rows[i][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                    // Removes the first link row carrying that axis from the table passed in; the
                    // local actuator table is only read.
                    m_dtblController_Axis.Rows.Remove(m_dr[0]);
                }
            }

            // With a limit of 0 no links remain, so the second check has nothing to count.
            if (_maxAxis == 0) return;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ID_SERIES_CONTROLLER", noSeries);
            dic.Add("ID_TYPE_CONTROLLER", noType);
            // Get drive guid
            if (DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dic).Rows[0]["ID_CONTROLLER"].ToString().Equals("19"))
            {
                //Delete Unit Conn actuator
                // Get AC unit max quantity
                Dictionary<string, string> dicGrp = new Dictionary<string, string>();
                dicGrp.Add("ID_CONTROLLER", "28");
                string _maxGrpCtrl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dicGrp).Rows[0]["MAX_QUANTITY_INCLUDE_UNIT"].ToString();

                Dictionary<string, string> dicAxs = new Dictionary<string, string>();
                dicAxs.Add("ID_CONTROLLER", "28");
                string _maxAxsCtrl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dicAxs).Rows[0]["MAX_QNT_AXIS"].ToString();

                // The second limit is the product of two columns of controller row "28", e.g. 4 ×
                // 2 = 8, so a ninth motor type 0 axis onward would be removed.
                int _maxQntAxis= int.Parse(_maxGrpCtrl) * int.Parse(_maxAxsCtrl);

                // The linked actuators are read again after the first trim, so only the surviving
                // links are counted, filtered to MotorType 0 and kept in DisplayOrder order.
                System.Data.DataRow[] drUnitConAc = getTableActuatorConectSpecifiedController(noCtrl.ToString(), m_dtblController_Axis, m_dtblActuator).Select(CondSetFile.enActuatorCol.MotorType.ToString() + " = '" + 0.ToString() + "'");
                
                for (int i = 0; i < drUnitConAc.Length; i++)
                {
                    if (i >= _maxQntAxis)
                    {
                        System.Data.DataRow[] m_dr = m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + drUnitConAc[i][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                        m_dtblController_Axis.Rows.Remove(m_dr[0]);
                    }
                }
            }
        }
        /// <summary>
        /// Returns MAX_QNT_AXIS as text for a series and type, or " - " when no row is found or the
        /// value is empty; callers must parse the result.
        /// </summary>
        public static string MaxAxisController(string sControllerSeries, string sControllerType)
        {
            string sMaxAxsCtrlTypeRtn = " - ";

            Dictionary<string, string> dicMaxAxsCtrlType = new Dictionary<string, string>();
            dicMaxAxsCtrlType.Add("ID_SERIES_CONTROLLER", sControllerSeries);
            dicMaxAxsCtrlType.Add("ID_TYPE_CONTROLLER", sControllerType);
            
            System.Data.DataTable dtMaxAxsCtrlType = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_TYPE_CONTROLLER, dicMaxAxsCtrlType);
            if (dtMaxAxsCtrlType.Rows.Count > 0)
            {
                if (!dtMaxAxsCtrlType.Rows[0]["MAX_QNT_AXIS"].ToString().Equals(""))
                {
                    sMaxAxsCtrlTypeRtn = dtMaxAxsCtrlType.Rows[0]["MAX_QNT_AXIS"].ToString();
                }
            }
            return sMaxAxsCtrlTypeRtn;
        }

        /// <summary>
        /// Checks the actuator flag only when exactly one link row points at the controller. Zero
        /// or several links return false without reading master data. The actuator's value at
        /// column position 18 is what GetActuatorData receives, and only the flag value "1" gives
        /// true.
        /// </summary>
        public static bool JudgeDisableConMechaConnection_Controller(System.Data.DataTable dtblActuator, System.Data.DataTable dtblController, System.Data.DataTable dtblControllerAxis, string Controller)
        {
            string bitDisableConMechaConn = "0";
            System.Data.DataRow[] dr_CtrlAxs = dtblControllerAxis.Select(CondSetFile.enControllerColAxis.Controller.ToString() + " ='" + Controller + "'");
            if (dr_CtrlAxs.Length == 1)
            {
                string axs = dr_CtrlAxs[0][CondSetFile.enControllerColAxis.Axis.ToString()].ToString();
                System.Data.DataTable dt = DBFunc.GetActuatorData(dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " ='" + axs + "'")[0][18].ToString());
                if (dt != null && dt.Rows.Count > 0)
                {
                    bitDisableConMechaConn = dt.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                }
            }
            if (bitDisableConMechaConn.Equals("1"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same flag test as the controller form, for one axis directly. The Select result is
        /// indexed with [0], so an axis missing from the actuator table throws.
        /// </summary>
        public static bool JudgeDisableConMechaConnection_Actuator(System.Data.DataTable dtblActuator, string Axis)
        {
            string bitDisableConMechaConn = "0";
            System.Data.DataTable dt = DBFunc.GetActuatorData(dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " ='" + Axis + "'")[0][18].ToString());
            if (dt != null && dt.Rows.Count > 0)
            {
                bitDisableConMechaConn = dt.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
            }
            if (bitDisableConMechaConn.Equals("1"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Counts the driver boards that one controller's linked axes need. The count follows the
        /// controller's connection rule from GetMaxConnectAxisRule, and each case sorts axes by
        /// motor group. Most groups share a board in pairs, rounded up per group. Axes whose motor
        /// group is none of those tested add nothing. An empty controller number, controller ID
        /// "19" or a controller with no links returns 1.
        /// </summary>
        public static int CalcNowQntBrdDrv(System.Data.DataTable dtblController_Axis, System.Data.DataTable dtblActuator, System.Data.DataTable dtblController, string noController)
        {
            int ret;
            int _drv200v = 0; // axis count
            int _drv400v = 0; // AC motor
            int axs = 0; // axis number
            int _incUnit400w = 0; // AC motor without boost
            int _incUnit600w = 0; // AC motor with boost
            int _unitRV = 0; // rotary
            int _unitCV = 0; // coil
            int _unit1000 = 0;// other motor of size 1000
            int _unit400notFull = 0;// AC motor, rated current not 4000
            int _unit400full = 0;// AC motor, rated current 4000
            int _unitOtherActuator = 0;// otherUnit

            if (noController.Equals(""))
            {
                ret = 1;
                return ret;
            }

            // These filters leave noController unquoted, so it must be numeric text; drCtrl[0]
            // throws when no controller row matches.
            System.Data.DataRow[] drCtrl = dtblController.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + noController);
            System.Data.DataRow[] drCtrlAxs = dtblController_Axis.Select(CondSetFile.enControllerColAxis.Controller.ToString() + " = " + noController);

            if (drCtrl[0][CondSetFile.enControllerCol.ControllerID.ToString()].ToString().Equals("19"))
            {
                return 1;
            }
            if (drCtrlAxs.Length == 0)
            {
                return 1;
            }

            string connRule = GetMaxConnectAxisRule(drCtrl[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(), drCtrl[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString());

            switch (connRule)
            {
                // AC axes with Boost 1 take one board each, and unboosted AC axes pair up.
                // Example: 1 boosted AC, 3 unboosted AC and 1 rotary give 1 + 2 + 1 = 4.
                case "1":
                    for (int i = 0; i < drCtrlAxs.Length; i++)
                    {
                        axs = int.Parse(drCtrlAxs[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString());
                        // Boost is parsed as an integer, so an empty Boost value on any linked
                        // axis throws.
                        int incChkResult = int.Parse(dtblActuator.Select("Axis = '" + axs + "'")[0][CondSetFile.enActuatorCol.Boost.ToString()].ToString());
                        if (incChkResult == 1)
                        {
                            if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                            {
                                _incUnit600w++;
                                continue;
                            }
                        }
                        if (incChkResult == 0)
                        {
                            if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                            {
                                _incUnit400w++;
                                continue;
                            }
                        }
                        if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.ROTARY).ToString()))
                        {
                            _unitRV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.COIL).ToString()))
                        {
                            _unitCV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.OTHER).ToString()))
                        {
                            _unitOtherActuator++;
                        }
                    }
                    ret = _incUnit600w + (int)Math.Ceiling((double)_incUnit400w/2) + (int)Math.Ceiling((double)_unitRV/2) + (int)Math.Ceiling((double)_unitCV/2) + (int)Math.Ceiling((double)_unitOtherActuator/2);
                    break;
                // One board per linked axis, whatever the motor.
                case "2":
                    for (int i = 0; i < drCtrlAxs.Length; i++)
                    {
                        _drv200v++;
                    }
                    ret = _drv200v;
                    break;
                // AC axes whose rated value reads "4000" take one board each, and other AC axes
                // pair up. Example: 2 such, 1 other AC and 2 coil give 2 + 1 + 1 = 4.
                case "3":
                    for (int i = 0; i < drCtrlAxs.Length; i++)
                    {
                        axs = int.Parse(drCtrlAxs[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString());
                        if (GetCurRatedSpecV_Ma(dtblActuator, axs).Equals("4000"))
                        {
                            if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                            {
                                _unit400full++;
                                continue;
                            }
                        }
                        if (!GetCurRatedSpecV_Ma(dtblActuator, axs).Equals("4000"))
                        {
                            if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                            {
                                _unit400notFull++;
                                continue;
                            }
                        }
                        if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.ROTARY).ToString()))
                        {
                            _unitRV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.COIL).ToString()))
                        {
                            _unitCV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.OTHER).ToString()))
                        {
                            _unitOtherActuator++;
                        }
                    }
                    ret = _unit400full + (int)Math.Ceiling((double)_unit400notFull / 2) + (int)Math.Ceiling((double)_unitRV / 2) + (int)Math.Ceiling((double)_unitCV / 2) + (int)Math.Ceiling((double)_unitOtherActuator / 2);
                    break;
                // AC, rotary and coil pair up. OTHER motors of size "1000" take a board each, and
                // the rest pair up. An axis with an unknown motor group reaches the else branch
                // but matches neither test.
                case "4":
                    for (int i = 0; i < drCtrlAxs.Length; i++)
                    {
                        axs = int.Parse(drCtrlAxs[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString());
                        if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                        {
                            _drv400v++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.ROTARY).ToString()))
                        {
                            _unitRV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.COIL).ToString()))
                        {
                            _unitCV++;
                        }
                        else
                        {
                            if (GetSizeMotor(dtblActuator, axs).Equals("1000") && GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.OTHER).ToString()))
                            {
                                _unit1000++;
                                continue;
                            }
                            if (!GetSizeMotor(dtblActuator, axs).Equals("1000") && GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.OTHER).ToString()))
                            {
                                _unitOtherActuator++;
                            }
                        }

                    }
                    ret = (int)Math.Ceiling((double)_drv400v / 2) + (int)Math.Ceiling((double)_unitRV / 2) + (int)Math.Ceiling((double)_unitCV / 2) + _unit1000 + (int)Math.Ceiling((double)_unitOtherActuator / 2);
                    break;
                // AC, rotary, coil and OTHER axes each pair up separately, e.g. 3 AC and 1 coil
                // give 2 + 1 = 3.
                case "5":
                    for (int i = 0; i < drCtrlAxs.Length; i++)
                    {
                        axs = int.Parse(drCtrlAxs[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString());
                        if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                        {
                            _drv400v++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.ROTARY).ToString()))
                        {
                            _unitRV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.COIL).ToString()))
                        {
                            _unitCV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.OTHER).ToString()))
                        {
                            _unitOtherActuator++;
                        }
                    }
                    ret = (int)Math.Ceiling((double)_drv400v / 2) + (int)Math.Ceiling((double)_unitRV / 2) + (int)Math.Ceiling((double)_unitCV / 2) + (int)Math.Ceiling((double)_unitOtherActuator / 2);
                    break;
                // Any other rule, including an empty one, divides each group by the drive's axis
                // limit. With a limit of 4, 5 AC and 2 coil axes give 2 + 1 = 3.
                default:
                    for (int i = 0; i < drCtrlAxs.Length; i++)
                    {
                        axs = int.Parse(drCtrlAxs[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString());
                        if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.AC).ToString()))
                        {
                            _drv400v++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.ROTARY).ToString()))
                        {
                            _unitRV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.COIL).ToString()))
                        {
                            _unitCV++;
                        }
                        else if (GetIdGrpMotor(dtblActuator, axs).Equals(((int)GroupMotor.OTHER).ToString()))
                        {
                            _unitOtherActuator++;
                        }
                    }
                    string noSeries = drCtrl[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString();
                    string noType = drCtrl[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString();
                    int iMaxQntAxis = GetDrvMaxQntAxis(noSeries, noType);
                    ret = (int)Math.Ceiling((double)_drv400v / iMaxQntAxis) + (int)Math.Ceiling((double)_unitRV / iMaxQntAxis) + (int)Math.Ceiling((double)_unitCV / iMaxQntAxis) + (int)Math.Ceiling((double)_unitOtherActuator / iMaxQntAxis);
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Resolves the controller ID from series and type, then reads ID_MAX_CONNECT_AXIS_RULE
        /// from the TBL_CONTROLLER data. It returns "" when no controller row matches, which sends
        /// CalcNowQntBrdDrv to its default case.
        /// </summary>
        public static string GetMaxConnectAxisRule(string noSeries, string noType)
        {
            string ret = "";
            Dictionary<string, string> dicArguments_4 = new Dictionary<string, string>();
            dicArguments_4.Add("ID_SERIES_CONTROLLER", noSeries);
            dicArguments_4.Add("ID_TYPE_CONTROLLER", noType);
            // Rows[0] throws when the series and type do not resolve to a controller.
            string noController = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dicArguments_4).Rows[0]["ID_CONTROLLER"].ToString();
            DataTable dts = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.TBL_CONTROLLER.ToString(), ref dts, null);
            DataRow[] drCtrl = dts.Select("ID_CONTROLLER=" + noController);
            if (drCtrl.Length != 0)
            {
                ret = drCtrl[0]["ID_MAX_CONNECT_AXIS_RULE"].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Follows axis to IDModel, IDModel to the actuator master's ID_MOTOR, and ID_MOTOR to the
        /// motor table's ID_GRP_MOTOR. It returns "" when IDModel is empty or the motor is not
        /// found. Both master tables are loaded again on every call, and CalcNowQntBrdDrv calls it
        /// several times per axis.
        /// </summary>
        public static string GetIdGrpMotor(DataTable dtblActuator, int idAxis)
        {
            string ret = "";
            string noIdModel = dtblActuator.Select("Axis" + "=" + "'" + idAxis + "'")[0]["IDModel"].ToString();
            if (noIdModel == "")
            {
                return "";
            }
            DataTable dtms = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.MST_DAT_ACTUATOR.ToString(), ref dtms, null);
            // The [0] index throws when the model is absent from the actuator master, unlike the
            // motor lookup below, which falls back to "".
            string noIdMotor = dtms.Select("ID_MODEL=" + noIdModel)[0][CondSetFile.enTblMST_DAT_ACTUATOR.ID_MOTOR.ToString()].ToString();
            DataTable dtm = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.TBL_MOTOR.ToString(), ref dtm, null);
            DataRow[] drCtrl = dtm.Select("ID_MOTOR=" + noIdMotor);
            if (drCtrl.Length != 0)
            {
                ret = drCtrl[0][CondSetFile.enTblMOTOR.ID_GRP_MOTOR.ToString()].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Same lookup chain as GetIdGrpMotor, returning the motor's CUR_RATED_SPEC_V__MA text,
        /// which rule "3" compares with "4000".
        /// </summary>
        public static string GetCurRatedSpecV_Ma(DataTable dtblActuator, int idAxis)
        {
            string ret = "";
            string noIdModel = dtblActuator.Select("Axis" + "=" + "'" + idAxis + "'")[0]["IDModel"].ToString();
            if (noIdModel == "")
            {
                return "";
            }
            DataTable dtms = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.MST_DAT_ACTUATOR.ToString(), ref dtms, null);
            string noIdMotor = dtms.Select("ID_MODEL=" + noIdModel)[0][CondSetFile.enTblMST_DAT_ACTUATOR.ID_MOTOR.ToString()].ToString();
            DataTable dtm = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.TBL_MOTOR.ToString(), ref dtm, null);
            DataRow[] drCtrl = dtm.Select("ID_MOTOR=" + noIdMotor);

            if (drCtrl.Length != 0)
            {
                ret = drCtrl[0][CondSetFile.enTblMOTOR.CUR_RATED_SPEC_V__MA.ToString()].ToString();
            }
            return ret;

        }
        /// <summary>
        /// Same lookup chain as GetIdGrpMotor, returning the motor's SIZE_MOTOR text, which rule
        /// "4" compares with "1000".
        /// </summary>
        public static string GetSizeMotor(DataTable dtblActuator, int idAxis)
        {
            string ret = "";
            string noIdModel = dtblActuator.Select("Axis" + "=" + "'" + idAxis + "'")[0]["IDModel"].ToString();
            if (noIdModel == "")
            {
                return "";
            }
            DataTable dtms = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.MST_DAT_ACTUATOR.ToString(), ref dtms, null);
            string noIdMotor = dtms.Select("ID_MODEL=" + noIdModel)[0][CondSetFile.enTblMST_DAT_ACTUATOR.ID_MOTOR.ToString()].ToString();
            DataTable dtm = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.TBL_MOTOR.ToString(), ref dtm, null);
            DataRow[] drCtrl = dtm.Select("ID_MOTOR=" + noIdMotor);

            if (drCtrl.Length != 0)
            {
                ret = drCtrl[0][CondSetFile.enTblMOTOR.SIZE_MOTOR.ToString()].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Returns the drive table's MAX_QNT_AXIS for the controller resolved from series and type,
        /// or 0 when the drive table has no row for it.
        /// </summary>
        public static int GetDrvMaxQntAxis(string noSeries, string noType)
        {
            int ret = 0;

            Dictionary<string, string> dicArguments_4 = new Dictionary<string, string>();
            dicArguments_4.Add("ID_SERIES_CONTROLLER", noSeries);
            dicArguments_4.Add("ID_TYPE_CONTROLLER", noType);
            string noController = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dicArguments_4).Rows[0]["ID_CONTROLLER"].ToString();

            DataTable dtdr = new DataTable();
            GetDBData(CondSetFile.enTblCalcStringTypes.TBL_CONTROLLER_DRV.ToString(), ref dtdr, null);
            DataRow[] drdr = dtdr.Select("ID_CONTROLLER=" + noController);
            if (drdr.Length != 0)
            {
                // int.Parse throws if the stored MAX_QNT_AXIS is empty or not numeric.
                ret = int.Parse(drdr[0][CondSetFile.enTblCONTROLLER_DRV.MAX_QNT_AXIS.ToString()].ToString());
            }
            return ret;
        }

        #region exclude controller
        /// <summary>
        /// Filters a controller series combo table in place and returns the same table. For each
        /// series it takes the first type from the type combo data and reads the power supply
        /// voltages for that pair. A row is removed if any voltage is "24", if there are no
        /// voltages, or if its series is "11". A series offering only 200 is kept. A final row for
        /// series "21" is always appended after the loop, so the filter never removes it.
        /// </summary>
        public static DataTable ExtractionController200V(DataTable dtblCmb, string sLanguage)
        {
            bool boolRemoved = false;
            // The loop runs from the last row down so each Remove only shifts rows already
            // visited.
            for (int i = dtblCmb.Rows.Count - 1; i >= 0; i--)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(CondSetFile.enControllerDriverCol.ID_SERIES_CONTROLLER.ToString(), dtblCmb.Rows[i][CondSetFile.enControllerDriverCol.ID_SERIES_CONTROLLER.ToString()].ToString());
                DataTable dt = DBFunc.GetcmbDataTable("cmbControllerType", sLanguage, dic);
                // dt.Rows[0] throws when a series has no controller type rows.
                dic.Add(CondSetFile.enControllerDriverCol.ID_TYPE_CONTROLLER.ToString(), dt.Rows[0]["ID_TYPE_CONTROLLER"].ToString());
                DataTable dt2 = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", sLanguage, dic);

                // Reset for each row so a removal in the voltage scan blocks the two later checks,
                // which would otherwise read a different row at index i.
                boolRemoved = false;
                for (int ii = 0; ii < dt2.Rows.Count; ii++)
                {
                    if (dt2.Rows[ii]["VOLTAGE_PWR_MOTOR__V"].ToString().Equals("24"))
                    {
                        dtblCmb.Rows.Remove(dtblCmb.Rows[i]);
                        boolRemoved = true;
                        break;
                    }
                }
                if (!boolRemoved)
                {
                    if (dtblCmb.Rows[i] != null && dt2.Rows.Count == 0)
                    {
                        dtblCmb.Rows.Remove(dtblCmb.Rows[i]);
                    }
                    else if ((dtblCmb.Rows[i] != null && dtblCmb.Rows[i]["ID_SERIES_CONTROLLER"].ToString().Equals("11")))
                    {
                        dtblCmb.Rows.Remove(dtblCmb.Rows[i]);
                    }
                }
            }
            // Only the series ID and the name are set; every other column of the appended row
            // keeps its default.
            DataRow dr = dtblCmb.NewRow();
            dr[CondSetFile.enControllerDriverCol.ID_SERIES_CONTROLLER.ToString()] = "21";
            dr[CondSetFile.enControllerDriverCol.NAME_SERIES.ToString()] = CALF021.NAME_CONTROLLER_EC200_GROUP[int.Parse(sLanguage)];
            dtblCmb.Rows.Add(dr);

            return dtblCmb;
        }
        #endregion
    }
}
