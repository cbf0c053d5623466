/*
 * Computes the power-consumption result for the current operation settings. It first runs
 * CalPower(true) on a fresh copy of the stored cycle-time results. It then groups controllers and
 * actuator axes into breakdown entries: one per 200V/100V controller, one per ControllerID '29'
 * row and one per ControllerID '31' row, plus at most one Psa24V entry and one entry for axes with
 * no controller. For each entry it fills the parent and child constitution and prepares a
 * PropertyOfVidar and an ArgumentOfVidarCalculationWh. A second pass feeds each pair to
 * NormalCalculation.CalculationWh, keeps the watt-hour and peak per entry, and sums both into
 * totals on CALF050_MainObj.m_clssResult_PowerConsumption.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.CondSetFile;
using static calculatorUI.lib.libUI.Const;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Calculator.Vidar;

namespace calculatorUI.form
{
  #region "CALF901_Loader"
  /// <summary>
  /// 数値計算ローダー
  /// </summary>
  public partial class CALF901_Loader : System.Windows.Forms.Form
  {
    /// <summary>
    /// 電力量算出
    /// </summary>
    private void CalcPowerConsumption()
    {
      //条件引継ぎデータの中にある情報を保存
      List<List<string>> m_lPowercapacity = new List<List<string>>(CALF050_MainObj.m_lPowercapacity);

      // DataSet.Copy duplicates both schema and rows, so anything done to CycleTime_Result from
      // here on, including inside CalPower(true), leaves DataSetRestoreCycleTimeResult unchanged.
      this.CycleTime_Result = DataSetRestoreCycleTimeResult.Copy();

      // CycleTime_Odr and Power start as empty data sets before CalPower(true) runs, so rows from
      // an earlier calculation are not carried into this one.
      this.CycleTime_Odr = new System.Data.DataSet();
      this.Power = new System.Data.DataSet();
      CalPower(true);

      // lPowerCapacity holds the capacities as numbers, taken from element index 3 of each entry
      // of m_lPowercapacity as CalPower(true) left it. It is passed to every
      // CreateValuesArgumentCalculationWh call and to CreateValuesPropatyVidarPsa24.
      List<Double> lPowerCapacity = new List<Double>();

      for (int ncnt = 0; ncnt < CALF050_MainObj.m_lPowercapacity.Count; ncnt++)
      {
        // Double.Parse uses the current culture and throws FormatException on a non-numeric value,
        // so each inner list needs a numeric fourth element. Once the values are read,
        // m_lPowercapacity is set back to a new list built from the snapshot taken on entry. That
        // list holds the same inner list objects, so only the outer list is replaced.
        lPowerCapacity.Add(Double.Parse(CALF050_MainObj.m_lPowercapacity[ncnt][3]));
      }

      //ここで格納しているを復元
      CALF050_MainObj.m_lPowercapacity = new List<List<string>>(m_lPowercapacity);

      // lParentConstitution fixes the number and order of breakdown entries: all Controller200V
      // entries, then Rcon200V, then Psa200V, then one optional Psa24V and one optional
      // NotConected. For example, two 200V controllers, one '29' row, a 24V source and an
      // unassigned axis give five entries.
      List<lib.libUI.Const.CALF901_ClassificationParentConstitution> lParentConstitution
        = new List<lib.libUI.Const.CALF901_ClassificationParentConstitution>();

      // A new InfoResultPowerConsumption replaces the earlier result on the main object before
      // anything is computed. Its breakdown and totals are only set at the end of this method.
      CALF050_MainObj.m_clssResult_PowerConsumption = new Calculator.Vidar.InfoResultPowerConsumption();
      // rstBreakdown is reallocated at each grouping step with its old length plus the new entry
      // count. No element is filled until the main loop, so only the final length matters, and it
      // equals lParentConstitution.Count.
      Calculator.Vidar.ResultBreakdown[] rstBreakdown = new Calculator.Vidar.ResultBreakdown[0];

      // The progress text depends on the PowerConsumption flag. m_sLanguage is parsed as the index
      // into the message arrays, so it must hold an integer.
      if (flgSupportModuleInOperationSettingAxis["PowerConsumption"])
      {
        // Invoke runs setText_DispTask on the thread that owns the form's handle and waits for it
        // to finish.
        Invoke(new setText_DispTaskDelegate(this.setText_DispTask), calculatorUI.lib.libUI.CALF091.CALC_POWER_CONSUMPTION[int.Parse(m_sLanguage)]);
      }
      else
      {
        Invoke(new setText_DispTaskDelegate(this.setText_DispTask), calculatorUI.lib.libUI.CALF091.CALC_EXTRA[int.Parse(m_sLanguage)]);
      }

      //軸情報
      DataRow[] clActs = this.m_dtblActuator.Select("", calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString());
      // The selection just above is every actuator row sorted by DisplayOrder. CopyToDataTable
      // throws InvalidOperationException on an empty array, so an empty selection falls back to
      // Clone, which gives the same columns and no rows.
      DataTable dtActuatorSort;
      if (clActs.Length != 0)
      {
        dtActuatorSort = clActs.CopyToDataTable();
      }
      else
      {
        dtActuatorSort = this.m_dtblActuator.Clone();
      }

      // Controllers get the same treatment as actuators: sorted by DisplayOrder, with a
      // schema-only table when there are none. Every later controller filter works on
      // dtControllerSort, so entries of each kind follow DisplayOrder.
      DataRow[] clControllers = this.m_dtblController.Select("", calculatorUI.lib.libUI.CondSetFile.enControllerCol.DisplayOrder.ToString());
      DataTable dtControllerSort;
      if (clControllers.Length != 0)
      {
        dtControllerSort = clControllers.CopyToDataTable();
      }
      else
      {
        dtControllerSort = this.m_dtblController.Clone();
      }

      //AC200V PowerVoltage=200 and PowerVoltage=100のみ　
      DataRow[] rowsController200V = dtControllerSort.Select(enControllerCol.ControllerID.ToString()
          + " <> '19' and ("
          + enControllerCol.PowerVoltage.ToString() + " = '" + 200.ToString() + "' OR " +
          enControllerCol.PowerVoltage.ToString() + " = '" + 100.ToString() + "') and DisplayOrder IS NOT NULL");
      // dtController200V keeps rows whose PowerVoltage is '200' or '100', whose ControllerID is
      // not '19' and whose DisplayOrder is set; each such row becomes one Controller200V entry.
      DataTable dtController200V = dtControllerSort.Clone();

      if (rowsController200V.Length != 0)
      {
        dtController200V = rowsController200V.CopyToDataTable();

        // For example, three matching controllers grow rstBreakdown from 0 to 3 and add three
        // Controller200V markers.
        rstBreakdown = new ResultBreakdown[rstBreakdown.Length + dtController200V.Rows.Count];
        lParentConstitution.AddRange(Enumerable.Repeat(CALF901_ClassificationParentConstitution.Controller200V, dtController200V.Rows.Count).ToList());
      }

      //コントローラRCONは、驚くべきことに特殊対応
      DataRow[] rowRcon200V = dtControllerSort.Select(enControllerCol.ControllerID.ToString() + " = '29'");
      // Every ControllerID '29' row adds one Rcon200V entry; voltage is not checked for these
      // rows.
      DataTable dtRcon200V = dtControllerSort.Clone();
      if (rowRcon200V.Length != 0)
      {
        dtRcon200V = rowRcon200V.CopyToDataTable();

        rstBreakdown = new ResultBreakdown[rstBreakdown.Length + dtRcon200V.Rows.Count];
        lParentConstitution.AddRange(Enumerable.Repeat(CALF901_ClassificationParentConstitution.Rcon200V, dtRcon200V.Rows.Count).ToList());
      }

      //コントローラ200V-EC
      DataRow[] rowsController200VEC = dtControllerSort.Select(enControllerCol.ControllerID.ToString() + " = '31'");
      // Every ControllerID '31' row adds one Psa200V entry. A non-empty dtController200VEC is also
      // read in the Psa24V case, where it adds one power-supply child.
      DataTable dtController200VEC = dtControllerSort.Clone();
      if (rowsController200VEC.Length != 0)
      {
        dtController200VEC = rowsController200VEC.CopyToDataTable();
        rstBreakdown = new ResultBreakdown[rstBreakdown.Length + dtController200VEC.Rows.Count];
        // The entry count and the array both grow by the number of '31' rows.
        lParentConstitution.AddRange(Enumerable.Repeat(CALF901_ClassificationParentConstitution.Psa200V, dtController200VEC.Rows.Count));
      }

      //<Psa24V用データ取得>  
      DataRow[] rows24VController = dtControllerSort.Select(enControllerCol.PowerVoltage.ToString()
        + " = '" + 24.ToString() + "' or "
        + enControllerCol.ControllerID.ToString() + " = '19' or "
        + enControllerCol.ControllerID.ToString() + "= '27' or "
        + enControllerCol.ControllerID.ToString() + "= '31'");

      // dtController24V gathers rows with PowerVoltage '24' or ControllerID '19', '27' or '31'.
      // Only its row count is used, to decide whether a Psa24V entry exists. A single '31' row is
      // enough to create both a Psa200V and a Psa24V entry.
      DataTable dtController24V = dtControllerSort.Clone();
      //<Psa24V用制御機器情報配列生成>
      if (rows24VController.Length != 0)
      {
        dtController24V = rows24VController.CopyToDataTable();
      }

      //24V用情報を軸数片だけ用意
      DataTable dtAct24VAxis=dtActuatorSort.Clone();
     
      // dtAct24VAxis gets one actuator row per m_dtblControllerAxis row, matched on the value in
      // that table's column index 2. Only the first matching actuator is copied, and axes with no
      // actuator row are skipped. An axis listed twice in m_dtblControllerAxis is copied twice.
      for (int cAxis = 0; cAxis < this.m_dtblControllerAxis.Rows.Count; cAxis++)
      {
        DataRow[] rowsAct = dtActuatorSort.Select(
          enActuatorCol.Axis.ToString() + "= '" + this.m_dtblControllerAxis.Rows[cAxis][2].ToString()
        + "'");
        if (rowsAct.Length != 0)
        {
          DataRow row = dtAct24VAxis.NewRow();
          // Copying by column index works because dtAct24VAxis is a Clone of dtActuatorSort and so
          // has the same column order.
          for (int cCol = 0; cCol < row.ItemArray.Length; cCol++)
          {
            row[cCol] = rowsAct[0][cCol];
          }
          dtAct24VAxis.Rows.Add(row);
        }
      }

      //ACサーボモータだけにフィルタ
      DataTable dtAct24VMotor = dtAct24VAxis.Clone();
      // Only axes whose MotorType is '0' are kept here; this table feeds only the brake filter
      // below.
      DataRow[] rowsAct24VMotor = dtAct24VAxis.Select(enActuatorCol.MotorType.ToString() + " = '"
        + 0
        + "'");
      if (rowsAct24VMotor.Length != 0)
      {
        dtAct24VMotor = rowsAct24VMotor.CopyToDataTable();
      }

      //ブレーキあり を抽出して、ブレーキ消費電力あり情報を抽出
      DataTable dtAct24VMotorBrk = dtAct24VMotor.Clone();
      // From those, only rows with Brake '1' remain.
      DataRow[] rowsAct24VMotorBrk = dtAct24VMotor.Select(enActuatorCol.Brake.ToString() + " = '"
        + 1
        + "'");
      if (rowsAct24VMotorBrk.Length != 0)
      {
        dtAct24VMotorBrk = rowsAct24VMotorBrk.CopyToDataTable();
      }

      // dtAct24VMotorBrkModify keeps the braked axes whose brake has both a positive steady and a
      // positive peak wattage. For each row, the model number in column index 18 is looked up as
      // ID_MODEL in m_dtblAct_option, and the first match gives ID_BRAKE. That Select(...)[0]
      // throws IndexOutOfRangeException when the model has no option row. Later code uses only the
      // row count of this table.
      DataTable dtAct24VMotorBrkModify = dtAct24VMotorBrk.Clone();
      for (int cRow = 0; cRow < dtAct24VMotorBrk.Rows.Count; cRow++)
      {
        //型式番号
        string strModel = dtAct24VMotorBrk.Rows[cRow][18].ToString();

        //option情報の中からModelで使っているBrakeIDを取得する
        int nIDbrake = Convert.ToInt32(
          m_dtblAct_option.Select("ID_MODEL="
          + strModel)[0]["ID_BRAKE"]);

       //２値の定常パワーを格納するための変数
        double dbBrakeSteadyVa = 0;
        // Both wattages stay 0 when m_dtblBrake has no row for the brake ID, and the positive
        // check below then drops the axis.
        double dbBrakePeekVa = 0;
     
        DataRow[] rowsBrakeWattage = m_dtblBrake.Select("ID_BRAKE=" + nIDbrake);

        if (rowsBrakeWattage != null && rowsBrakeWattage.Length!=0)
        {
            dbBrakeSteadyVa = Convert.ToDouble(rowsBrakeWattage[0]["STEADY_WATTAGE_RELEASE_BRAKE"]);
            dbBrakePeekVa = Convert.ToDouble(rowsBrakeWattage[0]["PEEK_WATTAGE_RELEASE_BRAKE"]);
        }

        // A row is kept only when both values are above zero; a steady wattage of 6 with a peak of
        // 0 drops the axis.
        if (dbBrakeSteadyVa > 0 && dbBrakePeekVa > 0)
        {
          DataRow row = dtAct24VMotorBrkModify.NewRow();
          for (int cCol = 0; cCol < row.ItemArray.Length; cCol++)
          {
            // DataRow converts each string to the column's DataType on assignment and throws
            // ArgumentException when it cannot.
            row[cCol] = dtAct24VMotorBrk.Rows[cRow][cCol].ToString();
          }
          dtAct24VMotorBrkModify.Rows.Add(row);
        }
      }

      // dtController24VOuter keeps each sorted controller for which GetInfoWattIoModuleOuter,
      // given its ControllerID and IOType, returns at least one row. This makes one lookup per
      // controller. Like the brake table, only its row count is used afterwards.
      DataTable dtController24VOuter = dtControllerSort.Clone();
      foreach (DataRow dr in dtControllerSort.Rows)
      {
        if (calculatorUI.lib.DBFunc.GetInfoWattIoModuleOuter(dr[enControllerCol.ControllerID.ToString()].ToString(),
          dr[enControllerCol.IOType.ToString()].ToString()).Rows.Count != 0)
        {
          DataRow row = dtController24VOuter.NewRow();
          for (int cCol = 0; cCol < row.ItemArray.Length; cCol++)
          {
            row[cCol] = dr[cCol].ToString();
          }
          dtController24VOuter.Rows.Add(row);
        }
      }

      // One Psa24V entry is added when any of the three 24V sources has a row, however many rows
      // there are in total.
      if (dtController24V.Rows.Count > 0 ||
          dtAct24VMotorBrkModify.Rows.Count > 0 ||
          dtController24VOuter.Rows.Count > 0)
      {
        rstBreakdown = new ResultBreakdown[rstBreakdown.Length + 1];
        lParentConstitution.AddRange(Enumerable.Repeat(CALF901_ClassificationParentConstitution.Psa24V, 1).ToList());
      }

      //<特殊ケース>
      DataTable dtActAxisWithoutController = dtActuatorSort.Clone();
      // An actuator lands in dtActAxisWithoutController when its Axis value has no row in
      // CALF050_MainObj.m_dtblController_Axis, which is not the m_dtblControllerAxis used
      // elsewhere here. The Axis value goes into the filter without quotes, so it must be a number
      // literal for the expression to parse.
      for (int cActuator = 0; cActuator < dtActuatorSort.Rows.Count ; cActuator++)
      {
        DataRow rowAct = dtActuatorSort.Rows[cActuator];
        if(CALF050_MainObj.m_dtblController_Axis.Select(
          enControllerColAxis.Axis.ToString() + " = " + rowAct[enActuatorCol.Axis.ToString()]).Length == 0)
        {
          DataRow row = dtActAxisWithoutController.NewRow();
          for (int cCol = 0; cCol < row.ItemArray.Length; cCol++)
          {
            row[cCol] = rowAct[cCol];
          }
          dtActAxisWithoutController.Rows.Add(row);
        }
      } 
      // All unassigned axes share a single NotConected entry.
      if (dtActAxisWithoutController.Rows.Count > 0)
      {
        rstBreakdown = new ResultBreakdown[rstBreakdown.Length + 1];
        lParentConstitution.AddRange(Enumerable.Repeat(CALF901_ClassificationParentConstitution.NotConected, 1).ToList());
      }

      //<特殊ケース>終わり

      int cFlg200V = 0, cFlgRcon200V = 0,
          cFlgPsa200V = 0, cFlgPsa24V = 0, cFlgActAxis = 0;
      // PropertiesOfVidar and ArgmentsOfVidarCalculationWh run parallel to lParentConstitution and
      // rstBreakdown, one slot per entry. cFlg200V, cFlgRcon200V and cFlgPsa200V each point at the
      // next row of their filtered table. Entries of one kind are contiguous and were counted from
      // those same tables, so the nth Controller200V entry reads row n of dtController200V.
      var PropertiesOfVidar = new PropertyOfVidar[lParentConstitution.Count];
      var ArgmentsOfVidarCalculationWh=new ArgumentOfVidarCalculationWh[lParentConstitution.Count];

      for (int cConstitutions = 0; cConstitutions < lParentConstitution.Count; cConstitutions++)
      {
        // Slots are filled in lParentConstitution order, so index cConstitutions is shared by
        // rstBreakdown, PropertiesOfVidar and ArgmentsOfVidarCalculationWh.
        rstBreakdown[cConstitutions] = new ResultBreakdown();
        ParentConstitution Constitution = rstBreakdown[cConstitutions].Constitution.ParentConstitution;

        switch (lParentConstitution[cConstitutions])
        {
          case CALF901_ClassificationParentConstitution.Controller200V:
            //①　親情報
            Constitution.Name = dtController200V.Rows[cFlg200V][9].ToString();
            // Name comes from column index 9 of the controller row. Model puts the
            // getControllerModel text for the series and type in square brackets, the form used
            // for every Model in this method.
            Constitution.Model = "[" + comFuncUI.getControllerModel(dtController200V.Rows[cFlg200V][enControllerCol.ControllerSeries.ToString()].ToString(),
              dtController200V.Rows[cFlg200V][enControllerCol.ControllerType.ToString()].ToString()) + "]";

            Dictionary<string, string> dicCondition = new Dictionary<string, string>();
            // The condition filters the controller table by this row's ControllerID for the icon
            // choice below.
            dicCondition.Add("ID_CONTROLLER", dtController200V.Rows[cFlg200V][enControllerCol.ControllerID.ToString()].ToString());
            // The first matching row of DB table 27 decides the icon: Multi when
            // MAX_QNT_AXIS is more than 1, otherwise Single. Rows[0] throws if the controller
            // has no row there.
            if (int.Parse(DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dicCondition)
                .Rows[0]["MAX_QNT_AXIS"].ToString()) > 1)
            {
              Constitution.Icon = enIconParentConstitution.Multi;
            }
            else
            {
              Constitution.Icon = enIconParentConstitution.Single;
            }

            //②　子情報
            DataRow[] rowsControllerAxisCh1 = m_dtblControllerAxis.Select(
              enControllerColAxis.Controller + " = '" +
              dtController200V.Rows[cFlg200V][enControllerCol.Controller.ToString()].ToString() + "'"
            );

            // One child is made per m_dtblControllerAxis row whose Controller matches this
            // controller, so a controller with no axis rows gets an empty child array.
            rstBreakdown[cConstitutions].Constitution.ChildConstitution = new ChildConstitution[rowsControllerAxisCh1.Length];
            // listAxis collects every axis of the controller for the property set. listAxisPattern
            // keeps only axes that also appear in m_dtblPattern, and that list is what
            // CreateValuesArgumentCalculationWh receives.
            List<string> listAxis = new List<string>();
            List<string> listAxisPattern = new List<string>();

            for (int cAxis = 0; cAxis < rstBreakdown[cConstitutions].Constitution.ChildConstitution.Length; cAxis++)
            {

              rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis] = new ChildConstitution();
              ChildConstitution cdActuatorInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis];

              // The first actuator row with the same Axis supplies the child. Select(...)[0]
              // throws IndexOutOfRangeException when an axis in m_dtblControllerAxis has no
              // actuator row.
              DataRow rowActuatorInfo = dtActuatorSort.Select(
                enActuatorCol.Axis + " = '" + rowsControllerAxisCh1[cAxis][enControllerColAxis.Axis.ToString()].ToString()
                + "'")[0];

              cdActuatorInfo.Name = rowActuatorInfo[enActuatorCol.ActuatorName.ToString()].ToString();

              // The eight actuator selections go under fixed keys to
              // ConvertTypeActuatorChoicesCmbToString, which returns the model text for the child;
              // every case below builds the same dictionary.
              var strActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(
                new Dictionary<string, string>()
                {
                {"SERIES",rowActuatorInfo[enActuatorCol.Series.ToString()].ToString()},
                {"TYPE",rowActuatorInfo[enActuatorCol.Type.ToString()].ToString()},
                {"ENCODER",rowActuatorInfo[enActuatorCol.Encoder.ToString()].ToString()},
                {"MOTOR",rowActuatorInfo[enActuatorCol.Motor.ToString()].ToString()},
                {"LEAD",rowActuatorInfo[enActuatorCol.Lead.ToString()].ToString()},
                {"STROKE",rowActuatorInfo[enActuatorCol.Stroke.ToString()].ToString()},
                {"BRAKE",rowActuatorInfo[enActuatorCol.Brake.ToString()].ToString()},
                {"HALA",rowActuatorInfo[enActuatorCol.AccelerationDeceleration.ToString()].ToString()}
                }
                );

              cdActuatorInfo.Model = "[" + strActuatorType + "]";
              // Actuator children placed directly under the parent use Layer 0.
              cdActuatorInfo.Layer = 0;
              cdActuatorInfo.Category = enCategory.Actuator;

              string strAxis = rowActuatorInfo[enActuatorCol.Axis.ToString()].ToString();
              // An axis counts as patterned when m_dtblPattern has at least one row with that
              // Axis. For example, axes 1, 2 and 3 with patterns only for 1 and 3 give listAxis
              // [1,2,3] and listAxisPattern [1,3].
              if (m_dtblPattern.Select(
               enOperationSetting_Axis_Exp.Axis + "='" + strAxis + "'"
               ).Length != 0)
              {
                listAxisPattern.Add(strAxis);
              }
              listAxis.Add(strAxis);
            }

            // The property set is keyed by the controller's Controller value and gets all of its
            // axes, patterned or not.
            PropertiesOfVidar[cConstitutions] = CreateValuesPropatyVidar200V(
              CALF901_ClassificationParentConstitution.Controller200V,
              dtController200V.Rows[cFlg200V][enControllerCol.Controller.ToString()].ToString(),
              listAxis);

            // When no axis of this controller is patterned, the summation step looks at the
            // ActuatorType list of these arguments; an empty list there records 0 Wh for the
            // entry.
            ArgmentsOfVidarCalculationWh[cConstitutions]=CreateValuesArgumentCalculationWh(listAxisPattern, lPowerCapacity);

            // Advancing only after the entry is finished keeps cFlg200V aligned with the next
            // Controller200V entry.
            cFlg200V++;
            break;
          case CALF901_ClassificationParentConstitution.Rcon200V:

            //①　親情報
            DataRow rowRconGateway = dtControllerSort.Select(enControllerCol.GroupUnit.ToString() + " = '"
              + dtRcon200V.Rows[cFlgRcon200V][10].ToString() + "' and "
              + enControllerCol.ControllerID.ToString() + " = '19'")[0];
            // The parent for a '29' row is the ControllerID '19' row with the same GroupUnit
            // (column index 10). Select(...)[0] throws IndexOutOfRangeException when there is
            // none. The name is column index 9 of that '19' row, and the model is a fixed
            // localized text.
            Constitution.Name = rowRconGateway[9].ToString();
            Constitution.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelRcon200V[int.Parse(m_sLanguage)] + "]";
            Constitution.Icon = enIconParentConstitution.Multi;
            // Axes come from the '19' row's Controller value, not from the '29' row itself.
            DataRow[] rowsControllerAxisRCon = m_dtblControllerAxis.Select(enControllerColAxis.Controller.ToString() + " = '" +
              rowRconGateway[enControllerCol.Controller.ToString()].ToString() + "'");

            // dtActAxisRCon merges the actuator rows for every axis of that controller.
            // CopyToDataTable throws InvalidOperationException when one of those axes has no
            // actuator row.
            DataTable dtActAxisRCon = dtActuatorSort.Clone();
            for (int c = 0; c < rowsControllerAxisRCon.Length; c++)
            {
              DataRow[] rowActAxisRCon = dtActuatorSort.Select(enActuatorCol.Axis.ToString() + " = '" +
                rowsControllerAxisRCon[c][enControllerColAxis.Axis.ToString()].ToString() + "'");
              dtActAxisRCon.Merge(rowActAxisRCon.CopyToDataTable()); 
            }

            // Only MotorType '0' axes become children here, so axes of other motor types on this
            // controller are not listed in this entry.
            DataRow[] rowsAcSvMot = dtActAxisRCon.Select(enActuatorCol.MotorType.ToString() + " = '" + 0 + "'");

            //②　子情報
            rstBreakdown[cConstitutions].Constitution.ChildConstitution = new ChildConstitution[rowsAcSvMot.Length];
            List<string> c_listAxis = new List<string>();
            List<string> c_listAxisPattern = new List<string>();
            for (int cAxis = 0; cAxis < rstBreakdown[cConstitutions].Constitution.ChildConstitution.Length; cAxis++)
            {
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis] = new ChildConstitution();
              ChildConstitution cdChAxis = rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis];

              // The axis comes from column index 2 of the filtered row, and the full row is
              // fetched again from dtActuatorSort using its first match.
              DataRow rowActuatorInfo = dtActuatorSort.Select(
                enActuatorCol.Axis + " = '" + rowsAcSvMot[cAxis][2].ToString()
                + "'")[0];

              cdChAxis.Name = rowActuatorInfo[enActuatorCol.ActuatorName.ToString()].ToString();

              var strActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(
                new Dictionary<string, string>()
                {
                  {"SERIES",rowActuatorInfo[enActuatorCol.Series.ToString()].ToString()},
                  {"TYPE",rowActuatorInfo[enActuatorCol.Type.ToString()].ToString()},
                  {"ENCODER",rowActuatorInfo[enActuatorCol.Encoder.ToString()].ToString()},
                  {"MOTOR",rowActuatorInfo[enActuatorCol.Motor.ToString()].ToString()},
                  {"LEAD",rowActuatorInfo[enActuatorCol.Lead.ToString()].ToString()},
                  {"STROKE",rowActuatorInfo[enActuatorCol.Stroke.ToString()].ToString()},
                  {"BRAKE",rowActuatorInfo[enActuatorCol.Brake.ToString()].ToString()},
                  {"HALA",rowActuatorInfo[enActuatorCol.AccelerationDeceleration.ToString()].ToString()}
                }
              );

              cdChAxis.Model = "[" + strActuatorType + "]";
              cdChAxis.Layer = 0;
              cdChAxis.Category = enCategory.Actuator;

              string strAxis = rowActuatorInfo[enActuatorCol.Axis.ToString()].ToString();
              if (m_dtblPattern.Select(
               enOperationSetting_Axis_Exp.Axis + "='" + strAxis + "'"
               ).Length != 0)
              {
                c_listAxisPattern.Add(strAxis);
              }
              c_listAxis.Add(strAxis);

            }
            // As in the Controller200V case, the property set gets all listed axes and the
            // arguments get only the patterned ones, keyed here by the '19' row's Controller
            // value.
            PropertiesOfVidar[cConstitutions] = CreateValuesPropatyVidar200V(
              CALF901_ClassificationParentConstitution.Rcon200V,
              rowRconGateway[enControllerCol.Controller.ToString()].ToString(),
              c_listAxis);
            ArgmentsOfVidarCalculationWh[cConstitutions]=CreateValuesArgumentCalculationWh(c_listAxisPattern, lPowerCapacity);

            cFlgRcon200V++;
            break;
          case CALF901_ClassificationParentConstitution.Psa200V:

            //①　親情報
            Constitution.Name = string.Empty;
            // Name stays empty and Model is a fixed localized text, so the parent carries no
            // per-row data.
            Constitution.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelPsa200[int.Parse(m_sLanguage)] + "]";
            Constitution.Icon = enIconParentConstitution.PSA200;
            // Children are the controllers in the same GroupUnit as the '31' row, leaving out
            // ControllerID '31' rows themselves. Each child is shown through the actuator on that
            // controller's first axis.
            DataRow[] rowsControllerAxisPsa200V = dtControllerSort.Select(
              enControllerCol.GroupUnit.ToString() + " = '" + dtController200VEC.Rows[cFlgPsa200V][10].ToString()
              + "' and " + enControllerCol.ControllerID.ToString() + " <> '31'"
              );

            rstBreakdown[cConstitutions].Constitution.ChildConstitution = new ChildConstitution[rowsControllerAxisPsa200V.Length];

            List<string> c_listAxisPsa30 = new List<string>();
            List<string> c_listAxisPsaPattern30 = new List<string>();
            for (int cAxis = 0; cAxis < rstBreakdown[cConstitutions].Constitution.ChildConstitution.Length; cAxis++)
            {
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis] = new ChildConstitution();
              ChildConstitution cdChAxis = rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis];

              string controller = rowsControllerAxisPsa200V[cAxis][enControllerCol.Controller.ToString()].ToString();

              DataRow[] controllers = m_dtblControllerAxis.Select(
                 enControllerColAxis.Controller + " = '" + controller + "'"
                );

              // controllers[0] throws IndexOutOfRangeException unless each grouped controller has
              // at least one m_dtblControllerAxis row; only the first axis is shown.
              string axis = controllers[0][enControllerColAxis.Axis.ToString()].ToString();

              DataRow[] rows = dtActuatorSort.Select(
                enActuatorCol.Axis + " = '" + axis + "'");
              // rows[0] likewise needs an actuator row for that axis.
              DataRow rowActuatorInfo = rows[0];

              cdChAxis.Name = rowActuatorInfo[enActuatorCol.ActuatorName.ToString()].ToString();

              var strActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(
                new Dictionary<string, string>()
                {
                {"SERIES",rowActuatorInfo[enActuatorCol.Series.ToString()].ToString()},
                {"TYPE",rowActuatorInfo[enActuatorCol.Type.ToString()].ToString()},
                {"ENCODER",rowActuatorInfo[enActuatorCol.Encoder.ToString()].ToString()},
                {"MOTOR",rowActuatorInfo[enActuatorCol.Motor.ToString()].ToString()},
                {"LEAD",rowActuatorInfo[enActuatorCol.Lead.ToString()].ToString()},
                {"STROKE",rowActuatorInfo[enActuatorCol.Stroke.ToString()].ToString()},
                {"BRAKE",rowActuatorInfo[enActuatorCol.Brake.ToString()].ToString()},
                {"HALA",rowActuatorInfo[enActuatorCol.AccelerationDeceleration.ToString()].ToString()}
                }
                );

              cdChAxis.Model = "[" + strActuatorType + "]";
              cdChAxis.Layer = 0;
              // These children use category Integrated, unlike the Actuator category in the two
              // 200V cases above.
              cdChAxis.Category = enCategory.Integrated;

              string strAxis = rowActuatorInfo[enActuatorCol.Axis.ToString()].ToString();
              if (m_dtblPattern.Select(
               enOperationSetting_Axis_Exp.Axis + "='" + strAxis + "'"
               ).Length != 0)
              {
                c_listAxisPsaPattern30.Add(strAxis);
              }
              c_listAxisPsa30.Add(strAxis);
            }


            // The property set is keyed by the first grouped controller's Controller value. A '31'
            // row therefore needs at least one other controller in its GroupUnit, or
            // rowsControllerAxisPsa200V[0] throws IndexOutOfRangeException.
            PropertiesOfVidar[cConstitutions] = CreateValuesPropatyVidar200V(
              CALF901_ClassificationParentConstitution.Psa200V,
              rowsControllerAxisPsa200V[0][enControllerCol.Controller.ToString()].ToString(),
              c_listAxisPsa30);
            ArgmentsOfVidarCalculationWh[cConstitutions]=CreateValuesArgumentCalculationWh(c_listAxisPsaPattern30, lPowerCapacity);

            cFlgPsa200V++;
            break;

          case CALF901_ClassificationParentConstitution.Psa24V:

            //①　親情報
            Constitution.Name = string.Empty;
            Constitution.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelPsa24[int.Parse(m_sLanguage)] + "]";
            Constitution.Icon = enIconParentConstitution.PSA24;
            // c_Axis sizes the child array before it is filled. It adds the axes whose MotorType
            // is not '0', the 24V controllers other than '19' that have a Controller value, and
            // the '19' rows. It also adds one slot each when any '31', '27', braked or outer-IO
            // row exists. It then subtracts the 24V controllers with Controller '100' or above,
            // because each of those shares one child with its axis.
            int c_Axis = 0;
           
            // Here the kept axes are those whose MotorType is not '0', the opposite of the brake
            // filter above.
            DataRow[] rows24VACMotor = dtAct24VAxis.Select(
                enActuatorCol.MotorType.ToString() + " <> '"
                + 0
                + "'"
                );
            
            DataTable dtAct24VACMotor = dtAct24VAxis.Clone();
            
            if (rows24VACMotor.Length != 0)
            {
              dtAct24VACMotor = rows24VACMotor.CopyToDataTable();
              c_Axis += dtAct24VACMotor.Rows.Count;
            }
            //Controllers with PowerType 24V
            DataRow[] rowsController24V_1 = dtControllerSort.Select(
                enControllerCol.PowerVoltage.ToString() + " = '"
                + 24.ToString() + "' and Controller IS NOT NULL and " +
                enControllerCol.ControllerID.ToString() + " <> '19'");

            // This table holds 24V controllers that have a Controller value, excluding
            // ControllerID '19'; the '19' rows are gathered next and merged after them.
            DataTable dtController24V_1 = dtControllerSort.Clone();
            if (rowsController24V_1.Length != 0)
            {
              dtController24V_1 = rowsController24V_1.CopyToDataTable();
              c_Axis += dtController24V_1.Rows.Count;
            }

            DataRow[] rowsController24VRcon = dtControllerSort.Select(enControllerCol.ControllerID.ToString() + " = '19'");
            DataTable dtController24VRcon = dtControllerSort.Clone();
            if (rowsController24VRcon.Length != 0)
            {
              dtController24VRcon = rowsController24VRcon.CopyToDataTable();
              c_Axis += dtController24VRcon.Rows.Count;
            }

            // Only the presence of '31' rows matters; several of them still add a single slot.
            if (dtController200VEC.Rows.Count > 0)
            { c_Axis++; }


            DataRow[] rowsController24VMscon = dtControllerSort.Select(enControllerCol.ControllerID.ToString() + " = '27'");
            DataTable dtController24VMscon = dtControllerSort.Clone();
            if (rowsController24VMscon.Length != 0)
            {
              dtController24VMscon = rowsController24VMscon.CopyToDataTable();
              c_Axis++;
            }

            if (dtAct24VMotorBrkModify.Rows.Count > 0)
            {
              c_Axis++;
            }

            if (dtController24VOuter.Rows.Count > 0)
            {
              c_Axis++;
            }

            //特殊ケース 24v-ACサーボ化
            DataRow[] rowsSp24 = dtControllerSort.Select(enControllerCol.PowerVoltage.ToString()
              + " = '" + 24.ToString() + "' and " +
              enControllerCol.Controller.ToString() + " >= '" + 100.ToString() + "'");
            // Controllers selected here are the ones the loop below turns into one Integrated
            // child, so each removes one slot from c_Axis.
            DataTable dtControllerSp24= dtControllerSort.Clone();

            if (rowsSp24.Length != 0)
            {
              dtControllerSp24 = rowsSp24.CopyToDataTable();
              c_Axis = c_Axis - dtControllerSp24.Rows.Count;
            }

            // For example, three axes with MotorType other than '0', 24V controllers 100 (one
            // axis) and 5 (two axes), one '27' row and nothing else give 3 + 2 + 1 - 1 = 5 slots.
            // These are controller 100's Integrated child, controller 5 and its two axes, and the
            // '27' supply child.
            rstBreakdown[cConstitutions].Constitution.ChildConstitution = new ChildConstitution[c_Axis];

            // dtControllerMerge24 lists the 24V controllers first and the '19' rows after them,
            // and children are filled in that order.
            DataTable dtControllerMerge24 = dtControllerSort.Clone();
            dtControllerMerge24.Merge(dtController24V_1);
            dtControllerMerge24.Merge(dtController24VRcon);

            //=============================================================
            int c_ControllerNumber = 0;
            List<string> lc_listAxisPsaPattern30 = new List<string>();

            int cControllerMerge = 0;
            while (cControllerMerge < dtControllerMerge24.Rows.Count)
            {
              DataRow rowControllerInfo_1 = dtControllerMerge24.Rows[cControllerMerge];

               // int.Parse throws FormatException on an empty Controller. The 24V rows were
               // selected with Controller IS NOT NULL, but the '19' rows also need a numeric
               // Controller.
               var controllerId = int.Parse(rowControllerInfo_1[enControllerCol.Controller.ToString()].ToString());

              // A Controller of 100 or more is shown as one Integrated child built from the
              // actuator on its first axis. Lower numbers get a Controller child followed by their
              // axes at Layer 1.
              if (controllerId >= 100)
              {
                //②　子情報
                rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
                ChildConstitution cdActuatorInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

                DataRow[] rowsControllerAxisInfo_1 = m_dtblControllerAxis.Select(
                  enControllerColAxis.Controller + " = '" +
                  rowControllerInfo_1[enControllerCol.Controller.ToString()].ToString() + "'"
                );
                // The first axis must be in dtAct24VACMotor, that is, have a MotorType other than
                // '0'; otherwise Select(...)[0] throws IndexOutOfRangeException.
                DataRow rowActuatorInfo_1 = dtAct24VACMotor.Select(
                  enActuatorCol.Axis + " = '" + rowsControllerAxisInfo_1[0][enControllerColAxis.Axis.ToString()].ToString()
                  + "'")[0];

                cdActuatorInfo.Name = rowActuatorInfo_1[enActuatorCol.ActuatorName.ToString()].ToString();

                var strActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(
                  new Dictionary<string, string>()
                  {
                    {"SERIES",rowActuatorInfo_1[enActuatorCol.Series.ToString()].ToString()},
                    {"TYPE",rowActuatorInfo_1[enActuatorCol.Type.ToString()].ToString()},
                    {"ENCODER",rowActuatorInfo_1[enActuatorCol.Encoder.ToString()].ToString()},
                    {"MOTOR",rowActuatorInfo_1[enActuatorCol.Motor.ToString()].ToString()},
                    {"LEAD",rowActuatorInfo_1[enActuatorCol.Lead.ToString()].ToString()},
                    {"STROKE",rowActuatorInfo_1[enActuatorCol.Stroke.ToString()].ToString()},
                    {"BRAKE",rowActuatorInfo_1[enActuatorCol.Brake.ToString()].ToString()},
                    {"HALA",rowActuatorInfo_1[enActuatorCol.AccelerationDeceleration.ToString()].ToString()}
                  }
                  );

                cdActuatorInfo.Model = "[" + strActuatorType + "]";
                cdActuatorInfo.Layer = 0;
                cdActuatorInfo.Category = enCategory.Integrated;
                
               
                // c_ControllerNumber is the shared write position for every child of this entry
                // and advances once per child written.
                c_ControllerNumber++;

                // Only the patterned-axis list is collected in this case, because the Psa24V
                // property set is built from lPowerCapacity alone.
                string strAxis = rowActuatorInfo_1[enActuatorCol.Axis.ToString()].ToString();
                if (m_dtblPattern.Select(
                    enOperationSetting_Axis_Exp.Axis + "='" + strAxis + "'"
                    ).Length != 0)
                {
                  lc_listAxisPsaPattern30.Add(strAxis);
                }
              }
              else
              {
                //②　子情報
                rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
                ChildConstitution m_ConstitutionRule = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

                m_ConstitutionRule.Name = rowControllerInfo_1[9].ToString();

                var strTypeController = comFuncUI.getControllerModel(
                  rowControllerInfo_1[enControllerCol.ControllerSeries.ToString()].ToString(),
                  rowControllerInfo_1[enControllerCol.ControllerType.ToString()].ToString()
                );
                // A getControllerModel result equal to the literal checked here is replaced by the
                // localized modelRcon24V text.
                if (strTypeController.Equals("RCON") == true)
                {
                  strTypeController = calculatorUI.lib.libUI.Const.CALF130.modelRcon24V[int.Parse(m_sLanguage)];
                }
                m_ConstitutionRule.Model = "[" + strTypeController + "]";
                m_ConstitutionRule.Layer = 0;
                m_ConstitutionRule.Category = enCategory.Controller;

                c_ControllerNumber++;

                // The controller's axis rows are read again here so that its actuators can follow
                // it as Layer 1 children.
                DataRow[] c_rowsControllerAxisInfo_1 = m_dtblControllerAxis.Select(
                  enControllerColAxis.Controller + " = '" +
                  rowControllerInfo_1[enControllerCol.Controller.ToString()].ToString() + "'"
                );

                // dt5Act24 gathers the actuator rows for this controller's axes whose MotorType is
                // not '0'. Axes of MotorType '0' are skipped, which matches how c_Axis counted
                // them.
                DataTable dt5Act24 = dtActuatorSort.Clone();
                for (int k = 0; k < c_rowsControllerAxisInfo_1.Length; k++)
                {
                  DataRow[] rowAct = dtAct24VACMotor.Select(
                    enActuatorCol.Axis
                    + " = '" + c_rowsControllerAxisInfo_1[k][enControllerColAxis.Axis.ToString()].ToString() + "'");

                  if (rowAct.Length != 0)
                  {
                    dt5Act24.Merge(rowAct.CopyToDataTable());
                  }
                }

                for (int cAxis = 0; cAxis < dt5Act24.Rows.Count; cAxis++)
                {
                  rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
                  ChildConstitution m_ConstitutionRuleAxis = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

                  m_ConstitutionRuleAxis.Name = dt5Act24.Rows[cAxis][enActuatorCol.ActuatorName.ToString()].ToString();

                  var strActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(
                  new Dictionary<string, string>()
                  {
                {"SERIES",dt5Act24.Rows[cAxis][enActuatorCol.Series.ToString()].ToString()},
                {"TYPE",dt5Act24.Rows[cAxis][enActuatorCol.Type.ToString()].ToString()},
                {"ENCODER",dt5Act24.Rows[cAxis][enActuatorCol.Encoder.ToString()].ToString()},
                {"MOTOR",dt5Act24.Rows[cAxis][enActuatorCol.Motor.ToString()].ToString()},
                {"LEAD",dt5Act24.Rows[cAxis][enActuatorCol.Lead.ToString()].ToString()},
                {"STROKE",dt5Act24.Rows[cAxis][enActuatorCol.Stroke.ToString()].ToString()},
                {"BRAKE",dt5Act24.Rows[cAxis][enActuatorCol.Brake.ToString()].ToString()},
                {"HALA",dt5Act24.Rows[cAxis][enActuatorCol.AccelerationDeceleration.ToString()].ToString()}
                  }
                  );

                  m_ConstitutionRuleAxis.Model = "[" + strActuatorType + "]";
                  // Layer 1 places these axes one level below the Controller child written just
                  // before them.
                  m_ConstitutionRuleAxis.Layer = 1;
                  m_ConstitutionRuleAxis.Category = enCategory.Actuator;

                  c_ControllerNumber++;

                  string strAxis = dt5Act24.Rows[cAxis][enActuatorCol.Axis.ToString()].ToString();
                  if (m_dtblPattern.Select(
                    enOperationSetting_Axis_Exp.Axis + "='" + strAxis + "'"
                    ).Length != 0)
                  {
                    lc_listAxisPsaPattern30.Add(strAxis);
                  }
                }
              }
              // The loop advances one merged controller at a time. c_ControllerNumber, not
              // cControllerMerge, indexes the child array, because one controller can write
              // several children.
              cControllerMerge++;

            }
            //=============================================================
            if (dtController200VEC.Rows.Count > 0)
            {
              // The fixed supply children follow the controllers in this order: '31' supply, '27'
              // supply, brake supply, then outer IO. Each is written only when its source table
              // has rows, matching the four single slots counted in c_Axis.
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
              ChildConstitution cdActuatorInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

           cdActuatorInfo.Name = string.Empty;
            cdActuatorInfo.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelPowerSupplyForEC200[int.Parse(m_sLanguage)] + "]";
            cdActuatorInfo.Layer = 0;
            cdActuatorInfo.Category = enCategory.PartOfController;

              c_ControllerNumber++;
            }
            if (dtController24VMscon.Rows.Count > 0)
            {
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
              ChildConstitution cdActuatorInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

           cdActuatorInfo.Name = string.Empty;
            cdActuatorInfo.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelPowerSupplyForMSCON[int.Parse(m_sLanguage)] + "]";
            cdActuatorInfo.Layer = 0;
            cdActuatorInfo.Category = enCategory.PartOfController;

                c_ControllerNumber++;
            }
            // The brake supply child appears once when any axis passed the positive-wattage check,
            // however many axes did.
            if (dtAct24VMotorBrkModify.Rows.Count > 0)
            {
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
              ChildConstitution cdActuatorInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

              cdActuatorInfo.Name = string.Empty;
            cdActuatorInfo.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelPowerSupplyForBreakEachAxis[int.Parse(m_sLanguage)] + "]";
            cdActuatorInfo.Layer = 0;
            cdActuatorInfo.Category = enCategory.Brake;

              c_ControllerNumber++;
            }
            if (dtController24VOuter.Rows.Count > 0)
            {
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber] = new ChildConstitution();
              ChildConstitution cdActuatorInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[c_ControllerNumber];

           cdActuatorInfo.Name = string.Empty;
            cdActuatorInfo.Model = "[" + calculatorUI.lib.libUI.Const.CALF130.modelPowerSupplyForIOEachController[int.Parse(m_sLanguage)] + "]";
            cdActuatorInfo.Layer = 0;
            cdActuatorInfo.Category = enCategory.IO;

              c_ControllerNumber++;
            }

            // The Psa24V property set depends only on lPowerCapacity; its CountPSA24 decides at
            // the summation step whether this entry is calculated.
            PropertiesOfVidar[cConstitutions] = CreateValuesPropatyVidarPsa24(lPowerCapacity);
            ArgmentsOfVidarCalculationWh[cConstitutions] = CreateValuesArgumentCalculationWh(lc_listAxisPsaPattern30, lPowerCapacity);
                
            // cFlgPsa24V and cFlgActAxis are only incremented and never read.
            cFlgPsa24V++;

            break;

          case CALF901_ClassificationParentConstitution.NotConected:
            //①　親情報
            Constitution.Name = string.Empty;
            // NotConected lists each unassigned axis as a Layer 0 Actuator child. No property set
            // or arguments are built for this entry, so its PropertiesOfVidar slot stays null and
            // the summation records 0 Wh.
            Constitution.Model = string.Empty;
            Constitution.Icon = enIconParentConstitution.Disconnected;
            rstBreakdown[cConstitutions].Constitution.ChildConstitution = new ChildConstitution[dtActAxisWithoutController.Rows.Count];

            for (int cAxis = 0; cAxis < rstBreakdown[cConstitutions].Constitution.ChildConstitution.Length; cAxis++)
            {
              rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis] = new ChildConstitution();
              ChildConstitution cdActuInfo = rstBreakdown[cConstitutions].Constitution.ChildConstitution[cAxis];

              cdActuInfo.Name = dtActAxisWithoutController.Rows[cAxis][enActuatorCol.ActuatorName.ToString()].ToString();

              var strActuatorType = comFuncUI.ConvertTypeActuatorChoicesCmbToString(
              new Dictionary<string, string>()
              {

                {"SERIES",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Series.ToString()].ToString()},
                {"TYPE",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Type.ToString()].ToString()},
                {"ENCODER",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Encoder.ToString()].ToString()},
                {"MOTOR",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Motor.ToString()].ToString()},
                {"LEAD",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Lead.ToString()].ToString()},
                {"STROKE",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Stroke.ToString()].ToString()},
                {"BRAKE",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.Brake.ToString()].ToString()},
                {"HALA",dtActAxisWithoutController.Rows[cAxis][enActuatorCol.AccelerationDeceleration.ToString()].ToString()}
               }
               );

              cdActuInfo.Model = "[" + strActuatorType + "]";
              cdActuInfo.Layer = 0;
              cdActuInfo.Category = enCategory.Actuator;
            }

            cFlgActAxis++;

            break;

          // A kind not handled above leaves its slot with only the empty ResultBreakdown made at
          // the top of the loop.
          default:
            break;
        }
      }

      // powerALL sums the per-entry watt-hours. wattageALL sums wattage sample by sample across
      // entries, so the total peak reflects samples that coincide by position.
      double powerALL = 0;
      // 合計のピーク用：サンプルごとの消費電力を内訳間で足し合わせたもの
      List<double> wattageALL = new List<double>();
     
      for (int cArr = 0; cArr < PropertiesOfVidar.Length; cArr++)
      {
        // An entry gets 0 Wh without calculation when it has no property set, when it is V24 with
        // CountPSA24 0, or when it is not V24 and its arguments list no actuator type. Its
        // ConsumptionPowerPeak is not assigned here, and it adds nothing to either total.
        if (PropertiesOfVidar[cArr] == null ||
          (PropertiesOfVidar[cArr].VoltageTypeController == Calculator.Vidar.NormalCalculation.ConstVidar.VoltageTypeController.V24
          && PropertiesOfVidar[cArr].CountPSA24 == 0)
          ||
          (PropertiesOfVidar[cArr].VoltageTypeController != Calculator.Vidar.NormalCalculation.ConstVidar.VoltageTypeController.V24
          && ArgmentsOfVidarCalculationWh[cArr].ActuatorType.Count==0))
        {
          rstBreakdown[cArr].ResultConsumptionPower.
            ConsumptionPowerPerHour
            = 0;
        }
        else
        {
          // Every field of the property set is copied into a new NormalCalculation. CalculationWh
          // then takes the per-axis arrays of the arguments and returns the watt-hour values and
          // the wattage samples.
          var WhResult= new NormalCalculation()
          {
            QuantityBoardDriver = PropertiesOfVidar[cArr].QuantityBoardDriver,
            VoltageMotorInput_V = PropertiesOfVidar[cArr].VoltageMotorInput_V,
            VoltageMotorSpec = PropertiesOfVidar[cArr].VoltageMotorSpec,
            VoltageDischargeOFF_V = PropertiesOfVidar[cArr].VoltageDischargeOFF_V,
            VoltageDischargeON_V = PropertiesOfVidar[cArr].VoltageDischargeON_V,
            CapacityCondenserPSU_uF = PropertiesOfVidar[cArr].CapacityCondenserPSU_uF,
            CapacityCondenserDrv_uF = PropertiesOfVidar[cArr].CapacityCondenserDrv_uF,
            ResistanceValueExRegenerativeResistor_Orm = PropertiesOfVidar[cArr].ResistanceValueExRegenerativeResistor_Orm,
            WattageExRegenerativeResistor_W = PropertiesOfVidar[cArr].WattageExRegenerativeResistor_W,
            ResistanceValueControllerRegenerativeResistor_Orm = PropertiesOfVidar[cArr].ResistanceValueControllerRegenerativeResistor_Orm,
            WattageControllerRegenerativeResistor_W = PropertiesOfVidar[cArr].WattageControllerRegenerativeResistor_W,
            EfficiencyController_percent = PropertiesOfVidar[cArr].EfficiencyController_percent,
            EfficiencyPower_percent = PropertiesOfVidar[cArr].EfficiencyPower_percent,
            CycleTime_sec = PropertiesOfVidar[cArr].CycleTime_sec,
            TimeSampling_sec = PropertiesOfVidar[cArr].TimeSampling_sec,
            ThresholdJudgePowerRegenerate_percent = PropertiesOfVidar[cArr].ThresholdJudgePowerRegenerate_percent,
            VoltageTypeController = PropertiesOfVidar[cArr].VoltageTypeController,
            PowerBoardDriver__W = PropertiesOfVidar[cArr].PowerBoardDriver__W,
            PowerEncoder__W = PropertiesOfVidar[cArr].PowerEncoder__W,
            CountEncoder = PropertiesOfVidar[cArr].CountEncoder,
            PowerUnitFan__W = PropertiesOfVidar[cArr].PowerUnitFan__W,
            CountUnitFan = PropertiesOfVidar[cArr].CountUnitFan,
            PowerAxisSensor__W = PropertiesOfVidar[cArr].PowerAxisSensor__W,
            CountAxisSensor = PropertiesOfVidar[cArr].CountAxisSensor,
            PowerPioBoardInner__W = PropertiesOfVidar[cArr].PowerPioBoardInner__W,
            PowerIoModuleInner__W = PropertiesOfVidar[cArr].PowerIoModuleInner__W,
            PowerTB__W = PropertiesOfVidar[cArr].PowerTB__W,
            PowerBrakeBoard = PropertiesOfVidar[cArr].PowerBrakeBoard,
            PowerPioBoardOuter__W = PropertiesOfVidar[cArr].PowerPioBoardOuter__W,
            PowerIoModuleOuter__W = PropertiesOfVidar[cArr].PowerIoModuleOuter__W,
            CountPSA24 = PropertiesOfVidar[cArr].CountPSA24,
            EfficiencyPSA24 = PropertiesOfVidar[cArr].EfficiencyPSA24
          }
          .CalculationWh(
           ArgmentsOfVidarCalculationWh[cArr].AngularVelocity__RADpS,
           ArgmentsOfVidarCalculationWh[cArr].Torque__Nm,
           ArgmentsOfVidarCalculationWh[cArr].FreyjaResult__W,
           ArgmentsOfVidarCalculationWh[cArr].MoveState,
           ArgmentsOfVidarCalculationWh[cArr].RatePush__Percent,
           ArgmentsOfVidarCalculationWh[cArr].BrakeState,
           ArgmentsOfVidarCalculationWh[cArr].BrakeWattage__W,
           ArgmentsOfVidarCalculationWh[cArr].ResistanceMotor__Orm,
           ArgmentsOfVidarCalculationWh[cArr].RatedCurrentMotor__A,
           ArgmentsOfVidarCalculationWh[cArr].ConstantTorque__NMpA,
           ArgmentsOfVidarCalculationWh[cArr].CurveFactorEfficiencyMotorAlpha,
           ArgmentsOfVidarCalculationWh[cArr].CurveFactorEfficiencyMotorBeta,
           ArgmentsOfVidarCalculationWh[cArr].ActuatorDirection,
           ArgmentsOfVidarCalculationWh[cArr].ActuatorType
           );
          
          // The voltage type decides which watt-hour of the same result is stored: whPsa24 for V24
          // and wh200V for every other type.
          if (PropertiesOfVidar[cArr].VoltageTypeController==Calculator.Vidar.NormalCalculation.ConstVidar.VoltageTypeController.V24)
          {
            rstBreakdown[cArr].ResultConsumptionPower.
            ConsumptionPowerPerHour
            = WhResult.whPsa24;
          }
          else
          {
            rstBreakdown[cArr].ResultConsumptionPower.
            ConsumptionPowerPerHour
            = WhResult.wh200V;
          }
          // ピーク消費電力：計算が通った各サンプルの消費電力の最大値
          rstBreakdown[cArr].ResultConsumptionPower.ConsumptionPowerPeak = WhResult.wattage__W.Max();
          // The peak line above needs wattage__W to hold at least one sample, since Enumerable.Max
          // throws InvalidOperationException on an empty sequence. Samples are added by position:
          // entries [10, 20, 30] and [5, 5] give wattageALL [15, 25, 30], so the total peak is 30
          // while the entry peaks are 30 and 5.
          for (int cSample = 0; cSample < WhResult.wattage__W.Count; cSample++)
          {
            if (cSample < wattageALL.Count)
            {
              wattageALL[cSample] += WhResult.wattage__W[cSample];
            }
            else
            {
              wattageALL.Add(WhResult.wattage__W[cSample]);
            }
          }
          // Only calculated entries add to powerALL, so skipped ones count as 0.
          powerALL += rstBreakdown[cArr].ResultConsumptionPower.ConsumptionPowerPerHour;

        }
       
      }

      // The breakdown array, including skipped entries, becomes the result's breakdown in
      // lParentConstitution order.
      CALF050_MainObj.m_clssResult_PowerConsumption.ResultBreakdown = rstBreakdown;
      // NoForm and VerFormatFile are fixed strings written with every result.
      CALF050_MainObj.m_clssResult_PowerConsumption.NoForm = "130";
      // NameOperation comes from column index 1 of the first operation-setting row, so
      // m_dtblOpsetting must have at least one row.
      CALF050_MainObj.m_clssResult_PowerConsumption.NameOperation = this.m_dtblOpsetting.Rows[0][1].ToString();
      CALF050_MainObj.m_clssResult_PowerConsumption.VerFormatFile = "1";
      // The running application's product version is stored with the result.
      CALF050_MainObj.m_clssResult_PowerConsumption.VerCalculatorSaved = Application.ProductVersion.ToString();
      // The total watt-hour is the sum over calculated entries only.
      CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPerHour = powerALL;
      // The total peak is the largest summed sample, which is 0 when every entry was skipped.
      CALF050_MainObj.m_clssResult_PowerConsumption.ResultConsumptionPower.ConsumptionPowerPeak = wattageALL.Count == 0 ? 0 : wattageALL.Max();
    }
  }
  #endregion
}
