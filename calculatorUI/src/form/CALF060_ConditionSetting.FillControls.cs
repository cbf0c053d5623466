using calculatorUI.common;
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CALF060 = calculatorUI.lib.libUI.CALF060;
using CondSetFile = calculatorUI.lib.libUI.CondSetFile;
namespace calculatorUI.form
{
    /// <summary>
    /// Name     : CALF060_ConditionSetting.cs
    /// Function : Form for setting actuator conditions
    /// </summary>
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        /// <summary>
        /// Setting actuatable table data to a data grid view
        /// </summary>
        void setDatatable2DataGridView()
        {
            dgvActuator.Rows.Clear();
            dgvController.Rows.Clear();

            // m_sLanguage must parse as an integer, because it is used as an index into the
            // per-language text arrays.
            tabPageTableAxis.Text = CALF060.ACTUATER[int.Parse(m_sLanguage)];
            tabPageTableController.Text = CALF060.CONTROLLER[int.Parse(m_sLanguage)];

            for (int i = 0; i < dgvActuator.ColumnCount; i++)
            {
                dgvActuator.Columns[i].HeaderText = ConditionTableData.StrActTitle[int.Parse(m_sLanguage)][i];
            }
            for (int i = 0; i < dgvController.ColumnCount; i++)
            {
                dgvController.Columns[i].HeaderText = ConditionTableData.StrCtrlTitle[int.Parse(m_sLanguage)][i];
            }

            // The grid row count equals the table row count, so dr[i] below stays in range for
            // every grid row.
            dgvActuator.RowCount = m_dtblActuator_tmp.Rows.Count;
            // Rows are sorted by DisplayOrder so that header i belongs to the same axis that the
            // bulk fill writes into row i. That axis is the row whose DisplayOrder is i + 1.
            DataRow[] dr = m_dtblActuator_tmp.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());
            dgvActuator.EnableHeadersVisualStyles = false; // Ignore the active visual style in the column header.
            //Center the column header text.
            dgvActuator.ColumnHeadersDefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dgvActuator.RowHeadersDefaultCellStyle.Font = dgvActuator.ColumnHeadersDefaultCellStyle.Font;
            dgvActuator.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvActuator.TopLeftHeaderCell.Value = "";
            // Nothing inside this loop depends on h, so every pass writes the same headers and
            // placeholders.
            for (int h = 0; h < dgvActuator.RowCount; h++)
            {
                for (int i = 0; i < dgvActuator.ColumnCount; i++)
                {
                    // The placeholder "-" goes into columns 2, 4, 6, 8 and 10 of every row. The
                    // bulk fill later overwrites the cells it sets, so only cells it leaves unset
                    // keep "-".
                    if ((i == 2)
                     || (i == 4)
                     || (i == 6)
                     || (i == 8)
                     || (i == 10))
                    {
                        dgvActuator.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        for (int j = 0; j < dgvActuator.RowCount; j++)
                        {
                            dgvActuator[i, j].Value = "-";
                        }
                    }
                }
                for (int i = 0; i < dgvActuator.RowCount; i++)
                {
                    //The length of the character string to be displayed in the header is checked and chopped off (display only)
                    string sHeaderString = "";
                    // Column 10 holds the axis name, the same field setActuatorData reads into
                    // sAXIS_NAME.
                    sHeaderString = dr[i][10].ToString();
                    // The header shows at most 6 characters plus "...". For example,
                    // "LongAxisName" (12 characters) displays as "LongAx...".
                    if (sHeaderString.Length > 6)
                    {
                        sHeaderString = sHeaderString.Substring(0, 6) + "...";
                    }
                    dgvActuator.Rows[i].HeaderCell.Value = sHeaderString; //Line number
                    // The Tag keeps the untruncated name, because the header text may be
                    // shortened.
                    dgvActuator.Rows[i].HeaderCell.Tag = dr[i][10];

                }
            }
            // setActuatorData_Bulk takes a 1-based DisplayOrder and writes grid row iTabNo - 1.
            // This only lines up if DisplayOrder runs 1..N with no gaps; for 3 rows, calls 1, 2
            // and 3 fill grid rows 0, 1 and 2.
            for (int i = 1; i <= m_dtblActuator_tmp.Rows.Count; i++)
            {
                setActuatorData_Bulk(i);
            }
            // Only controllers with a DisplayOrder are listed. setControllerData and
            // setControllerData_Bulk count rows with the same filter, so all three agree on the
            // row count.
            DataRow[] drCtrl = m_dtblController_tmp.Select("DisplayOrder IS NOT NULL");
            dgvController.RowCount = drCtrl.Count();
            dgvController.EnableHeadersVisualStyles = false; // Ignore the active visual style in the column header.
            //Center the column header text.
            dgvController.ColumnHeadersDefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dgvController.RowHeadersDefaultCellStyle.Font = dgvController.ColumnHeadersDefaultCellStyle.Font;
            dgvController.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvController.TopLeftHeaderCell.Value = "";
            for (int h = 0; h < dgvController.RowCount; h++)
            {
                for (int i = 0; i < dgvController.ColumnCount; i++)
                {
                    if ((i == 1)
                     || (i == 3))
                    {
                        dgvController.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        for (int j = 0; j < dgvController.RowCount; j++)
                        {
                            dgvController[i, j].Value = "-";
                        }
                    }
                }
                for (int i = 0; i < dgvController.RowCount; i++)
                {
                    //The length of the character string to be displayed in the header is checked and chopped off (display only)
                    string sHeaderString = "";
                    // Column 9 holds the controller name, the same field setControllerData reads
                    // into sNameCtrl.
                    sHeaderString = drCtrl[i][9].ToString();
                    if (sHeaderString.Length > 6)
                    {
                        sHeaderString = sHeaderString.Substring(0, 6) + "...";
                    }
                    dgvController.Rows[i].HeaderCell.Value = sHeaderString; //Line number
                }
            }
            // These per-controller arrays are sized to the listed controller count. They must be
            // created before setControllerData_Bulk runs for rows 1..N.
            dtDgvControllerSeries = new DataTable[drCtrl.Count()];
            dtDgvControllerType = new DataTable[drCtrl.Count()];
            dtDgvPowerSupplyVoltage = new DataTable[drCtrl.Count()];
            dtDgvIOType = new DataTable[drCtrl.Count()];
            for (int i = 1; i <= drCtrl.Count(); i++)
            {
                setControllerData_Bulk(i);
            }

