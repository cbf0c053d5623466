/*
 * Copies the actuator, controller and detail settings shown on the form into the working tables
 * m_dtblActuator_tmp, m_dtblController_tmp and m_dtblDetails_tmp. setActuatorTmpTable refreshes
 * the actuator rows for one display order, reading either the dgvActuator grid or that axis's own
 * combo boxes, while setActuatorTmpTable_Bulk rewrites every actuator row from the grid by row
 * index. Both then query the database for the default controller that matches the chosen series,
 * type, encoder, motor, boost and acceleration/deceleration, and for the first model whose
 * supported maximum stroke covers the chosen stroke. setControllerTmpTable_Bulk turns the
 * controller grid's display names into ids. setDetailsTmpTable copies the detail fields and picks
 * the stop mode from the motor group of the series, type and motor already stored in the actuator
 * table, so that row must be current before it runs.
 */
using calculatorUI.common;
using calculatorUI.lib;
using iTextSharp.text;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static calculatorUI.lib.libUI.CondSetFile;
using Button = System.Windows.Forms.Button;
using MessageBox = System.Windows.Forms.MessageBox;
using ListBox = System.Windows.Forms.ListBox;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region "private Function"
        /// <summary>
        /// Rewrites the actuator table rows whose DisplayOrder equals iDisplayOrder. With bTable
        /// set, the values come from grid row iDisplayOrder - 1. Otherwise they come from the combo
        /// list returned by getActuatorComboBox and the axis name text box. Nothing is written when
        /// the order is zero or negative, or when no combo list exists for it.
        /// </summary>
        private void setActuatorTmpTable(int iDisplayOrder, bool bTable = false)
        {
            // Display orders are 1-based: order 3 reads grid row index 2 and matches table rows
            // whose DisplayOrder is 3.
            if (iDisplayOrder <= 0) { return; }
            RichTextBox txtWk;
            // Starts as an empty table and is replaced by each database query below, first the
            // controller lookup and then the stroke lookup.
            DataTable dtblWk = new DataTable();
            // Stays null in grid mode. Every later use sits in a branch guarded by !bTable.
            List<ComboBox> objActuator = null;

            if (!bTable)
            {
                // The list is indexed by enActuatorCmbName, so its order must match that enum.
                objActuator = getActuatorComboBox(iDisplayOrder);
                if (objActuator == null) { return; }
            }
            string strSeries = "";
            string strType = "";
            string strEncoder = "";
            string strMotor = "";
            string strGrpMotor = "";
            string strLead = "";
            string strStroke = "";

            // Index of the selected stroke, or -1 when none is selected. Later steps check iStroke
            // >= 0 to decide whether to store single-space placeholders and whether to look up a
            // model.
            int iStroke = 0;
            string boostID = "";
            string id_ha_laID = "";
            string posture = "";
            string strlBrake = "";

            // Grid columns used here: 0 motor type, 1 series, 3 type, 5 encoder, 7 motor, 9 lead,
            // 11 stroke, 12 posture, 13 brake, 14 boost, 15 acceleration/deceleration.
            if (bTable)
            {
                DataGridViewComboBoxCell cmbCell = new DataGridViewComboBoxCell();

                // A missing series becomes an empty string. A missing type, encoder, motor, lead
                // or stroke becomes a single space instead, and the later Equals("") checks treat
                // a single space as a value.
                if (this.dgvActuator[1, iDisplayOrder - 1].Value == null)
                {
                    strSeries = "";
                }
                else
                {
                    strSeries = this.dgvActuator[1, iDisplayOrder - 1].Value.ToString();

                    cmbCell = (DataGridViewComboBoxCell)(dgvActuator.Rows[iDisplayOrder - 1].Cells[0]);
                    if (cmbCell.Value != null)
                    {
                        var strIdSeries = cmbCell.Items.IndexOf(cmbCell.Value).ToString();
                    }
                }
                if (this.dgvActuator[3, iDisplayOrder - 1].Value == null)
                {
                    strType = " ";
                }
                else
                {
                    strType = this.dgvActuator[3, iDisplayOrder - 1].Value.ToString();
                }
                if (this.dgvActuator[5, iDisplayOrder - 1].Value == null)
                {
                    strEncoder = " ";
                }
                else
                {
                    strEncoder = this.dgvActuator[5, iDisplayOrder - 1].Value.ToString();
                }
                if (this.dgvActuator[7, iDisplayOrder - 1].Value == null)
                {
                    strMotor = " ";
                }
                else
                {
                    strMotor = this.dgvActuator[7, iDisplayOrder - 1].Value.ToString();
                }
                if (this.dgvActuator[0, iDisplayOrder - 1].Value == null)
                {
                    strGrpMotor = "";
                }
                else
                {
                    cmbCell = (DataGridViewComboBoxCell)(dgvActuator.Rows[iDisplayOrder - 1].Cells[0]);
                    // The index of the chosen item in the motor-type cell is used as a row index
                    // into the language's cmbMotorType table, and column 0 of that row becomes the
                    // group id. This works only if the cell's items are in the same order as that
                    // table's rows: the third item reads row 2.
                    strGrpMotor = DBFunc.GetcmbDataTable("cmbMotorType", m_sLanguage).Rows[cmbCell.Items.IndexOf(cmbCell.Value)][0].ToString();
                }
                if (this.dgvActuator[9, iDisplayOrder - 1].Value == null)
                {
                    strLead = " ";
                }
                else
                {
                    strLead = this.dgvActuator[9, iDisplayOrder - 1].Value.ToString();
                }
                if (this.dgvActuator[11, iDisplayOrder - 1].Value == null)
                {
                    strStroke = " ";
                }
                else
                {
                    strStroke = this.dgvActuator[11, iDisplayOrder - 1].Value.ToString();
                }
                // IndexOf also returns -1 when the cell value is not among its items. A stroke
                // that is null or unknown therefore gives iStroke -1, and the int.Parse of the
                // stroke text further down is never reached.
                cmbCell = (DataGridViewComboBoxCell)(dgvActuator.Rows[iDisplayOrder - 1].Cells[11]);
                if (cmbCell.Value == null)
                {
                    iStroke = -1;
                }
                else
                {
                    iStroke = cmbCell.Items.IndexOf(cmbCell.Value);
                }
                // Boost, acceleration/deceleration, posture and brake ids are found by matching
                // the cell's display name against the NAME column of each lookup table. The first
                // match is indexed directly, so the name must exist in the table.
                boostID = this.m_dtblTBLBOOST.Select("NAME = '" + dgvActuator.Rows[iDisplayOrder - 1].Cells[14].Value + "'")[0]["ID_BOOST"].ToString();
                id_ha_laID = this.m_dtblTBL_ACCELERATION_DECELERATION.Select("NAME = '" + dgvActuator.Rows[iDisplayOrder - 1].Cells[15].Value + "'")[0]["ID_ACCELERATION_DECELERATION"].ToString();
                posture = this.m_dtblTBL_POSTURE.Select($"NAME = '{dgvActuator.Rows[iDisplayOrder - 1].Cells[12].Value}'")[0]["ID_POSTURE"].ToString();

                strlBrake = this.m_dtblTBL_BREAK.Select("NAME = '" + dgvActuator.Rows[iDisplayOrder - 1].Cells[13].Value + "'")[0]["ID_BRAKE"].ToString();
            }
            else
            {
                // Text values come from each combo's Text, while motor type, boost,
                // acceleration/deceleration, posture and brake use SelectedValue as their ids.
                strSeries = objActuator[(int)libUI.Const.enActuatorCmbName.Series].Text;
                if (objActuator[(int)libUI.Const.enActuatorCmbName.Series].SelectedValue != null)
                {
                    var strIdSeries = objActuator[(int)libUI.Const.enActuatorCmbName.Series].SelectedValue.ToString();
                }
                strType = objActuator[(int)libUI.Const.enActuatorCmbName.Type].Text;
                strEncoder = objActuator[(int)libUI.Const.enActuatorCmbName.Encoder].Text;
                strMotor = objActuator[(int)libUI.Const.enActuatorCmbName.Motor].Text;
                if (objActuator[(int)libUI.Const.enActuatorCmbName.MotorType].SelectedValue == null)
                {
                    strGrpMotor = "";
                }
                else
                {
                    strGrpMotor = objActuator[(int)libUI.Const.enActuatorCmbName.MotorType].SelectedValue.ToString();
                }
                strLead = objActuator[(int)libUI.Const.enActuatorCmbName.Lead].Text;
                strStroke = objActuator[(int)libUI.Const.enActuatorCmbName.Stroke].Text;
                // SelectedIndex is -1 when no stroke is chosen, which matches the grid path's -1.
                iStroke = objActuator[(int)libUI.Const.enActuatorCmbName.Stroke].SelectedIndex;
                // These four combos must have a selection here, because SelectedValue is converted
                // to text without a null check.
                boostID = objActuator[(int)libUI.Const.enActuatorCmbName.Boost].SelectedValue.ToString();
                id_ha_laID = objActuator[(int)libUI.Const.enActuatorCmbName.AccelerationDeceleration].SelectedValue.ToString();
                posture = objActuator[(int)libUI.Const.enActuatorCmbName.Postural].SelectedValue.ToString();
                strlBrake = objActuator[(int)libUI.Const.enActuatorCmbName.Brake].SelectedValue.ToString();
            }

            var strModelId = "";
            var strModelDetailId = "";
            var strModelDtlLeadId = "";
            string strController = "";
            string strSeriesController = "";
            string strTypeController = "";
            string strMAX_STROKE_SPTED__MM = "";
            // Each row with the matching display order is updated, so duplicate orders all receive
            // the same values.
            for (var i = 0; i < m_dtblActuator_tmp.Rows.Count; i++)
            {
                // Every row's DisplayOrder must hold integer text, because int.Parse is applied to
                // each row in turn.
                if (int.Parse(m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.DisplayOrder].ToString()) == iDisplayOrder)
                {
                    // The grid path stores the id it read from the cmbMotorType table. The combo
                    // path prefers an explicit motor-type choice and otherwise derives the group
                    // from the motor data.
                    if (bTable)
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.MotorType] = strGrpMotor;
                    }
                    else
                    {
                        // Index 0 counts as no explicit choice, so only index 1 or higher stores
                        // the selected group id.
                        if (objActuator[(int)libUI.Const.enActuatorCmbName.MotorType].SelectedIndex > 0)
                        {
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.MotorType] = strGrpMotor;
                        }
                        else if (objActuator[(int)libUI.Const.enActuatorCmbName.Motor].Visible && !strMotor.Equals(""))
                        {
                            DataTable dt = DBFunc.GetMotorData(strSeries, strType, strMotor);
                            // The group comes from the first row the motor lookup returns for this
                            // series, type and motor. An empty result clears the group.
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.MotorType] = dt.Rows.Count > 0 ? dt.Rows[0]["ID_GRP_MOTOR"].ToString() : "";
                        }
                        else if (!objActuator[(int)libUI.Const.enActuatorCmbName.Motor].Visible && !strType.Equals(""))
                        {
                            // When the motor box is hidden, the lookup passes a single-space
                            // motor, the same placeholder used elsewhere for an absent motor.
                            DataTable dt = DBFunc.GetMotorData(strSeries, strType, " ");
                            if (dt.Rows.Count > 0)
                            {
                                m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.MotorType] = dt.Rows[0]["ID_GRP_MOTOR"].ToString();
                            }
                            else
                            {
                                m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.MotorType] = "";
                            }
                        }
                        else
                        {
                            // Reached when the motor box is visible but empty, or hidden with no
                            // type, so the group is cleared.
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.MotorType] = "";
                        }
                    }
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Series] = strSeries;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Type] = strType;
                    // A chosen stroke turns an empty encoder into a single space, while no stroke
                    // leaves it empty. For example, encoder "" with iStroke 2 stores " ", and with
                    // iStroke -1 stores "". Motor and lead follow the same rule.
                    if (strEncoder.Equals("") && iStroke >= 0)
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Encoder] = " ";
                    }
                    else
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Encoder] = strEncoder;
                    }
                    if (strMotor.Equals("") && iStroke >= 0)
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Motor] = " ";
                    }
                    else
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Motor] = strMotor;
                    }
                    if (strLead.Equals("") && iStroke >= 0)
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Lead] = " ";
                    }
                    else
                    {
                        m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Lead] = strLead;
                    }
                    // Stored as read, so the grid path's " " for a missing stroke is kept.
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Stroke] = strStroke;
                    if (bTable)
                    {
                        // ToString on a DataRow field does not return null, and DBNull gives "",
                        // so only the empty test matters. An unnamed axis of order 3 becomes
                        // "Axis3". In grid mode an existing name is left as it is.
                        if (m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.ActuatorName].ToString() == null ||
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.ActuatorName].ToString() == "")
                        {
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.ActuatorName] = "Axis" + iDisplayOrder;
                        }
                    }
                    else
                    {
                        // The combo path always overwrites the name, using the rich text box when
                        // it exists and has text and "Axis" plus the order otherwise.
                        txtWk = getRTxtName("txtActuator_", iDisplayOrder);
                        if (txtWk == null)
                        {
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.ActuatorName] = "Axis" + iDisplayOrder;
                        }
                        else if (txtWk.Text.Equals(""))
                        {
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.ActuatorName] = "Axis" + iDisplayOrder;
                        }
                        else
                        {
                            m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.ActuatorName] = txtWk.Text;
                        }
                    }
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Postural] = posture;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Brake] = strlBrake;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.Boost] = boostID;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.AccelerationDeceleration] = id_ha_laID;
                    // Parameters for the controller lookup. An empty encoder or motor is sent as a
                    // single space. Lead is not part of this query.
                    Dictionary<string, string> wkP = new Dictionary<string, string>(); //Newmodel
                    wkP.Add("SERIES", strSeries);
                    wkP.Add("TYPE", strType);
                    if (strEncoder.Equals(""))
                    {
                        wkP.Add("ENCODER", " ");
                    }
                    else
                    {
                        wkP.Add("ENCODER", strEncoder.ToString());
                    }
                    if (strMotor.Equals(""))
                    {
                        wkP.Add("MOTOR", " ");
                    }
                    else
                    {
                        wkP.Add("MOTOR", strMotor);
                    }
                    wkP.Add("BOOST", boostID);
                    wkP.Add("ID_HA_LA", id_ha_laID);
                    dtblWk = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, wkP);
                    // Only the first returned row is used. With no rows, the strings are not
                    // reassigned before they are written below.
                    if (dtblWk.Rows.Count > 0)
                    {
                        strSeriesController = dtblWk.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                        strTypeController = dtblWk.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
                        strController = dtblWk.Rows[0]["ID_CONTROLLER"].ToString();
                    }

                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.DefaultControllerID] = strController;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.DefaultControllerSeries] = strSeriesController;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.DefaultControllerType] = strTypeController;
                    //ModelID取得 新形式
                    if (iStroke >= 0)
                    {
                        // The model lookup uses the controller parameters plus LEAD, again sending
                        // a single space for empty values.
                        Dictionary<string, string> dicModel = new Dictionary<string, string>();
                        dicModel.Add("SERIES", strSeries);
                        dicModel.Add("TYPE", strType);
                        if (strEncoder.Equals(""))
                        {
                            dicModel.Add("ENCODER", " ");
                        }
                        else
                        {
                            dicModel.Add("ENCODER", strEncoder);
                        }
                        if (strMotor.Equals(""))
                        {
                            dicModel.Add("MOTOR", " ");
                        }
                        else
                        {
                            dicModel.Add("MOTOR", strMotor);
                        }
                        if (strLead.Equals(""))
                        {
                            dicModel.Add("LEAD", " ");
                        }
                        else
                        {
                            dicModel.Add("LEAD", strLead);
                        }
                        dicModel.Add("BOOST", boostID);
                        dicModel.Add("ID_HA_LA", id_ha_laID);
                        dtblWk = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE, dicModel);

                        // Rows are checked in the order the query returns them. Rows with an empty
                        // maximum are skipped, and the first row whose maximum is at least the
                        // chosen stroke supplies the ids. For example, stroke 150 checked against
                        // maxima 100, 200, 300 selects the 200 row.
                        foreach (DataRow row in dtblWk.Rows)
                        {
                            if (!row["MAX_STROKE_SPTED__MM"].ToString().Equals(""))
                            {
                                double dMAXstroke = Double.Parse(row["MAX_STROKE_SPTED__MM"].ToString());
                                // strStroke must be integer text here. It is compared against the
                                // maximum parsed as a double.
                                if (int.Parse(strStroke) <= dMAXstroke)
                                {
                                    strModelId = row["ID_MODEL"].ToString();
                                    strModelDetailId = row["ID_MODEL_DETAIL"].ToString();
                                    strModelDtlLeadId = row["ID_MODEL_DTL_LEAD"].ToString();
                                    strMAX_STROKE_SPTED__MM = row["MAX_STROKE_SPTED__MM"].ToString();
                                    break;
                                }
                            }
                        }
                    }

                    // Written whether or not a row qualified. With no stroke or no covering row,
                    // the strings are not reassigned before they are stored.
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.IDModel] = strModelId;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.IDModelDetail] = strModelDetailId;
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.IDModelDetailLead] = strModelDtlLeadId;
                    //newmodelの時のみの追加
                    m_dtblActuator_tmp.Rows[i][(int)enActuatorCol.SupportStroke] = strMAX_STROKE_SPTED__MM;
                }
            }
        }


        /// <summary>
        /// Rewrites every actuator table row from the grid row with the same index, without
        /// checking DisplayOrder. Posture, brake, boost and acceleration/deceleration ids come from
        /// name-to-id helpers. When a cell is empty, they fall back to "0", NonBrake, Boost.ON and
        /// HALA.Normal. The controller and model lookups run only for rows with a stroke value.
        /// </summary>
        private void setActuatorTmpTable_Bulk()
        {
            // Reused for the controller query and then for the stroke query of each row.
            DataTable dtbTmp = new DataTable();

            // Loops over the table's rows, so the grid must have at least that many rows, in the
            // same order.
            for (int iRow = 0; iRow < m_dtblActuator_tmp.Rows.Count; iRow++)
            {
                // Declared inside the loop, so every row starts with empty controller and model
                // ids and never inherits another row's results.
                string strSeriesController = "";
                string strTypeController = "";
                string strControllerId = "";
                string strModelId = "";
                string strModelDetailId = "";
                string strModelDtlLeadId = "";
                string strMAX_STROKE_SPTED__MM = "";

                // Same column layout as the grid path of setActuatorTmpTable.
                DataGridViewComboBoxCell cmbMotorType = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[0];
                DataGridViewComboBoxCell cmbSeries = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[1];
                DataGridViewComboBoxCell cmbType = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[3];
                DataGridViewComboBoxCell cmbEncoder = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[5];
                DataGridViewComboBoxCell cmbMotor = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[7];
                DataGridViewComboBoxCell cmbLead = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[9];
                DataGridViewComboBoxCell cmbStroke = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[11];
                DataGridViewComboBoxCell cmbPosture = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[12];
                DataGridViewComboBoxCell cmbBrake = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[13];
                DataGridViewComboBoxCell cmbBoost = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[14];
                DataGridViewComboBoxCell cmbHALA = (DataGridViewComboBoxCell)dgvActuator.Rows[iRow].Cells[15];
                //アクチュエータ情報をセットする
                string strMotorType_Id = "";
                if (cmbMotorType.Value != null)
                {
                    // Converts the displayed motor-type name to its id for the current language.
                    strMotorType_Id = comFuncUI.getMotorType_Id(cmbMotorType.Value.ToString(), m_sLanguage);
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.MotorType] = strMotorType_Id;
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.MotorType] = "";
                }
                if (cmbSeries.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Series] = cmbSeries.Value.ToString();
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Series] = "";
                }
                if (cmbType.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Type] = cmbType.Value.ToString();
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Type] = "";
                }
                // Three cases: a value is stored as text; no value but a stroke value stores a
                // single space; neither stores an empty string. Motor and lead follow the same
                // rule. Here a stroke counts as chosen whenever the stroke cell is non-null.
                if (cmbEncoder.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Encoder] = cmbEncoder.Value.ToString();
                }
                else if (cmbEncoder.Value == null && cmbStroke.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Encoder] = " ";
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Encoder] = "";
                }
                if (cmbMotor.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Motor] = cmbMotor.Value.ToString();
                }
                else if (cmbMotor.Value == null && cmbStroke.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Motor] = " ";
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Motor] = "";
                }
                if (cmbLead.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Lead] = cmbLead.Value.ToString();
                }
                else if (cmbLead.Value == null && cmbStroke.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Lead] = " ";
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Lead] = "";
                }
                if (cmbStroke.Value != null)
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Stroke] = cmbStroke.Value.ToString();
                }
                else
                {
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Stroke] = "";
                }
                string strPosture_Id = "";
                if (cmbPosture.Value != null)
                {
                    strPosture_Id = comFuncUI.getPosture_Id(cmbPosture.Value.ToString(), m_sLanguage);
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Postural] = strPosture_Id;
                }
                else
                {
                    // The local string and the stored column get the same default. The local
                    // string is then used as a query parameter.
                    strPosture_Id = "0";
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Postural] = "0";
                }
                string strBrake_Id = "";
                if (cmbBrake.Value != null)
                {
                    strBrake_Id = getBrake_Id(cmbBrake.Value.ToString(), m_sLanguage);
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Brake] = strBrake_Id;
                }
                else
                {
                    // NonBrake is stored as its integer value, and its decimal text is kept for
                    // later use.
                    strBrake_Id = ((int)comFuncUI.enBrake.NonBrake).ToString();
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Brake] = (int)comFuncUI.enBrake.NonBrake;
                }
                string strBoost_Id = "";
                if (cmbBoost.Value != null)
                {
                    strBoost_Id = comFuncUI.getBoost_Id(cmbBoost.Value.ToString(), m_sLanguage);
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Boost] = strBoost_Id;
                }
                else
                {
                    // When the boost cell is empty, Boost.ON is the default both in the stored
                    // column and in the query parameter text.
                    strBoost_Id = libUI.Const.Boost.ON.ToString();
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.Boost] = libUI.Const.Boost.ON;
                }
                string strHALA_Id = "";
                if (cmbHALA.Value != null)
                {
                    strHALA_Id = comFuncUI.getHALA_Id(cmbHALA.Value.ToString(), m_sLanguage);
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.AccelerationDeceleration] = strHALA_Id;
                }
                else
                {
                    // When the acceleration/deceleration cell is empty, HALA.Normal is the default
                    // in the same way.
                    strHALA_Id = libUI.Const.HALA.Normal.ToString();
                    m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.AccelerationDeceleration] = libUI.Const.HALA.Normal;
                }
                // Without a stroke value, no controller is looked up and the three default
                // controller columns are written empty.
                if (cmbStroke.Value != null)
                {
                    Dictionary<string, string> wkP = new Dictionary<string, string>();
                    // Both a null cell and an empty value are sent as a single space, so the query
                    // always receives a non-empty parameter.
                    if (cmbSeries.Value == null || cmbSeries.Value.ToString().Equals(""))
                    {
                        wkP.Add("SERIES", " ");
                    }
                    else
                    {
                        wkP.Add("SERIES", cmbSeries.Value.ToString());
                    }
                    if (cmbType.Value == null || cmbType.Value.ToString().Equals(""))
                    {
                        wkP.Add("TYPE", " ");
                    }
                    else
                    {
                        wkP.Add("TYPE", cmbType.Value.ToString());
                    }
                    if (cmbEncoder.Value == null || cmbEncoder.Value.ToString().Equals(""))
                    {
                        wkP.Add("ENCODER", " ");
                    }
                    else
                    {
                        wkP.Add("ENCODER", cmbEncoder.Value.ToString());
                    }
                    if (cmbMotor.Value == null || cmbMotor.Value.ToString().Equals(""))
                    {
                        wkP.Add("MOTOR", " ");
                    }
                    else
                    {
                        wkP.Add("MOTOR", cmbMotor.Value.ToString());
                    }
                    // Boost and acceleration/deceleration use the ids resolved above, including
                    // their defaults.
                    wkP.Add("BOOST", strBoost_Id);
                    wkP.Add("ID_HA_LA", strHALA_Id);
                    dtbTmp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, wkP);
                    if (dtbTmp.Rows.Count > 0)
                    {
                        strControllerId = dtbTmp.Rows[0]["ID_CONTROLLER"].ToString();
                        strSeriesController = dtbTmp.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                        strTypeController = dtbTmp.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
                    }
                }
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.DefaultControllerID] = strControllerId;
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.DefaultControllerSeries] = strSeriesController;
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.DefaultControllerType] = strTypeController;
                //モデルIDをセットする(nemmodelverに変更)
                if (cmbStroke.Value != null)
                {
                    // Same parameters as the controller query, plus LEAD, for the stroke lookup.
                    Dictionary<string, string> dic = new Dictionary<string, string>();                                          //Newmodelver
                    if (cmbSeries.Value == null || cmbSeries.Value.ToString().Equals(""))
                    {
                        dic.Add("SERIES", " ");
                    }
                    else
                    {
                        dic.Add("SERIES", cmbSeries.Value.ToString());
                    }
                    if (cmbType.Value == null || cmbType.Value.ToString().Equals(""))
                    {
                        dic.Add("TYPE", " ");
                    }
                    else
                    {
                        dic.Add("TYPE", cmbType.Value.ToString());
                    }
                    if (cmbEncoder.Value == null || cmbEncoder.Value.ToString().Equals(""))
                    {
                        dic.Add("ENCODER", " ");
                    }
                    else
                    {
                        dic.Add("ENCODER", cmbEncoder.Value.ToString());
                    }
                    if (cmbMotor.Value == null || cmbMotor.Value.ToString().Equals(""))
                    {
                        dic.Add("MOTOR", " ");
                    }
                    else
                    {
                        dic.Add("MOTOR", cmbMotor.Value.ToString());
                    }
                    if (cmbLead.Value == null || cmbLead.Value.ToString().Equals(""))
                    {
                        dic.Add("LEAD", " ");
                    }
                    else
                    {
                        dic.Add("LEAD", cmbLead.Value.ToString());
                    }
                    dic.Add("BOOST", strBoost_Id);
                    dic.Add("ID_HA_LA", strHALA_Id);
                    dtbTmp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE, dic);

                    // The first row in query order whose non-empty maximum is at least the stroke
                    // wins, as in setActuatorTmpTable.
                    foreach (DataRow row in dtbTmp.Rows)
                    {
                        if (!row["MAX_STROKE_SPTED__MM"].ToString().Equals(""))
                        {
                            double dMAXstroke = Double.Parse(row["MAX_STROKE_SPTED__MM"].ToString());
                            // The stroke cell's value must be integer text.
                            if (int.Parse(cmbStroke.Value.ToString()) <= dMAXstroke)
                            {
                                strModelId = row["ID_MODEL"].ToString();
                                strModelDetailId = row["ID_MODEL_DETAIL"].ToString();
                                strModelDtlLeadId = row["ID_MODEL_DTL_LEAD"].ToString();
                                strMAX_STROKE_SPTED__MM = row["MAX_STROKE_SPTED__MM"].ToString();
                                break;
                            }
                        }
                    }
                }

                // Empty when there is no stroke value or no row covers the stroke, because the
                // strings were reset for this row.
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.IDModel] = strModelId;
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.IDModelDetail] = strModelDetailId;
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.IDModelDetailLead] = strModelDtlLeadId;
                m_dtblActuator_tmp.Rows[iRow][(int)enActuatorCol.SupportStroke] = strMAX_STROKE_SPTED__MM;
            }
        }
        /// <summary>
        /// Rewrites controller table rows from the controller grid row with the same index,
        /// skipping rows whose DisplayOrder is empty. Grid columns used: 0 series, 2 type, 4 power
        /// voltage, 5 I/O type.
        /// </summary>
        private void setControllerTmpTable_Bulk()
        {
            for (int iRow = 0; iRow < this.m_dtblController_tmp.Rows.Count; iRow++)
            {
                // DisplayOrder is read here by column name, while the other columns are read by
                // enum index.
                if (!m_dtblController_tmp.Rows[iRow][enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                {
                    //コントローラ情報をセットする
                    DataGridViewComboBoxCell cmbSeries = (DataGridViewComboBoxCell)dgvController.Rows[iRow].Cells[0];
                    DataGridViewComboBoxCell cmbType = (DataGridViewComboBoxCell)dgvController.Rows[iRow].Cells[2];
                    DataGridViewComboBoxCell cmbPowerVoltage = (DataGridViewComboBoxCell)dgvController.Rows[iRow].Cells[4];
                    DataGridViewComboBoxCell cmbIoType = (DataGridViewComboBoxCell)dgvController.Rows[iRow].Cells[5];
                    string strIdSeriesController = "";
                    if (cmbSeries.Value != null)
                    {
                        // Resolves the displayed series name to its id. The row index is passed
                        // along with it.
                        strIdSeriesController = getIdSeriesController(cmbSeries.Value.ToString(), iRow);

                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerSeries] = strIdSeriesController;
                    }
                    else
                    {
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerSeries] = "";
                    }
                    string strIdTypeController = "";
                    if (cmbType.Value != null)
                    {
                        strIdTypeController = getIdTypeController(cmbType.Value.ToString(), iRow);
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerType] = strIdTypeController;
                    }
                    else
                    {
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerType] = "";
                    }
                    // The controller id is looked up only when both series and type ids are
                    // non-empty. The first row of the MNG_NAME_CONTROLLER query is used, and no
                    // row clears the id.
                    if (strIdSeriesController != "" && strIdTypeController != "")
                    {
                        Dictionary<string, string> dicControlelr = new Dictionary<string, string>();
                        dicControlelr.Add("ID_SERIES_CONTROLLER", strIdSeriesController);
                        dicControlelr.Add("ID_TYPE_CONTROLLER", strIdTypeController);
                        DataTable dtblController = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dicControlelr);
                        if (dtblController.Rows.Count >= 1)
                        {
                            m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerID] = dtblController.Rows[0]["ID_CONTROLLER"].ToString();
                        }
                        else
                        {
                            m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerID] = "";
                        }
                    }
                    else
                    {
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.ControllerID] = "";
                    }
                    if (cmbIoType.Value != null)
                    {
                        // The I/O type id is resolved against the series and type ids found above,
                        // which are empty strings when those cells are empty.
                        string strIOType_Id = getControllerIOTypeId(strIdSeriesController, strIdTypeController, cmbIoType.Value.ToString(), m_sLanguage);
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.IOType] = strIOType_Id;
                    }
                    else
                    {
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.IOType] = "";
                    }
                    if (cmbPowerVoltage.Value != null)
                    {
                        // Loads the power-supply voltage choices that are valid for this series
                        // and type in the current language.
                        Dictionary<string, string> dicController = new Dictionary<string, string>();
                        dicController.Add("ID_SERIES_CONTROLLER", strIdSeriesController);
                        dicController.Add("ID_TYPE_CONTROLLER", strIdTypeController);
                        DataTable dtbl = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, dicController);
                        string strPowerSupplyVoltage = cmbPowerVoltage.Value.ToString();
                        // Keeps only the text before the first colon of the displayed value, so
                        // "X:Y" becomes "X". That key is then matched against the TYPE column. The
                        // displayed text must contain a colon.
                        strPowerSupplyVoltage = strPowerSupplyVoltage.Substring(0, strPowerSupplyVoltage.IndexOf(":"));
                        // The first matching row's motor power voltage is stored, so a row with
                        // that TYPE must exist.
                        DataRow[] row = dtbl.Select("TYPE = '" + strPowerSupplyVoltage + "'");
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.PowerVoltage] = row[0]["VOLTAGE_PWR_MOTOR__V"].ToString();
                    }
                    else
                    {
                        m_dtblController_tmp.Rows[iRow][(int)enControllerCol.PowerVoltage] = "";
                    }
                }
            }
        }
        /// <summary>
        /// Copies one axis's detail combo boxes and text boxes into the detail table rows with that
        /// display order, then sets the stop mode. It returns without writing anything when the
        /// order is 0, no combo list exists, or any of the eight required text boxes is empty. In
        /// that case the earlier values stay in the table.
        /// </summary>
        private void setDetailsTmpTable(int iDisplayOrder)
        {
            if (iDisplayOrder == 0) { return; }
            List<ComboBox> objDetails = getDetailsComboBox(iDisplayOrder);
            if (objDetails == null) { return; }
            if ((getTxtName("txtHomeReturnCurrentLimit_", iDisplayOrder).Text == "") ||
                (getTxtName("txtStopCurrentLimit_", iDisplayOrder).Text == "") ||
                (getTxtName("txtServoOnDelayTimeAdjustment_", iDisplayOrder).Text == "") ||
                (getTxtName("txtPressingSpeed_", iDisplayOrder).Text == "") ||
                (getTxtName("txtPositionGain_", iDisplayOrder).Text == "") ||
                (getTxtName("txtPositionFeedForwardGain_", iDisplayOrder).Text == "") ||
                (getTxtName("txtSShapeMotionRatio_", iDisplayOrder).Text == "") ||
                (getTxtName("txtPrimaryFilterTimeConstant_", iDisplayOrder).Text == "")
               )
            {
                return;
            }
            // Each detail row with the matching display order is updated.
            for (int i = 0; i < this.m_dtblDetails_tmp.Rows.Count; i++)
            {
                if (int.Parse(m_dtblDetails_tmp.Rows[i][(int)enDetails.DisplayOrder].ToString()) == iDisplayOrder)
                {
                    TextBox txtWk;
                    // SelectedValue is stored as returned, so with no selection the column
                    // receives null.
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.HomeType] = objDetails[(int)libUI.Const.enDetailsCmbName.HomeType].SelectedValue;
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.Creep] = objDetails[(int)libUI.Const.enDetailsCmbName.Creep].SelectedValue;
                    txtWk = getTxtName("txtHomeReturnCurrentLimit_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.HomeReturnCurrentLimit] = txtWk.Text;
                    txtWk = getTxtName("txtStopCurrentLimit_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.StopCurrentLimit] = txtWk.Text;
                    // An operation method with no selection is stored as an empty string instead
                    // of its value.
                    if (objDetails[(int)libUI.Const.enDetailsCmbName.OperationMethod].SelectedIndex == -1)
                    {
                        this.m_dtblDetails_tmp.Rows[i][(int)enDetails.OperationMethod] = "";
                    }
                    else
                    {
                        this.m_dtblDetails_tmp.Rows[i][(int)enDetails.OperationMethod] = objDetails[(int)libUI.Const.enDetailsCmbName.OperationMethod].SelectedValue;
                    }
                    txtWk = getTxtName("txtServoOnDelayTimeAdjustment_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.ServoOnDelayTimeAdjustment] = txtWk.Text;
                    txtWk = getTxtName("txtPressingSpeed_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.PressingSpeed] = txtWk.Text;
                    txtWk = getTxtName("txtPositionGain_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.PositionGain] = txtWk.Text;
                    txtWk = getTxtName("txtPositionFeedForwardGain_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.PositionFeedForwardGain] = txtWk.Text;
                    txtWk = getTxtName("txtSShapeMotionRatio_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.SShapeMotionRatio] = txtWk.Text;
                    txtWk = getTxtName("txtPrimaryFilterTimeConstant_", iDisplayOrder);
                    this.m_dtblDetails_tmp.Rows[i][(int)enDetails.PrimaryFilterTimeConstant] = txtWk.Text;
                    CheckBox cbkWk = getCheckName("chkStopSavingEnergy_", iDisplayOrder);
                    //ドライバのモータ情報からストップ情報を設定する
                    DataRow[] m_dtblActuator_rows = m_dtblActuator_tmp.Select(enActuatorCol.DisplayOrder.ToString() + " = " + iDisplayOrder);
                    string strSeriesId = m_dtblActuator_rows[0][(int)enActuatorCol.Series].ToString();
                    string strType = m_dtblActuator_rows[0][(int)enActuatorCol.Type].ToString();
                    string strMotor = m_dtblActuator_rows[0][(int)enActuatorCol.Motor].ToString();
                    DataTable dtWk = DBFunc.GetMotorData(strSeriesId, strType, strMotor);
                    // The stop mode is set only when motor data is found. Otherwise the column
                    // keeps its previous value.
                    if (dtWk.Rows.Count > 0)
                    {
                        string strGrp = dtWk.Rows[0]["ID_GRP_MOTOR"].ToString();
                        // A visible energy-saving check box decides the mode directly: checked
                        // gives FullServo, unchecked gives CompleteStop. When it is hidden, the AC
                        // motor group gives CompleteStop and any other group gives FullServo.
                        if (cbkWk.Visible)
                        {
                            if (cbkWk.Checked)
                            {
                                this.m_dtblDetails_tmp.Rows[i][(int)enDetails.StopMode] = enStopMode.FullServo.ToString();
                            }
                            else
                            {
                                this.m_dtblDetails_tmp.Rows[i][(int)enDetails.StopMode] = enStopMode.CompleteStop.ToString();
                            }
                        }
                        else if (strGrp.Equals(((int)comFuncUI.GroupMotor.AC).ToString()))
                        {
                            this.m_dtblDetails_tmp.Rows[i][(int)enDetails.StopMode] = enStopMode.CompleteStop.ToString();
                        }
                        else
                        {
                            this.m_dtblDetails_tmp.Rows[i][(int)enDetails.StopMode] = enStopMode.FullServo.ToString();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
