/*
 * Fills one numbered details tab of the condition-setting form from the temporary details and
 * actuator tables, and attaches event handlers to the numbered actuator and controller controls.
 * setDetailsData reads the details row whose DisplayOrder equals the tab number and copies its
 * values into combo boxes, text boxes and a check box. Fields the actuator does not support are
 * then disabled, and some are reset to "0". Finally, the series and the motor group returned by
 * DBFunc.GetMotorData decide whether the stop-saving-energy check box or the stop current limit
 * fields are shown. setOtherData fills the simultaneous-use count and leaves the form marked as
 * not updated, and the two event methods find each control by a name prefix plus the index and
 * subscribe it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.comFuncUI;
using static calculatorUI.lib.libUI.CondSetFile;
using static calculatorUI.lib.libUI;
using DataTable = System.Data.DataTable;
using Timer = System.Windows.Forms.Timer;
using Message = calculatorUI.lib.libUI.Message;
using Calculator.Thor;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        /// <summary>
        /// Tab numbers are one-based and match the DisplayOrder column; the Support checks below
        /// take iTabNo - 1 as a zero-based row index, so tab 1 reads actuator row 0.
        /// </summary>
        private void setDetailsData(int iTabNo)
        {
            // A tab number of zero or less leaves every control untouched.
            if (iTabNo <= 0) return;
            SetLanguageData(this, m_sLanguage, iTabNo);
            // A null combo list ends the fill before any value is read, so the language text set
            // just above is the only change made.
            List<ComboBox> listCmb = getDetailsComboBox(iTabNo);
            if (listCmb == null)
                return;
            
            // These defaults stay empty when no details row matches, which later clears each combo
            // (SelectedIndex -1) and blanks each text box.
            string categorynum = "";
            string creepnum = "";
            string homereturn = "";
            string stop = "";
            string numMotorCondition = "";
            string servoondelay = "";
            string presstrans = "";
            string positionratio = "";
            string positionspratio = "";
            string Sshapeadjust = "";
            string primfilterconst = "";
            string stopsavingenergy = "";

            // Details are read only when the actuator table has at least iTabNo rows; with 2
            // actuators, tab 3 keeps all values empty.
            if (m_dtblActuator_tmp.Rows.Count >= iTabNo)
            {
                // The filter compares against a quoted value, e.g. DisplayOrder = '2' for tab 2,
                // and only the first matching row is used.
                DataRow[] drDetailsData = m_dtblDetails_tmp.Select("DisplayOrder = '" + iTabNo + "'");
                if (drDetailsData.Count() > 0)
                {
                    int dispOrdNum = int.Parse(drDetailsData[0][(int)enDetails.DisplayOrder].ToString());
                    categorynum = drDetailsData[0][(int)enDetails.HomeType].ToString();
                    creepnum = drDetailsData[0][(int)enDetails.Creep].ToString();
                    homereturn = drDetailsData[0][(int)enDetails.HomeReturnCurrentLimit].ToString();
                    stop = drDetailsData[0][(int)enDetails.StopCurrentLimit].ToString();
                    numMotorCondition = drDetailsData[0][(int)enDetails.OperationMethod].ToString();
                    servoondelay = drDetailsData[0][(int)enDetails.ServoOnDelayTimeAdjustment].ToString();
                    presstrans = drDetailsData[0][(int)enDetails.PressingSpeed].ToString();
                    positionratio = drDetailsData[0][(int)enDetails.PositionGain].ToString();
                    positionspratio = drDetailsData[0][(int)enDetails.PositionFeedForwardGain].ToString();
                    Sshapeadjust = drDetailsData[0][(int)enDetails.SShapeMotionRatio].ToString();
                    // An empty time constant is kept empty because double.Parse would throw on it;
                    // any other value is re-formatted to one decimal, so "2" becomes "2.0".
                    if (drDetailsData[0][(int)enDetails.PrimaryFilterTimeConstant].ToString().Equals(""))
                    {
                        primfilterconst = drDetailsData[0][(int)enDetails.PrimaryFilterTimeConstant].ToString();
                    }
                    else
                    {
                        // double.Parse and ToString use the current culture, so the stored text
                        // must use that culture's decimal separator.
                        primfilterconst = double.Parse(drDetailsData[0][(int)enDetails.PrimaryFilterTimeConstant].ToString()).ToString("0.0");
                    }
                    stopsavingenergy = drDetailsData[0][(int)enDetails.StopMode].ToString();
                }
            }

            // Indexing [0] requires a matching actuator row; if none exists this throws
            // IndexOutOfRangeException before any combo is filled.
            DataRow[] drSelected = m_dtblActuator_tmp.Select("DisplayOrder = '" + iTabNo + "'");
            string lsType = drSelected[0][18].ToString();

            // Category
            SetcmbData(listCmb[0], m_sLanguage, null);

            // The stored category is applied first so that the LS check below can override it.
            if (categorynum != "")
            {
                listCmb[0].SelectedValue = categorynum;
            }
            else
            {
                listCmb[0].SelectedIndex = -1;
            }

            // Without LS support the stored choice is replaced by the first item and the combo is
            // locked, so the saved category never shows for such an actuator.
            if (!IsSupportLS(lsType))
            {
                listCmb[0].SelectedIndex = 0;
                listCmb[0].Enabled = false;
            }
            else
            {
                listCmb[0].Enabled = true;
            }

            // CREEP
            SetcmbData(listCmb[1], m_sLanguage, null);
            if (creepnum != "")
            {
                listCmb[1].SelectedValue = creepnum;
            }
            else
            {
                listCmb[1].SelectedIndex = -1;
            }
            // The creep combo follows the same order: stored value first, then a forced first item
            // and disabled state when creep is not supported.
            if (m_dtblActuator_tmp != null)
            {
                if (!IsSupportCREEP(m_dtblActuator_tmp, iTabNo - 1))
                {
                    listCmb[1].SelectedIndex = 0;
                    listCmb[1].Enabled = false;
                }
                else
                {
                    listCmb[1].Enabled = true;
                }
            }

            // HOME RETURN CURRENT LIMIT
            TextBox txt = getTxtName("txtHomeReturnCurrentLimit_", iTabNo);
            txt.Text = homereturn;
            if (m_dtblActuator_tmp != null)
            {
                // Max_HomeReturnCurrentLimit is passed by ref, so this check can change that form
                // field as well as returning support.
                if (!IsSupportHomeReturnCurrentLimit(m_dtblActuator_tmp, iTabNo - 1, ref Max_HomeReturnCurrentLimit))
                {
                    txt.Enabled = false;
                    // An unsupported field is set to "0" after the stored value was written, so
                    // the loaded value is discarded.
                    txt.Text = "0";
                }
                else
                {
                    txt.Enabled = true;
                }
            }
            // STOP CURRENT LIMIT
            txt = getTxtName("txtStopCurrentLimit_", iTabNo);
            txt.Text = stop;
            if (m_dtblActuator_tmp != null)
            {
                if (!IsSupportStopCurrentLimit(m_dtblActuator_tmp, iTabNo - 1))
                {
                    txt.Enabled = false;
                    txt.Text = "0";
                }
                else
                {
                    txt.Enabled = true;
                }
            }
            // The motor combo's items are limited by the actuator's MotorType through the
            // ID_GRP_MOTOR key; an empty key is passed when no row was found.
            if (drSelected.Count() > 0)
            {
                Dictionary<string, string> dicMotor = new Dictionary<string, string>();
                dicMotor.Add("ID_GRP_MOTOR", drSelected[0]["MotorType"].ToString());
                SetcmbData(listCmb[2], m_sLanguage, dicMotor);
            }
            else
            {
                Dictionary<string, string> dicMotor = new Dictionary<string, string>();
                dicMotor.Add("ID_GRP_MOTOR", "");
                SetcmbData(listCmb[2], m_sLanguage, dicMotor);
            }
            // With one item or none there is nothing to choose, so the combo is locked; this
            // depends on the item list just built.
            if (listCmb[2].Items.Count <= 1)
            {
                listCmb[2].Enabled = false;
            }
            else
            {
                listCmb[2].Enabled = true;
            }
            // The stored operation method is selected only after the items for this motor type
            // exist, since SelectedValue can only match a loaded item.
            if (numMotorCondition != "")
            {
                listCmb[2].SelectedValue = numMotorCondition;
            }
            else
            {
                listCmb[2].SelectedIndex = -1;
            }
            // The servo-on delay text is always filled, but whether it can be edited depends on
            // the motor group and on the ID of the controller wired to this axis.
            txt = getTxtName("txtServoOnDelayTimeAdjustment_", iTabNo);
            txt.Text = servoondelay;
            string cds = "";
            string sAxis = drSelected[0][(int)enActuatorCol.Axis].ToString();
            string idgrpMotor = GetIdGrpMotor(m_dtblActuator_tmp, int.Parse(sAxis));
            // The controller is found in two steps: the axis table maps this axis to a
            // controller number, then the controller table gives its controller ID.
            DataRow[] drCtrlAxis = m_dtblControllerAxis_tmp.Select(enControllerColAxis.Axis.ToString() + " = '" + sAxis + "'");
            // If the axis has no controller row, or that controller is missing from the controller
            // table, cds stays empty when support is checked.
            if (drCtrlAxis.Length > 0)
            {
                int controllerConnected = int.Parse(drCtrlAxis[0][(int)enControllerColAxis.Controller].ToString());
                // Unlike the axis filter, this filter is not quoted, so Controller is compared as
                // a number.
                DataRow[] drCtrl = m_dtblController_tmp.Select(enControllerCol.Controller.ToString() + " = " + controllerConnected);
                if (drCtrl.Length > 0)
                {
                    cds = drCtrl[0][(int)enControllerCol.ControllerID].ToString();
                }
            }
            txt.Enabled = IsSupportSvOnDelayAdjust(idgrpMotor, cds);

            // Pressing speed follows the same pattern as the current limits: it is disabled and
            // set to "0" when not supported.
            txt = getTxtName("txtPressingSpeed_", iTabNo);
            txt.Text = presstrans;
            if (m_dtblActuator_tmp != null)
            {
                if (!IsSupportMaxVelPress(m_dtblActuator_tmp, iTabNo - 1))
                {
                    txt.Enabled = false;
                    txt.Text = "0";
                }
                else
                {
                    txt.Enabled = true;
                }
            }
            // The gain, S-shape and filter fields have no support check here and keep whatever
            // text was loaded.
            txt = getTxtName("txtPositionGain_", iTabNo);
            txt.Text = positionratio;
            txt = getTxtName("txtPositionFeedForwardGain_", iTabNo);
            txt.Text = positionspratio;
            txt = getTxtName("txtSShapeMotionRatio_", iTabNo);
            txt.Text = Sshapeadjust;
            txt = getTxtName("txtPrimaryFilterTimeConstant_", iTabNo);
            txt.Text = primfilterconst;
            // The stop mode maps to the check box: an empty value or CompleteStop clears it,
            // FullServo sets it, and any other value clears it.
            CheckBox chkBox = getCheckName("chkStopSavingEnergy_", iTabNo);
            if (stopsavingenergy.Equals(""))
            {
                chkBox.Checked = false;
            }
            else if (stopsavingenergy.Equals(enStopMode.CompleteStop.ToString()))
            {
                chkBox.Checked = false;
            }
            else if (stopsavingenergy.Equals(enStopMode.FullServo.ToString()))
            {
                chkBox.Checked = true;
            }
            else
            {
                // An unknown stop mode shows an error only when m_iNoCategorySelected is 3;
                // m_sLanguage is parsed as the index into the message arrays.
                if (m_iNoCategorySelected == 3) MessageBox.Show(this, Message.E060_031[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                chkBox.Checked = false;
            }
            // The actuator row is looked up a third time with an unquoted filter, and [0] again
            // throws when no row has this DisplayOrder.
            DataRow drVisible = m_dtblActuator_tmp.Select(enActuatorCol.DisplayOrder.ToString() + " = " + iTabNo)[0];
            string lngContNo = drVisible[(int)enActuatorCol.Series].ToString();
            string encType = drVisible[(int)enActuatorCol.Type].ToString();
            string encRes = drVisible[(int)enActuatorCol.Motor].ToString();
            // Motor data is queried by the row's Series, Type and Motor columns; only its first
            // row's ID_GRP_MOTOR is used.
            DataTable dtbMotor = DBFunc.GetMotorData(lngContNo, encType, encRes);

            // With no motor rows, the visibility of the check box and the stop current limit
            // fields is left as it was.
            if (dtbMotor.Rows.Count > 0)
            {
                string id_grp = dtbMotor.Rows[0]["ID_GRP_MOTOR"].ToString();
                // Only the EC and CCM series look at the motor group; every other series skips the
                // switch and takes the default layout below.
                if (lngContNo.Equals("EC") || lngContNo.Equals("CCM"))
                {
                    // The check box and the stop current limit fields take turns being shown:
                    // group 2 shows an editable check box, group 4 shows it disabled, and any
                    // other group hides it and shows the limit fields.
                    switch (int.Parse(id_grp))
                    {
                        case 2:
                            chkBox.Visible = true;
                            // Controls.Find searches nested containers, and [0] throws if no
                            // control with that name and tab number exists.
                            this.Controls.Find("lblStopSavingEnergy_" + iTabNo, true)[0].Visible = true;
                            chkBox.Enabled = true;
                            this.Controls.Find("lblStopSavingEnergy_" + iTabNo, true)[0].Enabled = true;

                            txt = getTxtName("txtStopCurrentLimit_", iTabNo);
                            txt.Visible = false;
                            this.Controls.Find("lblStopCurrentLimit_" + iTabNo, true)[0].Visible = false;
                            this.Controls.Find("pnltxtStopCurrentLimit_" + iTabNo, true)[0].Visible = false;
                            this.Controls.Find("lblStopCurrentLimitUnit_" + iTabNo, true)[0].Visible = false;
                            // Each case returns so that the default layout after the switch only
                            // applies to series other than EC and CCM.
                            return;
                        case 4:
                            chkBox.Visible = true;
                            this.Controls.Find("lblStopSavingEnergy_" + iTabNo, true)[0].Visible = true;
                            chkBox.Enabled = false;
                            this.Controls.Find("lblStopSavingEnergy_" + iTabNo, true)[0].Enabled = false;

                            txt = getTxtName("txtStopCurrentLimit_", iTabNo);
                            txt.Visible = false;
                            this.Controls.Find("lblStopCurrentLimit_" + iTabNo, true)[0].Visible = false;
                            this.Controls.Find("pnltxtStopCurrentLimit_" + iTabNo, true)[0].Visible = false;
                            this.Controls.Find("lblStopCurrentLimitUnit_" + iTabNo, true)[0].Visible = false;
                            return;
                        default:
                            chkBox.Visible = false;
                            this.Controls.Find("lblStopSavingEnergy_" + iTabNo, true)[0].Visible = false;

                            txt = getTxtName("txtStopCurrentLimit_", iTabNo);
                            txt.Visible = true;
                            this.Controls.Find("lblStopCurrentLimit_" + iTabNo, true)[0].Visible = true;
                            this.Controls.Find("pnltxtStopCurrentLimit_" + iTabNo, true)[0].Visible = true;
                            this.Controls.Find("lblStopCurrentLimitUnit_" + iTabNo, true)[0].Visible = true;
                            return;
                    }
                }
                // For other series the check box and its label are hidden and the stop current
                // limit text box, label, panel and unit are all shown.
                chkBox.Visible = false;
                this.Controls.Find("lblStopSavingEnergy_" + iTabNo, true)[0].Visible = false;

                txt = getTxtName("txtStopCurrentLimit_", iTabNo);
                txt.Visible = true;
                this.Controls.Find("lblStopCurrentLimit_" + iTabNo, true)[0].Visible = true;
                this.Controls.Find("pnltxtStopCurrentLimit_" + iTabNo, true)[0].Visible = true;
                this.Controls.Find("lblStopCurrentLimitUnit_" + iTabNo, true)[0].Visible = true;
            }
        }
        /// <summary>
        /// Shared settings come from the first row of the Other table only; any further rows are
        /// ignored.
        /// </summary>
        private void setOtherData()
        {
            string usenumber = "";

            if (m_dtblOther_tmp.Rows.Count >= 1)
            {
                usenumber = m_dtblOther_tmp.Rows[0][(int)enOther.Simultaneous].ToString();
            }
            // A missing row or an empty value shows "0" rather than a blank box.
            if (!usenumber.Equals(""))
            {
                txtUseNumber.Text = usenumber;
            }
            else
            {
                txtUseNumber.Text = 0.ToString();
            }
            // This runs last, so the form ends the fill marked as not updated and with the Update
            // button disabled.
            m_bIsUpdate = false;
            btnUpdate.Enabled = false;

        }
        /// <summary>
        /// Each line finds a control by name prefix plus index and subscribes with +=, so one call
        /// per index gives one subscription per event; a missing control makes [0] throw.
        /// </summary>
        private void setActuatorEvent(int i)
        {
            // Actuator
            ((ComboBox)this.Controls.Find("cmbMotorType_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbMotorType_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbSeries_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbSeries_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbType_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbType_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbEncoder_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbEncoder_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbMotor_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbMotor_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbLead_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbLead_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbStroke_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbStroke_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbPostural_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbPostural_SelectedIndexChanged);
            // Validated fires after the posture combo loses focus and passes validation, unlike
            // SelectedIndexChanged, which fires on every change of selection.
            this.Controls.Find("cmbPostural_" + i, true)[0].Validated += new System.EventHandler(cmbPostural_Validated);
            // Enter and Leave pairs call setGuide and setFormGuide, and the same pair is repeated
            // for each guided control in both event methods.
            this.Controls.Find("cmbPostural_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("cmbPostural_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
            ((ComboBox)this.Controls.Find("cmbBoost_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbBoost_SelectedIndexChanged);
            this.Controls.Find("cmbBoost_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("cmbBoost_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
            ((ComboBox)this.Controls.Find("cmbBrake_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbBrake_SelectedIndexChanged);
            this.Controls.Find("cmbBrake_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("cmbBrake_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
            ((ComboBox)this.Controls.Find("cmbAccelerationDeceleration_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbAccelerationDeceleration_SelectedIndexChanged);
            this.Controls.Find("cmbAccelerationDeceleration_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("cmbAccelerationDeceleration_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
            // The text-input and another-axis buttons of every index share one handler each, so
            // those handlers have to work out the index from the sender.
            this.Controls.Find("btnTextInput_" + i, true)[0].Click += new EventHandler(btnTextInput_Click);
            this.Controls.Find("btnAnotherAxis_" + i, true)[0].Click += new EventHandler(btnAnotherAxis_Click);
            // The actuator name box subscribes to key, text, validation and guide events; the
            // controller name box below reuses the same two key handlers.
            this.Controls.Find("txtActuator_" + i, true)[0].KeyPress += new KeyPressEventHandler(txtActuator_KeyPress);
            this.Controls.Find("txtActuator_" + i, true)[0].KeyDown += new KeyEventHandler(txtActuator_KeyDown);
            this.Controls.Find("txtActuator_" + i, true)[0].TextChanged += new EventHandler(txtActuator_TextChanged);
            // Validating takes a CancelEventHandler, so the handler can keep focus in the box by
            // setting e.Cancel.
            this.Controls.Find("txtActuator_" + i, true)[0].Validating += new System.ComponentModel.CancelEventHandler(txtActuator_Validating);
            this.Controls.Find("txtActuator_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("txtActuator_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
        }
        /// <summary>
        /// The controller controls for index i are found and subscribed in the same way as the
        /// actuator controls, with the same one-call-per-index rule.
        /// </summary>
        private void setControllerEvent(int i)
        {
            // Controller
            ((ComboBox)this.Controls.Find("cmbControllerSeries_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbControllerSeries_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbControllerType_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbControllerType_SelectedIndexChanged);
            ((ComboBox)this.Controls.Find("cmbIOType_" + i, true)[0]).SelectedIndexChanged += new System.EventHandler(cmbIOType_SelectedIndexChanged);
            this.Controls.Find("cmbIOType_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("cmbIOType_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
            ((ComboBox)this.Controls.Find("cmbConnectingAxis_" + i, true)[0]).SelectedIndexChanged += new EventHandler(cmbConnectingAxis_SelectedIndexChanged);
            ((ListBox)this.Controls.Find("LstConnectingAxis_" + i, true)[0]).DrawItem += new DrawItemEventHandler(LstConnectingAxis_DrawItem);
            ((ListBox)this.Controls.Find("LstConnectingAxis_" + i, true)[0]).SelectedIndexChanged += new EventHandler(LstConnectingAxis_SelectedIndexChanged);
            this.Controls.Find("LstConnectingAxis_" + i, true)[0].Click += new EventHandler(LstConnectingAxis_Click);
            // All seven palette buttons of an index share one Click handler, which has to tell
            // them apart through the sender.
            this.Controls.Find("btnPc1PaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            this.Controls.Find("btnPc2PaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            this.Controls.Find("btnPcfPaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            this.Controls.Find("btnAc1PaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            this.Controls.Find("btnAc2PaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            this.Controls.Find("btnDc1PaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            this.Controls.Find("btnDc2PaletteUnit_" + i, true)[0].Click += new EventHandler(btnPaletteUnit_Click);
            // The MouseEnter and MouseLeave handlers are also shared across the seven buttons,
            // with one handler for each event.
            this.Controls.Find("btnPc1PaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnPc2PaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnPcfPaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnAc1PaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnAc2PaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnDc1PaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnDc2PaletteUnit_" + i, true)[0].MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            this.Controls.Find("btnPc1PaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            this.Controls.Find("btnPc2PaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            this.Controls.Find("btnPcfPaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            this.Controls.Find("btnAc1PaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            this.Controls.Find("btnAc2PaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            this.Controls.Find("btnDc1PaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            this.Controls.Find("btnDc2PaletteUnit_" + i, true)[0].MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);
            ((ComboBox)this.Controls.Find("cmbPowerSupplyVoltage_" + i, true)[0]).SelectedIndexChanged += new EventHandler(cmbPowerSupplyVoltage_SelectedIndexChanged);
            this.Controls.Find("cmbPowerSupplyVoltage_" + i, true)[0].Enter += new System.EventHandler(setGuide);
            this.Controls.Find("cmbPowerSupplyVoltage_" + i, true)[0].Leave += new System.EventHandler(setFormGuide);
            // The controller name box reuses the actuator key handlers but has its own TextChanged
            // handler.
            this.Controls.Find("txtNameCtrl_" + i, true)[0].KeyPress += new KeyPressEventHandler(txtActuator_KeyPress);
            this.Controls.Find("txtNameCtrl_" + i, true)[0].KeyDown += new KeyEventHandler(txtActuator_KeyDown);
            this.Controls.Find("txtNameCtrl_" + i, true)[0].TextChanged += new EventHandler(txtController_TextChanged);
            // Each of the MaxNoCellsUnit cell panels for index i, counted from 0, gets the same
            // MouseDown handler.
            for (int j = 0; j < MaxNoCellsUnit; j++)
            {
                GetPanelCellsUnit(i, j).MouseDown += new MouseEventHandler(pnlCells_MouseDown);
            }
        }
    }
}
