/*
 * Holds validation and loading helpers for the new-project form. The axis check counts the driver
 * boards a controller needs, or sums its axis wattage, and shows an error dialog when the limit is
 * exceeded. The reader opener returns a UTF-8 StreamReader over either a plain .iaclpj file or the
 * matching entry inside a zip archive. The model check confirms that each actuator row and each
 * controller row of the settings tables matches the database. The series filler rebinds one
 * actuator combo box on the unit-resist panel. Both checks return false at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using Ionic.Zip;
using System.IO;
using static calculatorUI.lib.libUI;
using System.Resources;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks controller noCtrl against its series limit. MCON and RCON each apply their own
        /// rule, and every other series passes unchecked.
        /// </summary>
        private bool CheckAxisConfiguration(int noCtrl)
        {
            // Counts axes per drive type, indexed by the value GetDrvTypeActuator returns.
            int[] qntDrvTpe = new int[6];
            int qntDrvBrd = 0;
            int qntBoostMCON = 0;
            int maxQntDrvBrd = 0;
            if (m_InfoEasyPower[noCtrl].Series == "MCON")
            {
                for (int i = 0; i < m_InfoEasyPower[noCtrl].CountAxis; i++)
                {
                    int drvTypeActuator = comFuncUI.GetDrvTypeActuator(m_InfoEasyPower[noCtrl].Actuator[i].Series, m_InfoEasyPower[noCtrl].Actuator[i].Type, m_InfoEasyPower[noCtrl].Actuator[i].Motor);
                    qntDrvTpe[drvTypeActuator]++;
                    // Boostable type-2 axes are also counted separately, because each one takes a
                    // whole board.
                    if (drvTypeActuator == 2 && m_InfoEasyPower[noCtrl].Actuator[i].FlgBoost == (int)comFuncUI.BOOST.BOOSTABLE)
                    {
                        qntBoostMCON++;
                    }
                }
                // Boostable axes take one board each, and the other type-1, type-2 and type-3 axes
                // share boards in pairs, rounded up. For example, five type-2 axes with one
                // boostable and three type-1 axes give 1 + (4+1)/2 + (3+1)/2 = 1 + 2 + 2 = 5. Axes
                // of any other type add no boards.
                qntDrvBrd += qntBoostMCON;
                qntDrvBrd += (qntDrvTpe[2] - qntBoostMCON + 1) / 2;
                qntDrvBrd += (qntDrvTpe[1] + 1) / 2;
                qntDrvBrd += (qntDrvTpe[3] + 1) / 2;
                maxQntDrvBrd = comFuncUI.GetMaxQntDrvBrdOnController(m_InfoEasyPower[noCtrl].Series, m_InfoEasyPower[noCtrl].Type);
                // The error text is chosen by using m_sLanguage, parsed as an integer, as the
                // index into the message arrays.
                if (qntDrvBrd > maxQntDrvBrd)
                {
                    MessageBox.Show(this, libUI.Message.E000_027[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            }
            else if (m_InfoEasyPower[noCtrl].Series == "RCON")
            {
                // The limit is fetched once with fixed arguments, whatever the controller type.
                decimal maxTotalWattage = comFuncUI.GetMaxTotalWattage("19", 200);
                decimal sumSpecifiedTotalWattage = 0;
                for (int i = 0; i < m_InfoEasyPower[noCtrl].CountAxis; i++)
                {
                    int drvTypeActuator = comFuncUI.GetDrvTypeActuator(m_InfoEasyPower[noCtrl].Actuator[i].Series, m_InfoEasyPower[noCtrl].Actuator[i].Type, m_InfoEasyPower[noCtrl].Actuator[i].Motor);
                    // Only type-0 axes add their three-phase wattage to the sum.
                    if (drvTypeActuator == 0)
                    {
                        S_InfoActuatorWattage sInfoActuatorWattage = DBFunc.GetInfoActuatorWattage(m_InfoEasyPower[noCtrl].Actuator[i].Series, m_InfoEasyPower[noCtrl].Actuator[i].Type, m_InfoEasyPower[noCtrl].Actuator[i].Motor);
                        sumSpecifiedTotalWattage += sInfoActuatorWattage.Wattage3Phase;
                    }
                }
                if (sumSpecifiedTotalWattage > maxTotalWattage)
                {
                    // The message is formatted with the limit so the user sees the allowed total.
                    MessageBox.Show(this, String.Format(libUI.Message.E000_030[int.Parse(m_sLanguage)], maxTotalWattage), libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Opens a project file for reading. A .iaclpj file is read directly, and any other file is
        /// treated as a zip archive. The caller supplies ms and must keep it open while the
        /// returned reader is used. The method returns null if the archive has no entry named after
        /// the file with a .iaclpj extension.
        /// </summary>
        private StreamReader SetProjectFileToStreamReader(string projectFileName, ref MemoryStream ms)
        {
            StreamReader sr = null;
            // The extension comparison is case-sensitive, so ".IACLPJ" goes down the zip branch.
            if (Path.GetExtension(projectFileName).Equals(".iaclpj"))
            {
                sr = new StreamReader(projectFileName, Encoding.GetEncoding("utf-8"));
            }
            else
            {
                string unzipXMLFileName = Path.GetFileNameWithoutExtension(projectFileName) + ".iaclpj";
                // Entry names are decoded as shift_jis, while the extracted content is read as
                // UTF-8.
                ZipFile zipPacked = new ZipFile(projectFileName, Encoding.GetEncoding("shift_jis"));
                foreach (ZipEntry zippedFiles in zipPacked)
                {
                    if (zippedFiles.FileName.Equals(unzipXMLFileName))
                    {
                        zippedFiles.Extract(ms);
                        // Extract leaves the stream at its end, so it is rewound before the reader
                        // wraps it.
                        ms.Position = 0;
                        sr = new StreamReader(ms, Encoding.GetEncoding("utf-8"));
                        break;
                    }
                }
                // Disposing the archive here is possible because the entry has already been copied
                // into ms.
                zipPacked.Dispose();
            }
            return sr;
        }

        /// <summary>
        /// Returns false as soon as one actuator or controller row has no matching database record.
        /// With two empty tables it returns true.
        /// </summary>
        private bool CheckUnknownModels(DataTable dtblActuator, DataTable dtblController)
        {
            Dictionary<string, string> conditionKeys;
            DataTable dtblCheckExists;

            for (int r = 0; r < dtblActuator.Rows.Count; r++)
            {
                conditionKeys = new Dictionary<string, string>();

                // A row with a model ID is matched on model, detail, lead and stroke. A row
                // without one is matched on series, type, encoder, motor and lead instead.
                if (dtblActuator.Rows[r][CondSetFile.enActuatorCol.IDModel.ToString()] != null && dtblActuator.Rows[r][CondSetFile.enActuatorCol.IDModel.ToString()].ToString() != string.Empty)
                {
                    conditionKeys.Add("ID_MODEL", dtblActuator.Rows[r][CondSetFile.enActuatorCol.IDModel.ToString()].ToString());
                    conditionKeys.Add("ID_MODEL_DETAIL", dtblActuator.Rows[r][CondSetFile.enActuatorCol.IDModelDetail.ToString()].ToString());
                    conditionKeys.Add("ID_MODEL_DTL_LEAD", dtblActuator.Rows[r][CondSetFile.enActuatorCol.IDModelDetailLead.ToString()].ToString());
                    conditionKeys.Add("STROKE", dtblActuator.Rows[r][CondSetFile.enActuatorCol.Stroke.ToString()].ToString());
                    dtblCheckExists = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.SLT_REU_FROM_NO_SERIES_AND_TYPE, conditionKeys);
                }
                else
                {
                    conditionKeys.Add("SERIES", dtblActuator.Rows[r][CondSetFile.enActuatorCol.Series.ToString()].ToString());
                    conditionKeys.Add("TYPE", dtblActuator.Rows[r][CondSetFile.enActuatorCol.Type.ToString()].ToString());
                    conditionKeys.Add("ENCODER", dtblActuator.Rows[r][CondSetFile.enActuatorCol.Encoder.ToString()].ToString());
                    conditionKeys.Add("MOTOR", dtblActuator.Rows[r][CondSetFile.enActuatorCol.Motor.ToString()].ToString());
                    conditionKeys.Add("LEAD", dtblActuator.Rows[r][CondSetFile.enActuatorCol.Lead.ToString()].ToString());
                    dtblCheckExists = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.NAME_ID_SERIES_TYPE_MOTOR_ENC_LEAD, conditionKeys);
                }

                // An empty result means the model is unknown, and the remaining rows are not
                // checked.
                if (dtblCheckExists.Rows.Count == 0)
                {
                    return false;
                }
            }
            for (int r = 0; r < dtblController.Rows.Count; r++)
            {
                conditionKeys = new Dictionary<string, string>();
                conditionKeys.Add("ID_SERIES_CONTROLLER", dtblController.Rows[r][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString());
                conditionKeys.Add("ID_TYPE_CONTROLLER", dtblController.Rows[r][CondSetFile.enControllerCol.ControllerType.ToString()].ToString());
                conditionKeys.Add("ID_CONTROLLER", dtblController.Rows[r][CondSetFile.enControllerCol.ControllerID.ToString()].ToString());
                conditionKeys.Add("ID_MODULE_FB", dtblController.Rows[r][CondSetFile.enControllerCol.IOType.ToString()].ToString());
                conditionKeys.Add("VOLTAGE_PWR_MOTOR__V", dtblController.Rows[r][CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString());
                // The controller lookup also filters by the current language ID.
                conditionKeys.Add("ID_LANGUAGE", comFuncUI.GetIdLanguage());
                dtblCheckExists = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.NAME_ID_SERIES_TYPE_CTL_IO_VOLTAGE, conditionKeys);

                if (dtblCheckExists.Rows.Count == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Fills the series combo box of actuator line noActuator with the 200V AC servo series.
        /// The list is narrowed to one series group or to all others, depending on the controller
        /// series chosen on the panel.
        /// </summary>
        private void SetItemComboboxSeriesActuatorOnEasyCalcUnitResist(int noActuator)
        {
            // m_bComboActionFlg stays false while the data source and index are reset, and is set
            // back to true before the single-item auto-select.
            m_bComboActionFlg = false;
            Dictionary<string, string> conditionKeys = new Dictionary<string, string>();
            conditionKeys.Add("ID_GRP_MOTOR", Const.MotorType.ACServo200V.ToString());
            DataTable dtblSeries = DBFunc.GetcmbDataTable("cmbActuatorSeries", Properties.Settings.Default.Language, conditionKeys);

            DataRow[] dr_loc;
            // When the controller text equals the localized name of the controller group, only
            // series of the fixed group literal are listed. Otherwise all other groups are listed.
            if (cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Text.Equals(libUI.CALF021.NAME_CONTROLLER_EC200_GROUP[int.Parse(MainForm.m_sLanguage)]))
            {
                dr_loc = dtblSeries.Select("SERIES_GROUP = 'ｴﾚｼﾘﾝﾀﾞ'");
            }
            else
            {
                dr_loc = dtblSeries.Select("SERIES_GROUP <> 'ｴﾚｼﾘﾝﾀﾞ'");
                // The motor and lead combos are made visible only in this branch. In the other
                // branch their visibility is left unchanged.
                listActuatorLineOnEasyCalcUnitResist[noActuator].cmbMotor_On_pnlEasyCalcUnitResist.Visible = true;
                listActuatorLineOnEasyCalcUnitResist[noActuator].cmbLead_On_pnlEasyCalcUnitResist.Visible = true;
            }
            listActuatorLineOnEasyCalcUnitResist[noActuator].cmbActuatorSeries_On_pnlEasyCalcUnitResist.DisplayMember = "SERIES";
            listActuatorLineOnEasyCalcUnitResist[noActuator].cmbActuatorSeries_On_pnlEasyCalcUnitResist.ValueMember = "SERIES_GROUP";
            // CopyToDataTable throws InvalidOperationException if the filter matched no rows.
            listActuatorLineOnEasyCalcUnitResist[noActuator].cmbActuatorSeries_On_pnlEasyCalcUnitResist.DataSource = dr_loc.CopyToDataTable();
            // Clearing the selection leaves no series chosen until the user picks one.
            listActuatorLineOnEasyCalcUnitResist[noActuator].cmbActuatorSeries_On_pnlEasyCalcUnitResist.SelectedIndex = -1;
            m_bComboActionFlg = true;
            // When only one series is available it is selected automatically, with the flag
            // already back to true.
            if (listActuatorLineOnEasyCalcUnitResist[noActuator].cmbActuatorSeries_On_pnlEasyCalcUnitResist.Items.Count == 1)
            {
                listActuatorLineOnEasyCalcUnitResist[noActuator].cmbActuatorSeries_On_pnlEasyCalcUnitResist.SelectedIndex = 0;
            }
        }
    }
}
