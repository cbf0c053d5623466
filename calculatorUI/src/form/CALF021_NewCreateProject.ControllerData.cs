/*
 * Validates the actuator choices made for each axis of a new project, then builds the controller,
 * controller-axis and detail rows that the owning main form keeps. All three builders walk axes 1
 * to m_iAxis and read each axis's combo boxes through getComboBox, using fixed positions: 1
 * series, 2 type, 3 encoder, 4 motor, 5 lead, 6 stroke, 7 posture, 9 boost and 10 carrier. The
 * methods write through Owner cast to CALF050_Main, so the form must be owned by that main form.
 * setController_New clears and rebuilds the controller tables, with one controller for each axis
 * that needs one. setController_Change instead reconciles the existing controllers with an earlier
 * actuator table, prunes any that exceed their limits, and renumbers the rest. setDetails_New
 * rebuilds the details table with one row per axis.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    ///  Popup screen displayed when user start to Create new Project.
    /// </summary>
    public partial class CALF021_NewCreateProject : Form
    {
        #region Private
        /// <summary>
        /// check validation
        /// </summary>
        /// <returns> true: stop setting |
        ///           false: keep setting </returns>
        private bool checkInput()
        {
            DataTable dtResult = new DataTable();
            RichTextBox _txtActuator;
            List<ComboBox> _lstCbb = getComboBox(FlgViewMonitTypeAct);
            // Holds the label of the first missing selection. An empty string means no gap was
            // found. Because the method returns as soon as this is filled, it never carries over
            // from one axis to the next.
            string _sMessage = "";
            // Axes are numbered from 1 up to m_iAxis inclusive. With zero axes the loop does not
            // run and the method returns false.
            for (int i = 1; i <= m_iAxis; i++)
            {
                // Replaces the list fetched before the loop, so every check below reads the
                // current axis's combos.
                _lstCbb = getComboBox(i);

                // validate combobox
                if (_lstCbb[1].SelectedIndex == -1 && _sMessage.Equals(""))
                {
                    _sMessage = lblSeries_01_On_pnlActTypeIn.Text;
                }
                if (_lstCbb[2].SelectedIndex == -1 && _lstCbb[2].Visible && _sMessage.Equals(""))
                {
                    _sMessage = lblType_01_On_pnlActTypeIn.Text;
                }
                if (_lstCbb[3].SelectedIndex == -1 && _lstCbb[3].Visible && _sMessage.Equals(""))
                {
                    _sMessage = lblEncoder_01_On_pnlActTypeIn.Text;
                }
                if (_lstCbb[4].SelectedIndex == -1 && _lstCbb[4].Visible && _sMessage.Equals(""))
                {
                    _sMessage = lblMotor_01_On_pnlActTypeIn.Text;
                }
                if (_lstCbb[5].SelectedIndex == -1 && _lstCbb[5].Visible && _sMessage.Equals(""))
                {
                    _sMessage = lblLead_01_On_pnlActTypeIn.Text;
                }
                if (_lstCbb[6].SelectedIndex == -1 && _sMessage.Equals(""))
                {
                    _sMessage = lblStroke_01_On_pnlActTypeIn.Text;
                }

                // validate RichTextbox
                _txtActuator = getRTxtName("txtActuator_", i, "_On_pnlActTypeIn");
                // A blank actuator name becomes the default prefix plus the axis number, so axis 3
                // gets the prefix followed by "3". This runs before the missing-field check, so
                // the failing axis is named too.
                if (_txtActuator.Text.Equals(""))
                {
                    _txtActuator.Text = m_DefNameAxisEasyCalcPowerConsumption + i.ToString();
                }

                // The return value follows the documented contract, where true means stop. With
                // MessageEasy set to "1", the checked message box shows the axis number and field
                // label, and only a dialog return of 2 stops. With any other setting the gap is
                // passed over silently and false is returned.
                if (!_sMessage.Equals(""))
                {
                    if (Properties.Settings.Default.MessageEasy.Equals(1.ToString()))
                    {
                        CALF904_CheckedMessageBox _calf904 = new CALF904_CheckedMessageBox(
                                    m_sLanguage, 40,
                                    string.Format(calculatorUI.lib.libUI.Message.W040_001[int.Parse(m_sLanguage)], i, _sMessage));
                        _calf904.ShowDialog();
                        if (_calf904.m_iReturn == 2)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }

                // validate data select 
                Dictionary<string, string> _parameters = new Dictionary<string, string>();
                // Hidden encoder, motor and lead combos are sent as a single space instead of
                // their text, so the stroke lookup still receives every key.
                _parameters.Add("SERIES", _lstCbb[1].Text);
                _parameters.Add("TYPE", _lstCbb[2].Text);
                if (!_lstCbb[3].Visible)
                    _parameters.Add("ENCODER", " ");
                else
                    _parameters.Add("ENCODER", _lstCbb[3].Text);
                if (!_lstCbb[4].Visible)
                    _parameters.Add("MOTOR", " ");
                else
                    _parameters.Add("MOTOR", _lstCbb[4].Text);
                if (!_lstCbb[5].Visible)
                    _parameters.Add("LEAD", " ");
                else
                    _parameters.Add("LEAD", _lstCbb[5].Text);
                DataTable _result = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, _parameters);
                // Boost and carrier take their SelectedValue, not their text, and parse it as an
                // int. Both combos must therefore be bound to integer values.
                int _flgBoost = int.Parse(_lstCbb[9].SelectedValue.ToString());
                int _iIDCarrier = int.Parse(_lstCbb[10].SelectedValue.ToString());
                // Narrows the stroke rows to the chosen boost flag and carrier ID. Only the first
                // match is read below, so at least one row has to match.
                DataRow[] sResult = _result.Select("FLG_BOOST = '" + _flgBoost + "' AND ID_HA_LA = '" + _iIDCarrier + "'");
                //Get data max load [kg]
                double _dHorz = double.Parse(sResult[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString()) / 1000d;
                double _dVert = double.Parse(sResult[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString()) / 1000d;

                //CheckValueMaxLoad
                if (_dHorz < 0 && _lstCbb[7].SelectedValue.Equals(Const.Posture.Horizontal))
                {
                    MessageBox.Show(calculatorUI.lib.libUI.Message.E000_015[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }

                // The same rule applies to the vertical load, but only for the lower and upper
                // vertical postures.
                if (_dVert < 0)
                {
                    if (_lstCbb[7].SelectedValue.Equals(Const.Posture.VerticalLower)
                        || _lstCbb[7].SelectedValue.Equals(Const.Posture.VerticalUpper))
                    {
                        MessageBox.Show(calculatorUI.lib.libUI.Message.E000_015[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                    }
                }
            }

            // Every axis passed its selection and load checks.
            return false;
        }

        /// <summary>
        /// Set information of controller
        /// </summary>
        private void setController_New()
        {
            DataTable _dtblTemp = new DataTable();
            // Counts only the controllers actually created, so numbering has no gaps. If only axes
            // 1 and 3 qualify, they get controllers 1 and 2.
            int _iDispOrder = 1;
            ((CALF050_Main)Owner).m_dtblController.Clear();
            ((CALF050_Main)Owner).m_dtblController_Axis.Clear();
            // Both tables were cleared just above, so the result reflects only the current
            // selections.
            for (int _iAxisNo = 1; _iAxisNo <= m_iAxis; _iAxisNo++)
            {
                List<ComboBox> _lstCbb = getComboBox(_iAxisNo);

                string _sSeries = "";
                string _sType = "";
                string _sController = "";
                string _sPowVoltage = "";

                // only if stroke is selected
                if (!_lstCbb[6].Text.ToString().Equals("")
                    && !_lstCbb[6].Text.ToString().Equals(" "))
                {
                    Dictionary<string, string> _parameters = new Dictionary<string, string>();

                    _parameters.Add("SERIES", _lstCbb[1].Text.ToString());
                    _parameters.Add("TYPE", _lstCbb[2].Text.ToString());
                    // Unlike checkInput, the placeholder here is chosen by empty text rather than
                    // visibility. Lead is not sent, while boost and carrier are.
                    if (_lstCbb[3].Text.ToString().Equals(""))
                        _parameters.Add("ENCODER", " ");
                    else
                        _parameters.Add("ENCODER", _lstCbb[3].Text.ToString());
                    if (_lstCbb[4].Text.ToString().Equals(""))
                        _parameters.Add("MOTOR", " ");
                    else
                        _parameters.Add("MOTOR", _lstCbb[4].Text.ToString());
                    _parameters.Add("BOOST", _lstCbb[9].SelectedValue.ToString());
                    _parameters.Add("ID_HA_LA", _lstCbb[10].SelectedValue.ToString());

                    _dtblTemp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, _parameters);
                    // When no required controller is found, series, type and ID stay empty. An
                    // empty controller ID then blocks row creation below.
                    if (_dtblTemp.Rows.Count > 0)
                    {
                        _sSeries = _dtblTemp.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                        _sType = _dtblTemp.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
                        _sController = _dtblTemp.Rows[0]["ID_CONTROLLER"].ToString();
                    }

                    Dictionary<string, string> _parameters2 = new Dictionary<string, string>();
                    _parameters2.Add("ID_SERIES_CONTROLLER", _sSeries);
                    _parameters2.Add("ID_TYPE_CONTROLLER", _sType);
                    // The power voltage comes from the first row of the power supply combo data
                    // for that controller series and type.
                    DataTable _dtblCondition = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, _parameters2);
                    if (_dtblCondition.Rows.Count > 0)
                    {
                        _sPowVoltage = _dtblCondition.Rows[0]["VOLTAGE_PWR_MOTOR__V"].ToString();
                    }

                    // Controller is only "Connect to host controller"
                    string _slinkageType = "0";
                    // Finds the main form's actuator row whose DisplayOrder equals this axis
                    // number and looks up its model. Such a row must exist, because the first
                    // element is read directly.
                    DataTable _dtblControllerSeries = DBFunc.GetActuatorData(MainForm.m_dtblActuator.Select(CondSetFile.enControllerCol.DisplayOrder.ToString() + " = " + _iAxisNo, "")[0][CondSetFile.enActuatorCol.IDModel.ToString()].ToString());
                    if (_dtblControllerSeries != null && _dtblControllerSeries.Rows.Count > 0)
                    {
                        _slinkageType = _dtblControllerSeries.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                    }

                    // Controller is only "Connect to host controller"
                    if (!_sController.Equals("") && _slinkageType.Equals("0"))
                    {
                        // Controller and DisplayOrder both take the running counter, and the name
                        // is "Ctrl" plus that number. So the second controller created is "Ctrl2".
                        DataRow _row_Controller = ((CALF050_Main)Owner).m_dtblController.NewRow();
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.RecordID, (int)CondSetFile.enRecordID.Controller);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.Controller, _iDispOrder);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.DisplayOrder, _iDispOrder);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerID, _sController);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerSeries, _sSeries);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerType, _sType);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.PowerVoltage, _sPowVoltage);
                        Dictionary<string, string> _parameters3 = new Dictionary<string, string>();
                        _parameters3.Add("ID_SERIES_CONTROLLER", _sSeries);
                        _parameters3.Add("ID_TYPE_CONTROLLER", _sType);
                        // The IO type defaults from the configured language together with the
                        // controller series and type.
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.IOType, calculatorUI.lib.comFuncUI.GetDefaultIoType(Properties.Settings.Default.Language, _parameters3));
                        // 接続軸数（1軸に1台）
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.ConnectingAxis, 1);
                        _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerName, "Ctrl" + _iDispOrder.ToString());
                        ((CALF050_Main)Owner).m_dtblController.Rows.Add(_row_Controller);

                        // Links the new controller number to the axis number in the
                        // controller-axis table. Each controller gets exactly one axis, which
                        // matches ConnectingAxis = 1.
                        DataRow _row_Controller_Axis = ((CALF050_Main)Owner).m_dtblController_Axis.NewRow();
                        _row_Controller_Axis.SetField((int)CondSetFile.enControllerColAxis.RecordID, (int)CondSetFile.enRecordID.Controller_Axis);
                        _row_Controller_Axis.SetField((int)CondSetFile.enControllerColAxis.Controller, _iDispOrder);
                        _row_Controller_Axis.SetField((int)CondSetFile.enControllerColAxis.Axis, _iAxisNo);
                        ((CALF050_Main)Owner).m_dtblController_Axis.Rows.Add(_row_Controller_Axis);

                        // Advances only after a controller is added, which keeps the numbering
                        // consecutive.
                        _iDispOrder++;
                    }
                }
            }

            // if there is no controller
            if (((CALF050_Main)Owner).m_dtblController.Select("DisplayOrder IS NOT NULL").Count() == 0)
            {
                DataRow _row_Controller = ((CALF050_Main)Owner).m_dtblController.NewRow();
                _row_Controller.SetField((int)CondSetFile.enControllerCol.RecordID, (int)CondSetFile.enRecordID.Controller);
                _row_Controller.SetField((int)CondSetFile.enControllerCol.Controller, 1);
                _row_Controller.SetField((int)CondSetFile.enControllerCol.DisplayOrder, 1);
                _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerID, "");
                _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerSeries, "");
                _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerType, "");
                _row_Controller.SetField((int)CondSetFile.enControllerCol.PowerVoltage, "");
                _row_Controller.SetField((int)CondSetFile.enControllerCol.IOType, Const.Def_IOType);
                // 接続軸数（軸なし）
                _row_Controller.SetField((int)CondSetFile.enControllerCol.ConnectingAxis, 0);
                _row_Controller.SetField((int)CondSetFile.enControllerCol.ControllerName, "Ctrl" + 1.ToString());

                ((CALF050_Main)Owner).m_dtblController.Rows.Add(_row_Controller);
            }
        }

        /// <summary>
        /// dtActuatorOld is the actuator table from before the edit. Each step below compares the
        /// current owner tables against it.
        /// </summary>
        private void setController_Change(DataTable dtActuatorOld)
        {
            //Remove Controller blank in dtblController
            calculatorUI.lib.comFuncUI.delBlankController(((CALF050_Main)Owner).m_dtblController, dtActuatorOld);

            //If condition of Actuator have modified, change information of Controller
            DataRow[] _row_Actuator = ((CALF050_Main)Owner).m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());
            // Snapshots are taken before the deletion loop, so actuatorChanged can compare against
            // the controllers as they were before delController altered them.
            DataTable dtblController_Old = ((CALF050_Main)Owner).m_dtblController.Copy();
            DataTable dtblController_Axis_Old = ((CALF050_Main)Owner).m_dtblController_Axis.Copy();

            // delController runs once for each actuator, in DisplayOrder order, using that
            // actuator's display order number.
            for (int i = 0; i < _row_Actuator.Length; i++)
            {
                calculatorUI.lib.comFuncUI.delController(((CALF050_Main)Owner).m_dtblActuator, dtActuatorOld,
                    ((CALF050_Main)Owner).m_dtblController, ((CALF050_Main)Owner).m_dtblController_Axis,
                    int.Parse(_row_Actuator[i][((int)calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder)].ToString()));
            }

            //Show a message if a condition have been change
            DataRow[] dtrActuator = ((CALF050_Main)Owner).m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());
            // Counts the actuators whose controller assignment changed. At most one warning is
            // shown, however many changed.
            int iMessage = 0;
            for (int i = 0; i < dtrActuator.Length; i++)
            {
                if (calculatorUI.lib.comFuncUI.actuatorChanged(((CALF050_Main)Owner).m_dtblActuator, dtActuatorOld,
                    ((CALF050_Main)Owner).m_dtblController, ((CALF050_Main)Owner).m_dtblController_Axis,
                    int.Parse(dtrActuator[i][((int)calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder)].ToString()), dtblController_Old, dtblController_Axis_Old))
                {
                    iMessage++;
                }
            }
            if (iMessage > 0)
            {
                MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.W000_001[int.Parse(m_sLanguage)], 16), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Each controller that has a DisplayOrder is checked in turn against its axis-count,
            // slot and total-wattage limits. Each check receives that controller's number, series,
            // type and, for wattage, its power voltage.
            foreach (DataRow row in MainForm.m_dtblController.Select("DisplayOrder IS NOT NULL"))
            {
                //Delete over Max Axis
                calculatorUI.lib.comFuncUI.DeleteOverMaxAxis(
                    int.Parse(row[CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                    row[CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                    row[CondSetFile.enControllerCol.ControllerType.ToString()].ToString(),
                     MainForm.m_dtblActuator, MainForm.m_dtblController_Axis);

                //Delete over Max Slot
                calculatorUI.lib.comFuncUI.DeleteOverMaxSlot(
                    int.Parse(row[CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                    row[CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                    row[CondSetFile.enControllerCol.ControllerType.ToString()].ToString(),
                    MainForm.m_dtblActuator, MainForm.m_dtblController_Axis);

                //Delete controller over Watt total
                calculatorUI.lib.comFuncUI.DeleteOverWattageTotalConnectAxis(
                        int.Parse(row[CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                        row[CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                        row[CondSetFile.enControllerCol.ControllerType.ToString()].ToString(),
                        row[CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString(),
                        MainForm.m_dtblActuator, MainForm.m_dtblController_Axis, MainForm.m_sLanguage
                    );
            }

            //sort DisplayOrder
            foreach (DataRow _rowController in ((CALF050_Main)Owner).m_dtblController.Select("", CondSetFile.enControllerCol.Controller.ToString()))
            {
                if (!_rowController[CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                {
                    _rowController[CondSetFile.enControllerCol.DisplayOrder.ToString()] = _rowController[CondSetFile.enControllerCol.Controller.ToString()];
                }
            }
            // Copying and then clearing keeps the schema. Rows are re-added in DisplayOrder order,
            // so the table's physical row order now follows that sort, and the owner's reference
            // is replaced with a copy.
            DataTable dtblController = ((CALF050_Main)Owner).m_dtblController.Copy();
            dtblController.Clear();
            foreach (DataRow _row_Controller in ((CALF050_Main)Owner).m_dtblController.Select("", CondSetFile.enControllerCol.DisplayOrder.ToString()))
            {
                DataRow _rowTemp = dtblController.NewRow();
                _rowTemp.ItemArray = _row_Controller.ItemArray;
                dtblController.Rows.Add(_rowTemp);
            }
            ((CALF050_Main)Owner).m_dtblController = dtblController.Copy();

            DataRow[] _row_Controller2 = ((CALF050_Main)Owner).m_dtblController.Select("DisplayOrder IS NOT NULL");
            // Counts the rows without a DisplayOrder. An ascending DataTable sort puts DBNull
            // first, so these rows sit at the front of the table.
            int _iBlank = ((CALF050_Main)Owner).m_dtblController.Rows.Count - _row_Controller2.Length;
            if (_iBlank > 0)
            {
                // Each pass copies the first row to the end and deletes the original, which moves
                // the blank rows behind the real ones. For example, [blank, A, B] becomes [A, B,
                // blank].
                for (int m = 0; m < _iBlank; m++)
                {
                    DataRow _rowTemp = ((CALF050_Main)Owner).m_dtblController.NewRow();
                    DataRow _row = ((CALF050_Main)Owner).m_dtblController.Rows[0];
                    _rowTemp.ItemArray = _row.ItemArray;
                    ((CALF050_Main)Owner).m_dtblController.Rows.Add(_rowTemp);
                    ((CALF050_Main)Owner).m_dtblController.Rows[0].Delete();
                }
            }

            // Renumbers the real controllers by position, giving row i the number i+1 for both
            // DisplayOrder and Controller. The old Controller number is read first, so
            // controller-axis links can be redirected. For example, controllers 2 and 5 left after
            // pruning become 1 and 2, and their axes follow them.
            for (int i = 0; i < ((CALF050_Main)Owner).m_dtblController.Rows.Count; i++)
            {
                DataRow _rowController = ((CALF050_Main)Owner).m_dtblController.Rows[i];
                if (!_rowController[CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                {
                    int _id = i + 1;
                    ((CALF050_Main)Owner).m_dtblController.Rows[i][CondSetFile.enControllerCol.DisplayOrder.ToString()] = _id;

                    int idOld = int.Parse(((CALF050_Main)Owner).m_dtblController.Select("DisplayOrder = '" + _id + "'")[0][CondSetFile.enControllerCol.Controller.ToString()].ToString());
                    ((CALF050_Main)Owner).m_dtblController.Select("DisplayOrder = '" + _id + "'")[0][CondSetFile.enControllerCol.Controller.ToString()] = _id;

                    DataRow[] dtrC_A = ((CALF050_Main)Owner).m_dtblController_Axis.Select("Controller = '" + idOld + "'");
                    foreach (DataRow row in dtrC_A)
                    {
                        row[CondSetFile.enControllerColAxis.Controller.ToString()] = _id;
                    }
                }
            }

            // If pruning removed every controller, a default controller set is restored.
            if (((CALF050_Main)Owner).m_dtblController.Rows.Count == 0)
            {
                calculatorUI.lib.comFuncUI.setController_Default(((CALF050_Main)Owner).m_dtblController, ((CALF050_Main)Owner).m_dtblController_Axis);
            }

        }


        /// <summary>
        /// Set information in Details
        /// </summary>
        private void setDetails_New()
        {
            DataTable _dtblTemp = new DataTable();
            ((CALF050_Main)Owner).m_dtblDetails.Clear();
            for (int _iAxisNo = 1; _iAxisNo <= m_iAxis; _iAxisNo++)
            {
                List<ComboBox> _lstCbb = getComboBox(_iAxisNo);

                string _sHomeCurrent = "";
                string _sStopCurrent = "";
                string _sInitPole = "";
                // Default values for the settings that the database lookup does not supply. Hold
                // current starts at "20" and pressing rate at "0". Stop range is "0.0", formatted
                // with the current culture.
                string _sHoldCurrent = 20.ToString();

                string _sMaxSpdPress = "";
                string _sPosLoop = "";
                string _sFFRate = "";
                string _sPressRate = 0.ToString();
                string _dStopRange = 0.ToString("0.0");

                // With no stroke selected, the axis still gets a details row, but every setting in
                // it is empty.
                if (_lstCbb[6].SelectedIndex == -1)
                {
                    DataRow _row_Detail = ((CALF050_Main)Owner).m_dtblDetails.NewRow();
                    _row_Detail.SetField((int)CondSetFile.enDetails.RecordID, (int)CondSetFile.enRecordID.Details);
                    _row_Detail.SetField((int)CondSetFile.enDetails.Axis, _iAxisNo);
                    _row_Detail.SetField((int)CondSetFile.enDetails.DisplayOrder, _iAxisNo);
                    _row_Detail.SetField((int)CondSetFile.enDetails.HomeType, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.Creep, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.HomeReturnCurrentLimit, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.StopCurrentLimit, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.OperationMethod, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.ServoOnDelayTimeAdjustment, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.PressingSpeed, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.PositionGain, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.PositionFeedForwardGain, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.SShapeMotionRatio, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.PrimaryFilterTimeConstant, "");
                    _row_Detail.SetField((int)CondSetFile.enDetails.StopMode, "");
                    ((CALF050_Main)Owner).m_dtblDetails.Rows.Add(_row_Detail);
                }
                else
                {
                    Dictionary<string, string> _parameters = new Dictionary<string, string>();
                    _parameters.Add("SERIES", _lstCbb[1].Text);
                    _parameters.Add("TYPE", _lstCbb[2].Text);
                    // Empty combo text is sent as a single space, the same placeholder used by the
                    // other lookups.
                    if (_lstCbb[3].Text.Equals(""))
                        _parameters.Add("ENCODER", " ");
                    else
                        _parameters.Add("ENCODER", _lstCbb[3].Text);
                    if (_lstCbb[4].Text.Equals(""))
                        _parameters.Add("MOTOR", " ");
                    else
                        _parameters.Add("MOTOR", _lstCbb[4].Text);
                    if (_lstCbb[5].Text.Equals(""))
                        _parameters.Add("LEAD", " ");
                    else
                        _parameters.Add("LEAD", _lstCbb[5].Text);
                    _parameters.Add("BOOST", _lstCbb[9].SelectedValue.ToString());
                    _parameters.Add("ID_HA_LA", _lstCbb[10].SelectedValue.ToString());
                    if (_lstCbb[6].SelectedIndex >= 0)
                    {
                        // Scans the velocity rows in the order the query returns them and takes
                        // the first row with a maximum stroke at or above the chosen stroke. With
                        // maximums of 100 and 200 and a stroke of 150, the second row is used. If
                        // no row fits, those settings stay empty.
                        foreach (DataRow _drSearch in calculatorUI.lib.DBFunc.GetDataTable((int)calculatorUI.lib.DBFunc.enSQLFunc.GET_VELCITY, _parameters).Rows)
                        {
                            if (!_drSearch["MAX_STROKE_SPTED__MM"].ToString().Equals(""))
                            {
                                double _dStrokeMax = double.Parse(_drSearch["MAX_STROKE_SPTED__MM"].ToString());
                                // The stroke text is parsed as an int, so stroke combo entries
                                // must be whole numbers.
                                if (int.Parse(_lstCbb[6].Text) <= _dStrokeMax)
                                {
                                    _sHomeCurrent = _drSearch["MAX_CUR_RATE_HOME__PER"].ToString();
                                    _sStopCurrent = _drSearch["MAX_CUR_RATE_STOP__PER"].ToString();
                                    _sInitPole = _drSearch["INIT_POLE_FINALIZE"].ToString();
                                    _sMaxSpdPress = _drSearch["MAX_VEL_PRESS__MMpS"].ToString();
                                    _sPosLoop = _drSearch["GAIN_POS__RADpS"].ToString();
                                    _sFFRate = _drSearch["GAIN_FF__PER"].ToString();
                                    break;
                                }
                            }
                        }
                    }

                    //Is stop mode
                    string _sSeries = _lstCbb[1].Text;
                    string _sType = _lstCbb[2].Text;
                    string _sMotor;
                    if (_lstCbb[4].Visible)
                        _sMotor = _lstCbb[4].Text;
                    else
                        _sMotor = " ";
                    // The motor group comes from the first motor-data row for this series, type
                    // and motor. A hidden motor combo is sent as a single space.
                    string _sIDGrpMotor = calculatorUI.lib.DBFunc.GetMotorData(_sSeries, _sType, _sMotor).Rows[0]["ID_GRP_MOTOR"].ToString();

                    DataRow _row_Detail = ((CALF050_Main)Owner).m_dtblDetails.NewRow();
                    _row_Detail.SetField((int)CondSetFile.enDetails.RecordID, (int)CondSetFile.enRecordID.Details);
                    _row_Detail.SetField((int)CondSetFile.enDetails.Axis, _iAxisNo);
                    _row_Detail.SetField((int)CondSetFile.enDetails.DisplayOrder, _iAxisNo);
                    // Home type and creep are zero-based per-axis arrays read at axis - 1. They
                    // must hold at least m_iAxis entries.
                    _row_Detail.SetField((int)CondSetFile.enDetails.HomeType, m_sHomeType[_iAxisNo - 1]);
                    _row_Detail.SetField((int)CondSetFile.enDetails.Creep, m_sCreep[_iAxisNo - 1]);
                    _row_Detail.SetField((int)CondSetFile.enDetails.HomeReturnCurrentLimit, _sHomeCurrent);
                    _row_Detail.SetField((int)CondSetFile.enDetails.StopCurrentLimit, _sStopCurrent);
                    _row_Detail.SetField((int)CondSetFile.enDetails.OperationMethod, _sInitPole);
                    _row_Detail.SetField((int)CondSetFile.enDetails.ServoOnDelayTimeAdjustment, _sHoldCurrent);
                    _row_Detail.SetField((int)CondSetFile.enDetails.PressingSpeed, _sMaxSpdPress);
                    _row_Detail.SetField((int)CondSetFile.enDetails.PositionGain, _sPosLoop);
                    _row_Detail.SetField((int)CondSetFile.enDetails.PositionFeedForwardGain, _sFFRate);
                    _row_Detail.SetField((int)CondSetFile.enDetails.SShapeMotionRatio, _sPressRate);
                    _row_Detail.SetField((int)CondSetFile.enDetails.PrimaryFilterTimeConstant, _dStopRange);
                    // A motor in the Stepping24V group gets the CompleteStop mode, and every other
                    // motor gets FullServo.
                    if (_sIDGrpMotor.Equals(Const.MotorType.Stepping24V.ToString()))
                        _row_Detail.SetField((int)CondSetFile.enDetails.StopMode, CondSetFile.enStopMode.CompleteStop.ToString());
                    else
                        _row_Detail.SetField((int)CondSetFile.enDetails.StopMode, CondSetFile.enStopMode.FullServo.ToString());
                    ((CALF050_Main)Owner).m_dtblDetails.Rows.Add(_row_Detail);
                }
            }
        }
        #endregion Private
    }
}
