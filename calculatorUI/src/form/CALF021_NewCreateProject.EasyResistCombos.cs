/*
 * Handles selection changes on the easy unit-resistance panel, where controller combos (series,
 * type, power supply voltage, number of connections) sit above a list of actuator rows, each with
 * its own combos. The row handlers share one pattern: they return at once while m_bComboActionFlg
 * is false, bold the Calculate button, clear the initial-selection combo, and refresh the
 * dependent combos. Most of them also tell the owning main form to redraw once a graph exists.
 * Code that sets selections itself turns the flag off first, so those changes do not set off more
 * handlers. The controller methods rebuild every actuator row after a controller type change while
 * trying to keep the earlier picks, and they fill and preselect the connection count from the
 * controller's maximum axis count.
 */
using calculatorUI.common;
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Calculator.Vidar;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// Runs when a row's actuator type changes: it refreshes the dependent combos and, except
        /// for the EC200 controller group, updates the encoder and narrows the motor list to match
        /// the new type.
        /// </summary>
        private void cmbActuatorTypeOnEasyCalcUnitResist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is false while code elsewhere changes selections itself, so this handler
            // does nothing for those changes and cannot recurse into them.
            if (m_bComboActionFlg == false)
            {
                return;
            }

            // The bolded button "Calculate" should be reloaded.
            this.SetBoldBtnCalculateUnitResist(true);

            // The flag is turned off only around this reset so that the initial-selection combo's
            // own handler skips it, and then turned back on; if it stayed false, every later user
            // change on the panel would be ignored.
            this.m_bComboActionFlg = false;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            this.m_bComboActionFlg = true;

            // Each row's combos carry the row's 1-based number in Tag, so Tag "2" addresses
            // listActuatorLineOnEasyCalcUnitResist[1].
            int iCnt = Int32.Parse(((VisualComboBox)sender).Tag.ToString());
            comFuncUI.setTypeAfter(this.getComboBoxOnEasyCalcUnitResist(iCnt), m_sLanguage, ref this.m_bComboActionFlg);

            // EC_200シリーズ以外はモータ絞込み
            if (!cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Text.Equals(CALF021.NAME_CONTROLLER_EC200_GROUP[int.Parse(MainForm.m_sLanguage)]))
            {
                // When dummy2 has a bound table, its text becomes the ENCODER value of the table's
                // first row, and setEncoderAfter then passes that choice on to the row's other
                // combos.
                DataTable tbl = (DataTable)this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].dummy2.DataSource;
                if (tbl != null)
                {
                    this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].dummy2.Text = tbl.Rows[0]["ENCODER"].ToString();
                    comFuncUI.setEncoderAfter(this.getComboBoxOnEasyCalcUnitResist(iCnt), m_sLanguage, ref this.m_bComboActionFlg);
                }

                // The motor index is saved before the list is narrowed so the same position can be
                // selected again afterwards.
                int oldSelIndex = this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndex;

                this.scrutinyMotorComboBoxWattage(
                    (DataTable)this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.DataSource,
                    this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text,
                    this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbActuatorType_On_pnlEasyCalcUnitResist.Text);

                // The old index is restored with the flag off so the motor handler does not run;
                // for example, old index 3 on a narrowed list of 2 motors is out of range, so the
                // selection is cleared to -1 instead.
                this.m_bComboActionFlg = false;
                if (oldSelIndex < this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.Items.Count)
                {
                    this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndex = oldSelIndex;
                }
                else
                {
                    this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
                }

                this.m_bComboActionFlg = true;

                // Is there only one item? Cursor seems to move automatically.
                if (this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.Items.Count == 1)
                {
                    // When only one motor remains it is selected directly, and setMotorAfter
                    // updates the combos that depend on the motor.
                    this.listActuatorLineOnEasyCalcUnitResist[iCnt - 1].cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndex = 0;
                    comFuncUI.setMotorAfter(this.getComboBoxOnEasyCalcUnitResist(iCnt), m_sLanguage, ref this.m_bComboActionFlg);
                }
            }

            // Revise the graph
            if (this.m_blDrawed == true)
            {
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }


        /// <summary>
        /// Same pattern as the type handler, but setMotorAfter is the only follow-up step, taking
        /// the row from the sender's Tag.
        /// </summary>
        private void cmbMotorOnEasyCalcUnitResist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bComboActionFlg == false)
            {
                return;
            }

            // The bolded button "Calculate" should be reloaded.
            this.SetBoldBtnCalculateUnitResist(true);

            this.m_bComboActionFlg = false;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            this.m_bComboActionFlg = true;

            int iCnt = Int32.Parse(((VisualComboBox)sender).Tag.ToString());
            comFuncUI.setMotorAfter(this.getComboBoxOnEasyCalcUnitResist(iCnt), m_sLanguage, ref this.m_bComboActionFlg);

            // Revise the graph
            if (this.m_blDrawed == true)
            {
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }


        /// <summary>
        /// The lead change needs no row number here, because setLeadAfter receives only
        /// FlgViewMonitTypeAct.
        /// </summary>
        private void cmbLeadOnEasyCalcUnitResist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bComboActionFlg == false)
            {
                return;
            }

            // The bolded button "Calculate" should be reloaded.
            this.SetBoldBtnCalculateUnitResist(true);

            this.m_bComboActionFlg = false;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            this.m_bComboActionFlg = true;

            this.setLeadAfter(FlgViewMonitTypeAct);

            // Revise the graph
            if (this.m_blDrawed == true)
            {
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// Posture changes go through ChangeSelectPosturalIntoSupportItem for the sender's row;
        /// unlike the other handlers, this one does not set m_blUpdate on the owner.
        /// </summary>
        private void cmbPostureOnEasyCalcUnitResist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bComboActionFlg == false)
            {
                return;
            }

            // The bolded button "Calculate" should be reloaded.
            this.SetBoldBtnCalculateUnitResist(true);

            this.m_bComboActionFlg = false;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            this.m_bComboActionFlg = true;

            int iCnt = Int32.Parse(((VisualComboBox)sender).Tag.ToString());
            comFuncUI.ChangeSelectPosturalIntoSupportItem(this.getComboBoxOnEasyCalcUnitResist(iCnt), m_sLanguage);
        }

        /// <summary>
        /// Acceleration/deceleration changes follow the lead handler's shape, with setBoostAfter as
        /// the follow-up step.
        /// </summary>
        private void cmbAccelerationDecelerationOnEasyCalcUnitResist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bComboActionFlg == false)
            {
                return;
            }

            // The bolded button "Calculate" should be reloaded.
            this.SetBoldBtnCalculateUnitResist(true);

            this.m_bComboActionFlg = false;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            this.m_bComboActionFlg = true;

            this.setBoostAfter(FlgViewMonitTypeAct);

            // Revise the graph
            if (this.m_blDrawed == true)
            {
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }



        /// <summary>
        /// Initialize parameter EasyCalc UnitResist panel
        /// </summary>
        private void SetControlOnEasyCalcUnitResist()
        {
            // An empty dictionary is passed, so SetcmbData receives no extra key/value entries
            // when it fills the controller series combo.
            Dictionary<string, string> param = new Dictionary<string, string>();

            comFuncUI.SetcmbData(this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist, m_sLanguage, param);
 
            // The panel starts with Calculate not bolded; each row handler bolds it again when a
            // selection changes.
            SetBoldBtnCalculateUnitResist(false);
        }


        private void setControllerSeriesAfterOnEasyCalcUnitResist()
        {
            // Five slots are passed in this order; slots 2 and 3 hold new ComboBoxes that are not
            // placed on the panel, so the power supply voltage stays at slot 4, where the sibling
            // methods read it.
            List<ComboBox> listSelectBox = new List<ComboBox>
			{
				this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist,
				this.cmbControllerType_On_pnlEasyCalcUnitResist,
				new ComboBox(),
                new ComboBox(),
                this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist
			};

            // The connection count depends on the controller, so its items are cleared here and
            // filled again only by setPowerSupplyVoltageAfterOnEasyCalcUnitResist.
            this.cmbNumConect_On_pnlEasyCalcUnitResist.Items.Clear();

            // Update or Delete items except controller series
            comFuncUI.setControllerSeriesAfter(listSelectBox, this.m_sLanguage, ref this.m_bComboActionFlg);
        }

        /// <summary>
        /// After a controller type change, this refreshes the controller-level combos and then
        /// rebuilds every actuator row, selecting each earlier series, type, motor and lead again
        /// if it is still on offer.
        /// </summary>
        private void setControllerTypeAfterOnEasyCalcUnitResist()
        {
            List<ComboBox> listSelectBox = new List<ComboBox>();
            listSelectBox.Add(this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist);
            listSelectBox.Add(this.cmbControllerType_On_pnlEasyCalcUnitResist);
            listSelectBox.Add(new ComboBox());
            listSelectBox.Add(new ComboBox());
            listSelectBox.Add(this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist);

            // With no controller type selected, the method returns and leaves the connection combo
            // and all actuator rows as they were.
            if (listSelectBox[1].SelectedIndex == -1)
            {
                return;
            }

            this.cmbNumConect_On_pnlEasyCalcUnitResist.Items.Clear();
            comFuncUI.setControllerTypeAfter(listSelectBox, this.m_sLanguage, ref this.m_bComboActionFlg);

            // Painting is paused while every row is cleared and rebuilt, and it resumes after the
            // loop.
            comFuncUI.SuspendRedraw(this);

            for (int i = 0; i < listActuatorLineOnEasyCalcUnitResist.Count; i++)
            {
                // The displayed texts are captured before clearing, and an empty string stands for
                // "nothing was selected" at that level.
                String oldAcutatorSeriesCode = listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.SelectedValue != null ? listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Text : "";
                String oldAcutatorTypeCode = listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.SelectedValue != null ? listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Text : "";
                String oldMotorCode = listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.SelectedValue != null ? listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Text : "";
                String oldLeadCode = listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.SelectedValue != null ? listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Text : "";

                // DataSource is set to null before Items.Clear because WinForms does not allow
                // changes to the Items of a data-bound combo.
                listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.DataSource = null;
                listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.Items.Clear();
                listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.SelectedIndex = -1;

                listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.DataSource = null;
                listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.Items.Clear();
                listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndex = -1;

                listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.DataSource = null;
                listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.Items.Clear();
                listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.SelectedIndex = -1;

                // The loop index is 0-based here, while the handlers use the 1-based Tag value.
                this.SetItemComboboxSeriesActuatorOnEasyCalcUnitResist(i);

                DataTable tbl = (DataTable)listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.DataSource;
                DataRow[] selRows;
                if (tbl != null)
                {
                    // The old picks are restored in a chain from series to type to motor to lead,
                    // and each level is tried only if the level above matched; if the old series
                    // is no longer offered, type, motor and lead stay empty.
                    if ((selRows = tbl.Select("SERIES = '" + oldAcutatorSeriesCode + "'")).Length > 0)
                    {
                        listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorSeries_On_pnlEasyCalcUnitResist.SelectedIndex = tbl.Rows.IndexOf(selRows[0]);
                        // The series handler is called directly so that the type list is filled
                        // before it is searched; the row's type combo is passed as sender, and the
                        // shown handlers read the row number from the sender's Tag.
                        this.cmbActuatorSeriesOnEasyCalcUnitResist_SelectedIndexChanged(this.listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist, null);

                        tbl = (DataTable)listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.DataSource;
                        if (tbl != null)
                        {
                            if ((selRows = tbl.Select("TYPE = '" + oldAcutatorTypeCode + "'")).Length > 0)
                            {
                                listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist.SelectedIndex = tbl.Rows.IndexOf(selRows[0]);
                                // Calling the type handler fills the motor list, including the
                                // narrowing by wattage, before the old motor is looked up.
                                this.cmbActuatorTypeOnEasyCalcUnitResist_SelectedIndexChanged(this.listActuatorLineOnEasyCalcUnitResist[i].cmbActuatorType_On_pnlEasyCalcUnitResist, null);

                                tbl = (DataTable)listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.DataSource;

                                if (tbl != null)
                                {
                                    if ((selRows = tbl.Select("MOTOR = '" + oldMotorCode + "'")).Length > 0)
                                    {
                                        listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndex = tbl.Rows.IndexOf(selRows[0]);
                                        // The motor handler runs so the lead list is filled for
                                        // the lookup below.
                                        this.cmbMotorOnEasyCalcUnitResist_SelectedIndexChanged(this.listActuatorLineOnEasyCalcUnitResist[i].cmbMotor_On_pnlEasyCalcUnitResist, null);

                                        tbl = (DataTable)listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.DataSource;
                                        if (tbl != null)
                                        {
                                            if ((selRows = tbl.Select("LEAD = '" + oldLeadCode + "'")).Length > 0)
                                            {
                                                // The lead is the last level, so no handler is
                                                // called after it is selected.
                                                listActuatorLineOnEasyCalcUnitResist[i].cmbLead_On_pnlEasyCalcUnitResist.SelectedIndex = tbl.Rows.IndexOf(selRows[0]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            comFuncUI.ResumeRedraw(this);
        }

        /// <summary>
        /// Fills the connection-count combo with the values 1 up to the controller's maximum axis
        /// count, so item index i-1 holds the value i.
        /// </summary>
        private void setPowerSupplyVoltageAfterOnEasyCalcUnitResist()
        {
            List<ComboBox> listSelectBox = new List<ComboBox>();
            listSelectBox.Add(this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist);
            listSelectBox.Add(this.cmbControllerType_On_pnlEasyCalcUnitResist);
            listSelectBox.Add(new ComboBox());
            listSelectBox.Add(new ComboBox());
            listSelectBox.Add(this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist);

            // The method does nothing until a voltage is chosen.
            if (listSelectBox[4].SelectedIndex == -1)
            {
                return;
            }

            // MaxAxisController returns a string that is parsed as an integer; both the series and
            // the type need a SelectedValue here. For a maximum of 4, the items become 1, 2, 3, 4.
            int maxAxisPowerSupply = int.Parse(comFuncUI.MaxAxisController(listSelectBox[0].SelectedValue.ToString(), listSelectBox[1].SelectedValue.ToString()));

            this.cmbNumConect_On_pnlEasyCalcUnitResist.Items.Clear();
            for (int i = 1; i <= maxAxisPowerSupply; i++)
            {
                this.cmbNumConect_On_pnlEasyCalcUnitResist.Items.Add(i);
            }
        }



        /// <summary>
        /// Preselects the connection count and relies on
        /// setPowerSupplyVoltageAfterOnEasyCalcUnitResist having filled the items first, because
        /// the indexes below mean value minus one.
        /// </summary>
        private void setSelectItemNumConect()
        {
            List<ComboBox> listSelectBox = new List<ComboBox>();
            listSelectBox.Add(this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist);
            listSelectBox.Add(this.cmbControllerType_On_pnlEasyCalcUnitResist);
            listSelectBox.Add(new ComboBox());
            listSelectBox.Add(new ComboBox());
            listSelectBox.Add(this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist);
            if (listSelectBox[4].SelectedIndex == -1)
            {
                return;
            }

            // Combobox setting
            int maxAxisPowerSupply = int.Parse(comFuncUI.MaxAxisController(listSelectBox[0].SelectedValue.ToString(), listSelectBox[1].SelectedValue.ToString()));
            // The current number of actuator rows decides the default count when no index is
            // stored.
            int iCount = this.listActuatorLineOnEasyCalcUnitResist.Count;

            // With no stored index, the default is derived: with no rows the maximum is chosen,
            // otherwise the row count capped at the maximum. For a maximum of 4, two rows select
            // index 1 (value 2), six rows select index 3 (value 4), and zero rows select index 3.
            if (numConectAxisSelectedIndexEasyCalcUnitResist.Equals(""))
            {
                // 追加
                if (iCount == 0)
                {
                    this.cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex = maxAxisPowerSupply - 1;
                }
                // Modified
                else
                {
                    // Max by the number of model
                    if (iCount > maxAxisPowerSupply)
                    {
                        this.cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex = maxAxisPowerSupply - 1;
                    }
                    // The number of models that can be selected
                    else
                    {
                        this.cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex = iCount - 1;
                    }
                }
            }
            else
            {
                // A stored index is used as it stands and must be a valid position in the filled
                // item list.
                this.cmbNumConect_On_pnlEasyCalcUnitResist.SelectedIndex = int.Parse(numConectAxisSelectedIndexEasyCalcUnitResist);
            }
        }

    }// End Class
}