            // Do not allow new row to be added.
            dgvActuator.AllowUserToAddRows = false;

            // Focus the visible cell area.
            dgvActuator.Focus();

        }

        /// <summary>
        /// Setting Actuator Data
        /// </summary>
        /// <param name="sAxisNo">tab number</param>
        void setActuatorData(string sAxisNo)
        {
            DataRow[] drCurrentAxis = m_dtblActuator_tmp.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + sAxisNo + "'");
            if (drCurrentAxis.Length == 0)
            {
                return;
            }

            // The combo boxes come from m_iNoTabSelected, not from sAxisNo. The row found above
            // only supplies the values.
            var cmbsCurrent = getActuatorComboBox(m_iNoTabSelected);

            // Postural
            cmbsCurrent[7].SelectedValue = int.Parse(drCurrentAxis[0][CondSetFile.enActuatorCol.Postural.ToString()].ToString());

            // Brake
            cmbsCurrent[8].SelectedValue = int.Parse(drCurrentAxis[0][CondSetFile.enActuatorCol.Brake.ToString()].ToString());

            // Boost
            cmbsCurrent[9].SelectedValue = int.Parse(drCurrentAxis[0][CondSetFile.enActuatorCol.Boost.ToString()].ToString());
            // The handlers are called directly with null sender and args, after the value is set,
            // so the controls that depend on Boost follow it. Both handlers must therefore accept
            // null arguments.
            cmbBoost_SelectedIndexChanged(null, null);
            // H/A/LA
            cmbsCurrent[10].SelectedValue = int.Parse(drCurrentAxis[0][CondSetFile.enActuatorCol.AccelerationDeceleration.ToString()].ToString());
            // This call does the same for the H/A/LA selection.
            cmbAccelerationDeceleration_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Controller setting data setting (actuator tab)
        /// </summary>
        /// <param name="iTabNo">tab number</param>
        void setActuatorData(int iTabNo)
        {
            //Invalid tab number
            if (iTabNo <= 0)
            {
                return;
            }

            // Change display language
            calculatorUI.lib.comFuncUI.SetLanguageData(this, m_sLanguage, iTabNo);

            RichTextBox txtActName;
            // Tab page name
            var cmbTarget = getActuatorComboBox(iTabNo);
            if (cmbTarget == null)
            {
                return;
            }

            string sIDMotorType = "";
            string sSeries = "";
            string sType = "";
            string sEncoder = "";
            string sMotor = "";
            string sLead = "";
            string sStroke = "";
            string sPosture = "";
            string sBrake = "";
            string sHA = "";
            string sAXIS_NAME= "";
            string sPostureBrakeHA = "";

            // When no row exists for this tab, every value stays empty. Each combo then keeps the
            // default it gets from SetcmbData, and the name falls back to "AxisN".
            if (m_dtblActuator_tmp.Rows.Count >= iTabNo)
            {
                DataRow[] drCurrentAxis = m_dtblActuator_tmp.Select("DisplayOrder = '" + iTabNo + "'");
                if (drCurrentAxis.Count() > 0)
                {
                    // The parsed value is discarded. The parse still throws FormatException if
                    // column 2 is not an integer, which stops the whole fill.
                    int.Parse(drCurrentAxis[0][2].ToString());

                    sIDMotorType = drCurrentAxis[0][3].ToString();
                    sSeries = drCurrentAxis[0][4].ToString();
                    sType = drCurrentAxis[0][5].ToString();
                    sEncoder = drCurrentAxis[0][6].ToString();
                    sMotor = drCurrentAxis[0][7].ToString();
                    sLead = drCurrentAxis[0][8].ToString();
                    sStroke = drCurrentAxis[0][9].ToString();
                    sPosture = drCurrentAxis[0][11].ToString();
                    sBrake = drCurrentAxis[0][12].ToString();
                    sHA = drCurrentAxis[0][13].ToString();
                    sAXIS_NAME = drCurrentAxis[0][10].ToString();
                    sPostureBrakeHA = drCurrentAxis[0][14].ToString();
                }
            }

            //Actuator
            //Boost
            // Do not reproduce the event to be overwritten, since it will be made ineffective
            m_bComboActionFlg = false;
            // The flag is false only while a list is refilled or a value is set from stored data.
            // Each setXAfter call is made with the flag back at true.
            comFuncUI.SetcmbData(cmbTarget[9], m_sLanguage, null);
            m_bComboActionFlg = true; //Restore the flag

            //H/A/LA
            // Do not reproduce the event to be overwritten, since it will be made ineffective
            m_bComboActionFlg = false;
            comFuncUI.SetcmbData(cmbTarget[10], m_sLanguage, null);
            m_bComboActionFlg = true; //Restore the flag

            //Motor type
            // Do not reproduce the event to be overwritten, since it will be made ineffective
            m_bComboActionFlg = false;
            comFuncUI.SetcmbData(cmbTarget[0], m_sLanguage, null);
            m_bComboActionFlg = true; //Restore the flag
            if (!sIDMotorType.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[0].SelectedValue = sIDMotorType;
                m_bComboActionFlg = true; //Restore the flag
            }
            //Update the subsequent cmb(s).
            setMotorTypeAfter(iTabNo);

            //Motor series
            if (!sSeries.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                // Series is matched by Text, not by SelectedValue. If the stored text is not in
                // the list, SelectedIndex stays -1.
                cmbTarget[1].Text = sSeries;
                m_bComboActionFlg = true; //Restore the flag
                //Allow the subsequent cmb(s) to be updated when valid data exists.
                setSeriesAfter(iTabNo);
            }

            // If the stored series was not found, the type and everything derived from it are not
            // restored for this tab.
            if (cmbTarget[1].SelectedIndex != -1)
            {
                //Motor Type
                if (!sType.Equals(""))
                {
                    // Do not reproduce the event to be overwritten, since it will be made ineffective
                    m_bComboActionFlg = false;
                    cmbTarget[2].Text = sType;
                    m_bComboActionFlg = true; //Restore the flag
                }
                //Update the subsequent cmb(s).
                setTypeAfter(iTabNo);
            }

            //encoder
            if (!sEncoder.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[3].Text = sEncoder;
                m_bComboActionFlg = true; //Restore the flag
                //Allow the subsequent cmb(s) to be updated when valid data exists.
                setEncoderAfter(iTabNo);
            }

            //Motor
            if (!sMotor.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[4].Text = sMotor;
                m_bComboActionFlg = true; //Restore the flag
                //Allow the subsequent cmb(s) to be updated when valid data exists.
                setMotorAfter(iTabNo);
            }

            //ball screw lead
            if (!sLead.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[5].Text = sLead;
                m_bComboActionFlg = true; //Restore the flag
                //Allow the subsequent cmb(s) to be updated when valid data exists.
                setLeadAfter(iTabNo);
            }

            // Stroke is the last level of the cascade, so no further update follows it.
            if (!sStroke.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[6].Text = sStroke;
                m_bComboActionFlg = true; //Restore the flag
            }

            //Actuator Name
            txtActName = getRTxtName("txtActuator_", iTabNo);
            if (sAXIS_NAME.Equals(""))
            {
                // The default name uses the tab number; for example, tab 3 shows "Axis3".
                txtActName.Text = "Axis" + iTabNo.ToString();
            }
            else
            {
                txtActName.Text = sAXIS_NAME;
            }
            // The displayed name is captured after any default is applied, so later comparisons
            // see the text actually shown.
            m_txtDefActuatorName = txtActName.Text;
            comFuncUI.setActuatorName(txtActName);

            // Posture
            comFuncUI.SetcmbData(cmbTarget[7], m_sLanguage, null);
            // Posture and brake are refilled without clearing the flag, so their change handlers
            // run normally.
            if (!sPosture.Equals(""))
            {
                cmbTarget[7].SelectedValue = sPosture;
            }

            // Brake
            comFuncUI.SetcmbData(cmbTarget[8], m_sLanguage, null);
            if (!sBrake.Equals(""))
            {
                cmbTarget[8].SelectedValue = sBrake;
            }
            //HA
            if (!sHA.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[9].SelectedValue = sHA;
                m_bComboActionFlg = true; //Restore the flag
            }

            // hala
            if (!sPostureBrakeHA.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[10].SelectedValue = sPostureBrakeHA;
                m_bComboActionFlg = true; //Restore the flag
            }

            // Was it changed now
            if (!m_bIsUpdateActuatorDgv)
            {
                m_bIsUpdateActuator = false;
                btnUpdate.Enabled = false;
                btnDispChange.Enabled = true;
                MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
            }


        }

        /// <summary>
        /// Controller setting data setting (controller tab)
        /// </summary>
        /// <param name="iTabNo">tab number</param>
        void setControllerData(int iTabNo)
        {
            //Invalid tab number
            if (iTabNo <= 0)
            {
                return;
            }
            // Tab page name
            var cmbTarget = getControllerComboBox(iTabNo);
            if (cmbTarget == null)
            {
                return;
            }
            string sSeries = "";
            string sType = "";
            string sName = "";
            string sIODevice = "";

            string sStroke = "";
            string sPowerSupplyVoltage = "";
            string sNameCtrl = "";
            // This uses the same DisplayOrder filter as the grid, so tab numbers beyond the listed
            // controllers load nothing.
            if (m_dtblController_tmp.Select("DisplayOrder IS NOT NULL").Count() >= iTabNo)
            {
                DataRow[] drCurrentCtrl = m_dtblController_tmp.Select("DisplayOrder = '" + iTabNo + "'");
                if (drCurrentCtrl.Count() > 0)
                {
                    //Controller
                    int.Parse(drCurrentCtrl[0][2].ToString());
                    sSeries = drCurrentCtrl[0][4].ToString();
                    sType = drCurrentCtrl[0][5].ToString();
                    sName = drCurrentCtrl[0][1].ToString();
                    sIODevice = drCurrentCtrl[0][6].ToString();
                    sStroke = drCurrentCtrl[0][7].ToString();
                    sPowerSupplyVoltage = drCurrentCtrl[0][8].ToString();
                    sNameCtrl = drCurrentCtrl[0][9].ToString();
                }
            }

            //controller Name
            getTxtName("txtController_", iTabNo).Text = sName;

            // Series
            // Do not reproduce the event to be overwritten, since it will be made ineffective
            m_bComboActionFlg = false;
            comFuncUI.SetcmbData(cmbTarget[0], m_sLanguage,null);
            m_bComboActionFlg = true; //Restore the flag
            // Dependent lists are refreshed only when a stored series exists. Otherwise they keep
            // whatever SetcmbData alone leaves.
            if (!sSeries.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[0].SelectedValue = sSeries;
                m_bComboActionFlg = true; //Restore the flag

                //Allow the subsequent cmb(s) to be updated when valid data exists.
                setControllerSeriesAfter(iTabNo);
            }

            //Type
            if (cmbTarget[0].SelectedIndex != -1)
            {
                if (!sType.Equals(""))
                {
                    // Do not reproduce the event to be overwritten, since it will be made ineffective
                    m_bComboActionFlg = false;
                    cmbTarget[1].SelectedValue = sType;
                    m_bComboActionFlg = true; //Restore the flag
                }
                //Update the subsequent cmb(s).
                setControllerTypeAfter(iTabNo);
            }

            //Power supply voltage
            if (cmbTarget[1].SelectedIndex != -1 && !sPowerSupplyVoltage.Equals(""))
            {
                // Do not reproduce the event to be overwritten, since it will be made ineffective
                m_bComboActionFlg = false;
                cmbTarget[4].SelectedValue = sPowerSupplyVoltage;
                m_bComboActionFlg = true; //Restore the flag
            }
            //この場合はController type選択後にしか選択できないため、ここでタブ設定する

            if (cmbTarget[1].SelectedIndex != -1)
            {
                if (!sIODevice.Equals(""))
                {
                    // Do not reproduce the event to be overwritten, since it will be made ineffective
                    m_bComboActionFlg = false;
                    cmbTarget[2].SelectedValue = sIODevice;
                    m_bComboActionFlg = true; //Restore the flag
                }
                
                //stroke
                if (!sStroke.Equals(""))
                {
                    // Do not reproduce the event to be overwritten, since it will be made ineffective
                    m_bComboActionFlg = false;
                    cmbTarget[3].Text = sStroke;
                    m_bComboActionFlg = true; //Restore the flag
                }
            }

            // Set Controller Name
            if (sNameCtrl.Equals(""))
            {
                ((RichTextBox)this.Controls.Find("txtNameCtrl_" + iTabNo, true)[0]).Text = "Ctrl" + iTabNo;
            }
            else
            {
                ((RichTextBox)this.Controls.Find("txtNameCtrl_" + iTabNo, true)[0]).Text = sNameCtrl;
            }

            // Formatting is applied before the default name is captured, so the captured text
            // matches what is displayed.
            comFuncUI.setActuatorName((RichTextBox)this.Controls.Find("txtNameCtrl_" + iTabNo, true)[0]);
            m_txtDefControllerName = ((RichTextBox)this.Controls.Find("txtNameCtrl_" + iTabNo, true)[0]).Text;

            // Change if not changed before
            if (!btnUpdate.Enabled)
            {
                m_bIsUpdate = false;
            }
        }

        /// <summary>
        ///  Preparing actuator parameters in a batch
        /// </summary>
        /// <param name="iTabNo">Axial number</param>
        void setActuatorData_Bulk(int iTabNo)
        {
            string sIDMotorType = "";
            string sSeries = "";
            string sType = "";
            string sEncoder = "";
            string sMotor = "";
            string sLead = "";
            string sStroke = "";
            string sPosture = "";
            string sBrake = "";
            string sHA = "";
            string sPostureBrake_HA = "";
            // Missing rows leave every value empty, so each cell gets the default name or null.
            if (m_dtblActuator_tmp.Rows.Count >= iTabNo)
            {
                DataRow[] drCurrentAxis = m_dtblActuator_tmp.Select("DisplayOrder = '" + iTabNo + "'");
                if (drCurrentAxis.Count() > 0)
                {
                    // The value is unused, but the parse still throws if column 2 is not an
                    // integer.
                    int.Parse(drCurrentAxis[0][2].ToString());
                    sIDMotorType = drCurrentAxis[0][3].ToString();
                    sSeries = drCurrentAxis[0][4].ToString();
                    sType = drCurrentAxis[0][5].ToString();
                    sEncoder = drCurrentAxis[0][6].ToString();
                    sMotor = drCurrentAxis[0][7].ToString();
                    sLead = drCurrentAxis[0][8].ToString();
                    sStroke = drCurrentAxis[0][9].ToString();
                    drCurrentAxis[0][10].ToString();
                    sPosture = drCurrentAxis[0][11].ToString();
                    sBrake = drCurrentAxis[0][12].ToString();
                    sHA = drCurrentAxis[0][13].ToString();
                    sPostureBrake_HA = drCurrentAxis[0][14].ToString();
                }
            }


            //Actuator
            //Boost
            DataGridViewTextBoxCell objCell = (DataGridViewTextBoxCell)this.dgvActuator.Rows[iTabNo - 1].Cells[clmBoost.Index];
            DataTable dtTarget = DBFunc.GetcmbDataTableCalc("cmbBoost", m_sLanguage,null);
            // The default is applied first and is replaced only when the stored ID matches a row
            // in the lookup table. An unknown ID therefore shows the default name.
            objCell.Value = getBoost_Name("1", m_sLanguage);
            if (!sHA.Equals(""))
            {
                DataRow[] drBoost = dtTarget.Select("ID_BOOST = '" + sHA + "'");
                if (drBoost.Count() > 0)
                {
                    objCell.Value = drBoost[0]["NAME"].ToString();
                }
            }

            //H/A/LA
            objCell = (DataGridViewTextBoxCell)this.dgvActuator.Rows[iTabNo - 1].Cells[clmHALA.Index];
            dtTarget = DBFunc.GetcmbDataTableCalc("cmbAccelerationDeceleration", m_sLanguage, null);
            // The default name is used when the stored ID is empty or has no match.
            objCell.Value = getHALA_Name("0", m_sLanguage);
            if (!sPostureBrake_HA.Equals(""))
            {
                DataRow[] drHALA = dtTarget.Select("ID_ACCELERATION_DECELERATION = '" + sPostureBrake_HA + "'");
                if (drHALA.Count() > 0)
                {
                    objCell.Value = drHALA[0]["NAME"].ToString();
                }
            }

            //Actuator Type
            objCell = (DataGridViewTextBoxCell)this.dgvActuator.Rows[iTabNo - 1].Cells[clmMotorType.Index];
            dtTarget = DBFunc.GetcmbDataTable("cmbMotorType", m_sLanguage,null);
            // Motor type has no default. The cell stays empty unless the stored ID matches a
            // lookup row.
            objCell.Value = null;
            if (!sIDMotorType.Equals(""))
            {
                DataRow[] drMotorType = dtTarget.Select("ID_GRP_MOTOR = '" + sIDMotorType + "'");
                if (drMotorType.Count() > 0)
                {
                    objCell.Value = drMotorType[0]["NAME_GRP_MOTOR"].ToString();
                }
            }

            //Series
            this.dgvActuator.Rows[iTabNo - 1].Cells[clmSeries.Index].Value = sSeries;

            //Type
            this.dgvActuator.Rows[iTabNo - 1].Cells[clmType.Index].Value = sType;

            //encoder
            this.dgvActuator.Rows[iTabNo - 1].Cells[clmEncoder.Index].Value = sEncoder;

            //motor
            this.dgvActuator.Rows[iTabNo - 1].Cells[clmMotor.Index].Value = sMotor;

            //Ball screw lead
            this.dgvActuator.Rows[iTabNo - 1].Cells[clmLead.Index].Value = sLead;

            //stroke
            this.dgvActuator.Rows[iTabNo - 1].Cells[clmStroke.Index].Value = sStroke;

            //Posture
            objCell = (DataGridViewTextBoxCell)this.dgvActuator.Rows[iTabNo - 1].Cells[clmPosture.Index];
            dtTarget = DBFunc.GetcmbDataTableCalc("cmbPostural", m_sLanguage,null);
            // The default name is used when the stored ID is empty or has no match.
            objCell.Value = comFuncUI.getPosture_Name("0", m_sLanguage);
            if (!sPosture.Equals(""))
            {
                DataRow[] drPosture = dtTarget.Select("ID_POSTURE = '" + sPosture + "'");
                if (drPosture.Count() > 0)
                {
                    objCell.Value = drPosture[0]["NAME"].ToString();
                }
            }

            //Brake
            objCell = (DataGridViewTextBoxCell)this.dgvActuator.Rows[iTabNo - 1].Cells[clmBrake.Index];
            dtTarget = DBFunc.GetcmbDataTableCalc("cmbBrake", m_sLanguage,null);
            // The default name is used when the stored ID is empty or has no match.
            objCell.Value = getBrake_Name("0", m_sLanguage);
            if (!sBrake.Equals(""))
            {
                DataRow[] drBrake = dtTarget.Select("ID_BRAKE = '" + sBrake + "'");
                if (drBrake.Count() > 0)
                {
                    objCell.Value = drBrake[0]["NAME"].ToString();
                }
            }

            //Because the source destination is a combo box, the user cannot edit it
            //Originally it was understood that combo boxes change with other columns, but it was found that it is OK at present.

            clmMotorType.ReadOnly = true;
            clmSeries.ReadOnly = true;
            clmType.ReadOnly = true;
            clmEncoder.ReadOnly = true;
            clmMotor.ReadOnly = true;
            clmLead.ReadOnly = true;
            clmStroke.ReadOnly = true;
            clmPosture.ReadOnly = true;
            clmBrake.ReadOnly = true;
            clmBoost.ReadOnly = true;
            clmHALA.ReadOnly = true;

        }

        /// <summary>
        /// Controller setting data setting (controller tab setting)
        /// </summary>
        /// <param name="iTabNo">tab number</param>
        void setControllerData_Bulk(int iTabNo)
        {
            string sSeries = "";
            string sType = "";
            string sIODevice = "";
            string sPowerSupplyVoltage = "";

            if (m_dtblController_tmp.Select("DisplayOrder IS NOT NULL").Count() >= iTabNo)
            {
                // DisplayOrder is compared here without quotes, unlike the other lookups.
                DataRow[] drCurrentCtrl = m_dtblController_tmp.Select("DisplayOrder = " + iTabNo);
                if (drCurrentCtrl.Count() > 0)
                {
                    //Controller
                    int.Parse(drCurrentCtrl[0][2].ToString());
                    sSeries = drCurrentCtrl[0][4].ToString();
                    sType = drCurrentCtrl[0][5].ToString();
                    drCurrentCtrl[0][1].ToString();
                    sPowerSupplyVoltage = drCurrentCtrl[0][8].ToString();
                    sIODevice = drCurrentCtrl[0][6].ToString();
                    drCurrentCtrl[0][7].ToString();
                }
            }

            // Series
            DataGridViewTextBoxCell objCell = (DataGridViewTextBoxCell)this.dgvController.Rows[iTabNo - 1].Cells[clmControllerSeries.Index];
            DataTable dtTarget = DBFunc.GetcmbDataTable("cmbControllerSeries", m_sLanguage,null);
            // Each controller cell starts as null and gets a name only when the stored ID matches
            // a lookup row.
            objCell.Value = null;
            if (!sSeries.Equals(""))
            {
                DataRow[] drSeries = dtTarget.Select("ID_SERIES_CONTROLLER = '" + sSeries + "'");
                if (drSeries.Count() > 0)
                {
                    objCell.Value = drSeries[0]["NAME_SERIES"].ToString();
                }
            }
            // Type
            objCell = (DataGridViewTextBoxCell)this.dgvController.Rows[iTabNo - 1].Cells[clmControllerType.Index];
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            // The type list is limited to the stored series, so a type ID from another series
            // finds no match.
            dicWhere.Add("ID_SERIES_CONTROLLER", sSeries);
            dtTarget = DBFunc.GetcmbDataTable("cmbControllerType", m_sLanguage,dicWhere);
            objCell.Value = null;
            if (!sType.Equals(""))
            {
                DataRow[] drType = dtTarget.Select("ID_TYPE_CONTROLLER = '" + sType + "'");
                if (drType.Count() > 0)
                {
                    objCell.Value = drType[0]["NAME_TYPE_CONTROLLER"].ToString();
                }
            }
            // IO  device
            objCell = (DataGridViewTextBoxCell)this.dgvController.Rows[iTabNo - 1].Cells[clmIOType.Index];
            dicWhere = new Dictionary<string, string>();
            // I/O devices are looked up by both series and type.
            dicWhere.Add("ID_SERIES_CONTROLLER", sSeries);
            dicWhere.Add("ID_TYPE_CONTROLLER", sType);
            dtTarget = DBFunc.GetcmbDataTable("cmbIOType", m_sLanguage,dicWhere);
            objCell.Value = null;
            if (!sIODevice.Equals(""))
            {
                DataRow[] drIODevice = dtTarget.Select("ID_MODULE_FB = '" + sIODevice + "'");
                if (drIODevice.Count() > 0)
                {
                    objCell.Value = drIODevice[0]["NAME_NETWORK"].ToString();
                }
            }
            // Power supply voltage
            objCell = (DataGridViewTextBoxCell)this.dgvController.Rows[iTabNo - 1].Cells[clmPowerSupplyVoltage.Index];
            // The voltage cell stays empty when the series ID is "11"; for that series no voltage
            // lookup is made.
            objCell.Value = null;
            if (!sSeries.Equals("11"))
            {
                dicWhere = new Dictionary<string, string>();
                dicWhere.Add("ID_SERIES_CONTROLLER", sSeries);
                dicWhere.Add("ID_TYPE_CONTROLLER", sType);
                DataTable dtRet = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage,dicWhere);
                // The added column holds the label shown in the grid.
                dtRet.Columns.Add("NameDisplay");
                for (int i = 0; i < dtRet.Rows.Count; i++)
                {
                    // Each label is TYPE and TYPE_DETAIL joined by a colon; for example, TYPE "A"
                    // with detail "B" gives "A:B".
                    dtRet.Rows[i]["NameDisplay"] = dtRet.Rows[i]["TYPE"].ToString() + ":" + dtRet.Rows[i]["TYPE_DETAIL"].ToString();
                }
                if (!sPowerSupplyVoltage.Equals(""))
                {

                    // The stored voltage is matched against VOLTAGE_PWR_MOTOR__V, but the cell
                    // shows the combined label rather than the raw voltage.
                    DataRow[] drVol = dtRet.Select("VOLTAGE_PWR_MOTOR__V = '" + sPowerSupplyVoltage + "'");
                    if (drVol.Count() > 0)
                    {
                        objCell.Value = drVol[0]["NameDisplay"].ToString();
                    }
                }
            }


            //会全セルをComboにしていので読み取り専用で制御する
            //もともと列が動いてしまうのではないかという認識だったが、
            clmControllerSeries.ReadOnly = true;
            clmControllerType.ReadOnly = true;
            clmPowerSupplyVoltage.ReadOnly = true;
            clmIOType.ReadOnly = true;
        }
    }
}
