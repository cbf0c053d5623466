/*
 * Builds the input objects for the Vidar power calculations from the form's loaded controller,
 * actuator and operation tables, and holds helpers that write a CSV and clear or align the
 * simulation result lists. The 200 V builder sums or takes maxima over the controller rows in the
 * selected controller's group unit. The 24 V builder leaves every field at zero except the PSA24
 * count and efficiency, and sizes the count from recorded power. The Wh builder turns the restored
 * cycle-time tables into per-sample, per-axis waveforms plus per-axis brake and motor data. These
 * methods read form fields such as m_dtblActuator, m_dtblOpsetting and
 * DataSetRestoreCycleTimeResult, which must already be filled, and most lookups index the first
 * row of a DataTable.Select, so a missing match throws.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.Const;
using static Calculator.Vidar.NormalCalculation;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace calculatorUI.form
{
    public partial class CALF901_Loader : Form
    {
        /// <summary>
        /// <para>200V入力親機構成</para>
        /// </summary>
        private PropertyOfVidar CreateValuesPropatyVidar200V(CALF901_ClassificationParentConstitution ClassificationParentConstitution, string Controller, List<string> AxisConnected)
        {
            // Collects totals over every controller row that shares the selected controller's
            // GroupUnit and has PowerVoltage '200' or '100'. It then takes the largest spec values
            // across those units and reads per-board wattages from one internal-spec row.
            PropertyOfVidar objReturn = new PropertyOfVidar();
            // Controller is spliced into the filter between single quotes, and the first match is
            // taken. Its ControllerID and IOType drive the internal-spec row, IO wattage and fan
            // wattage further down.
            DataRow drController = this.m_dtblController.Select("CONTROLLER = '" + Controller + "'")[0];
            string sControllerID = drController[CondSetFile.enControllerCol.ControllerID.ToString()].ToString();
            DataTable dtControllerSpec = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER_IO_STF, null);   //コントローラー仕様情報
            DataTable dtInternalSpec = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER_DRV, null);   //内部回路機能情報
            // The GroupUnit value is inserted without quotes, and units with any other
            // PowerVoltage text are left out of every sum and maximum below.
            var arrControllerUnit = this.m_dtblController.Select
                (
                    CondSetFile.enControllerCol.GroupUnit.ToString() + " = " + drController[CondSetFile.enControllerCol.GroupUnit.ToString()].ToString()
                    + " AND ("
                    + CondSetFile.enControllerCol.PowerVoltage.ToString() + " = '200'"
                    + " OR "
                    + CondSetFile.enControllerCol.PowerVoltage.ToString() + " = '100'"
                    + ")"
                );
            // The capacitance sums and fan count start at 0 because the loop only adds to them.
            objReturn.CapacityCondenserPSU_uF = 0;
            objReturn.CapacityCondenserDrv_uF = 0;
            // Holds the sum of the reciprocals of each unit's internal regenerative resistance
            // until it is inverted after the loop.
            double dblValueInnerResister_Orm = 0;
            objReturn.CountUnitFan = 0;
            foreach (var objUnit in arrControllerUnit)
            {
                string sControllerIDModel = objUnit[CondSetFile.enControllerCol.ControllerID.ToString()].ToString();
                string sController = objUnit[CondSetFile.enControllerCol.Controller.ToString()].ToString();
                string sControllerConnectingAxis = objUnit[CondSetFile.enControllerCol.ConnectingAxis.ToString()].ToString();
                // The count returned by CalcNowQntBrdDrv for this unit scales the per-drive
                // capacitance two lines below.
                int iCountAct = calculatorUI.lib.comFuncUI.CalcNowQntBrdDrv(m_dtblControllerAxis, m_dtblActuator, m_dtblController, sController);
                // Both spec lookups need a row for this unit's ID, or indexing [0] throws
                // IndexOutOfRangeException.
                DataRow drControllerSpec = dtControllerSpec.Select("ID_CONTROLLER = '" + sControllerIDModel + "'")[0];
                DataRow drInternalSpec = dtInternalSpec.Select("ID_CONTROLLER = '" + sControllerIDModel + "'")[0];
                #region コントローラ
                // Supply capacitance is added once per unit, while drive capacitance is multiplied
                // by iCountAct. Example: 1000 uF supply, 200 uF per drive and 3 drives adds 1000
                // and 600.
                objReturn.CapacityCondenserPSU_uF += double.Parse(drControllerSpec["CAPA_SUP_CONDENSER__uF"].ToString());
                objReturn.CapacityCondenserDrv_uF += double.Parse(drInternalSpec["CAPA_CONDENSER__UF"].ToString()) * iCountAct;
                // Units with zero internal resistance are skipped, so they neither divide by zero
                // nor count as a parallel branch.
                if (double.Parse(drControllerSpec["REGI_INNER_CTL__ORM"].ToString()) > 0)
                {
                    dblValueInnerResister_Orm += 1 / double.Parse(drControllerSpec["REGI_INNER_CTL__ORM"].ToString());
                }
                // Regenerative wattage is summed for every unit, whether or not it passed the
                // resistance test above.
                objReturn.WattageControllerRegenerativeResistor_W += double.Parse(drControllerSpec["CAPA_REGI_INNER__W"].ToString());
                #endregion

                #region 出力設定
                // The fan count grows only when the lookup returns a row whose QNT_FAN parses as
                // an integer; otherwise this unit adds no fans.
                DataTable dtFanCount = DBFunc.GetInfoQntFan(sControllerIDModel, sControllerConnectingAxis);
                int iQntFan = 0;
                if (dtFanCount != null && dtFanCount.Rows.Count != 0
                    && int.TryParse(dtFanCount.Rows[0]["QNT_FAN"].ToString(), out iQntFan))
                {
                    objReturn.CountUnitFan += iQntFan;
                }
                #endregion
            }

            #region 合計値を求める
            //1/抵抗値
            if (dblValueInnerResister_Orm > 0)
            {
                // Inverting the reciprocal sum gives the parallel resistance. Example: 100 Ω and
                // 50 Ω give 0.01 + 0.02 = 0.03, so about 33.3 Ω. With no positive resistor in the
                // group the value stays 0.
                dblValueInnerResister_Orm = 1 / dblValueInnerResister_Orm;
            }
            else
            {
                dblValueInnerResister_Orm = 0;
            }
            objReturn.ResistanceValueControllerRegenerativeResistor_Orm = dblValueInnerResister_Orm;

            // The board driver quantity is fixed at 1 here, not counted from the units.
            objReturn.QuantityBoardDriver = 1;

            // Copies the group rows to a table sorted by Controller ascending and takes the first
            // row with a Controller value as the master for the voltage settings. CopyToDataTable
            // throws on an empty array, so at least one 200 V or 100 V unit must be in the group.
            DataRow drMaster = arrControllerUnit.CopyToDataTable().Select("Controller IS NOT NULL"
                                                                           , CondSetFile.enControllerCol.Controller.ToString())[0];
            // Motor input voltage is the master's nominal voltage times 1.15. Example: 200 gives
            // 230 V.
            objReturn.VoltageMotorInput_V = double.Parse(drMaster[CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString()) * 1.15;
            string sVoltageMotorSpec = "V" + drMaster[CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString();
            // The enum name is 'V' plus the voltage text, such as 'V200', parsed
            // case-insensitively. A voltage with no matching member makes Enum.Parse throw
            // ArgumentException.
            objReturn.VoltageMotorSpec = (Calculator.Thor.ConstThor.EVoltageMotorSpec)Enum.Parse(
                                             typeof(Calculator.Thor.ConstThor.EVoltageMotorSpec), sVoltageMotorSpec, true);
            // Gathers one spec row per unit into a table with the spec table's schema, so each
            // column's largest value can be picked by a descending sort. A ControllerID repeated
            // in several units adds duplicate rows, which leaves the maxima unchanged.
            DataTable dtblMaster = dtControllerSpec.Clone();
            for (int i = 0; i < arrControllerUnit.Length; i++)
            {
                var newRow = dtblMaster.NewRow();
                // Here the ID is inserted without quotes, unlike the per-unit lookup inside the
                // loop.
                newRow.ItemArray = dtControllerSpec.Select("ID_CONTROLLER = " + arrControllerUnit[i][CondSetFile.enControllerCol.ControllerID.ToString()].ToString())[0].ItemArray;
                dtblMaster.Rows.Add(newRow);
            }
            // Each block below sorts dtblMaster descending on one column and takes the first row.
            // Each property therefore gets the largest value across the group, and different
            // properties may come from different units.
            DataRow drData = dtblMaster.Select("", "VOLTAGE_DISCHARGE_OFF__V desc")[0];
            objReturn.VoltageDischargeOFF_V = double.Parse(drData["VOLTAGE_DISCHARGE_OFF__V"].ToString());

            drData = dtblMaster.Select("", "VOLTAGE_DISCHARGE_ON__V desc")[0];
            objReturn.VoltageDischargeON_V = double.Parse(drData["VOLTAGE_DISCHARGE_ON__V"].ToString());

            drData = dtblMaster.Select("", "REGI_OUTER_UNIT__ORM desc")[0];
            objReturn.ResistanceValueExRegenerativeResistor_Orm = double.Parse(drData["REGI_OUTER_UNIT__ORM"].ToString());

            drData = dtblMaster.Select("", "CAPA_REGI_OUTER_UNIT__W desc")[0];
            objReturn.WattageExRegenerativeResistor_W = double.Parse(drData["CAPA_REGI_OUTER_UNIT__W"].ToString());

            drData = dtblMaster.Select("", "EFFICIENCY_CTL__PER desc")[0];
            objReturn.EfficiencyController_percent = double.Parse(drData["EFFICIENCY_CTL__PER"].ToString());

            drData = dtblMaster.Select("", "POWER_FACTOR__PER desc")[0];
            // The POWER_FACTOR__PER column is stored in EfficiencyPower_percent.
            objReturn.EfficiencyPower_percent = double.Parse(drData["POWER_FACTOR__PER"].ToString());

            drData = dtblMaster.Select("", "THRSHLD_JDG_PWR_DISCHARGE__PER desc")[0];
            objReturn.ThresholdJudgePowerRegenerate_percent = double.Parse(drData["THRSHLD_JDG_PWR_DISCHARGE__PER"].ToString());

            List<double> listTotalCycle = new List<double>();
            // Each entry of m_lCycletime is one axis, and index 1 holds its cycle time text. The
            // longest axis sets CycleTime_sec, and Max throws if the list is empty.
            foreach (List<string> subDtblAxis in CALF050_MainObj.m_lCycletime)
            {
                //リストの各要素は1軸分の情報
                listTotalCycle.Add(double.Parse(subDtblAxis[1]));
            }
            objReturn.CycleTime_sec = listTotalCycle.Max();

            // The sampling period is divided by 1000 to give seconds. Example: 1 becomes 0.001.
            objReturn.TimeSampling_sec = Convert.ToDouble(m_dtblOpsetting.Rows[0][enOperationSetting.SamplingPeriod.ToString()]) / 1000;
            objReturn.VoltageTypeController = Calculator.Vidar.NormalCalculation.ConstVidar.VoltageTypeController.V200;
            #endregion

            #region 内部回路機能情報
            DataRow drInternalSpec_Max;
            // For Rcon200V the internal-circuit row comes from the fixed ID. Every other
            // classification uses the selected controller's own ID.
            if (calculatorUI.lib.libUI.Const.CALF901_ClassificationParentConstitution.Rcon200V == ClassificationParentConstitution)
            {
                //IO機器基板はID:28固定
                drInternalSpec_Max = dtInternalSpec.Select("ID_CONTROLLER = '28'")[0];
            }
            else
            {
                drInternalSpec_Max = dtInternalSpec.Select("ID_CONTROLLER = '" + sControllerID + "'")[0];
            }
            double dblValue = 0d;
            // Each internal wattage below falls back to 0 when its cell text does not parse as a
            // double, such as an empty cell.
            if (double.TryParse(drInternalSpec_Max["WATTAGE_DRV_INTERNAL_PSU__W"].ToString(), out dblValue))
            {
                objReturn.PowerBoardDriver__W = dblValue;
            }
            else
            {
                objReturn.PowerBoardDriver__W = 0;
            }

            if (double.TryParse(drInternalSpec_Max["WATTAGE_ENCODER_INTERNAL_PSU__W"].ToString(), out dblValue))
            {
                objReturn.PowerEncoder__W = dblValue;
            }
            else
            {
                objReturn.PowerEncoder__W = 0;
            }

            if (double.TryParse(drInternalSpec_Max["WATTAGE_AXIS_SENSOR_INTERNAL_PSU__W"].ToString(), out dblValue))
            {
                objReturn.PowerAxisSensor__W = dblValue;
            }
            else
            {
                objReturn.PowerAxisSensor__W = 0;
            }

            #region ブレーキ電力取得
            //軸数分ブレーキ取得
            int ibrake = 0;
            // Counts the axes whose actuator row has 1 in column 12. The column is read by
            // position, and int.Parse throws on empty text.
            for (int i = 0; i < AxisConnected.Count; i++)
            {
                //アクチュエータ情報取得
                if (int.Parse(m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + AxisConnected[i] + "'")[0][12].ToString()) == 1)
                {
                    ibrake += 1;
                }
            }
            // Brake board power is taken once when at least one connected axis has a brake. It is
            // not multiplied by the number of braked axes.
            if (ibrake > 0)
            {
                if (double.TryParse(drInternalSpec_Max["WATTAGE_BRAKE_INTERNAL_PSU__W"].ToString(), out dblValue))
                {
                    objReturn.PowerBrakeBoard = dblValue;
                }
                else
                {
                    objReturn.PowerBrakeBoard = 0;
                }
            }
            else
            {
                objReturn.PowerBrakeBoard = 0;
            }

            #endregion ブレーキ電力取得
            #endregion

            #region 出力設定
            // The IO and fan figures below come from the selected controller only, not from the
            // other units of the group.
            DataRow drControllerSpecItem = dtControllerSpec.Select("ID_CONTROLLER = '" + sControllerID + "'")[0];
            var sIOType = drController[CondSetFile.enControllerCol.IOType.ToString()].ToString();
            DataTable dtIoTypeInner = DBFunc.GetInfoWattIoModuleInner(sControllerID, sIOType);
            DataTable dtIoTypeOuter = DBFunc.GetInfoWattIoModuleOuter(sControllerID, sIOType);    //外部IO機器情報(外部機器用)
            // A missing IO row or an unparsable cell leaves the 200 V internal or 24 V external
            // wattage at 0.
            double dblValueIoWatt200V = 0;
            if (dtIoTypeInner.Rows.Count != 0
                && double.TryParse(dtIoTypeInner.Rows[0]["WATTAGE_200V_INTERNAL_PSU__W"].ToString(), out dblValue))
            {
                dblValueIoWatt200V = dblValue;
            }
            double dblValueIoWatt24V = 0;
            if (dtIoTypeOuter.Rows.Count != 0
                && double.TryParse(dtIoTypeOuter.Rows[0]["WATTAGE_24V__W"].ToString(), out dblValue))
            {
                dblValueIoWatt24V = dblValue;
            }
            // IOType '1' books both wattages as PIO board power and zeroes the IO module fields.
            // Any other IOType books them as IO module power and zeroes the PIO fields.
            if (sIOType.Equals("1"))
            {
                objReturn.PowerPioBoardInner__W = dblValueIoWatt200V;
                objReturn.PowerIoModuleInner__W = 0;
                objReturn.PowerPioBoardOuter__W = dblValueIoWatt24V;
                objReturn.PowerIoModuleOuter__W = 0;
            }
            else
            {
                objReturn.PowerPioBoardInner__W = 0;
                objReturn.PowerIoModuleInner__W = dblValueIoWatt200V;
                objReturn.PowerPioBoardOuter__W = 0;
                objReturn.PowerIoModuleOuter__W = dblValueIoWatt24V;
            }

            // Fan wattage comes from the selected controller's spec row, while CountUnitFan was
            // summed over the whole group.
            if (double.TryParse(drControllerSpecItem["WATTAGE_FAN_INTERNAL_PSU__W"].ToString(), out dblValue))
            {
                objReturn.PowerUnitFan__W = dblValue;
            }
            else
            {
                objReturn.PowerUnitFan__W = 0;
            }
            #endregion

            #region アクチュエータ情報
            // Counts the axes whose detail row has '1' in column 3; like the brake check, this
            // reads the column by position.
            int iAxisSensor = 0;
            for (int i = 0; i < AxisConnected.Count; i++)
            {
                //防滴型判定
                DataRow drFlgSize = m_dtblDetail.Select(CondSetFile.enDetails.Axis.ToString() + " = '" + AxisConnected[i] + "'")[0];    //防滴型保持用
                if (drFlgSize[3].ToString().Equals("1"))
                {
                    iAxisSensor += 1;
                }
            }
            objReturn.CountAxisSensor = iAxisSensor;
            // Terminal block power is fixed at 0, and one encoder is counted for each connected
            // axis.
            objReturn.PowerTB__W = 0;
            objReturn.CountEncoder = AxisConnected.Count;
            #endregion

            // In the 200 V configuration the PSA24 count does not depend on load, unlike the 24 V
            // record, which sizes it from recorded power.
            objReturn.CountPSA24 = 1; //常に1固定
            objReturn.EfficiencyPSA24 = DBFunc.GetEfficiencyConvertPsa24Output();
            return objReturn;
        }

        /// <summary>
        /// PS24算出のためのバッファー
        /// </summary>
        private PropertyOfVidar CreateValuesPropatyVidarPsa24(List<double> RecordPower)
        {
            // Every electrical field of the 24 V record starts at zero, so only the PSA24 count
            // and efficiency set below carry values into the calculation.
            PropertyOfVidar objReturn = new PropertyOfVidar()
            {
                QuantityBoardDriver = 0,
                VoltageMotorInput_V = 0,
                VoltageMotorSpec = default(Calculator.Thor.ConstThor.EVoltageMotorSpec),
                VoltageDischargeOFF_V = 0,
                VoltageDischargeON_V = 0,
                CapacityCondenserPSU_uF = 0,
                CapacityCondenserDrv_uF = 0,
                ResistanceValueExRegenerativeResistor_Orm = 0,
                WattageExRegenerativeResistor_W = 0,
                ResistanceValueControllerRegenerativeResistor_Orm = 0,
                WattageControllerRegenerativeResistor_W = 0,
                EfficiencyController_percent = 0,
                EfficiencyPower_percent = 0,
                CycleTime_sec = 0,
                TimeSampling_sec = 0,
                ThresholdJudgePowerRegenerate_percent = 0,
                VoltageTypeController = Calculator.Vidar.NormalCalculation.ConstVidar.VoltageTypeController.V24,
                PowerBoardDriver__W = 0,
                PowerEncoder__W = 0,
                CountEncoder = 0,
                PowerUnitFan__W = 0,
                CountUnitFan = 0,
                PowerAxisSensor__W = 0,
                CountAxisSensor = 0,
                PowerPioBoardInner__W = 0,
                PowerIoModuleInner__W = 0,
                PowerTB__W = 0,
                PowerBrakeBoard = 0,
                PowerPioBoardOuter__W = 0,
                PowerIoModuleOuter__W = 0
            };

            #region PSAを求める
            // Peak and mean of the recorded power are converted to decimal for calcPS24A. Max and
            // Average throw on an empty list, and the decimal cast throws OverflowException for
            // NaN, infinity or values beyond decimal's range.
            decimal decMaxPower = (decimal)RecordPower.Max();
            decimal decAvePower = (decimal)RecordPower.Average();
            DataTable dtblCalcPSA = new DataTable();
            // TBL_PSU is loaded into a new table on each call.
            comFuncUI.GetDBData("TBL_PSU", ref dtblCalcPSA);
            //静音でDRVのPSAを算出
            DataRow drSelectRow = dtblCalcPSA.Select("FLG_FAN = '0'")[0];
            objReturn.CountPSA24 = int.Parse(comFuncUI.calcPS24A(drSelectRow, maxpower: decMaxPower, avepower: decAvePower));
            #endregion

            objReturn.EfficiencyPSA24 = DBFunc.GetEfficiencyConvertPsa24Output();
            return objReturn;
        }

        private ArgumentOfVidarCalculationWh CreateValuesArgumentCalculationWh(List<string> AxisConnected, List<double> RecordPower)
        {
            ArgumentOfVidarCalculationWh objReturn = new ArgumentOfVidarCalculationWh();
            // The overexcitation time of each axis starts at -1 s, so an axis without a brake row
            // already counts as past it. The list stays index-aligned with AxisConnected.
            List<double> listAxisBrakeEffectiveTime_sec = new List<double>(Enumerable.Repeat(-1d, AxisConnected.Count));

            #region 各軸ブレーキ情報
            for (int iRow = 0; iRow < AxisConnected.Count; iRow++)
            {
                DataRow drAxis = m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + "= '" + AxisConnected[iRow] + "'")[0];
                String arrModelValue = drAxis[CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                // Maps the actuator's model ID through m_dtblAct_option to its brake ID. Both IDs
                // are inserted without quotes.
                int iModelValue = Convert.ToInt32(m_dtblAct_option.Select("ID_MODEL=" + arrModelValue)[0]["ID_BRAKE"]);
                DataRow[] arrBrake = m_dtblBrake.Select("ID_BRAKE=" + iModelValue);
                // Each axis gets one [steady, peak] wattage pair, or zeros when no brake row
                // exists, so BrakeWattage__W has one entry per connected axis in the same order.
                if ((arrBrake != null) && (arrBrake.Length > 0))
                {
                    double dRelease = double.Parse(arrBrake[0]["STEADY_WATTAGE_RELEASE_BRAKE"].ToString());
                    double dPeek = double.Parse(arrBrake[0]["PEEK_WATTAGE_RELEASE_BRAKE"].ToString());
                    // The overexcitation time is divided by 1000 into seconds. Example: 200
                    // becomes 0.2.
                    listAxisBrakeEffectiveTime_sec[iRow] = double.Parse(arrBrake[0]["TIME_OVEREXCITATION_RELEASE_BRAKE"].ToString()) / 1000;
                    objReturn.BrakeWattage__W.Add(new List<double>() { dRelease, dPeek });
                }
                else
                {
                    objReturn.BrakeWattage__W.Add(new List<double>() { 0, 0 });
                }
            }
            #endregion

            DataRow drOpsetting = m_dtblOpsetting.Rows[0];
            // dPeriset is the sampling period in seconds. It divides the overexcitation time in
            // the waveform loop to give a sample count.
            double dPeriset = Convert.ToDouble(drOpsetting[enOperationSetting.SamplingPeriod.ToString()]) / 1000;
            //軸毎のブレーキ保持用リスト
            List<int> listAxisConstBrakeCondition = new List<int>(Enumerable.Repeat(0, AxisConnected.Count));
            //軸毎のブレーキ利用状態
            List<int> listAxisUseBrakeFlg = new List<int>(Enumerable.Repeat(0, AxisConnected.Count));
            // These per-axis lists are sized up front because the waveform loop reads them by axis
            // index.
            List<double> listAxisLead = new List<double>(Enumerable.Repeat(0d, AxisConnected.Count));
            List<double> listAxisReducer_Numerator = new List<double>(Enumerable.Repeat(0d, AxisConnected.Count));
            List<double> listAxisReducer_Denominator = new List<double>(Enumerable.Repeat(0d, AxisConnected.Count));
            List<Dictionary<int, double>> listAxisPushingForce_N = new List<Dictionary<int, double>>();
            for (int count = 0; count < AxisConnected.Count; count++)
            {
                listAxisPushingForce_N.Add(new Dictionary<int, double>());
            }
            //軸毎のホーム復帰電流リスト
            List<double> listAxisCurrentSetting_percent = new List<double>(Enumerable.Repeat(0d, AxisConnected.Count));

            for (int iRow = 0; iRow < AxisConnected.Count; iRow++)
            {
                DataRow drAxis = m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + AxisConnected[iRow] + "'")[0];
                String sLead = drAxis[CondSetFile.enActuatorCol.Lead.ToString()].ToString();
                String sDetail = drAxis[CondSetFile.enActuatorCol.IDModelDetail.ToString()].ToString();
                // Chains the lead and model detail to a lead ID, then through m_dtblAct_component
                // to the screw pitch and the reducer gear ratio. Each lookup takes the first row,
                // so a model missing from any of these tables throws.
                string sLeadId = m_dtblLead_master.Select("LEAD='" + sLead + "' and ID_MODEL_DETAIL = " + sDetail)[0]["ID_MODEL_DTL_LEAD"].ToString();
                // A brake flag of 1 runs the brake state logic for this axis in the waveform loop.
                // Any other value marks every sample NotInstalled.
                listAxisUseBrakeFlg[iRow] = int.Parse(drAxis[CondSetFile.enActuatorCol.Brake.ToString()].ToString());
                string sScrewID = m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + sLeadId)[0]["ID_SCREW"].ToString();
                listAxisLead[iRow] = double.Parse(m_dtblScrew.Select("ID_SCREW=" + sScrewID)[0]["PITCH__MM"].ToString());
                string sReducerID = m_dtblAct_component.Select("ID_MODEL_DTL_LEAD=" + sLeadId)[0]["ID_REDUCER_SPD"].ToString();
                listAxisReducer_Numerator[iRow] = double.Parse(m_dtblReducer.Select("ID_REDUCER_SPD=" + sReducerID)[0]["NUM_GEAR"].ToString());
                listAxisReducer_Denominator[iRow] = double.Parse(m_dtblReducer.Select("ID_REDUCER_SPD=" + sReducerID)[0]["DEN_GEAR"].ToString());
                // Selects this axis's step rows for the selected pattern.
                DataRow[] arrStepInfo = m_dtblStepinfo.Select("" + enOperationSetting_Ope.Pattern.ToString() + " = '" + m_iSelectedPattern.ToString()
                                                                                      + "' and " + enOperationSetting_Ope.Axis.ToString() + " = '" + AxisConnected[iRow].ToString() + "'");
                foreach (DataRow row in arrStepInfo)
                {
                    // For each push step, the pushing force from the matching position row is
                    // stored under the step number. A step number repeated within one axis makes
                    // Dictionary.Add throw.
                    if (int.Parse(row[enOperationSetting_Ope.ActKbn.ToString()].ToString()) == 6)    //ＰＵＳＨのとき
                    {
                        DataRow Pushrow = m_dtblPositionData.Select(
                            enPositionSetting.Axis.ToString() + " = '" + AxisConnected[iRow]
                            + "' and " + enPositionSetting.PositionID.ToString() + " = '" + row[enOperationSetting_Ope.PositionNo.ToString()].ToString() + "'")[0];    //Push行
                        listAxisPushingForce_N[iRow].Add(int.Parse(row[enOperationSetting_Ope.Step.ToString()].ToString()), double.Parse(Pushrow[enPositionSetting.PushingForce.ToString()].ToString()));    //ステップ,Push力
                    }
                }
                // This axis's home-return current limit is used as the push rate when Situation is
                // 12.
                listAxisCurrentSetting_percent[iRow] = Convert.ToDouble(m_dtblDetail.Select(CondSetFile.enDetails.Axis.ToString() + "='" + AxisConnected[iRow] + "'")[0][CondSetFile.enDetails.HomeReturnCurrentLimit.ToString()]);
            }
            #region 波形作成
            // Each row index of table 0 is one time sample. Every 'Axis' + id table must have at
            // least as many rows, or Rows[iCount] throws.
            for (int iCount = 0; iCount < DataSetRestoreCycleTimeResult.Tables[0].Rows.Count; iCount++)
            {
                List<double> angularVelocity__radps = new List<double>();
                List<double> torque__nm = new List<double>();
                List<ConstVidar.MoveState> moveState = new List<ConstVidar.MoveState>();
                List<double> ratePush__percent = new List<double>();
                List<ConstVidar.BrakeState> brakeState = new List<ConstVidar.BrakeState>();
                for (int iRow = 0; iRow < AxisConnected.Count; iRow++)
                {
                    // Converts linear speed to motor angular velocity: |speed| × 2π / lead ×
                    // denominator / numerator, with the sign dropped. Example: speed 100, lead 10,
                    // numerator 1 and denominator 2 gives 100 × 0.628 × 2 ≈ 125.7.
                    angularVelocity__radps.Add(Math.Abs(double.Parse(DataSetRestoreCycleTimeResult.Tables["Axis" + AxisConnected[iRow]].Rows[iCount]["SpeedMps_res"].ToString()))
                                                   * ((2 * Math.PI) / listAxisLead[iRow])
                                                   * (listAxisReducer_Denominator[iRow] / listAxisReducer_Numerator[iRow]));
                    torque__nm.Add(double.Parse(DataSetRestoreCycleTimeResult.Tables["Axis" + AxisConnected[iRow]].Rows[iCount]["Torque_command_Nm"].ToString()));
                    int iCondition = int.Parse(DataSetRestoreCycleTimeResult.Tables["Axis" + AxisConnected[iRow]].Rows[iCount]["Situation"].ToString());
                    // Situation codes map to move states as follows. Code 0 is ServoOff; codes 4
                    // to 6 are Driving; codes 9 and 12 are Push; codes 2, 3, 7 and 8 are Stop;
                    // code 10 depends on the speed text; any other code is ServoOff. Only Push
                    // samples carry a non-zero push rate.
                    switch (iCondition)
                    {
                        case 0:
                            moveState.Add(ConstVidar.MoveState.ServoOff);
                            ratePush__percent.Add(0);
                            break;

                        case 4:
                        case 5:
                        case 6:
                            moveState.Add(ConstVidar.MoveState.Driving);
                            ratePush__percent.Add(0);
                            break;

                        case 9:
                            moveState.Add(ConstVidar.MoveState.Push);
                            // Uses the pushing force stored for this sample's Step. A step that
                            // was not a push step for this axis throws KeyNotFoundException.
                            ratePush__percent.Add(listAxisPushingForce_N[iRow][int.Parse(DataSetRestoreCycleTimeResult.Tables["Axis" + AxisConnected[iRow]].Rows[iCount]["Step"].ToString())]);
                            break;

                        case 12:
                            moveState.Add(ConstVidar.MoveState.Push);
                            ratePush__percent.Add(listAxisCurrentSetting_percent[iRow]);
                            break;

                        case 2:
                        case 3:
                        case 7:
                        case 8:
                            moveState.Add(ConstVidar.MoveState.Stop);
                            ratePush__percent.Add(0);
                            break;

                        case 10:
                            // Only the exact text "0" counts as stopped. A value formatted as
                            // "0.0" or "-0" is classed as Driving.
                            if (DataSetRestoreCycleTimeResult.Tables["Axis" + AxisConnected[iRow]].Rows[iCount]["SpeedMps_res"].ToString().Equals("0"))
                            {
                                moveState.Add(ConstVidar.MoveState.Stop);
                            }
                            else
                            {
                                moveState.Add(ConstVidar.MoveState.Driving);
                            }
                            ratePush__percent.Add(0);
                            break;

                        default:
                            moveState.Add(ConstVidar.MoveState.ServoOff);
                            ratePush__percent.Add(0);
                            break;
                    }
                    //軸にブレーキがある場合
                    if (listAxisUseBrakeFlg[iRow] == 1)
                    {
                        // Counts the samples since the brake was released. While the count stays
                        // below the overexcitation time divided by the sampling period, the brake
                        // is in Overexcitation. Example: 0.2 s / 0.001 s gives 200 samples of
                        // Overexcitation, then Release. An axis with no brake row keeps -1 s here, so
                        // it goes straight to Release.
                        if ((iCondition > 0) && (listAxisConstBrakeCondition[iRow] < listAxisBrakeEffectiveTime_sec[iRow] / dPeriset))
                        {
                            //0初期 1転移
                            listAxisConstBrakeCondition[iRow]++;
                            brakeState.Add(ConstVidar.BrakeState.Overexcitation);
                        }
                        else if ((iCondition > 0) && (listAxisConstBrakeCondition[iRow] >= listAxisBrakeEffectiveTime_sec[iRow] / dPeriset))
                        {
                            //0初期 2保持
                            brakeState.Add(ConstVidar.BrakeState.Release);
                        }
                        else
                        {
                            //0初期 0OFF
                            listAxisConstBrakeCondition[iRow] = 0;
                            // Situation 0 or below locks the brake and resets the counter, so the
                            // next positive code starts a new overexcitation period. The test uses
                            // the raw code, so positive codes that fall to ServoOff in the switch
                            // still advance toward Release.
                            brakeState.Add(ConstVidar.BrakeState.Lock);
                        }
                    }
                    else
                    {
                        //0初期 -1ブレーキ非利用状態
                        brakeState.Add(ConstVidar.BrakeState.NotInstalled);
                    }
                }
                // Each sample appends one list per quantity, with one value per axis in
                // AxisConnected order.
                objReturn.AngularVelocity__RADpS.Add(angularVelocity__radps);
                objReturn.Torque__Nm.Add(torque__nm);
                objReturn.MoveState.Add(moveState);
                objReturn.RatePush__Percent.Add(ratePush__percent);
                objReturn.BrakeState.Add(brakeState);
            }
            #endregion

            #region モータ情報
            for (int iRow = 0; iRow < AxisConnected.Count; iRow++)
            {
                DataRow drAxis = m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + "= '" + AxisConnected[iRow] + "'")[0];
                String arrModelValue = drAxis[CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
                // The model ID leads through m_dtblAct_master to the motor row. Each motor column
                // below reruns the same Select on m_dtblMotor.
                string sActuatorId = m_dtblAct_master.Select("ID_MODEL=" + arrModelValue)[0]["ID_MOTOR"].ToString();
                var dRes = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + sActuatorId)[0]["RESISTANCE__Orm"]);
                // The rated current is divided by 1000. Example: 1500 becomes 1.5.
                var dRatedCurrent = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + sActuatorId)[0]["CUR_RATED_SPEC_V__MA"]) / 1000;
                var dConstTorque = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + sActuatorId)[0]["CONST_TRQ_CALC_CAPA_AMP__NMpA"]);
                double dCurveAlpha = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + sActuatorId)[0]["CURVE_FACTOR_EFFICIENCY_MOTOR_ALPHA"]);
                double dCurveBeta = Convert.ToDouble(m_dtblMotor.Select("ID_MOTOR=" + sActuatorId)[0]["CURVE_FACTOR_EFFICIENCY_MOTOR_BETA"]);
                string sTypeMove = m_dtblAct_master.Select("ID_MODEL=" + arrModelValue)[0]["TYPE_MOVE"].ToString();
                //アクチュエータ情報
                DataRow drAxisInform = m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + AxisConnected[iRow] + "'")[0];
                objReturn.ResistanceMotor__Orm.Add(dRes);
                objReturn.RatedCurrentMotor__A.Add(dRatedCurrent);
                objReturn.ConstantTorque__NMpA.Add(dConstTorque);
                objReturn.CurveFactorEfficiencyMotorAlpha.Add(dCurveAlpha);
                objReturn.CurveFactorEfficiencyMotorBeta.Add(dCurveBeta);
                // Column 11 of the actuator row is the posture. "0" means horizontal, and any other
                // value means vertical.
                if (drAxisInform[11].ToString().Equals("0"))    //水平
                {
                    objReturn.ActuatorDirection.Add(Calculator.Vidar.NormalCalculation.ConstVidar.ActuatorDirection.Horizontal);
                }
                else
                {
                    objReturn.ActuatorDirection.Add(Calculator.Vidar.NormalCalculation.ConstVidar.ActuatorDirection.VerticalOrYokotate);
                }

                // TYPE_MOVE '0' is Linear, and any other text is Rotary.
                if (sTypeMove.Equals("0"))
                {
                    objReturn.ActuatorType.Add(Calculator.Vidar.NormalCalculation.ConstVidar.ActuatorType.Linear);
                }
                else
                {
                    objReturn.ActuatorType.Add(Calculator.Vidar.NormalCalculation.ConstVidar.ActuatorType.Rotary);
                }
            }
            #endregion
            // The recorded power samples are copied as decimal, in their original order.
            for (int iRow = 0; iRow < RecordPower.Count; iRow++)
            {
                objReturn.FreyjaResult__W.Add((decimal)(RecordPower[iRow]));
            }
            return objReturn;
        }

        /// <summary>
        /// Writes every row of dt to filePath in Shift_JIS, replacing any existing file. It writes
        /// no header row, and each cell's ToString() goes out as it stands, without quoting. It
        /// then empties and disposes dt, so the caller must not use the table afterwards.
        /// </summary>
        private void CSVoutput(DataTable dt, string filePath)
        {
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            StreamWriter writter = new StreamWriter(filePath, false, enc);
            int iCount = dt.Columns.Count;
            int iCountE = iCount - 1;

            foreach (DataRow row in dt.Rows)
            {
                for (int i = 0; i < iCount; i++)
                {
                    string val = row[i].ToString();
                    writter.Write(val);
                    // A comma follows every cell except the last. Example: three columns give
                    // a,b,c followed by CRLF.
                    if (iCountE > i)
                    { writter.Write(','); }
                }
                writter.Write("\r\n");
            }
            writter.Close();
            dt.Clear();
            dt.Dispose();
        }

        private void Resultclear()
        {
            // Empties the run-level result lists named below, so the next calculation starts
            // without the previous samples.
            V.Clear();          //実速度
            S.Clear();          //実位置
            T.Clear();          //トルク
            V_R.Clear();        //回生速度
            S_R.Clear();        //回生位置
            T_R.Clear();
            PEND.Clear();       //実位置まち時間
            step.Clear();
            Situation.Clear();
            PositionPlan.Clear();
            P.Clear();
            PEND_res.Clear();
            MOVE.Clear();
            SV.Clear();         //CF速度
            HEND.Clear();
        }

        private void refresh()
        {
            // Resets the State column of axis_step for each axis or user IO named in
            // m_dtblPattern.
            for (int numRow = 0; numRow < m_dtblPattern.Rows.Count; numRow++)
            {
                string sNo = m_dtblPattern.Rows[numRow]["Axis"].ToString();
                // An Axis of '-1' marks a user IO row, so its UserIO value is matched against
                // axis_step's Axis column instead.
                if (sNo.Equals("-1"))
                {
                    sNo = m_dtblPattern.Rows[numRow]["UserIO"].ToString();
                }
                // Steps before the first ActKbn 5 get State 1, and that step and every later one
                // get State 0. Example: ActKbn 1, 2, 5, 3 gives State 1, 1, 0, 0, and with no
                // ActKbn 5 every step gets 1. The Select is rerun on each pass and is indexed by
                // position, so it must return the rows in the same order each time.
                for (int numStateCheck = 0; numStateCheck < axis_step.Select("Axis='" + sNo + "'").Length; numStateCheck++)
                {
                    if (Convert.ToInt32(axis_step.Select("Axis='" + sNo + "'")[numStateCheck]["ActKbn"]) == 5)
                    {
                        for (int j = numStateCheck; j < axis_step.Select("Axis='" + sNo + "'").Length; j++)
                        {
                            axis_step.Select("Axis='" + sNo + "'")[j]["State"] = 0;
                        }
                        break;
                    }
                    else
                    {
                        axis_step.Select("Axis='" + sNo + "'")[numStateCheck]["State"] = 1;
                    }
                }
            }
        }

        private void StepResultClear()
        {
            // Empties the per-step result lists, including the base speed and position lists.
            v_base.Clear();
            s_base.Clear();

            v.Clear();
            s.Clear();
            t.Clear();
            v_r.Clear();
            s_r.Clear();
            t_r.Clear();
        }

        private void BasisResultClear()
        {
            // Empties the l_ prefixed lists, mirroring StepResultClear.
            l_v_base.Clear();
            l_s_base.Clear();

            l_v.Clear();
            l_s.Clear();
            l_t.Clear();
            l_v_r.Clear();
            l_s_r.Clear();
            l_t_r.Clear();
        }

        private void CorrectResult()
        {
            // Pads the shorter of v and v_r so both series have the same number of samples.
            // Example: v with 5 and v_r with 3 adds two copies of v_r[2], s_r[2] and t_r[2]. When
            // v_r is longer, v and t are padded with 0 and s repeats its last position. When the
            // lengths differ the shorter list must be non-empty, since its last index is read, and
            // the parallel lists must match their partners' lengths.
            int i = v.Count;
            int j = v_r.Count;
            if (i >= j)
            {
                for (int u = 1; u <= i - j; u++)
                {
                    v_r.Add(v_r[j - 1]);
                    s_r.Add(s_r[j - 1]);
                    t_r.Add(t_r[j - 1]);
                }
            }
            else
            {
                for (int u = 1; u <= j - i; u++)
                {
                    v.Add(0);
                    s.Add(s[i - 1]);
                    t.Add(0);
                }
            }
        }
    }
}
