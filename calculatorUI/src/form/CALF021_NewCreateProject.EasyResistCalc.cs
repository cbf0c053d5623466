/*
 * Event handlers for this form's unit-resistor panel: a calculate button, a preset selector, a
 * reset button and the condition combo boxes. Calculation first validates the input. It then
 * builds scratch copies of the main form's actuator and controller-axis tables from the on-screen
 * actuator lines and lets a shared routine drop axes over the wattage limit; if any row is dropped
 * it reports the allowed axis count and stops. Otherwise it builds one key dictionary per line,
 * passes them with two per-controller lookups to EasyCalculation, and checks the result against
 * the controller's MAX_QNT_OUTER_UNIT before displaying it. The handlers share m_bComboActionFlg:
 * code clears it around programmatic selection changes so guarded handlers return early, and each
 * condition handler marks the calculate button and clears the preset selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Threading;
using Calculator.Thor;
using calculatorUI.common;
using calculatorUI.lib;
using calculatorUI.form;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// ボタン:計算ボタン押下処理(単位抵抗)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalcOnEasyCalcUnitResist_Click(object sender, System.EventArgs e)
        {
            // Per-axis key parts, reassigned on every pass of both loops below. A field whose
            // combo box is hidden is sent as a single space rather than its text, so a line always
            // yields all five keys.
            string sSeries;
            string sType;
            string sMotor;
            string sLead;
            string sPosture;
            string sAccel;
            // Scratch tables shaped like the main form's actuator and controller-axis tables. They
            // receive only the axis index, model id and group number that the wattage check needs.
            DataTable dtblActuatorCheckWattage;
            DataTable dtblControllerCheckWattage;

            // 入力情報チェック
            if (!judgePossibleCalcEasyCalcUnitResist())
            {
                // 単位抵抗No、ｸﾚｼﾞｯﾄ表示する初期位置
                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(5, (grpResult_On_pnlEasyCalcUnitResist.Height - lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height) / 2);

                // 単位抵抗合計数を表示する
                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Visible = true;

                // 単位抵抗合計数クリア
                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Text = "";

                //クレジット表記
                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Text = CALF021.CREDIT_NUMBER[int.Parse(m_sLanguage)];
                // The credit label sits 2 pixels right of the total label, with its bottom aligned
                // to the heading label's bottom. For example, with the total label's Right at 120,
                // the credit X is 122 and its Y is the heading Bottom minus the credit height.
                const short spaceDesignLabels = 2;
                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Right + spaceDesignLabels, (lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Bottom - lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Height));

                // The message and caption arrays are indexed by the language code parsed as an
                // integer, so m_sLanguage must hold a valid index.
                System.Windows.Forms.MessageBox.Show(this, Message.E000_025[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Returns before any table is built. The calculate button keeps its emphasis,
                // because SetBoldBtnCalculateUnitResist(false) is reached only after both checks
                // pass.
                return;
            }

            // アクチュエータデータテーブル・コントローラ軸情報テーブルのクローン作る
            dtblActuatorCheckWattage = MainForm.m_dtblActuator.Copy();
            // Copy then Clear keeps the column schema but drops every row, so only the axes on
            // this panel take part in the wattage check.
            dtblActuatorCheckWattage.Clear();

            // Same treatment for the controller-axis table: the main form's schema is kept and its
            // rows are dropped.
            dtblControllerCheckWattage = MainForm.m_dtblController_Axis.Copy();
            dtblControllerCheckWattage.Clear();

            // コントローラ軸情報ファイルアクセス
            string strGroupNO = "1";
            // Adds one actuator row and one controller-axis row per input line. The axis number is
            // the zero-based list index, and every line is put in group "1".
            for (int i = 0; i < listActuatorLineOnEasyCalcUnitResist.Count; i++)
            {
                // The rows come from the scratch tables themselves so their columns match the
                // schema that the deletion routine reads.
                DataRow rowActuatorCheckWattage = dtblActuatorCheckWattage.NewRow();
                DataRow rowControllerCheckWattage = dtblControllerCheckWattage.NewRow();

                // ONの項目を取得
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Visible) { sSeries = listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text; } else { sSeries = " "; }
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Visible) { sType = listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Text; } else { sType = " "; }
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Visible) { sMotor = listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Text; } else { sMotor = " "; }
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Visible) { sLead = listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Text; } else { sLead = " "; }
                // Unlike the four text fields above, posture and acceleration are read from
                // SelectedValue whether the combo is visible or not, so every line needs a
                // selection in both.
                sPosture = listActuatorLineOnEasyCalcUnitResist[i].cmbPosture_On_pnlEasyCalcUnitResist.SelectedValue.ToString();
                sAccel = listActuatorLineOnEasyCalcUnitResist[i].cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.SelectedValue.ToString();

                // キー指定
                Dictionary<string, string> keybuffActuatorCheckWattage = new Dictionary<string, string>() {
                    {"SERIES", sSeries},
                    {"TYPE", sType},
                    {"MOTOR", sMotor},
                    {"LEAD", sLead},
                    {"ID_HA_LA", sAccel}
                };

                //取得処理
                DataTable dtWattageTemp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA, keybuffActuatorCheckWattage);

                // Only the first row of the lookup by series, type, motor, lead and acceleration
                // id is used; its ID_MODEL becomes the row's model id beside the axis index.
                rowActuatorCheckWattage[CondSetFile.enActuatorCol.Axis.ToString()] = i.ToString();
                rowActuatorCheckWattage[CondSetFile.enActuatorCol.IDModel.ToString()] = dtWattageTemp.Rows[0]["ID_MODEL"].ToString();
                dtblActuatorCheckWattage.Rows.Add(rowActuatorCheckWattage);

                // 値セット
                rowControllerCheckWattage[CondSetFile.enControllerColAxis.Axis.ToString()] = i.ToString();
                // The group number written here matches the one passed to the deletion routine
                // below, which is what ties these rows to that controller group.
                rowControllerCheckWattage[CondSetFile.enControllerColAxis.Controller.ToString()] = strGroupNO;
                dtblControllerCheckWattage.Rows.Add(rowControllerCheckWattage);

            }

            // ワット数合計による接続軸数を取得し、規定値を超えた分を削除
            int numberOfOuputAxis = dtblControllerCheckWattage.Rows.Count;
            // The shared routine gets both scratch tables and may remove rows from the
            // controller-axis table. numberOfOuputAxis holds the row count before the call and
            // numberOfInputAxis the count after it.
            comFuncUI.DeleteOverWattageTotalConnectAxis(int.Parse(strGroupNO), cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), dtblActuatorCheckWattage, dtblControllerCheckWattage, MainForm.m_sLanguage);
            int numberOfInputAxis = dtblControllerCheckWattage.Rows.Count;
            // Any dropped row means the lines exceed what the controller allows. For example, 4
            // rows before and 3 after gives 4 > 3, so the labels are reset as on the validation
            // failure and an error is shown.
            if (numberOfOuputAxis > numberOfInputAxis)
            {
                // 単位抵抗No、ｸﾚｼﾞｯﾄ表示する初期位置
                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(5, (grpResult_On_pnlEasyCalcUnitResist.Height - lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height) / 2);

                // 単位抵抗合計数を表示する
                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Visible = true;

                // 単位抵抗合計数クリア
                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Text = "";

                //クレジット表記
                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Text = CALF021.CREDIT_NUMBER[int.Parse(m_sLanguage)];
                const short spaceDesignLabels = 2;
                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Location = new System.Drawing.Point(lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Right + spaceDesignLabels, (lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Bottom - lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Height));

                // Resolves the allowed axis count in three steps: the controller id from series
                // and type, then the unit-controller id from TBL_CONTROLLER, then the
                // wattage-based count for that unit at the chosen voltage. Each step uses only the
                // first returned row.
                Dictionary<string, string> condTblKeysInfoConnectAxis = new Dictionary<string, string>{
                    {"ID_SERIES_CONTROLLER", cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString()},
                    {"ID_TYPE_CONTROLLER", cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString()}
                };
                DataTable dtblContrInfoConnectAxis = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, condTblKeysInfoConnectAxis);
                string idControllerConnectAxis = dtblContrInfoConnectAxis.Rows[0]["ID_CONTROLLER"].ToString();

                Dictionary<string, string> condTblKeysConnectAxis = new Dictionary<string, string>{
                    {"ID_CONTROLLER", idControllerConnectAxis}
                };
                DataTable dtblConnectAxisInfo = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, condTblKeysConnectAxis);
                string idUnitController = dtblConnectAxisInfo.Rows[0]["ID_UNIT_CONTROLLER"].ToString();

                int wattageTotalConnectAxisNumber = DBFunc.GetWattageTotalConnectAxis(idUnitController, cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), m_sLanguage);
                // The allowed count fills the placeholder in the localized E000_028 message.
                string sErrMsg = string.Format(Message.E000_028[int.Parse(m_sLanguage)], wattageTotalConnectAxisNumber.ToString());

                System.Windows.Forms.MessageBox.Show(this, sErrMsg, Message.E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // 計算ボタン色変更解除
            SetBoldBtnCalculateUnitResist(false);

            // dbKeys is replaced with a new dictionary on each pass rather than cleared.
            // resultDbCalcDatas holds references, so reusing one instance would make every entry
            // show the last line's values.
            Dictionary<string, string> dbKeys = new Dictionary<string, string>();
            // Holds one key dictionary per actuator line, in list order, for the resistor-count
            // calculation.
            List<Dictionary<string, string>> resultDbCalcDatas = new List<Dictionary<string, string>>();
            Dictionary<string, string> motorWattageCalcDatas = new Dictionary<string, string>();
            DataTable dtbl = new DataTable();
            // コントローラ軸数分確認
            for (int i = 0; i < listActuatorLineOnEasyCalcUnitResist.Count; i++)
            {
                // ONの項目を取得
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Visible) { sSeries = listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text; } else { sSeries = " "; }
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Visible) { sType = listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Text; } else { sType = " "; }
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Visible) { sMotor = listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Text; } else { sMotor = " "; }
                if (listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Visible) { sLead = listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Text; } else { sLead = " "; }

                // 1相、3相変更
                int iWattageCalcAxesTotal;
                // The voltage-type lookup uses the same controller arguments on every pass. A
                // result of "3" selects the three-phase wattage total for axis i, and any other
                // value selects the single-phase one.
                if (DBFunc.GetVoltageType(cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), m_sLanguage).Equals("3"))
                {
                    iWattageCalcAxesTotal = DBFunc.GetWattageCalcAxesTotal3Phase(i, dtblActuatorCheckWattage);
                }
                else
                {
                    iWattageCalcAxesTotal = DBFunc.GetWattageCalcAxesTotal1Phase(i, dtblActuatorCheckWattage);
                }

                sPosture = listActuatorLineOnEasyCalcUnitResist[i].cmbPosture_On_pnlEasyCalcUnitResist.SelectedValue.ToString();
                sAccel = listActuatorLineOnEasyCalcUnitResist[i].cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.SelectedValue.ToString();

                // 電流値情報取得キー指定
                motorWattageCalcDatas = new Dictionary<string, string>(){
					{"SERIES", sSeries},
					{"TYPE", sType},
					{"MOTOR", sMotor},
					{"LEAD", sLead},
					{"ID_HA_LA", sAccel}
				};
                //電流値取得処理
                dtbl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA, motorWattageCalcDatas);

                //拡張ルールNo取得
                string idRuleNo = DBFunc.GetIdExtraRule(cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), dtbl.Rows[0]["ID_MODEL_DTL_LEAD"].ToString(), m_sLanguage);

                // キー指定
                dbKeys = new Dictionary<string, string>{
                    {"RULE", idRuleNo},
					{"SERIES", sSeries},
					{"TYPE", sType},
					{"LEAD", sLead}
				};

                // Translates the acceleration id into the HA key: "1" gives ON and any other id
                // gives OFF, so "2" also gives OFF.
                if (sAccel == "1")
                {
                    dbKeys.Add("HA", "ON");
                }
                else
                {
                    dbKeys.Add("HA", "OFF");
                }

                // Posture value "0" gives Horizontal, and any other value gives Vertical.
                if (sPosture == "0")
                {
                    dbKeys.Add("DIR", "Horizontal");
                }
                else
                {
                    dbKeys.Add("DIR", "Vertical");
                }

                // MOTOR carries the wattage total from the phase-specific call, not the motor
                // combo text; sMotor is used only in the lookup key above.
                dbKeys.Add("MOTOR", iWattageCalcAxesTotal.ToString());

                // リストに追加
                resultDbCalcDatas.Add(dbKeys);
            }

            /***** コントローラ総和出力、総和入出力、合計回生ワット値取得 *****/
            Dictionary<string, string> resultTotalWattRegVal = DBFunc.GetEnableTotalWattageAndRequireQntRegenerativeResister(cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString());

            // 合計回生時の消費電流値取得
            Dictionary<int, int> condResultHaLa = DBFunc.GetEnableTotalHaAndRequireQntRegenerativeResister(cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString(), cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString());

            // 必要単位抵抗数算出
            int resultQuantityResisterUnit = new EasyCalculation().CalculateQuantityResisterUnit(resultDbCalcDatas, resultTotalWattRegVal, condResultHaLa);

            // 単位抵抗最大値
            int iMaxUnitResistance = 0;

            // コントローラID取得
            dbKeys = new Dictionary<string, string>() {
                {"ID_SERIES_CONTROLLER", cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString()},
                {"ID_TYPE_CONTROLLER", cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString()}
            };
            // Looks up the controller id again from series and type, the same query the axis-count
            // error path uses.
            DataTable dtblDBControllerDB = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dbKeys);

            string idControllerDB = dtblDBControllerDB.Rows[0]["ID_CONTROLLER"].ToString();

            // Loads the whole of TBL_CONTROLLER with no filter into a fresh table, then filters it
            // in memory by the controller id.
            dtbl = new DataTable();
            comFuncUI.GetDBData("TBL_CONTROLLER", ref dtbl, null);

            // 単位抵抗数の等号条件で抽出
            DataRow[] drwTBLController = dtbl.Select("ID_CONTROLLER=" + idControllerDB);

            // If no row matches, iMaxUnitResistance stays 0, so only a result of exactly 0 passes
            // the range check.
            if (drwTBLController.Length != 0)
            {
                // The check below is inclusive on both ends. With a maximum of 3, a result of 3 is
                // displayed as the count, while 4 or -1 calls dispExcessiveUnitResist(true, "")
                // and shows no count.
                iMaxUnitResistance = int.Parse(drwTBLController[0]["MAX_QNT_OUTER_UNIT"].ToString());
            }
            // 値チェック（DBから取得した、単位抵抗の規定値を越えているか？）
            if (0 <= resultQuantityResisterUnit && resultQuantityResisterUnit <= iMaxUnitResistance)
            {
                // 合計回生ワット量表示
                dispExcessiveUnitResist(false, resultQuantityResisterUnit.ToString());
            }
            else
            {
                // 合計回生ワット量表示
                dispExcessiveUnitResist(true, "");
            }
        }
        /// <summary>
        /// 初期選択項目切り替え(単位抵抗)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbInitSelectOnEasyCalcUnitResist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A cleared flag means the selection was changed by code, including the restore at the
            // end of this method, so the handler stops here instead of recursing.
            if (!m_bComboActionFlg) return;

            // The actuator and controller-axis tables are taken from the Owner cast to
            // CALF050_Main; the Owner must be that type or the cast throws.
            DataTable dtblActuator = ((CALF050_Main)Owner).m_dtblActuator;
            DataTable dtblController_Axis = ((CALF050_Main)Owner).m_dtblController_Axis;
            VisualComboBox cmbTmp = (VisualComboBox)sender;
            // The preset combo's DataSource is a DataTable whose rows carry DisplayOrder,
            // Controller, GroupUnit and the controller condition columns read below.
            DataTable dtblTemp = (DataTable)cmbTmp.DataSource;
            DataTable dtblTempController_Axis;
            // 表示順から情報を抽出
            DataRow[] drTemp;
            // An empty selected value picks rows whose Controller column equals the fixed value
            // 100. Otherwise rows are matched on DisplayOrder as a quoted string, and the first
            // match drives everything below.
            if (cmbTmp.SelectedValue.ToString().Equals(""))
            {
                drTemp = dtblTemp.Select(CondSetFile.enControllerCol.Controller.ToString() + " = " + "100");
            }
            else
            {
                drTemp = dtblTemp.Select("DisplayOrder = " + "'" + cmbTmp.SelectedValue.ToString() + "'");
            }
            // 選択中のIndexを退避しておく
            selectedIndexCapturenActuatorEasyCalcUnitResist = cmbTmp.SelectedIndex;

            // コントローラ総数から対象情報を抽出
            DataRow[] drController = MainForm.m_dtblController.Select(CondSetFile.enControllerCol.GroupUnit.ToString() + " = " + drTemp[0][CondSetFile.enControllerCol.GroupUnit.ToString()]);
            // Collects every axis row of every controller in the chosen entry's GroupUnit into an
            // empty copy of the controller-axis table.
            dtblTempController_Axis = dtblController_Axis.Copy();
            dtblTempController_Axis.Rows.Clear();
            for (int i = 0; i < drController.Length; i++)
            {
                // 合致するコントローラ軸数情報を抽出
                DataRow[] drController_Axis = dtblController_Axis.Select(CondSetFile.enControllerColAxis.Controller.ToString() + " = " + drController[i][CondSetFile.enControllerCol.Controller.ToString()].ToString());
                for (int j = 0; j < drController_Axis.Length; j++)
                {
                    DataRow dr = dtblTempController_Axis.NewRow();
                    // The values are copied through ItemArray into a new row because a DataRow can
                    // belong to only one table.
                    dr.ItemArray = drController_Axis[j].ItemArray;
                    dtblTempController_Axis.Rows.Add(dr);
                }
            }
            // Select() with no filter returns all collected rows. Their count minus one is the
            // zero-based axis-count index, so 3 axis rows give index 2.
            DataRow[] drController_TMP = dtblTempController_Axis.Select();
            numConectAxisSelectedIndexEasyCalcUnitResist = (drController_TMP.Length - 1).ToString();

            // コントローラ情報を再設定
            cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue = drTemp[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString();
            // Setting SelectedValue applies the preset's type and voltage. Only the axis-count
            // index is set by position.
            cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue = drTemp[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString();
            cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedValue = drTemp[0][CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString();
            // The axis-count combo is set by index, counted from the collected rows.
            cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex = drController_TMP.Length - 1;
            // Runs the axis-count handler directly so the line list matches the axis count before
            // the loop below indexes it by iAxis. A repeat run adds or removes nothing once the
            // counts match. The handler also sets the preset index to -1, which is why that index
            // was saved earlier.
            cmbNumConectOnEasyCalcUnitResist_SelectedIndexChanged(cmbNumConect_On_pnlEasyCalcUnitResist, null);
            // The index text is set only for the span of the controller combo updates above and is
            // cleared to an empty string right after them.
            numConectAxisSelectedIndexEasyCalcUnitResist = "";

            // 設定済みのアクチュエータ情報を設定
            DataTable dtblTmp = dtblActuator.Copy();
            // Clear keeps the actuator schema with no rows, so it can receive one copied row per
            // collected axis.
            dtblTmp.Clear();
            // Each axis value finds its actuator row through a quoted string match, and the first
            // match is copied. Every collected axis must have an actuator row.
            for (int i = 0; i < drController_TMP.Length; i++)
            {
                string sAxis = drController_TMP[i][CondSetFile.enControllerColAxis.Axis.ToString()].ToString();
                DataRow[] drAxis = dtblActuator.Select("Axis = " + "'" + sAxis + "'");
                DataRow dr = dtblTmp.NewRow();
                dr.ItemArray = drAxis[0].ItemArray;
                dtblTmp.Rows.Add(dr);
            }
            int iAxis = 0;
            foreach (DataRow row in dtblTmp.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                // 機種選択項目のレイアウトを停止
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbActuatorSeries_On_pnlEasyCalcUnitResist.SuspendLayout();
                // Layout is suspended on the line's model combos while all their values are
                // assigned, then resumed once per combo after the assignments.
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbActuatorType_On_pnlEasyCalcUnitResist.SuspendLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbLead_On_pnlEasyCalcUnitResist.SuspendLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbMotor_On_pnlEasyCalcUnitResist.SuspendLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbPosture_On_pnlEasyCalcUnitResist.SuspendLayout();

                // Series, type, motor and lead are set through Text. The dummy controls receive
                // encoder, stroke, brake and boost and are hidden.
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text = row[CondSetFile.enActuatorCol.Series.ToString()].ToString();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbActuatorType_On_pnlEasyCalcUnitResist.Text = row[CondSetFile.enActuatorCol.Type.ToString()].ToString();
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy2.Text = row[CondSetFile.enActuatorCol.Encoder.ToString()].ToString();
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy2.Visible = false;
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbMotor_On_pnlEasyCalcUnitResist.Text = row[CondSetFile.enActuatorCol.Motor.ToString()].ToString();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbLead_On_pnlEasyCalcUnitResist.Text = row[CondSetFile.enActuatorCol.Lead.ToString()].ToString();
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy3.Text = row[CondSetFile.enActuatorCol.Stroke.ToString()].ToString();
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy3.Visible = false;

                // Posture, brake, boost and acceleration are parsed to int before being assigned
                // to SelectedValue. The stored text must be numeric, and each combo's value type
                // must match for the selection to take.
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbPosture_On_pnlEasyCalcUnitResist.SelectedValue = int.Parse(row[CondSetFile.enActuatorCol.Postural.ToString()].ToString());
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy4.SelectedValue = int.Parse(row[CondSetFile.enActuatorCol.Brake.ToString()].ToString());
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy4.Visible = false;
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy5.SelectedValue = int.Parse(row[CondSetFile.enActuatorCol.Boost.ToString()].ToString());
                listActuatorLineOnEasyCalcUnitResist[iAxis].dummy5.Visible = false;

                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.SelectedValue = int.Parse(row[CondSetFile.enActuatorCol.AccelerationDeceleration.ToString()].ToString());

                // 機種選択項目のレイアウトを再開
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbActuatorSeries_On_pnlEasyCalcUnitResist.ResumeLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbActuatorType_On_pnlEasyCalcUnitResist.ResumeLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbLead_On_pnlEasyCalcUnitResist.ResumeLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbMotor_On_pnlEasyCalcUnitResist.ResumeLayout();
                listActuatorLineOnEasyCalcUnitResist[iAxis].cmbPosture_On_pnlEasyCalcUnitResist.ResumeLayout();
                // Line position advances once per actuator row, so the row count must not exceed
                // the number of lines created by the axis-count handler.
                iAxis++;
            }
            // 初期選択項目を再設定
            m_bComboActionFlg = false;
            // Restores the saved preset index with the flag cleared, so this handler does not fire
            // again.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = selectedIndexCapturenActuatorEasyCalcUnitResist;
            m_bComboActionFlg = true;
        }
        /// <summary>
        /// リセットボタン押下処理(単位抵抗)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetOnEasyCalcUnitResist_Click(object sender, System.EventArgs e)
        {
            // 算出した合計回生ワット量とクレジットラベルの数値初期表示
            lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Text = "";

            // 条件コントロールリセット
            m_bComboActionFlg = false;
            // The flag is cleared while the condition combos are emptied, so their guarded
            // handlers return early and do not mark the calculate button.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            cmbControllerType_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            // The type, voltage and axis-count combos also lose their DataSource, while the
            // controller series combo keeps its item list with nothing selected.
            cmbControllerType_On_pnlEasyCalcUnitResist.DataSource = null;
            cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.DataSource = null;
            cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            cmbNumConect_On_pnlEasyCalcUnitResist.DataSource = null;
            m_bComboActionFlg = true;
            cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Visible = true;
            cmbControllerType_On_pnlEasyCalcUnitResist.Visible = true;
            cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Visible = true;
            cmbNumConect_On_pnlEasyCalcUnitResist.Visible = true;

            // アクチュエータ情報をリセット
            int listCount = listActuatorLineOnEasyCalcUnitResist.Count;
            // The line count is captured before the loop because each deletion shrinks the list;
            // delRowInputActuatorOnEasyCalcUnitResist is called once per line counted at the
            // start.
            for (int j = 0; j < listCount; j++)
            {
                delRowInputActuatorOnEasyCalcUnitResist();
            }

            // エラー表示を非表示にする
            dispExcessiveUnitResist(false, "");

            // コンボボックスのタブオーダー変更
            SetTabOrder(9, 0);
        }
        /// <summary>
        /// 条件コンボボックス変更処理(単位抵抗：機種①)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbControllerSeriesOnEasyCalcUnitResist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returns when the change comes from code, such as the reset or preset handlers.
            if (!m_bComboActionFlg) return;

            // 計算ボタン色変更
            SetBoldBtnCalculateUnitResist(true);

            // 機種選択初期フラグを解除
            m_bComboActionFlg = false;
            // Clears the preset selection once the user edits a condition, because the screen no
            // longer matches the preset. The flag is cleared so the preset handler returns early.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            m_bComboActionFlg = true;

            // Follows up on the new series selection once the preset has been cleared.
            setControllerSeriesAfterOnEasyCalcUnitResist();
        }
        /// <summary>
        /// 条件コンボボックス変更処理(単位抵抗：機種②)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbControllerTypeOnEasyCalcUnitResist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same guard as the series handler: programmatic changes stop here.
            if (!m_bComboActionFlg) return;

            // 計算ボタン色変更
            SetBoldBtnCalculateUnitResist(true);

            // 機種選択初期フラグを解除
            m_bComboActionFlg = false;
            // Clears the preset selection with its handler suppressed, as the series handler does.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            m_bComboActionFlg = true;

            // Follows up on the new type selection.
            setControllerTypeAfterOnEasyCalcUnitResist();
        }
        /// <summary>
        /// 条件コンボボックス変更処理(単位抵抗：電源①)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPowerSupplyVoltageOnEasyCalcUnitResist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same guard: only user changes proceed.
            if (!m_bComboActionFlg) return;

            // 計算ボタン色変更
            SetBoldBtnCalculateUnitResist(true);

            // 機種選択初期フラグを解除
            m_bComboActionFlg = false;
            // Clears the preset selection with its handler suppressed.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            m_bComboActionFlg = true;

            // After a voltage change both the voltage follow-up and the axis-count item setup run,
            // in that order.
            setPowerSupplyVoltageAfterOnEasyCalcUnitResist();
            setSelectItemNumConect();
        }
        /// <summary>
        /// 条件コンボボックス変更処理(単位抵抗：軸数)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbNumConectOnEasyCalcUnitResist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 軸数の入力情報追加・削除処理
            VisualComboBox cmbTmp = (VisualComboBox)sender;
            // SelectedIndex is zero-based, so index + 1 is the wanted line count. Index 2 with 1
            // line adds 2 lines, index 0 with 3 lines removes 2, and index -1 asks for 0 lines and
            // removes them all.
            if (cmbTmp.SelectedIndex + 1 > listActuatorLineOnEasyCalcUnitResist.Count)
            {
                // 情報追加
                int addCount = (cmbTmp.SelectedIndex + 1) - listActuatorLineOnEasyCalcUnitResist.Count;
                // Adds one line per missing axis.
                for (int i = 0; i < addCount; i++)
                {
                    addRowInputActuatorOnEasyCalcUnitResist();
                }

            }
            else if (cmbTmp.SelectedIndex + 1 < listActuatorLineOnEasyCalcUnitResist.Count)
            {
                // 情報削除
                int listCount = listActuatorLineOnEasyCalcUnitResist.Count - (cmbTmp.SelectedIndex + 1);
                // Removes the surplus lines, one call per line.
                for (int i = 0; i < listCount; i++)
                {
                    delRowInputActuatorOnEasyCalcUnitResist();
                }
            }

            // コンボボックスのタブオーダー変更
            SetTabOrder(9, 0);

            // 計算ボタン色変更
            SetBoldBtnCalculateUnitResist(true);

            // 機種選択初期フラグを解除
            m_bComboActionFlg = false;
            // This handler has no flag guard, so it also runs when code changes the axis count, as
            // in the preset handler, which restores the preset index afterwards.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            m_bComboActionFlg = true;
        }
        /// <summary>
        /// 条件コンボボックス変更処理(単位抵抗：機種名)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbActuatorSeriesOnEasyCalcUnitResist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returns when the series is set by code, for example when the preset handler assigns
            // the Text of each line.
            if (!m_bComboActionFlg) return;

            // 計算ボタン色変更
            SetBoldBtnCalculateUnitResist(true);

            // 機種名選択初期フラグを解除
            m_bComboActionFlg = false;
            // Clears the preset selection with its handler suppressed.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            m_bComboActionFlg = true;

            // 当該コンテンツ確認
            int selectIndex = int.Parse(((VisualComboBox)sender).Tag.ToString());

            // 機種名選択後のイベント処理呼び出し
            comFuncUI.setSeriesAfter(getComboBoxOnEasyCalcUnitResist(selectIndex), m_sLanguage, ref m_bComboActionFlg);

            // 該当アクチュエータ情報と制御中情報からタイプコンボボックスの項目制御
            scrutinyTypeComboBoxWattage(selectIndex - 1);

            // タイプ選択後のイベント処理呼び出し
            if (listActuatorLineOnEasyCalcUnitResist[selectIndex - 1].cmbActuatorType_On_pnlEasyCalcUnitResist.Items.Count == 1)
            {
                // The sender's Tag is a 1-based line number, so selectIndex - 1 indexes the list
                // while getComboBoxOnEasyCalcUnitResist receives the Tag value as is. When the
                // type list has exactly one item, it is selected and the type follow-up runs at
                // once.
                listActuatorLineOnEasyCalcUnitResist[selectIndex - 1].cmbActuatorType_On_pnlEasyCalcUnitResist.SelectedIndex = 0;
                // The flag is passed by reference, so the shared routine can change it for the
                // current handler.
                comFuncUI.setTypeAfter(getComboBoxOnEasyCalcUnitResist(selectIndex), m_sLanguage, ref m_bComboActionFlg);
            }
            else
            {
                // With zero or several types, the type is cleared with the flag off so its own
                // handler does not run, leaving the user to pick.
                m_bComboActionFlg = false;
                listActuatorLineOnEasyCalcUnitResist[selectIndex - 1].cmbActuatorType_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
                m_bComboActionFlg = true;
            }

            // すでにフォームが描画済みの場合は更新している
            if (m_blDrawed) ((CALF050_Main)Owner).m_blUpdate = true;
        }
    }
}
