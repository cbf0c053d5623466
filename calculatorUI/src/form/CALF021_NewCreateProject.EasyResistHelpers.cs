/*
 * Drives two input screens of this form: the EasyCalc unit resistance panel and the EasyCalc power
 * capacity panel. For unit resistance, it removes and lists the controls of actuator rows held in
 * listActuatorLineOnEasyCalcUnitResist, fills the initial-select combo from the owner form's
 * controller table, and narrows type and motor combos with database lookups keyed on the selected
 * controller series and type. It also checks required inputs, toggles the calculate button's bold
 * font, and lays out the result labels. For power capacity, ShowEasyCalcPowerCapacity resets
 * m_InfoEasyPower, m_CountCtrlEasyPower and the tab pages, and CalculateEasyPowerFromProjectData
 * then refills them from the owner's project tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using calculatorUI.common;
using static calculatorUI.lib.libUI;
using calculatorDLL;
using calculatorUI.lib;


using System.Linq.Expressions;


namespace calculatorUI.form
{
    /// <summary>
    /// EasyCalc単位抵抗のクラス
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// The list must not be empty: with Count 0 the index Count - 1 is -1 and the first access
        /// throws.
        /// </summary>
        private void delRowInputActuatorOnEasyCalcUnitResist()
        {
            // Takes the last row's fifteen controls (six combo boxes, four labels and five dummy
            // controls) off the scroll panel before they are disposed, so the panel no longer
            // holds disposed children.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbActuatorSeries_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbActuatorType_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbLead_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbMotor_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbPosture_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblHyphenA_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblHyphenB_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblHyphenC_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblNoActuator_On_pnlEasyCalcUnitResist);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy1);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy2);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy3);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy4);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Remove(listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy5);
            // Disposes the same fifteen controls; the list entry is still in place here, so Count
            // - 1 keeps pointing at the same row.
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbActuatorType_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbLead_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbMotor_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].cmbPosture_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblHyphenA_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblHyphenB_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblHyphenC_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblNoActuator_On_pnlEasyCalcUnitResist.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy1.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy2.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy3.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy4.Dispose();
            listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].dummy5.Dispose();
            // The entry is dropped only after its controls are removed and disposed, because every
            // line above reaches the row through this last index.
            listActuatorLineOnEasyCalcUnitResist.RemoveAt(listActuatorLineOnEasyCalcUnitResist.Count - 1);
        }
        /// <summary>
        /// Takes a 1-based row number: index 1 reads list entry 0, and 0 or a value above Count
        /// throws.
        /// </summary>
        private List<ComboBox> getComboBoxOnEasyCalcUnitResist(int index)
        {
            // Returns eleven combo boxes in a fixed order: dummy1, series, type, dummy2, motor,
            // lead, dummy3, posture, dummy4, dummy5, acceleration/deceleration. Callers that index
            // into the result depend on these positions.
            return new List<ComboBox> {
                listActuatorLineOnEasyCalcUnitResist[index - 1].dummy1,
                listActuatorLineOnEasyCalcUnitResist[index - 1].cmbActuatorSeries_On_pnlEasyCalcUnitResist,
                listActuatorLineOnEasyCalcUnitResist[index - 1].cmbActuatorType_On_pnlEasyCalcUnitResist,
                listActuatorLineOnEasyCalcUnitResist[index - 1].dummy2,
                listActuatorLineOnEasyCalcUnitResist[index - 1].cmbMotor_On_pnlEasyCalcUnitResist,
                listActuatorLineOnEasyCalcUnitResist[index - 1].cmbLead_On_pnlEasyCalcUnitResist,
                listActuatorLineOnEasyCalcUnitResist[index - 1].dummy3,
                listActuatorLineOnEasyCalcUnitResist[index - 1].cmbPosture_On_pnlEasyCalcUnitResist,
                listActuatorLineOnEasyCalcUnitResist[index - 1].dummy4,
                listActuatorLineOnEasyCalcUnitResist[index - 1].dummy5,
                listActuatorLineOnEasyCalcUnitResist[index - 1].cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist
            };
        }

        /// <summary>
        /// Rebuilds the initial-select combo from the owner form's controller table, kept in
        /// DisplayOrder order. It returns without touching the combo when no project exists or the
        /// controller table is empty.
        /// </summary>
        private void CalculateUnitResistFromProjectData()
        {
            if (!((CALF050_Main)Owner).m_blProjectExists)
            {
                return;
            }

            DataTable dtblController = ((CALF050_Main)Owner).m_dtblController;
            DataTable dtblActuator = ((CALF050_Main)Owner).m_dtblActuator;
            DataTable dtblController_Axis = ((CALF050_Main)Owner).m_dtblController_Axis;

            // Copy followed by Clear gives an empty table with the same columns, so rows made by
            // NewRow take the source ItemArray unchanged.
            DataTable dtblControllerRet = dtblController.Copy();
            dtblControllerRet.Clear();

            if (dtblController.Rows.Count == 0)
            {
                return;
            }

            // コントローラリストの作成
            // 順序で並び替え
            for (int j = 1; j <= dtblController.Rows.Count; j++)
            {
                // DisplayOrder is matched as text against 1..Rows.Count, and only the first match
                // is used. With three controllers whose orders are 1, 2 and 5, j runs 1 to 3 and
                // the controller with order 5 is never reached.
                DataRow[] rows = dtblController.Select("DisplayOrder = '" + j + "'");
                if (rows.Length == 0)
                {
                    continue;
                }

                // Controllers with an empty power voltage are left out; this check must come
                // before int.Parse below, which would throw on an empty string.
                if ((string.Equals(rows[0][CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString(), "")))
                {
                    continue;
                }

                // 24 V controllers are left out of the list.
                if (int.Parse(rows[0][CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString()) == 24)
                {
                    continue;
                }

                // Controller ID 19 is left out of the list.
                if (rows[0][CondSetFile.enControllerCol.ControllerID.ToString()].ToString().Equals("19"))
                {
                    continue;
                }

                // The copied row goes at the end, so dtblControllerRet follows DisplayOrder for
                // every row that passed the filters.
                DataRow row = dtblControllerRet.NewRow();
                row.ItemArray = rows[0].ItemArray;
                dtblControllerRet.Rows.Add(row);
            }

            // EC200グループを追加
            String inputName = CondSetFile.enControllerCol.ControllerName.ToString();
            String inputId = CondSetFile.enControllerCol.ControllerID.ToString();

            // The controller with ID 31 is appended after the ordered rows, whatever its own
            // DisplayOrder.
            DataRow[] dataRowEC200Group = dtblController.Select(inputId + "= '31'");
            if (dataRowEC200Group.Length != 0)
            {
                // The localized group name is written into the owner's row itself before it is
                // copied. m_sLanguage is parsed as an integer index into the name array.
                dataRowEC200Group[0][inputName] = CALF021.NAME_CONTROLLER_EC200_GROUP[int.Parse(m_sLanguage)];
                DataRow row = dtblControllerRet.NewRow();
                row.ItemArray = dataRowEC200Group[0].ItemArray;
                dtblControllerRet.Rows.Add(row);
            }



            // Assigning DataSource and SelectedIndex raises selection events in WinForms, and
            // these fire while m_bComboActionFlg is false; it is set back to true once the
            // rebinding is finished.
            m_bComboActionFlg = false;

            // コントローラを再セットする
            cmbInitSelect_On_pnlEasyCalcUnitResist.DataSource = null;
            cmbInitSelect_On_pnlEasyCalcUnitResist.DisplayMember = CondSetFile.enControllerCol.ControllerName.ToString();
            // The value member is DisplayOrder, so SelectedValue gives a controller's display
            // order, not its ID.
            cmbInitSelect_On_pnlEasyCalcUnitResist.ValueMember = CondSetFile.enControllerCol.DisplayOrder.ToString();
            cmbInitSelect_On_pnlEasyCalcUnitResist.DataSource = dtblControllerRet;
            // Binding a table selects its first row, so the index is reset to -1 to leave the
            // combo empty.
            cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;

            m_bComboActionFlg = true;
        }

        /// <summary>
        /// Checks inputs in a fixed order and focuses the first one that is missing: controller
        /// series, type, power voltage and connection count, which are tested by SelectedIndex,
        /// then each actuator row from top to bottom by empty series, type, motor and lead text.
        /// Hidden controls are skipped. Posture and acceleration/deceleration are not checked.
        /// </summary>
        private bool judgePossibleCalcEasyCalcUnitResist()
        {
            // コントローラシリーズ
            if ((cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Visible) && (cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedIndex == -1))
            {
                cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Focus();
                return false;
            }

            // コントローラタイプ
            if ((cmbControllerType_On_pnlEasyCalcUnitResist.Visible) && (cmbControllerType_On_pnlEasyCalcUnitResist.SelectedIndex == -1))
            {
                cmbControllerType_On_pnlEasyCalcUnitResist.Focus();
                return false;
            }

            // 電源電圧
            if ((cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Visible) && (cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.SelectedIndex == -1))
            {
                cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Focus();
                return false;
            }

            // 接続数
            if ((cmbNumConect_On_pnlEasyCalcUnitResist.Visible) && (cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex == -1))
            {
                cmbNumConect_On_pnlEasyCalcUnitResist.Focus();
                return false;
            }

            // アクチュエータ
            for (int i = 0; i < listActuatorLineOnEasyCalcUnitResist.Count; i++)
            {
                //シリーズ
                if ((listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Visible) && (listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text.Equals("")))
                {
                    // Returning at the first empty field leaves the focus on that one control,
                    // even if later rows are also incomplete.
                    listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Focus();
                    return false;
                }

                //タイプ
                if ((listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Visible) && (listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Text.Equals("")))
                {
                    listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Focus();
                    return false;
                }

                //モータ
                if ((listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Visible) && (listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Text.Equals("")))
                {
                    listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Focus();
                    return false;
                }

                // リード
                if ((listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Visible) && (listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Text.Equals("")))
                {
                    listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Focus();
                    return false;
                }

            }

            // ここまで問題なければOK
            return true;
        }

        /// <summary>
        /// The style guards make repeated calls with the same flag no-ops, so the size changes only
        /// on a real switch. For example, a 9 pt regular font becomes 12 pt bold, and then 9 pt
        /// regular again.
        /// </summary>
        private void SetBoldBtnCalculateUnitResist(bool isNeedCalc)
        {
            if (isNeedCalc)
            {
                // ボタンを太字にする
                if (btnCalc_On_pnlEasyCalcUnitResist.Font.Style != FontStyle.Bold)
                {
                    // A Font is immutable, so a new one is built from the current family with size
                    // plus 3.
                    btnCalc_On_pnlEasyCalcUnitResist.Font = new Font(btnCalc_On_pnlEasyCalcUnitResist.Font.FontFamily, btnCalc_On_pnlEasyCalcUnitResist.Font.Size + 3, FontStyle.Bold);
                }
            }
            else
            {
                // ボタンを細字にする
                if (btnCalc_On_pnlEasyCalcUnitResist.Font.Style != FontStyle.Regular)
                {
                    btnCalc_On_pnlEasyCalcUnitResist.Font = new Font(btnCalc_On_pnlEasyCalcUnitResist.Font.FontFamily, btnCalc_On_pnlEasyCalcUnitResist.Font.Size - 3, FontStyle.Regular);
                }
            }
        }

        // ModelDetailIdの条件で絞る。
        private void scrutinyMotorComboBoxWattage(DataTable dataSource, string sActuatorSeries, string sActuatorType)
        {

            // Filters the given motor table in place, removing each motor for which the unit query
            // finds no record for the chosen actuator and the selected controller. With an empty
            // series or type, it returns before any lookup and the table stays unfiltered.
            if (sActuatorSeries.Equals("") || sActuatorType.Equals(""))
            {
                return;
            }

            string sMotor = "";
            string sHaLa = "";
            string sModelDetailId = "";
            // Both controller combos need a selection: a null SelectedValue makes ToString throw
            // here.
            string id_ctrl_series = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.SelectedValue.ToString();
            string id_ctrl_type = cmbControllerType_On_pnlEasyCalcUnitResist.SelectedValue.ToString();
            string id_controller = "";
            // Walks backwards, so removing row i does not shift any row that has not been visited
            // yet.
            for (int i = dataSource.Rows.Count - 1; i >= 0; i--)
            {
                sMotor = dataSource.Rows[i]["MOTOR"].ToString();
                // The HA/LA value sent to the model-detail query is always "0".
                sHaLa = "0";

                // アクチュエータシリーズ、タイプ、モーター、HA区分、LA区分を元に、ModelDetailIdを取得
                Dictionary<string, string> queryParam = new Dictionary<string, string>();
                queryParam.Add("SERIES", sActuatorSeries);
                queryParam.Add("TYPE", sActuatorType);
                queryParam.Add("MOTOR", sMotor);
                queryParam.Add("ID_HA_LA", sHaLa);
                // Rows[0] throws if no model detail matches this series, type and motor.
                sModelDetailId = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_ID_MODEL_DTL_FROM_OPT, queryParam).Rows[0]["ID_MODEL_DETAIL"].ToString();
            

                // 選択したコントローラシリーズ、コントローラタイプからID_CONTROLLERを取得
                Dictionary<string, string> queryParam2 = new Dictionary<string, string>();
                queryParam2.Add("ID_SERIES_CONTROLLER", id_ctrl_series);
                queryParam2.Add("ID_TYPE_CONTROLLER", id_ctrl_type);
                // id_controller depends only on the two controller selections, so every iteration
                // gets the same value.
                id_controller = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, queryParam2).Rows[0]["ID_CONTROLLER"].ToString();

                //次にModeldetailとController から特定する
                DataTable dtblModelUnit = new DataTable();
                Dictionary<string, string> queryParam3 = new Dictionary<string, string>();
                queryParam3.Add("ID_MODEL_DETAIL", sModelDetailId);
                Dictionary<string, string> queryParam4 = new Dictionary<string, string>();
                queryParam4.Add("ID_CONTROLLER", id_controller);
                // The unit controller ID is looked up from ID_CONTROLLER and becomes the second
                // key of the final query, next to ID_MODEL_DETAIL.
                string id_unit_controller = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, queryParam4).Rows[0]["ID_UNIT_CONTROLLER"].ToString();
                queryParam3.Add("ID_UNIT_CONTROLLER", id_unit_controller);
                // ユニット抵抗取得SQLを実行
                if (DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER_IF_MODEL_IS_KAOS, queryParam3).Rows.Count == 0)
                {
                    // リストから削除
                    DataRow rm = dataSource.Rows[i];
                    // An empty result for this model detail and unit controller pair removes the
                    // motor row.
                    dataSource.Rows.Remove(rm);
                }
            }
        }


        // タイプのコンボボックスに対して
        private void scrutinyTypeComboBoxWattage(int noRow)
        {
            // noRow is 0-based here, unlike getComboBoxOnEasyCalcUnitResist. The type combo's
            // DataSource must be a DataTable, which this method prunes in place.
            DataTable dataSource = (DataTable)listActuatorLineOnEasyCalcUnitResist[noRow].cmbActuatorType_On_pnlEasyCalcUnitResist.DataSource;

            // Runs from the last row backwards, so removing a type does not skip the next one.
            for (int i = dataSource.Rows.Count - 1; i >= 0; i--)
            {
                // エンコーダを取得
                Dictionary<string, string> queryParam = new Dictionary<string, string>();
                queryParam.Add("SERIES", listActuatorLineOnEasyCalcUnitResist[noRow].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text);
                queryParam.Add("TYPE", dataSource.Rows[i]["TYPE"].ToString());
                DataTable dataEncoder = DBFunc.GetcmbDataTable("cmbEncoder", MainForm.m_sLanguage, queryParam);
                // ENCODER is added only after the encoder query, so that query uses series and
                // type alone while the motor query also uses the first encoder row. Rows[0] throws
                // when no encoder is returned.
                queryParam.Add("ENCODER", dataEncoder.Rows[0]["ENCODER"].ToString());

                // モータを取得
                DataTable dataMotor = DBFunc.GetcmbDataTable("cmbMotor", MainForm.m_sLanguage, queryParam);

                // モータの容量を吟味
                scrutinyMotorComboBoxWattage(dataMotor, listActuatorLineOnEasyCalcUnitResist[noRow].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text, dataSource.Rows[i]["TYPE"].ToString());

                // モータが残らない場合はタイプ要素を除外する
                if (dataMotor.Rows.Count == 0)
                {
                    // A type is removed only when the motor filter leaves no motor for it.
                    DataRow rm = dataSource.Rows[i];
                    dataSource.Rows.Remove(rm);
                }
            }
        }

        /// <summary>
        /// When excessive is true, numUnitResist is ignored: the total label is hidden and both
        /// text labels show the over-power messages. Otherwise the total is shown with the unit
        /// text next to it.
        /// </summary>
        private void dispExcessiveUnitResist(bool excessive, string numUnitResist)
        {
            if (excessive)
            {

                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Text = CALF021.OVER_REGENERATIVE_POWER[int.Parse(m_sLanguage)];
                // Centred vertically in the group box: with a box 100 high and a label 20 high, y
                // is 40.
                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Location = new Point(2, (grpResult_On_pnlEasyCalcUnitResist.Height - lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height) / 2);

                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Visible = false;

                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Text = CALF021.NOTES_OVER_REGENERATIVE_POWER[int.Parse(m_sLanguage)];
                int offset = -2;
                // The notes label starts 2 px before the header's right edge, at a y equal to the
                // header's height.
                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Location = new Point(lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Right + offset, lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height);
            }
            else
            {

                // The normal layout uses x = 5 instead of 2, keeping the same vertical centring.
                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Location = new Point(5, (grpResult_On_pnlEasyCalcUnitResist.Height - lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height) / 2);

                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Visible = true;
                lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Text = numUnitResist;

                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Text = CALF021.CREDIT_NUMBER[int.Parse(m_sLanguage)];
                int offset = 2;
                // The unit label sits 2 px right of the total and is bottom-aligned with the
                // header label.
                lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Location = new Point(lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Right + offset, lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Bottom - lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Height);
            }
        }

        /// <summary>
        /// Opens the power capacity screen with its return button shown. The current title is saved
        /// into sPanelTitleBefore before it is overwritten, so the return handler can restore it.
        /// </summary>
        private void btn05_On_pnlOpenOrMake_Click(object sender, EventArgs e)
        {
            // EasyCalc容量計算へ遷移
            ShowEasyCalcPowerCapacity(true);

            // 画面スクロール
            DrumRollRightOneScreen();

            // ヘッダ部タイトル処理
            // 保存タイトル
            sPanelTitleBefore = lbl_On_pnlTitl.Text;
            // 新しいタイトル
            lbl_On_pnlTitl.Text = FormName.CALF020_5[int.Parse(m_sLanguage)];
        }


        /// <summary>
        /// Resets the whole power capacity screen: output labels, controller series combo, tab
        /// order, the 16 controller records, and the tab pages, which come back as one controller
        /// tab plus the tab created by CreateTabForAddPagesEasyPower.
        /// </summary>
        private void ShowEasyCalcPowerCapacity(bool isEnableReturn)
        {
            // 表示設定
            pnlEasyPower.Visible = true;
            // Places the panel directly to the right of pnlOpenOrMake.
            pnlEasyPower.Left = pnlOpenOrMake.Right;
            pnlEasyPower.BringToFront();

            tabPageCtrlEasyPower1.Text = "1" + CALF000.CTRL_ORDER[int.Parse(m_sLanguage)];

            // 出力欄リセット
            lblTotalRatingWattageValue.Text = "";
            lblPsa24FanValue.Text = "";
            lblPsa24NoFanValue.Text = "";
            lblTotalPeekWattageValue.Text = "";
            lblPsa24PeekValue.Text = "";

            // コントローラシリーズリセット
            cmbCtlSeriesEasyPower.SelectedIndex = -1;
            comFuncUI.SetCtrlSeriesDataSrcEasyPower(cmbCtlSeriesEasyPower);

            // TabOrder設定
            SetTabOrder(7, 0);

            // ボタン可視,不可視。
            btnRetrn_On_pnlEasyCalcPowerCapacity.Visible = isEnableReturn;

            // PSA24_Fan,PSA24_Nofan
            if (ListPSA24 == null)
            {
                // Built only on the first call; later calls find ListPSA24 non-null and keep it.
                // Slot 0 comes from GetPSA24(false) and slot 1 from GetPSA24(true).
                ListPSA24 = new PowerSupplyUnit[2];
                ListPSA24[0] = DBFunc.GetPSA24(false);
                ListPSA24[1] = DBFunc.GetPSA24(true);
            }

            // まずはすべてを初期化
            for (int i = 0; i < 16; i++)
            {
                // m_InfoEasyPower needs at least 16 slots; each one gets a new record.
                m_InfoEasyPower[i] = new InfoEasyPower();
            }
            // コントローラ数を0。
            m_CountCtrlEasyPower = 0;
            // tab表示クリア
            m_InfoEasyPower[0].Clear();
            // Every tab page is removed before AddNewController(0), so the first controller tab is
            // always at index 0.
            TabEasyPower.TabPages.Clear();

            // 常に、コントローラTabを表示する。
            AddNewController(0);

            // 表示しているタブページ番号を初期化
            m_NoPageEasyPower = -1;

            // イベント発生
            tabPageCtrlEasyPower_Enter(TabEasyPower.TabPages[0], null);

            // +タブ
            CreateTabForAddPagesEasyPower();

            // The header panel gets this colour while the screen is open; the return handler sets
            // it to another colour.
            panel_BldrX.BackColor = ColorTranslator.FromHtml(Const.Color.sColor00FA32);

            //　ボタン太字を細字にセット
            SetBoldBtnCalculateEasyPower(false);
        }

        /// <summary>
        /// Undoes the opening: it scrolls back, restores the title saved by
        /// btn05_On_pnlOpenOrMake_Click, resets the header colour, hides the panel and sets tab
        /// order (1, 0). Without that click first, sPanelTitleBefore keeps whatever it held before.
        /// </summary>
        private void btnRetrn_On_pnlEasyCalcPowerCapacity_Click(object sender, EventArgs e)
        {

            // 画面スクロール
            DrumRollLeftOneScreen();

            // ヘッダ部タイトルを戻す
            lbl_On_pnlTitl.Text = sPanelTitleBefore;
            panel_BldrX.BackColor = ColorTranslator.FromHtml(Const.Color.sColor787878);

            pnlEasyPower.Visible = false;

            // タブ順を元に戻す
            SetTabOrder(1, 0);
        }

        /// <summary>
        /// プロジェクトデータを読み込み、EasyCalc容量計算画面の条件に設定する
        /// </summary>
        private void CalculateEasyPowerFromProjectData()
        {
            // The order of controllers is built first: EC-series actuators (in DisplayOrder) that
            // have column 18 filled contribute the controller found through their axis, and then
            // every controller with a DisplayOrder follows. The loop then fills one
            // m_InfoEasyPower slot per usable controller and adds a tab for each slot after the
            // first. No project or no controller rows means an early return. RemoveAt(1) throws
            // unless at least two tab pages exist.
            if (!((CALF050_Main)Owner).m_blProjectExists)
            {
                return;
            }

 
            DataTable dtblController = ((CALF050_Main)Owner).m_dtblController;
            DataTable dtblActuator = ((CALF050_Main)Owner).m_dtblActuator;
            DataTable dtblController_Axis = ((CALF050_Main)Owner).m_dtblController_Axis;

            if (dtblController.Rows.Count == 0)
            {
                return;
            }

            // 初期化
            TabEasyPower.TabPages.RemoveAt(1);

            // rows has one slot per controller row; the two passes fill it from the front, and
            // nCurrent counts the filled slots.
            DataRow[] rows = new DataRow[dtblController.Select("", CondSetFile.enControllerCol.DisplayOrder.ToString()).Length];
            int nCurrent = 0;
            // axis分
            foreach (DataRow rowAct in dtblActuator.Select(CondSetFile.enActuatorCol.Series.ToString() + "='EC'", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                if (rowAct[18].ToString().Length != 0)
                {
                    // The axis is found by the actuator's column 1, and the controller row by that
                    // axis row's column 1; [0] throws if either Select finds nothing.
                    DataRow rowAxis = dtblController_Axis.Select(CondSetFile.enControllerColAxis.Axis.ToString() + "= '" + rowAct[1] + "'")[0];
                    DataRow rowExt = dtblController.Select(CondSetFile.enControllerCol.Controller + "=" + rowAxis[1])[0];
                    rows[nCurrent] = rowExt;
                    nCurrent++;
                }
            }
            // その他とコントローラ
            foreach (DataRow rowToAdd in dtblController.Select("" + CondSetFile.enControllerCol.DisplayOrder + " IS NOT NULL", CondSetFile.enControllerCol.DisplayOrder.ToString()))
            {
                // Controllers with a null DisplayOrder are left out of this pass.
                rows[nCurrent] = rowToAdd;
                nCurrent++;
            }

            // コントローラ数ループ
            int nIdxCtrl = 0;
            for (int j = 0; j < nCurrent; j++)
            {
                InfoEasyPower m_InfoCurrEasyPower = new InfoEasyPower();

                string Idt_typ = "";
                Dictionary<string, string> dict = new Dictionary<string, string>();
                DataTable dt;
                DataRow[] axisrows;

                DataRow rowCtrlInfo = rows[j];
                // Entries whose column 1 is empty are passed over, and nIdxCtrl stays where it is.
                if (rowCtrlInfo[1].ToString().Length != 0)
                {
                    // EasyPower 最大16台
                    if (m_CountCtrlEasyPower >= 16)
                    {
                        // The loop ends once m_CountCtrlEasyPower reaches 16, whatever rows
                        // remain.
                        break;
                    }

                    // コントローラの情報セット
                    string Idt_series = rowCtrlInfo[4].ToString();
                    Idt_typ = rowCtrlInfo[5].ToString();

                    // Seriesが取得できなければ次へ
                    dt = DBFunc.GetCtrlSeriesNameEasyPower(Idt_series, comFuncUI.GetIdLanguage());
                    // A controller with no series name is skipped before it takes a slot, so the
                    // next controller reuses the same nIdxCtrl. With controllers A, B (no series)
                    // and C, A fills slot 0 and C fills slot 1.
                    if (dt.Rows.Count == 0)
                    {
                        continue;
                    }
                    // Slot 0 already has its tab from ShowEasyCalcPowerCapacity, so a tab is added
                    // only for later slots.
                    if (nIdxCtrl != 0)
                    {
                        // コントローラタブの追加
                        AddNewController(nIdxCtrl);
                    }
                    m_InfoEasyPower[nIdxCtrl].Series = dt.Rows[0]["NAME_SERIES"].ToString();

                    // Typeが取得できなければ、continue
                    dict.Clear();
                    dict.Add("ID_TYPE_CONTROLLER", Idt_typ);
                    dict.Add("ID_LANGUAGE", comFuncUI.GetIdLanguage());
                    dt = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.CTL_ID_TYPE_NAME_LANG, dict);
                    if (dt.Rows.Count > 0)
                    {
                        m_InfoEasyPower[nIdxCtrl].Type = dt.Rows[0]["NAME_TYPE_CONTROLLER"].ToString();
                    }
                    else
                    {
                        // A controller without a type name still takes its slot, with a series, an
                        // empty type and no actuators.
                        m_InfoEasyPower[nIdxCtrl].Type = "";
                        nIdxCtrl++;
                        continue;
                    }
                    // 軸数、アクチュエータ情報を取得
                    axisrows = dtblController_Axis.Select(CondSetFile.enControllerColAxis.Controller.ToString() + " = '" + rowCtrlInfo[1] + "'", CondSetFile.enControllerColAxis.Axis.ToString());
                    //ECコントローラ、CCM の時は軸数が１固定.
                    if (m_InfoEasyPower[nIdxCtrl].Series == "EC" || m_InfoEasyPower[nIdxCtrl].Series == "CCM"
                        )
                    {
                        // EC and CCM are counted as a single axis whatever the number of axis
                        // rows; other series use the axis row count.
                        m_InfoEasyPower[nIdxCtrl].isEc = true;
                        m_InfoEasyPower[nIdxCtrl].CountAxis = 1;
                    }
                    else
                    {
                        m_InfoEasyPower[nIdxCtrl].isEc = false;
                        m_InfoEasyPower[nIdxCtrl].CountAxis = axisrows.Length;
                    }

                    int nCurrentActuatorCount = 0;
                    foreach (DataRow rowAxis in axisrows)
                    {
                        // Only the first actuator row of each axis is read; actrows[0] throws if
                        // the axis has no actuator.
                        DataRow[] actrows = dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + rowAxis[2] + "'", CondSetFile.enActuatorCol.DisplayOrder.ToString());
                        if (DBFunc.IsSupportEasyPower(actrows[0][4].ToString()))
                        {
                            m_InfoEasyPower[nIdxCtrl].Actuator[nCurrentActuatorCount].Series = actrows[0][4].ToString();
                            m_InfoEasyPower[nIdxCtrl].Actuator[nCurrentActuatorCount].Type = actrows[0][5].ToString();
                            m_InfoEasyPower[nIdxCtrl].Actuator[nCurrentActuatorCount].Motor = actrows[0][7].ToString();
                            // The boost flag is read from the column whose index is
                            // m_MarginWidthFlowPanel, and int.Parse throws on an empty or
                            // non-numeric value.
                            m_InfoEasyPower[nIdxCtrl].Actuator[nCurrentActuatorCount].FlgBoost = int.Parse(actrows[0][m_MarginWidthFlowPanel].ToString());
                            // 省電力機能サポートは強制的に0になる
                            m_InfoEasyPower[nIdxCtrl].Actuator[nCurrentActuatorCount].FlgPowerSaving = 0;
                            // A non-zero column 12 on any actuator sets the brake flag for the
                            // whole controller.
                            if (int.Parse(actrows[0][12].ToString()) != 0)
                            {
                                m_InfoEasyPower[nIdxCtrl].isUseBrake = true;
                            }
                            // The counter advances only for supported actuators, so unsupported
                            // axes leave no gap in the Actuator array.
                            nCurrentActuatorCount++;
                        }
                    }
                    nIdxCtrl++;

                }
            }

            // 先頭のタブページに処理を移す。
            m_NoPageEasyPower = 0;

            // 先に、タブ内の値を入力、表示されないページについて取得する必要がある。
            SetInputFormFromDataEasyPower();

            // ＋ボタン
            if (m_CountCtrlEasyPower < 16)
            {
                // The add-tab is created only while fewer than 16 controllers are shown.
                CreateTabForAddPagesEasyPower();
            }

            // 入力が揃っている場合は、計算ボタンクリック
            if (!CheckNotInputEasyPower())
            {
                // できたデータの元に計算開始
                btnCalculateEasyPower.PerformClick();
            }
        }

        /// <summary>
        /// Clicking the label toggles its checkbox and moves focus to it, so the label text acts
        /// like part of the checkbox.
        /// </summary>
        private void lblEcEasyPower_Click(object sender, EventArgs e)
        {
            cbEcEasyPower.Focus();
            cbEcEasyPower.Checked = !cbEcEasyPower.Checked;
        }

        /// <summary>
        /// Clicking the brake label toggles the brake checkbox the same way, focusing the checkbox
        /// before it flips Checked.
        /// </summary>
        private void lblBrakeExsitsEasyPower_Click(object sender, EventArgs e)
        {
            cbBrakeExsitsEasyPower.Focus();
            cbBrakeExsitsEasyPower.Checked = !cbBrakeExsitsEasyPower.Checked;
        }
    }
}
