using calculatorDLL;
using iTextSharp.text;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.SymbolStore;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static calculatorUI.lib.comFuncUI;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using Message = System.Windows.Forms.Message;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.Const;


namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        /// <summary>
        /// Delete combinations of voltage override, total wattage, and controller-axis relationships.
        /// </summary>
        /// <param name="noCtrl">No.of controller</param>
        /// <param name="noSeries">No.of controller series</param>
        /// <param name="noType">No. of controller type</param>
        /// <param name="voltagePower">Power supply voltage[V]</param>
        /// <param name="m_dtblActuator">Registered actuator data</param>
        /// <param name="m_dtblController_Axis">Combinations of registered controllers and actuators</param>
        /// <param name="m_sLanguage">Language setting</param>
        public static void DeleteOverWattageTotalConnectAxis(
            int noCtrl,
            string noSeries,
            string noType,
            string voltagePower,
            DataTable m_dtblActuator,
            DataTable m_dtblController_Axis,
            string m_sLanguage)
        {
            // An empty series or type means no limit can be looked up, so every axis row of this
            // controller is removed.
            if (noSeries.Equals("") || noType.Equals(""))
            {
                //If the controller type is unselected, delete all lines that match the controller No of m_dtblController_Axis.
                foreach (DataRow row in m_dtblController_Axis.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + noCtrl))
                {
                    // Select returns a separate array, so removing rows from the table inside this
                    // loop does not disturb the enumeration.
                    m_dtblController_Axis.Rows.Remove(row);
                }
                //Processing is terminated if the controller type is unselected.
                return;
            }

            // Acquisition of controller unit(200V system or 100/200V system)
            string idController = "";
            Dictionary<string, string> cond = new Dictionary<string, string>();
            cond.Add("ID_SERIES_CONTROLLER", noSeries);
            cond.Add("ID_TYPE_CONTROLLER", noType);
            DataTable dtblController = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, cond);
            // The series and type pair must resolve to a controller row, because an empty result
            // throws here.
            idController = dtblController.Rows[0]["ID_CONTROLLER"].ToString();
            Dictionary<string, string> cond2 = new Dictionary<string, string>();
            cond2.Add("ID_CONTROLLER", idController);
            DataTable dtblController_All = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, cond2);
            string idControllerUnit = dtblController_All.Rows[0]["ID_UNIT_CONTROLLER"].ToString();

            // The limit depends on both the controller unit and the supply voltage. The -1 result
            // leaves every axis in place.
            var maxWatage = DBFunc.GetWattageTotalConnectAxis(idControllerUnit, voltagePower, m_sLanguage);
            //If it fails to get the maximum total combined Wtage, terminate the process
            if (maxWatage == -1)
            {
                return;
            }
            // The total accumulates in the row order of dtblActuatorConn, so earlier axes keep
            // their place and only later ones are dropped. A dropped axis stays in the total, so
            // once the limit is passed every later axis is dropped as well. Example: with a limit
            // of 400 W and axes of 200, 150, 100 and 50 W, the totals are 200, 350, 450 and 500,
            // so the first two axes stay and the last two go.
            var TotalWatage = 0;

            //Acquisition of selected actuator data for the specified controller
            var dtblActuatorConn = getTableActuatorConectSpecifiedController(noCtrl.ToString(), m_dtblController_Axis, m_dtblActuator);
            //Check if the total wattage is exceeded within all combinations of the selected noCtrl controller and the actuator
            if (DBFunc.GetVoltageType(noSeries, noType, voltagePower, m_sLanguage).Equals("3"))
            {
                //3-Phase

                for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                {
                    //Calculation of total wattage
                    int nWtgAxis = DBFunc.GetWattageCalcAxesTotal3Phase(int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enControllerColAxis.Axis.ToString()].ToString()), m_dtblActuator);
                    // A -1 result from the axis lookup adds nothing to the total.
                    if (nWtgAxis != -1) { TotalWatage += nWtgAxis; }

                    //if you exceed the total wattage, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis 
                    if (TotalWatage > maxWatage)
                    {
                        // The filter matches on the axis number alone and removes the first match.
                        // At least one row must match, or [0] throws.
                        DataRow[] SelectedRow1AxisDrop =
                            m_dtblController_Axis.Select(
                                CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'"
                            );
                        m_dtblController_Axis.Rows.Remove(SelectedRow1AxisDrop[0]);
                    }
                }

            }
            else
            {
                //1-Phase
                for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                {
                    //Calculation of total wattage
                    int nWtgAxis = DBFunc.GetWattageCalcAxesTotal1Phase(int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enControllerColAxis.Axis.ToString()].ToString()), m_dtblActuator);
                    // This branch adds the lookup result to the total without checking for -1.
                    TotalWatage += nWtgAxis;

                    //if you exceed the total wattage, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis 
                    if (TotalWatage > maxWatage)
                    {
                        DataRow[] SelectedRow1AxisDrop =
                            m_dtblController_Axis.Select(
                                CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'"
                            );
                        m_dtblController_Axis.Rows.Remove(SelectedRow1AxisDrop[0]);
                    }
                }
            }

        } //Delete combinations of voltage override, total wattage, and controller-axis relationships.

        /// <summary>
        /// Delete combinations of over-controller-axis relationships.
        /// </summary>
        /// <param name="noCtrl">No.of controller</param>
        /// <param name="noSeries">No.of controller series</param>
        /// <param name="noType">No. of controller type</param>
        /// <param name="m_dtblActuator">Registered actuator data</param>
        /// <param name="m_dtblController_Axis">Combinations of registered controllers and actuators</param>
        public static void DeleteOverMaxSlot(
            int noCtrl,
            string noSeries,
            string noType,
            DataTable m_dtblActuator,
            DataTable m_dtblController_Axis)
        {
            // As with the wattage check, no controller model means every axis row of this
            // controller is removed.
            if (noSeries.Equals("") || noType.Equals(""))
            {
                //If the controller type is unselected, eliminate all lines that match the controller No. from m_dtblController_Axis.;
                foreach (DataRow row in m_dtblController_Axis.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + noCtrl))
                {
                    m_dtblController_Axis.Rows.Remove(row);
                }
                //Processing is terminated if the controller type is unselected.
                return;
            }

            //Get maximum QTY equipped with driver board(Lines whose selected actuators are not registered in the database are inappropriate).
            var maxQntMotorDrv = DBFunc.GetMaxQntBrdDrv(noSeries, noType);


            // Each counter holds the axes of one group. Groups added as they are take one driver
            // board per axis. Groups divided by 2 share one board between two axes, rounded up, so
            // 3 sharing axes need 2 boards.
            int rowCntTypeA = 0;

            int rowCntTypeB_T = 0;
            int rowCntTypeB_L = 0;

            int rowCntTypeC_T = 0;
            int rowCntTypeC_L = 0;
            int rowCntTypeC_KLeft = 0;

            int rowCntTypeD_2403_T = 0;

            int rowCntTypeD_2410_T = 0;
            int rowCntTypeD_2410B_T = 0;
            int rowCntTypeD_2410_KLeft = 0;
            int rowCntTypeD_2420_KLeft = 0;

            //Acquisition of selected actuator data for the specified controller
            var dtblActuatorConn = getTableActuatorConectSpecifiedController(noCtrl.ToString(), m_dtblController_Axis, m_dtblActuator);

            // The rule code for this series and type decides which groups take a whole board. It
            // is compared as text, and codes other than "1" to "5" leave the table unchanged.
            var rule_Connectable = GetMaxConnectAxisRule(noSeries, noType);

            switch (rule_Connectable)
            {
                // Example under rule 1: one boosted Gantry, three non-boosted Gantry and one
                // STANDARD axis need 1 + 2 + 1 = 4 boards. Groups without a branch, such as
                // GantryL or GRP_KLA, add no board.
                case "1":
                    //Boosted Gantry axes take one driver board each, all other axes share one driver board per two axes

                    for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                    {
                        //Get Axis value
                        int axis = int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()].ToString());

                        //Get the boostflag of the actuator
                        int boostflg = int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Boost.ToString()].ToString());

                        //Count up by the ID_GRP_MOTOR of the actuator
                        if (boostflg == (int)BOOST.BOOSTABLE &&
                            GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry).ToString()))
                        {
                            rowCntTypeD_2410B_T += 1;
                        }
                        else if (boostflg == (int)BOOST.NO_BOOST &&
                            GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry).ToString()))
                        {
                            // A Gantry axis whose boost flag is neither BOOSTABLE nor NO_BOOST
                            // matches no branch and adds no board.
                            rowCntTypeD_2410_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.TransFreeAxis).ToString()))
                        {
                            rowCntTypeC_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry_free).ToString()))
                        {
                            rowCntTypeC_L += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.STANDARD).ToString()))
                        {
                            rowCntTypeC_KLeft += 1;
                        }

                        //Determines whether the maximum QTY equipped with driver board is exceeded
                        if (rowCntTypeD_2410B_T +
                            (int)Math.Ceiling((double)rowCntTypeD_2410_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_L / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_KLeft / 2) > maxQntMotorDrv)
                        {
                            //if you exceed the maximum QTY equipped with driver board, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis  
                            DataRow[] SelectedRowTypeBDrop = m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                            // The counters never decrease, so once the board sum passes
                            // maxQntMotorDrv every later axis is removed too. This includes an
                            // axis that adds no board, such as the second axis of a shared pair.
                            m_dtblController_Axis.Rows.Remove(SelectedRowTypeBDrop[0]);
                        }
                    }
                    break;

                case "2":
                    //Type A: every axis takes one driver board
                    //Axes that can be controlled up to 'maxQntMotorDrv'.

                    for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                    {
                        rowCntTypeA += 1;
                        // The motor group is ignored here. With a limit of 4, rows 1 to 4 stay and
                        // every later row is removed.
                        if (rowCntTypeA > maxQntMotorDrv)
                        {
                            //if you exceed the maximum QTY equipped with driver board, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis  
                            DataRow[] SelectedRowTypeADrop =
                                m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                            m_dtblController_Axis.Rows.Remove(SelectedRowTypeADrop[0]);
                        }
                    }
                    break;

                case "3":
                    //Gantry axes with a rated current of 4000mA take one driver board each, all other axes share one driver board per two axes

                    for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                    {
                        // Acquisition of axes
                        int axis = int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()].ToString());

                        //Count up by the rated current and the ID_GRP_MOTOR of the actuator
                        if (GetCurRatedSpecV_Ma(m_dtblActuator, axis).Equals("4000") &&
                            GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry).ToString()))
                        {
                            // The rated current is compared as text, so only the exact string
                            // "4000" gives a Gantry axis a whole board. Example: two 4000 mA
                            // Gantry axes and three other Gantry axes need 2 + 2 = 4 boards.
                            rowCntTypeD_2403_T += 1;
                        }
                        else if (!GetCurRatedSpecV_Ma(m_dtblActuator, axis).Equals("4000") &&
                            GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry).ToString()))
                        {
                            rowCntTypeB_L += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.TransFreeAxis).ToString()))
                        {
                            rowCntTypeC_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry_free).ToString()))
                        {
                            rowCntTypeC_L += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.STANDARD).ToString()))
                        {
                            rowCntTypeC_KLeft += 1;
                        }

                        //Determines whether the maximum QTY equipped with driver board is exceeded
                        if (rowCntTypeD_2403_T +
                            (int)Math.Ceiling((double)rowCntTypeB_L / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_L / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_KLeft / 2) > maxQntMotorDrv)
                        {
                            //if you exceed the maximum QTY equipped with driver board, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis  
                            DataRow[] SelectedRowTypeCDrop = m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                            m_dtblController_Axis.Rows.Remove(SelectedRowTypeCDrop[0]);
                        }
                    }
                    break;

                // Under this rule Gantry axes share boards. STANDARD axes are split by motor size,
                // which is compared as text.
                case "4":
                    //Standard axes with motor size 1000 take one driver board each, all other axes share one driver board per two axes

                    for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                    {
                        // Acquisition of axes
                        int axis = int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()].ToString());

                        //Count up by the ID_GRP_MOTOR and the motor size of the actuator
                        if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry).ToString()))
                        {
                            rowCntTypeB_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.TransFreeAxis).ToString()))
                        {
                            rowCntTypeC_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry_free).ToString()))
                        {
                            rowCntTypeC_L += 1;
                        }
                        else if (GetSizeMotor(m_dtblActuator, axis).Equals("1000") &&
                            GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.STANDARD).ToString()))
                        {
                            // Example: two STANDARD axes of size "1000" and three of another size
                            // need 2 + 2 = 4 boards.
                            rowCntTypeD_2410_KLeft += 1;
                        }
                        else if (!GetSizeMotor(m_dtblActuator, axis).Equals("1000") &&
                            GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.STANDARD).ToString()))
                        {
                            rowCntTypeD_2420_KLeft += 1;
                        }

                        //Determines whether the maximum QTY equipped with driver board is exceeded
                        if ((int)Math.Ceiling((double)rowCntTypeB_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_L / 2) +
                            rowCntTypeD_2410_KLeft +
                            (int)Math.Ceiling((double)rowCntTypeD_2420_KLeft / 2) > maxQntMotorDrv)
                        {
                            //if you exceed the maximum QTY equipped with driver board, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis  
                            DataRow[] SelectedRowTypDDrop = m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                            m_dtblController_Axis.Rows.Remove(SelectedRowTypDDrop[0]);
                        }
                    }
                    break;

                // Each group is halved and rounded up on its own rather than pooled. One Gantry
                // plus one STANDARD therefore needs 1 + 1 = 2 boards, not 1.
                case "5":
                    //All axes share one driver board per two axes

                    for (int rowCntActuator = 0; rowCntActuator < dtblActuatorConn.Rows.Count; rowCntActuator++)
                    {
                        // Acquisition of axes
                        int axis = int.Parse(dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()].ToString());

                        //Count up by the ID_GRP_MOTOR of the actuator
                        if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry).ToString()))
                        {
                            rowCntTypeB_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.TransFreeAxis).ToString()))
                        {
                            rowCntTypeC_T += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.Gantry_free).ToString()))
                        {
                            rowCntTypeC_L += 1;
                        }
                        else if (GetIdGrpMotor(m_dtblActuator, axis).Equals(((int)ACTUATOR.actuatorType.STANDARD).ToString()))
                        {
                            rowCntTypeC_KLeft += 1;
                        }

                        //Determines whether the maximum QTY equipped with driver board is exceeded
                        if ((int)Math.Ceiling((double)rowCntTypeB_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_T / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_L / 2) +
                            (int)Math.Ceiling((double)rowCntTypeC_KLeft / 2) > maxQntMotorDrv)
                        {
                            //if you exceed the maximum QTY equipped with driver board, remove the line that matches noCtrl and No.of noAxis from m_dtblController_Axis  
                            DataRow[] SelectedRowTypeEDrop = m_dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + " = '" + dtblActuatorConn.Rows[rowCntActuator][CondSetFile.enActuatorCol.Axis.ToString()] + "'");
                            m_dtblController_Axis.Rows.Remove(SelectedRowTypeEDrop[0]);
                        }
                    }
                    break;

                // Unknown rule codes remove nothing.
                default:
                    break;
            }

        }//Delete combinations of over-controller-axis relationships.

        /// <summary>
        /// Easy Power: Specifications check for max total watt of output limit (P2).
        /// </summary>
        /// <param name="dtblActuator">Registered actuator data</param>
        /// <param name="sLanguage">Language setting</param>
        /// <returns>Result of the checks of the maximum number of axes and the maximum total wattage.</returns>
        public static ResultCheckDrivePossibleOnlyPS200 CheckDrivePossibleOnlyPS200(DataTable dtblActuator, string sLanguage)
        {
            // At most one flag ends up true. The checks run in the order axes, 200V, 100V, and the
            // method returns at the first excess.
            ResultCheckDrivePossibleOnlyPS200 _result = new ResultCheckDrivePossibleOnlyPS200();
            _result.ExcessMaxAxes = false;
            _result.ExcessMaxWttage200V = false;
            _result.ExcessMaxWttage100V = false;

            //Select the standard motor actuators of the EC series whose stroke is input
            DataRow[] dr = dtblActuator.Select(
                CondSetFile.enActuatorCol.MotorType + " = '" + (int)ACTUATOR.motorType.STANDARD + "'"
                + " AND " + CondSetFile.enActuatorCol.Stroke + " <> '' AND " + CondSetFile.enActuatorCol.Stroke + " <> ' ' AND "
                + CondSetFile.enActuatorCol.Series + " LIKE 'EC%'"
            );

            //Direct connect model PS200V(P2)
            Dictionary<string, string> cond = new Dictionary<string, string>();
            // The limits come from the controller row with this fixed ID, whatever controller is
            // selected on screen. That row must exist, or Rows[0] throws.
            cond.Add("ID_CONTROLLER", "31");
            DataTable dtblControllerAll = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, cond);
            //Get max connected axes
            int qtyMaxAxis = int.Parse(dtblControllerAll.Rows[0]["MAX_QNT_AXIS"].ToString());

            //Exceeds the maximum number of connected axes
            if (dr.Length > qtyMaxAxis)
            {
                _result.ExcessMaxAxes = true;
                return _result;
            }
            else
            {
                //This is the process until the maximum number of connected axes is not exceeded and the maximum total connected wattage is within the limit.
                int nWttage1A = 0;
                //Calculation of total wattage
                for (int i = 0; i < dr.Length; i++)
                {
                    var NoAxis = int.Parse(dr[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString());
                    // Example: three axes yielding 200, 100 and 150 give 450, which is then
                    // compared with each voltage limit in turn.
                    nWttage1A += DBFunc.GetWattageCalcAxesTotal1Phase(NoAxis, dtblActuator);
                }

                //Get max total coupling wattage
                var idUnit = dtblControllerAll.Rows[0]["ID_UNIT_CONTROLLER"].ToString();
                int TransWatage_200V = DBFunc.GetWattageTotalConnectAxis(idUnit, ((int)LibPwr.MainPowerVoltage.Voltage_200).ToString(), sLanguage);
                // The 100V limit is only tested once the 200V limit is met, so ExcessMaxWttage100V
                // means the selection fits the 200V limit but not the 100V one.
                if (nWttage1A > TransWatage_200V)
                {
                    //Exceeds max total output limit wattage (200V system)
                    _result.ExcessMaxWttage200V = true;
                    return _result;
                }
                else
                {
                    //Max total coupling wattage
                    int TransWatage_100V = DBFunc.GetWattageTotalConnectAxis(idUnit, ((int)LibPwr.MainPowerVoltage.Voltage_100).ToString(), sLanguage);
                    if (nWttage1A > TransWatage_100V)
                    {
                        //Exceeds max total output limit wattage (100V system)
                        _result.ExcessMaxWttage100V = true;
                        return _result;
                    }
                }
            }
            return _result;
        }//Easy Power: Specifications check for max total watt of output limit (P2)

        // Screen drawing lock & restoration-related
        /// <summary>
        /// Suspends the screen on the specified control.<br/>
        /// % This function has no effect if it is called from another thread.
        /// % If you specify an inappropriate display suspension time, a flicker of the display or no change in the display appearance may occur.
        /// </summary>
        /// <param name="control">Control that suspends the screen</param>
        public static void SuspendRedraw(Control control)
        {
            // Reading Handle on a control that has no window yet would create one, so such
            // controls are left alone.
            if (control.IsHandleCreated)
            {
                // WM_SETREDRAW with wParam 0 stops repainting until a matching ResumeRedraw call.
                // DefWndProc hands the message to the default window procedure, bypassing any
                // WndProc override of the control.
                Message msgSuspend = Message.Create(control.Handle, WndProc.WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
                System.Windows.Forms.NativeWindow window = System.Windows.Forms.NativeWindow.FromHandle(control.Handle);
                window.DefWndProc(ref msgSuspend);
            }
        }//Suspends the screen on the specified control.

        /// <summary>
        /// Resume display of the specified control.<br/>
        /// % This function exists as a countermeasure against continuing to suspend the screen in order to avoid unnecessary flicker.<br/>
        /// % Please do not forget to restore the processing of suspending the screen with the following configuration.<br/>
        /// % When using Control.BeginInvoke, make sure that resetting is not the last execution.
        /// </summary>
        /// <param name="control">Control to resume display</param>
        public static void ResumeRedraw(Control control)
        {
            if (control.IsHandleCreated)
            {
                // wParam 1 turns repainting back on. Every SuspendRedraw needs a matching call
                // here, or the control stays frozen.
                Message msgResume = Message.Create(control.Handle, WndProc.WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
                System.Windows.Forms.NativeWindow window = System.Windows.Forms.NativeWindow.FromHandle(control.Handle);
                window.DefWndProc(ref msgResume);
                // Re-enabling redraw does not repaint what was skipped, so Refresh repaints the
                // control and its children immediately.
                control.Refresh();
            }
        }//Resume display of the specified control.

        /// <summary>
        /// Enables double buffering on the specified control (DoubleBuffered is not public, so it is set through reflection).
        /// </summary>
        /// <param name="control">Target control</param>
        public static void EnableDoubleBuffering(Control control)
        {
            control.GetType().InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty,
                null, control, new object[] { true });
        }//Enables double buffering on the specified control.

        /// <summary>
        /// Gets the upper-left and lower-right cells of the rectangle that encloses the selected cells.
        /// Both stay as they are when no cell is selected.
        /// </summary>
        /// <param name="dgv">Target grid</param>
        /// <param name="cellMin">Upper-left cell (smallest row and column)</param>
        /// <param name="cellMax">Lower-right cell (largest row and column)</param>
        public static void GetSelectedArea(DataGridView dgv, ref DataGridViewCell cellMin, ref DataGridViewCell cellMax)
        {
            if (dgv.SelectedCells.Count == 0)
            {
                return;
            }
            int iMinRow = int.MaxValue, iMinColumn = int.MaxValue, iMaxRow = -1, iMaxColumn = -1;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                iMinRow = Math.Min(iMinRow, cell.RowIndex);
                iMinColumn = Math.Min(iMinColumn, cell.ColumnIndex);
                iMaxRow = Math.Max(iMaxRow, cell.RowIndex);
                iMaxColumn = Math.Max(iMaxColumn, cell.ColumnIndex);
            }
            cellMin = dgv[iMinColumn, iMinRow];
            cellMax = dgv[iMaxColumn, iMaxRow];
        }//Gets the rectangle of the selected cells.

        /// <summary>
        /// Recursively obtains and enumerates all child controls of the specified control, including the specified control.
        /// </summary>
        /// <param name="parent">control</param>
        /// <returns>Enumerated controls</returns>
        public static IEnumerable<Control> GetSelfAndChildrenRecursive(Control parent)
        {
            // Children are added before their parent, so every control comes after all of its
            // descendants and the starting control comes last.
            var controls = new List<Control>();

            //Iterate over all controls placed in a control
            foreach (var cont in parent.Controls)
            {
                //Iterate recursively to get all child controls
                controls.AddRange(GetSelfAndChildrenRecursive(cont as Control));
            }

            //Add yourself (parent) to the list
            controls.Add(parent);

            //Returns enumerated controls
            return controls;
        }//Recursively obtains and enumerates all child controls of the specified control, including the specified control.

        /// <summary>
        /// Determines whether two tables match.
        /// Determines whether the number of rows, number of columns, and value are exactly the same.
        /// Reference: https://stackoverflow.com/questions/35232028/table-comparison-between-two-datatable-c-sharp
        /// Reference: https://stackoverflow.com/questions/2182375/comparing-two-datatables
        /// </summary>
        /// <param name="dataTable_A">Compare target table "A"</param>
        /// <param name="dataTable_B">Compare target table "B"</param>
        /// <returns>true: Match, false: Mismatch</returns>
        public static bool JudgeMatchDataTable(DataTable dataTable_A, DataTable dataTable_B)
        {
            // The copies let matched rows be removed from B without touching the caller's tables.
            DataTable dtblA = dataTable_A.Copy();
            DataTable dtblB = dataTable_B.Copy();

            // Only the column counts are compared; column names and types are never checked.
            if (dtblA.Columns.Count == dtblB.Columns.Count)
            {
                if (dtblA.Rows.Count == dtblB.Rows.Count)
                {
                    for (int rowCntA = 0; rowCntA < dtblA.Rows.Count; rowCntA++)
                    {
                        DataRow drA = dtblA.Rows[rowCntA];
                        int rowCountSave = dtblB.Rows.Count;

                        for (int rowCntB = 0; rowCntB < dtblB.Rows.Count; rowCntB++)
                        {
                            DataRow drB = dtblB.Rows[rowCntB];

                            int colCnt;
                            for (colCnt = 0; colCnt < dtblA.Columns.Count; colCnt++)
                            {
                                // Cells are compared by column position as text. DBNull gives ""
                                // and a single space is turned into "", so null, "" and " " all
                                // match each other, and the number 1 matches the string "1".
                                string valA = drA[colCnt].ToString();
                                string valB = drB[colCnt].ToString();
                                if (valA.Equals(" ")) { valA = ""; }
                                if (valB.Equals(" ")) { valB = ""; }
                                if (!valA.Equals(valB)) { break; }
                            }
                            if (colCnt == dtblA.Columns.Count)
                            {
                                // Each A row consumes at most one equal B row, so duplicates must
                                // occur equally often in both tables, while row order does not
                                // matter. Example: A = {1,x},{1,x} against B = {1,x},{2,y} fails
                                // on the second A row.
                                dtblB.Rows.Remove(drB);
                                break;
                            }
                        }

                        // An unchanged B count means no B row matched this A row.
                        if (rowCountSave == dtblB.Rows.Count)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }//Determines whether two tables match.


        // Easy Power-related preparation for controller selection screen
        /// <summary>
        /// Easy Power: Set the controller → Series drop-down box data source.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        public static void SetCtrlSeriesDataSrcEasyPower(ComboBox cmbBox)
        {
            //Get data on the drop-down list.
            DataTable dtblCtrlSeries = DBFunc.GetCtrlSeriesEasyPower(GetIdLanguage());

            //Set data source.
            cmbBox.ValueMember = "ID_SERIES_CONTROLLER";
            cmbBox.DisplayMember = "NAME_SERIES";
            // DataSource is assigned after both member names so the list binds once with the final
            // display and value columns.
            cmbBox.DataSource = dtblCtrlSeries;
        }//Easy Power: Set the controller → Series drop-down box data source.

        /// <summary>
        /// Easy Power: Controller → Set the data source of the type drop-down box.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        /// <param name="strCtrlSeries">Currently selected series IDs</param>
        public static void SetCtrlTypeDataSrcEasyPower(ComboBox cmbBox, string strCtrlSeries)
        {
            //Get data on the drop-down list.
            DataTable dtblCtrlType = DBFunc.GetcmbDataTable("cmbCtlTypeEasyPower", GetIdLanguage(), new Dictionary<string, string> { { "ID_SERIES_CONTROLLER", strCtrlSeries } });

            //Set data source.
            cmbBox.DisplayMember = "NAME_TYPE_CONTROLLER";
            cmbBox.ValueMember = "ID_TYPE_CONTROLLER";
            cmbBox.DataSource = dtblCtrlType;
        }//Easy Power: Controller → Set the data source of the type drop-down box.


        // Easy Power: Preparation of actuator selection screen
        /// <summary>
        /// Easy Power: Controller → Actuator → Set series drop-down box data source.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        /// <param name="idCtrlSeries">Current Series, Controller ID</param>
        /// <param name="idCtrlType">Current type, controller ID</param>
        public static void SetActuatorSeriesDataSrcEasyPower(ComboBox cmbBox, string idCtrlSeries, string idCtrlType)
        {
            //Get data on the drop-down list.
            DataTable dtblSeries = DBFunc.GetActuatorSeriesFromController(idCtrlSeries, idCtrlType);

            //Set data source.
            cmbBox.DisplayMember = "SERIES";
            cmbBox.ValueMember = "SERIES";
            cmbBox.DataSource = dtblSeries;
        }//Easy Power: Controller → Actuator → Set series drop-down box data source.

        /// <summary>
        /// Easy Power: Controller → Actuator → Set the type drop-down box data source.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        /// <param name="idCtrlSeries">Current Series, Controller ID</param>
        /// <param name="idCtrlType">Current type, controller ID</param>
        /// <param name="strSeries">Current series</param>
        public static void SetActuatorTypeDataSrcEasyPower(ComboBox cmbBox,
            string idCtrlSeries, string idCtrlType,
            string strSeries)
        {
            //Get data on the drop-down list.
            DataTable dtblType = DBFunc.GetActuatorTypeFromController(idCtrlSeries, idCtrlType, strSeries);

            //Set data source.
            cmbBox.DisplayMember = "TYPE";
            cmbBox.ValueMember = "TYPE";
            cmbBox.DataSource = dtblType;
        }//Easy Power: Controller → Actuator → Set the type drop-down box data source.

        /// <summary>
        /// Easy Power: Controller → Actuator → Set motor drop-down box data source.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        /// <param name="idCtrlSeries">Current Series, Controller ID</param>
        /// <param name="idCtrlType">Current type, controller ID</param>
        /// <param name="strSeries">Current series</param>
        /// <param name="strType">Current type</param>
        public static void SetActuatorMotorDataSrcEasyPower(ComboBox cmbBox,
            string idCtrlSeries, string idCtrlType,
            string strSeries, string strType)
        {
            //Get data on the drop-down list.
            DataTable dtblMotor = DBFunc.GetActuatorMotorFromSeriesAndType(idCtrlSeries, idCtrlType, strSeries, strType);

            //Set data source.
            cmbBox.DisplayMember = "MOTOR";
            cmbBox.ValueMember = "MOTOR";
            cmbBox.DataSource = dtblMotor;
        }//Easy Power: Controller → Actuator → Set motor drop-down box data source.

        /// <summary>
        /// Easy Power: Controller → Actuator → Set Boost drop-down box data source.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        /// <param name="strSeries">Current series</param>
        /// <param name="strType">Current type</param>
        /// <param name="strMotor">Current motor</param>
        /// <param name="strLang">Current language ID</param>
        public static void SetActuatorBoostDataSrcEasyPower(ComboBox cmbBox,
            string strSeries, string strType, string strMotor,
            string strLang)
        {
            //Get data on the drop-down list.
            DataTable dtblBoost = DBFunc.GetcmbDataTableCalc("cmbBoost", strLang, null);
            DataTable dtblCalcBoost;

            if (strSeries == "EC" || strSeries == "CCM")
            {
                foreach (DataRow dr in dtblBoost.Rows)
                {
                    int tmp = int.Parse(dr["ID_BOOST"].ToString());
                    // XOR 1 flips the lowest bit, so 0 and 1 swap and 2 and 3 swap. For these two
                    // series the flipped IDs are the ones matched against FLG_BOOST below, and
                    // they become the combo values.
                    tmp = tmp ^ 1;
                    dr["ID_BOOST"] = tmp;
                }
            }

            dtblCalcBoost = DBFunc.GetBoostCompatible(strSeries, strType, strMotor);

            //Remove unused Boost
            for (int i = dtblBoost.Rows.Count - 1; i >= 0; i--)
            {
                bool matched = false;
                foreach (DataRow dataRow in dtblCalcBoost.Rows)
                {
                    // The comparison is done on text, so the column types do not matter. If no
                    // boost value is compatible, the combo ends up with an empty list.
                    if (dtblBoost.Rows[i]["ID_BOOST"].ToString() == dataRow["FLG_BOOST"].ToString())
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched)
                {
                    // The loop walks backward so that RemoveAt does not shift the rows still to be
                    // visited.
                    dtblBoost.Rows.RemoveAt(i);
                }
            }

            //Set data source.
            cmbBox.DisplayMember = "NAME";
            cmbBox.ValueMember = "ID_BOOST";
            // For EC and CCM the values here are the bit-flipped IDs set above, not the stored
            // ones.
            cmbBox.DataSource = dtblBoost;
        }//Easy Power: Controller → Actuator → Set Boost drop-down box data source.

        /// <summary>
        /// Easy Power: Controller → Actuator → Set the data source of the power-saving drop-down box.
        /// </summary>
        /// <param name="cmbBox">Target drop-down box</param>
        /// <param name="strCtrlSeriesId">Current Series ID</param>
        /// <param name="strCtrlTypeId">Current type ID</param>
        /// <param name="strSeries">Current series</param>
        /// <param name="strType">Current type</param>
        /// <param name="strMotor">Current motor</param>
        /// <param name="strLang">Current language ID</param>
        public static void SetActuatorPowerSavingDataSrcEasyPower(ComboBox cmbBox,
                                            string strCtrlSeriesId,
                                            string strCtrlTypeId,
                                            string strSeries,
                                            string strType,
                                            string strMotor,
                                            string strLang)
        {
            //Get data on the drop-down list.
            DataTable dtblPowerSaving = DBFunc.GetcmbDataTableCalc("cmbPowerSaving", strLang, null);

            //Remove unused power saving.
            if (!(DBFunc.IsSelectablePowerSaving(strCtrlSeriesId, strCtrlTypeId, strSeries, strType, strMotor)))
            {
                foreach (DataRow dataRow in dtblPowerSaving.Rows)
                {
                    if (dataRow["ID_POWER_SAVING"].ToString() == "1")
                    {
                        // Only the row with ID "1" is removed; every other power-saving entry
                        // stays selectable.
                        dtblPowerSaving.Rows.Remove(dataRow);
                        // Removing a row inside foreach only works because the loop stops right
                        // away. Another iteration would throw InvalidOperationException.
                        break;
                    }
                }
            }

            //Set data source.
            cmbBox.DisplayMember = "NAME";
            cmbBox.ValueMember = "ID_POWER_SAVING";
            cmbBox.DataSource = dtblPowerSaving;
        }//Easy Power: Controller → Actuator → Set the data source of the power-saving drop-down box.

        /// <summary>
        /// Returns the motor's ID_GRP_MOTOR. A motor that is not found also yields Gantry, so
        /// callers cannot tell it apart from a real Gantry.
        /// </summary>
        public static int GetDrvTypeActuator(string series, string type, string motor)
        {
            //Initial value (if the get fails, ID_GRP_MOTOR is the value of Gantry)
            int ID_GRP_MOTOR = (int)ACTUATOR.actuatorType.Gantry;

            DataTable dtbl = DBFunc.GetMotorData(series, type, motor);
            if (dtbl.Rows.Count > 0)
            {
                // Only the first matching row is used, and a non-integer value throws.
                ID_GRP_MOTOR = int.Parse(dtbl.Rows[0]["ID_GRP_MOTOR"].ToString());
            }
            return ID_GRP_MOTOR;
        }

        //Get the upper limit of the driver board module used by the series and type selected in the "holding halfway part" screen
        public static int GetMaxQntDrvBrdOnController(string series, string type)
        {
            // A model that is not found gives 0, which reads as no driver boards.
            int MaxQntDrvBrd_OnController = 0;

            DataTable dtbl = DBFunc.GetMaxQntBrdDrvFromModel(series, type);
            if (dtbl.Rows.Count > 0)
            {
                MaxQntDrvBrd_OnController = int.Parse(dtbl.Rows[0]["MAX_QNT_BRD_DRV"].ToString());
            }
            return MaxQntDrvBrd_OnController;
        }

        /// <summary>
        /// Number of PSA24 units needed for the 24 V power (as text).
        /// One unit covers up to its rated (average) and peak (maximum) wattage; beyond that 90% of
        /// each figure is used per unit, and the larger count is taken. 0 W gives 0 units.
        /// </summary>
        /// <param name="drPSU">PSA24 row of TBL_PSU</param>
        /// <param name="maxpower">Maximum power [W]</param>
        /// <param name="avepower">Average power [W]</param>
        public static string calcPS24A(DataRow drPSU, decimal maxpower, decimal avepower)
        {
            int countRated = countPS24A(avepower, decimal.Parse(drPSU["RATED__W"].ToString()));
            int countPeek = countPS24A(maxpower, decimal.Parse(drPSU["PEEK__W"].ToString()));

            return Math.Max(countRated, countPeek).ToString();
        }//Number of PSA24 units needed.

        /// <summary>
        /// Number of PSA24 units for one figure: 0 for 0 W, 1 up to the unit wattage, beyond that
        /// the power divided by 90% of the unit wattage, rounded up.
        /// </summary>
        /// <param name="power">Power [W]</param>
        /// <param name="wattageUnit">Wattage of one unit [W]</param>
        private static int countPS24A(decimal power, decimal wattageUnit)
        {
            if (power <= 0)
            {
                return 0;
            }
            if (power <= wattageUnit)
            {
                return 1;
            }
            return (int)Math.Ceiling(power / (wattageUnit * (decimal)0.9));
        }

        //Refer to the maximum output power the controller ID
        public static decimal GetMaxTotalWattage(string idController, int voltageMotor)
        {
            decimal MaxTotalWattage;
            MaxTotalWattage = 0;

            Dictionary<string, string> cond = new Dictionary<string, string>();
            cond.Add("ID_CONTROLLER", idController);
            cond.Add("VOLTAGE_PWR_MOTOR__V", voltageMotor.ToString());
            cond.Add("ID_LANGUAGE", GetIdLanguage());

            DataTable dtblWattage = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_VOLTAGE_PS_MOTOR, cond);
            if (dtblWattage.Rows.Count > 0)
            {
                // Only the first row is used. The result is 0 W when no row matches this
                // controller, voltage and language.
                MaxTotalWattage = decimal.Parse(dtblWattage.Rows[0]["MAX_TOTAL_WATTAGE__W"].ToString());
            }
            return MaxTotalWattage;
        }

        /// <summary>
        /// Memory usage output
        /// </summary>
        /// <param name="outputMessage">Output message</param>
        public static void OutputUsingMemorySizeNow(string outputMessage)
        {
            long lng_mem;
            string strDate = "";
            string strMemOut = "";
            DateTime dt;
            dt = System.DateTime.Now;
            // The timestamp has the form yyyy/MM/dd HH:mm:ss.fff and ends with a comma, making it
            // the first CSV field.
            strDate = dt.Year.ToString("D4") + "/" + dt.Month.ToString("D2") + "/" + dt.Day.ToString("D2") + " " + dt.Hour.ToString("D2") + ":" + dt.Minute.ToString("D2") + ":" + dt.Second.ToString("D2") + "." + dt.Millisecond.ToString("D3") + ",";
            //Shift_JIS encoding
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            //Create StreamWriter instance in append mode
            System.IO.StreamWriter sw = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\メモリ使用量.csv", true //Append, false Create new one
                , enc);
            //Get used memory
            lng_mem = System.Environment.WorkingSet / 1024 / 1024;
            //Add string to the end of the file
            strMemOut = strDate + outputMessage + ",Environment.WorkingSet ->," + lng_mem + ",";

            // Values are whole megabytes by integer division. For example, 157,286,400 bytes gives
            // 150.
            lng_mem = System.GC.GetTotalMemory(false) / 1024 / 1024;
            strMemOut += "GC.GetTotalMemory(false) ->," + lng_mem + ",";

            // GetTotalMemory(true) forces a collection and waits for it, so it has to run after
            // the false reading. Otherwise both figures would be post-collection.
            lng_mem = System.GC.GetTotalMemory(true) / 1024 / 1024;
            strMemOut += "GC.GetTotalMemory(true) ->," + lng_mem;

            // Each call appends one line to the CSV in the startup folder, and the file is created
            // if it does not exist.
            sw.WriteLine(strMemOut);

            //Close StreamWriter
            sw.Close();
        }//Memory usage output

        /// <summary>
        /// All PictureBox contents (const, etc.) set to Null [for resource memory reduction]
        /// </summary>
        /// <param name="parent">target form</param>
        public static void SetNullAllPictureBoxOnTargetForm(Control parent)
        {
            foreach (Control ctrl in GetAllControls(parent))
            {
                // The exact type is tested, so controls derived from PictureBox are skipped.
                if (ctrl.GetType().Equals(typeof(PictureBox)))
                {
                    PictureBox picbox = (PictureBox)ctrl;
                    // Only the references are cleared; the images are not disposed here.
                    picbox.Image = null;
                    picbox.InitialImage = null;
                    picbox.ErrorImage = null;
                }
            }
        }//All PictureBox contents (const, etc.) set to Null [for resource memory reduction]

        /// <summary>
        /// Acquire data combining connecting axes of selected controller.
        /// </summary>
        /// <param name="NoController">controller number</param>
        /// <param name="dtblController">Controller Data Table</param>
        /// <returns>Data table where the group unit matches the selected controller number</returns>
        public static DataTable GetMemberGroupUnitUsingNoController(string NoController, DataTable dtblController)
        {
            //Get the line with the specified controller number from the data source of the controller information
            if (dtblController.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + NoController).Length != 0)
            {
                // The result includes the controller itself. An unknown controller number gives an
                // empty table with the same columns.
                DataRow drController = dtblController.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + NoController)[0];
                //Narrow down the same group unit
                return dtblController.Select(CondSetFile.enControllerCol.GroupUnit.ToString() + " = " + drController[CondSetFile.enControllerCol.GroupUnit.ToString()].ToString()).CopyToDataTable();
            }
            else { return dtblController.Clone(); }
        }//Acquire data combining connecting axes of selected controller.

        /// <summary>
        /// Eliminate selected controller and corresponding controller axis information.
        /// </summary>
        /// <param name="drController">Selected controller line</param>
        /// <param name="dtblController">Controller Data Table</param>
        /// <param name="dtblControllerAxis">Controller Axis Data Table</param>
        public static void RemoveControllerTableData(DataRow drController, DataTable dtblController, DataTable dtblControllerAxis)
        {
            //Get the controller number of the selected controller
            string noController = drController[CondSetFile.enControllerCol.Controller.ToString()].ToString();
            //Get the display order of the selected controller
            string strDisplayOrder = drController[CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString();

            //If the controller is selected, eliminate the selected controller and the corresponding controller axis information.
            if (!noController.Equals(""))
            {
                //Get the line of dtblControllerAxis that matches noController
                DataRow[] drControllAxises = dtblControllerAxis.Select(CondSetFile.enControllerColAxis.Controller.ToString() + " = " + noController);
                //Remove dtblControllerAxis
                for (int i = 0; i < drControllAxises.Length; i++)
                {
                    // Rows are looked up by controller number, so every axis of this controller
                    // goes, whatever its display order.
                    dtblControllerAxis.Rows.Remove(drControllAxises[i]);
                }
            }

            //Delete the selected controller line
            dtblController.Rows.Remove(drController);

            //If the display order is selected, the display order after the display order can be moved forward.
            if (!strDisplayOrder.Equals(""))
            {
                //Get the line after strDisplayOrder to shift the display order
                DataRow[] drControllers = dtblController.Select(CondSetFile.enControllerCol.DisplayOrder.ToString() + " > " + strDisplayOrder, CondSetFile.enControllerCol.DisplayOrder.ToString() + " asc");
                // noController and strDisplayOrder were read before the row was removed, because a
                // removed row's values can no longer be read.
                for (int i = 0; i < drControllers.Length; i++)
                {
                    // Remaining rows are renumbered consecutively from the removed position, which
                    // also closes other gaps. With orders 2, 3, 5 and 8, removing 3 turns 5 and 8
                    // into 3 and 4.
                    drControllers[i][CondSetFile.enControllerCol.DisplayOrder.ToString()] = (int.Parse(strDisplayOrder) + i).ToString();
                }
            }
        }//Eliminate selected controller and corresponding controller axis information.

        /// <summary>
        /// Delete the selected controller and its controller axis information, including the same group unit controller.
        /// </summary>
        /// <param name="drController">Selected controller line</param>
        /// <param name="dtblController">Controller Data Table</param>
        /// <param name="dtblControllerAxis">Controller Axis Data Table</param>
        public static void RemoveControllerTableDataAllGroupMembers(DataRow drController, DataTable dtblController, DataTable dtblControllerAxis)
        {
            //Get the group unit number of the selected controller
            string strGroupUnit = drController[CondSetFile.enControllerCol.GroupUnit.ToString()].ToString();

            //If the group unit is selected, all the same group unit controllers are eliminated.
            if (!strGroupUnit.Equals(""))
            {
                //Get a controller with the same group unit
                foreach (DataRow noController in dtblController.Select(CondSetFile.enControllerCol.GroupUnit.ToString() + " = " + strGroupUnit))
                {
                    //Eliminate the controller and controller axis information of the same group unit number
                    RemoveControllerTableData(noController, dtblController, dtblControllerAxis);
                }
            }
            else
            {
                //Eliminate the selected controller and controller axis information.
                RemoveControllerTableData(drController, dtblController, dtblControllerAxis);
            }
        }//Delete the selected controller and its controller axis information, including the same group unit controller.

        /// <summary>
        /// Judge calculation module and compatibility of group
        /// </summary>
        /// <param name="calcModule">Calculation Module</param>
        /// <param name="nameSeries">Series</param>
        /// <param name="nameType">Type</param>
        /// <param name="nameMotor">motor</param>
        /// <returns>Correspondence between Axis and Function</returns>
        public static CategoryCorrespondenceAxisAndFunction JudgeCorrespondence(CalcModule calcModule, string nameSeries, string nameType, string nameMotor)
        {
            // NotSupport is the answer for an unknown motor, for a group not listed under a
            // module, and for a module not listed.
            CategoryCorrespondenceAxisAndFunction ret = CategoryCorrespondenceAxisAndFunction.NotSupport;

            //Get the ID_GRP_MOTOR of the specified actuator from the actuator DB.
            DataTable dtblMotor = DBFunc.GetMotorData(nameSeries, nameType, nameMotor);
            if (dtblMotor.Rows.Count == 0)
            {
                return CategoryCorrespondenceAxisAndFunction.NotSupport;
            }
            string idGrpMotor = dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString();


            //Judge compatibility of calculation module and actuator group
            switch (calcModule)
            {
                case CalcModule.CycleTime:
                    // ID_GRP_MOTOR must be an integer, or int.Parse throws.
                    switch (int.Parse(idGrpMotor))
                    {
                        case (int)ACTUATOR.actuatorType.STANDARD:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.TransFreeAxis:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry_free:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GantryL:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GRP_KLA:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                    }
                    break;

                case CalcModule.PowerCapacity:
                    switch (int.Parse(idGrpMotor))
                    {
                        case (int)ACTUATOR.actuatorType.STANDARD:
                            // For power capacity, STANDARD is the only group with conditional
                            // support.
                            ret = CategoryCorrespondenceAxisAndFunction.ConditionalSupport_1;
                            break;
                        case (int)ACTUATOR.actuatorType.TransFreeAxis:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry_free:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GantryL:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GRP_KLA:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                    }
                    break;

                case CalcModule.TimingChart:
                    switch (int.Parse(idGrpMotor))
                    {
                        case (int)ACTUATOR.actuatorType.STANDARD:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.TransFreeAxis:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry_free:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GantryL:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GRP_KLA:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                    }
                    break;

                case CalcModule.RegenerativeResister:
                    switch (int.Parse(idGrpMotor))
                    {
                        case (int)ACTUATOR.actuatorType.STANDARD:
                            // For the regenerative resistor, STANDARD is the only supported group.
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.TransFreeAxis:
                            ret = CategoryCorrespondenceAxisAndFunction.NotSupport;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry:
                            ret = CategoryCorrespondenceAxisAndFunction.NotSupport;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry_free:
                            ret = CategoryCorrespondenceAxisAndFunction.NotSupport;
                            break;
                        case (int)ACTUATOR.actuatorType.GantryL:
                            ret = CategoryCorrespondenceAxisAndFunction.NotSupport;
                            break;
                        case (int)ACTUATOR.actuatorType.GRP_KLA:
                            ret = CategoryCorrespondenceAxisAndFunction.NotSupport;
                            break;
                    }
                    break;

                case CalcModule.PowerConsumption:
                    switch (int.Parse(idGrpMotor))
                    {
                        case (int)ACTUATOR.actuatorType.STANDARD:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.TransFreeAxis:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.Gantry_free:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GantryL:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                        case (int)ACTUATOR.actuatorType.GRP_KLA:
                            ret = CategoryCorrespondenceAxisAndFunction.Support;
                            break;
                    }
                    break;
            }

            return ret;
        }//Judge calculation module and compatibility of group

        #region 列挙
        /// <summary>
        /// アクチュエータ
        /// </summary>
        public class ACTUATOR
        {
            /// <summary>
            /// アクチュエータ種類（ID_GRP_MOTORの値、libUI.Const.MotorType）
            /// </summary>
            public enum actuatorType
            {
                STANDARD = libUI.Const.MotorType.ACServo200V,
                TransFreeAxis = libUI.Const.MotorType.ACServo24V,
                Gantry = libUI.Const.MotorType.Stepping24V,
                Gantry_free = libUI.Const.MotorType.DCBrushLess24V,
                GantryL = libUI.Const.MotorType.PMStepping24V,
                GRP_KLA = libUI.Const.MotorType.BPStepping24V
            }

            /// <summary>
            /// モータ種類（アクチュエータ表のMotorType、ID_GRP_MOTORの値）
            /// </summary>
            public enum motorType
            {
                STANDARD = actuatorType.STANDARD
            }
        }

        /// <summary>
        /// ドライバボード数を数えるモータグループ（ID_GRP_MOTORの値）
        /// </summary>
        public enum GroupMotor
        {
            OTHER = ACTUATOR.actuatorType.STANDARD,
            ROTARY = ACTUATOR.actuatorType.TransFreeAxis,
            AC = ACTUATOR.actuatorType.Gantry,
            COIL = ACTUATOR.actuatorType.Gantry_free
        }

        /// <summary>
        /// ブースト（FLG_BOOSTの値）
        /// </summary>
        public enum BOOST
        {
            NO_BOOST = 0,
            BOOSTABLE = 1
        }

        /// <summary>
        /// 電源
        /// </summary>
        public class LibPwr
        {
            /// <summary>
            /// 主電源電圧[V]（VOLTAGE_PWR_MOTOR__Vの値）
            /// </summary>
            public enum MainPowerVoltage
            {
                Voltage_100 = 100,
                Voltage_200 = 200
            }
        }
        #endregion
    }
    
}
