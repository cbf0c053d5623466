/*
 * Applies the dialog's choices to the main form's shared data tables when the user confirms, and
 * switches the dialog to its open-existing-project screen. FinWork first snapshots nine MainForm
 * tables, then branches on m_StateOpen: creating a new project, opening a project file and
 * recording it in the access-history XML, changing the axis count and functions (STEP3), or
 * changing the axis configuration (STEP4). Any path that does not return early then reaches a
 * common tail, even after it has called Close, and the tail rebuilds the controller tables from
 * the actuator table. GetBtnActTypePnlFlow maps a number to one of sixteen flow buttons.
 * button_read_Click only toggles panels, flow-button highlighting and the Next button for the open
 * screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
#region データ変更共通処理
        /// <summary>
        /// OK押下時処理
        /// </summary>
        private void FinWork() {

            // DataTable.Copy duplicates schema and rows, so these nine snapshots stay as they were
            // while the branches below edit the live tables. The STEP3 and STEP4 cancel paths
            // write a further Copy of a snapshot back, which keeps each snapshot separate from the
            // table restored from it.
            System.Data.DataTable _old = MainForm.m_dtblActuator.Copy();
            System.Data.DataTable _oldCtrl = MainForm.m_dtblController.Copy();
            System.Data.DataTable _oldCtrlAx = MainForm.m_dtblController_Axis.Copy();
            System.Data.DataTable _oldPrj = MainForm.m_dtblOther.Copy();
            System.Data.DataTable _oldDetail = MainForm.m_dtblDetails.Copy();
            System.Data.DataTable _oldPos = MainForm.m_dtblPositionData.Copy();
            System.Data.DataTable _oldOpe = MainForm.m_dtblOperationSetting.Copy();
            System.Data.DataTable _oldOpeAx = MainForm.m_dtblOperationSetting_Axis.Copy();
            System.Data.DataTable _oldOpeOpe = MainForm.m_dtblOperationSetting_Ope.Copy();
            m_bCancelFlg = false;

            // The three NEW states share one path. When btnDesignation_On_pnlFlow is hidden, a
            // fresh project is built from the panels. When it is visible, an existing project file
            // named in richtextbox02_On_pnlDesignation is opened.
            if (m_StateOpen == CALF021_NewCreateProject.FuncState.NEW ||
            m_StateOpen == CALF021_NewCreateProject.FuncState.NEW_I002 ||
                    m_StateOpen == CALF021_NewCreateProject.FuncState.NEW_I003) {
                if (!this.btnDesignation_On_pnlFlow.Visible) {
                    // A true result from checkInput means the input was rejected, so nothing on
                    // the owner or in the tables has changed when the method stops here.
                    if (checkInput())
                        return;

                    // 新規プロジェクト時、機能設定は必須
                    if (this.chkbox01_On_pnlFunc.Checked || this.chkbox02_On_pnlFunc.Checked ||
                        this.chkbox03_On_pnlFunc.Checked || this.chkboxUnitResist_On_pnlFunc.Checked ||
                        this.chkboxPowerConsumption_On_pnlFunc.Checked) {
                        ((CALF050_Main)this.Owner).m_blProjectExists = true;

                        ((CALF050_Main)this.Owner).m_iCALF040_Func = 1;
                        ((CALF050_Main)this.Owner).m_iProjectID = 0;
                        ((CALF050_Main)this.Owner).m_sProjectName = this.richtextbox01_On_pnlConfirmation.Text;
                        ((CALF050_Main)this.Owner).Text = FormName.CALF050[int.Parse(m_sLanguage)] + this.richtextbox01_On_pnlConfirmation.Text;
                        // ClearData runs after the owner fields are assigned and before
                        // setDetails_New, setOther, setActuator and the controller steps below
                        // fill the tables.
                        ClearData();
                        // Setting DialogResult here does not stop the method; the rest of the
                        // create steps still run, and the form is closed by the Close call further
                        // down.
                        this.DialogResult = DialogResult.OK;
                        ((CALF050_Main)this.Owner).m_iAxis = m_iAxis;
                        ((CALF050_Main)this.Owner).m_blCycleTime = this.chkbox01_On_pnlFunc.Checked;
                        ((CALF050_Main)this.Owner).m_blPowerCapacity = this.chkbox02_On_pnlFunc.Checked;
                        ((CALF050_Main)this.Owner).m_blTimingChart = this.chkbox03_On_pnlFunc.Checked;
                        ((CALF050_Main)this.Owner).m_blUnitResist = this.chkboxUnitResist_On_pnlFunc.Checked;
                        ((CALF050_Main)this.Owner).m_blPowerConsumption = this.chkboxPowerConsumption_On_pnlFunc.Checked;
                        ((CALF050_Main)this.Owner).m_blUpdate = true;
                    }else {
                        // None of the five function check boxes is ticked, so warning W020_004 is
                        // shown and the method returns with no owner field assigned.
                        MessageBox.Show(this,
                                calculatorUI.lib.libUI.Message.W020_004[int.Parse(m_sLanguage)],
                                calculatorUI.lib.libUI.Message.W[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        return;
                    }
                    ((CALF050_Main)this.Owner).m_blFlgNewProject = true;
                    // Details and Other rows are written first, then the actuator table, and the
                    // controller rows are derived afterwards from the panels.
                    setDetails_New();
                    setOther();

                    // 新規プロジェクトは、「押下したら票を作る」
                    setActuator(false);
                    // Emptying the controller table means the rows added below replace any earlier
                    // rows instead of adding to them.
                    MainForm.m_dtblController.Clear();
                    // The per-display-order controller rows are built only when unit-resist or
                    // power-consumption is on; otherwise setController_New builds the table.
                    if (this.chkboxUnitResist_On_pnlFunc.Checked || this.chkboxPowerConsumption_On_pnlFunc.Checked) {
                        // Display orders run from 1 to 16, and gpxController_On_pnlConstitution is
                        // indexed from 0, so order 1 reads element 0. The loop stops at the first
                        // null entry. For example, with elements 0 to 2 set and element 3 null,
                        // rows are made for orders 1, 2 and 3.
                        for (int iDispOrder = 1; iDispOrder <= 16; iDispOrder++) {
                            // 軸表示選択が紐付かない場合は次へ
                            if (this.gpxController_On_pnlConstitution[iDispOrder - 1] == null) {
                                break;
                            }

                            DataRow drNew_Ctrl = MainForm.m_dtblController.NewRow();
                            // Column 2 holds the display order as text. The row is added to the
                            // table before SetControllerTable fills it for that order.
                            drNew_Ctrl[2] = iDispOrder.ToString();
                            MainForm.m_dtblController.Rows.Add(drNew_Ctrl);
                            this.SetControllerTable(iDispOrder);
                        }
                    }
                    else {
                        setController_New();
                    }

                    /**********************
                     * 不整合更新
                     **********************/
                    // Chart Vsは、更新ボタンを起動させる
                    if(m_blDrawed) {
                        ((CALF050_Main)this.Owner).m_blUpdate = true;
                    }
                    ((CALF050_Main)this.Owner).IsCalculated = false;

                    // The same call ends the open-file path. For STEP3 and STEP4 it is made only
                    // when the actuator table no longer matches m_dtblActuatorOld.
                    CALF021_NewCreateProject.MainForm.CloseTableCorrespondenceAxisAndFunction();
                    m_bCancelFlg = false;

                    ((CALF050_Main)this.Owner).m_flgNumberingFormat = true;

                    // Close does not end this method, so execution continues into the controller
                    // refresh after the branches.
                    this.Close();
                }
                else {
                    // An empty file path skips loading entirely and falls to the name check at the
                    // end of this branch.
                    if (richtextbox02_On_pnlDesignation.Text != String.Empty) {
                        XmlDocument xDoc = new XmlDocument();
                        // With no XmlResolver, XmlDocument does not fetch external entities or
                        // DTDs that the project file refers to.
                        xDoc.XmlResolver = null;
                        try {
                            System.IO.MemoryStream stream = new System.IO.MemoryStream();
                            // SetProjectFileToStreamReader is given the path and the stream by ref
                            // and returns the reader that is parsed. Any exception from it or from
                            // Load leads to error E021_001 and an early return.
                            System.IO.StreamReader sr = this.SetProjectFileToStreamReader(richtextbox02_On_pnlDesignation.Text, ref stream);
                            xDoc.Load(sr);
                        }
                        catch {
                            MessageBox.Show(this,
                                    calculatorUI.lib.libUI.Message.E021_001[int.Parse(m_sLanguage)],
                                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            return;
                        }
                        // The first project element at any depth supplies the format version and
                        // the function flags. A file without one is rejected with W020_003.
                        XmlNode projectInfo = xDoc.SelectSingleNode("descendant::project");
                        if (projectInfo != null) {
                            // A numeric projectFormatVersion greater than 3 is rejected with
                            // W020_009 before any owner field is touched.
                            if (projectInfo.SelectSingleNode("projectFormatVersion") != null && int.Parse(projectInfo.SelectSingleNode("projectFormatVersion").InnerText) > int.Parse("3")) {
                                MessageBox.Show(this,
                                        calculatorUI.lib.libUI.Message.W020_009[int.Parse(m_sLanguage)],
                                        calculatorUI.lib.libUI.Message.W[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                return;
                            }
                            else if (projectInfo.SelectSingleNode("projectFormatVersion") == null) {
                                // With no projectFormatVersion element, the axis count is read
                                // from "axis" instead of "numAxis", and unit-resist and
                                // power-consumption are forced off. m_flgNumberingFormat false
                                // later selects GetSettingFile_Format00. For each flag, any text
                                // other than "0" counts as on.
                                MessageBox.Show(this,
                                        calculatorUI.lib.libUI.Message.IO20_003[int.Parse(m_sLanguage)],
                                        calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);

                                ((CALF050_Main)this.Owner).m_sDataFolderPath = Path.GetDirectoryName(
                                        richtextbox02_On_pnlDesignation.Text) + "\\DataFile";
                                ((CALF050_Main)this.Owner).m_iAxis = int.Parse(projectInfo.SelectSingleNode("axis").InnerText);
                                ((CALF050_Main)this.Owner).m_blCycleTime = projectInfo.SelectSingleNode("cycleTime").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blPowerCapacity = projectInfo.SelectSingleNode("powerCapacity").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blTimingChart = projectInfo.SelectSingleNode("timingChart").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blUnitResist = false;
                                ((CALF050_Main)this.Owner).m_blPowerConsumption = false;
                                ((CALF050_Main)this.Owner).m_flgNumberingFormat = false;
                            }
                            else if (projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("0")||
                                    projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("1")||
                                    projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("2")) {
                                // Versions 0 to 2 read numAxis and unitResist but have no
                                // power-consumption flag, so that flag is forced off. The data
                                // folder is the file's directory plus DataFile, so proj\a.xml
                                // gives proj\DataFile.
                                MessageBox.Show(this,
                                        calculatorUI.lib.libUI.Message.IO20_003[int.Parse(m_sLanguage)],
                                        calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);

                                ((CALF050_Main)this.Owner).m_sDataFolderPath = Path.GetDirectoryName(
                                        richtextbox02_On_pnlDesignation.Text) + "\\DataFile";
                                ((CALF050_Main)this.Owner).m_iAxis = int.Parse(projectInfo.SelectSingleNode("numAxis").InnerText);
                                ((CALF050_Main)this.Owner).m_blCycleTime = projectInfo.SelectSingleNode("cycleTime").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blPowerCapacity = projectInfo.SelectSingleNode("powerCapacity").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blTimingChart = projectInfo.SelectSingleNode("timingChart").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blUnitResist = projectInfo.SelectSingleNode("unitResist").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blPowerConsumption = false;
                                ((CALF050_Main)this.Owner).m_flgNumberingFormat = true;
                            }
                            else if (projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("3")) {
                                ((CALF050_Main)this.Owner).m_sDataFolderPath = Path.GetDirectoryName(
                                        richtextbox02_On_pnlDesignation.Text) + "\\DataFile";
                                ((CALF050_Main)this.Owner).m_iAxis = int.Parse(projectInfo.SelectSingleNode("numAxis").InnerText);
                                ((CALF050_Main)this.Owner).m_blCycleTime = projectInfo.SelectSingleNode("cycleTime").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blPowerCapacity = projectInfo.SelectSingleNode("powerCapacity").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blTimingChart = projectInfo.SelectSingleNode("timingChart").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blUnitResist = projectInfo.SelectSingleNode("unitResist").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_blPowerConsumption = projectInfo.SelectSingleNode("powerConsumption").InnerText != "0" ? true : false;
                                ((CALF050_Main)this.Owner).m_flgNumberingFormat = true;
                            }
                        }
                        else {
                            MessageBox.Show(this,
                                    calculatorUI.lib.libUI.Message.W020_003[int.Parse(m_sLanguage)],
                                    calculatorUI.lib.libUI.Message.W[int.Parse(m_sLanguage)],
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            return;
                        }
                        ((CALF050_Main)this.Owner).m_blFlgNewProject = false;
                        ((CALF050_Main)this.Owner).m_iCALF040_Func = 2;
                        ((CALF050_Main)this.Owner).m_sExsitingFilePath = richtextbox02_On_pnlDesignation.Text;
                        ((CALF050_Main)this.Owner).m_sProjectName = richtextbox01_On_pnlDesignation.Text;
                        ((CALF050_Main)this.Owner).Text = FormName.CALF050[int.Parse(m_sLanguage)] + richtextbox01_On_pnlDesignation.Text;
                        ((CALF050_Main)this.Owner).m_blProjectExists = true;
                        ((CALF050_Main)this.Owner).m_sLastAccessFolderPath = Directory.GetParent(richtextbox02_On_pnlDesignation.Text).ToString();

                        // ClearData is reached only after the file has passed every check above.
                        // The owner's controller-axis rows are then emptied before the loaders
                        // below refill the tables.
                        ClearData();
                        ((CALF050_Main)this.Owner).m_dtblController_Axis.Rows.Clear();

                        // The loader is chosen by version. No version element calls
                        // GetSettingFile_Format00, version 2 or 3 calls GetSettingFile, and
                        // version 0 or 1 calls GetSettingFile_Format01. Position and pattern files
                        // are read the same way for every version.
                        if (((CALF050_Main)this.Owner).m_flgNumberingFormat) {
                            if (projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("3")|| projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("2"))
                                     ((CALF050_Main)this.Owner).GetSettingFile();
                            else if (projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("1")|| projectInfo.SelectSingleNode("projectFormatVersion").InnerText.Equals("0"))
                                ((CALF050_Main)this.Owner).GetSettingFile_Format01();
                        }
                        else
                            ((CALF050_Main)this.Owner).GetSettingFile_Format00();

                        ((CALF050_Main)this.Owner).GetPositionFile();
                        ((CALF050_Main)this.Owner).GetPatternFile();
                        // CheckUnknownModels inspects the freshly loaded actuator and controller
                        // tables. On false, error E021_004 is shown and the method returns with
                        // the form still open, while the owner fields assigned above keep their
                        // new values.
                        if (!CheckUnknownModels(((CALF050_Main)this.Owner).m_dtblActuator, ((CALF050_Main)this.Owner).m_dtblController))
                        {
                            MessageBox.Show(this,
                                    calculatorUI.lib.libUI.Message.E021_004[int.Parse(m_sLanguage)],
                                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            return;
                        }
                        XmlDocument xdocAccessHistory = new XmlDocument();
                        // The access-history XML at MainForm.m_sXmlPath is read to find this
                        // project's record or to add one.
                        xdocAccessHistory.Load(MainForm.m_sXmlPath);

                        // The project is matched by its stored path string: the absolute path a
                        // save writes, or the relative path a first open writes below. The path is
                        // placed inside double quotes in the XPath.
                        XmlNode xnProject = xdocAccessHistory.SelectSingleNode("descendant::project[projectPath= \"" +
                                ((CALF050_Main)this.Owner).m_sExsitingFilePath + "\" or projectPath= \"" +
                                calculatorUI.lib.comFuncUI.GetRelativePath(Directory.GetCurrentDirectory(), richtextbox02_On_pnlDesignation.Text).Replace("/", "\\") + "\"]");
                        // When no record exists, a St_ProjectData is filled from the owner, with
                        // Convert.ToInt32 turning true into "1" and false into "0". sProjectID
                        // starts empty, and saveHistoryFile gets the struct by ref and supplies
                        // the ID that is then parsed into m_iProjectID.
                        if (xnProject == null) {
                            ((CALF050_Main)this.Owner).m_iProjectID = 0;
                            calculatorUI.lib.libUI.Const.St_ProjectData projectData = default(calculatorUI.lib.libUI.Const.St_ProjectData);
                            projectData.sAxis = ((CALF050_Main)this.Owner).m_iAxis.ToString();
                            projectData.sDataFolderPath = ((CALF050_Main)this.Owner).m_sDataFolderPath;
                            projectData.sCycleTime = Convert.ToInt32(((CALF050_Main)this.Owner).m_blCycleTime).ToString();
                            projectData.sPowerCapacity = Convert.ToInt32(((CALF050_Main)this.Owner).m_blPowerCapacity).ToString();
                            projectData.sTimingChart = Convert.ToInt32(((CALF050_Main)this.Owner).m_blTimingChart).ToString();
                            projectData.sUnitResist = Convert.ToInt32(((CALF050_Main)this.Owner).m_blUnitResist).ToString();
                            projectData.sPowerConsumption = Convert.ToInt32(((CALF050_Main)this.Owner).m_blPowerConsumption).ToString();
                            projectData.sProjectID = "";
                            projectData.sProjectName = ((CALF050_Main)this.Owner).m_sProjectName;
                            // The stored path is made relative to the current directory, with
                            // forward slashes turned into backslashes. This is the same string the
                            // second alternative of the lookup above matches.
                            projectData.sProjectPath = calculatorUI.lib.comFuncUI.GetRelativePath(Directory.GetCurrentDirectory(), richtextbox02_On_pnlDesignation.Text);
                            projectData.sProjectPath = projectData.sProjectPath.Replace("/", "\\");
                            calculatorUI.lib.comFuncUI.saveHistoryFile(MainForm.m_sXmlPath, ref projectData);
                            ((CALF050_Main)this.Owner).m_iProjectID = int.Parse(projectData.sProjectID);
                        }
                        else {
                            ((CALF050_Main)this.Owner).m_iProjectID = int.Parse(xnProject.SelectSingleNode("projectID").InnerText);
                            // For a known project, its stored projectID is reused. lastAccessTime
                            // is stamped as a 14-digit local time in yyyyMMddHHmmss order, and the
                            // history file is saved.
                            xnProject.SelectSingleNode("lastAccessTime").InnerText = DateTime.Now.ToString("yyyyMMddHHmmss");
                            xdocAccessHistory.Save(MainForm.m_sXmlPath);
                        }

                        /**********************
                         * 不整合更新
                         **********************/
                        ((CALF050_Main)this.Owner).m_blUpdate = false;
                        ((CALF050_Main)this.Owner).IsCalculated = false;

                        CALF021_NewCreateProject.MainForm.CloseTableCorrespondenceAxisAndFunction();
                        m_bCancelFlg = false;

                        // On the open path, DialogResult OK is set only after the history file has
                        // been written or updated, just before the form is closed.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else {
                        // With no file path, warning W020_002 is shown only when the project name
                        // is also empty. Either way there is no return, so the common refresh
                        // after the branches still runs.
                        if (richtextbox01_On_pnlDesignation.Text == String.Empty) {
                            MessageBox.Show(this,
                            calculatorUI.lib.libUI.Message.W020_002[int.Parse(m_sLanguage)],
                            calculatorUI.lib.libUI.Message.W[int.Parse(m_sLanguage)],
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else if (m_StateOpen == CALF021_NewCreateProject.FuncState.cCALF050_STEP3) {         // 軸数・軸表示・パターン数
                ((CALF050_Main)this.Owner).m_blFlgNewProject = false;
                ((CALF050_Main)this.Owner).m_iCALF040_Func = 2;
                // The owner's current axis count is compared with m_iAxis, the count chosen in
                // this dialog, to decide whether axes are added, removed or left alone.
                int oldAxis = ((CALF050_Main)this.Owner).m_iAxis;

                // The test oldAxis < m_iAxis + 1 is the same as oldAxis <= m_iAxis. When the
                // counts are equal, the loop runs zero times. For example, going from 2 to 4 axes
                // adds rows with display orders 3 and 4.
                if (oldAxis < m_iAxis+1) {
                    for (int j = oldAxis + 1; j <= m_iAxis; ++j) {
                        DataRow[] drE;
                        // The actuator rows are selected again on every pass, so an axis number
                        // added on the previous pass counts as used.
                        drE = ((CALF050_Main)this.Owner).m_dtblActuator.Select();
                        int NoNotExistAxis = 1;
                        // This finds the lowest axis number from 1 to 16 that is absent from
                        // column 1. For example, with axes 1, 2 and 4 in use it picks 3. If all
                        // sixteen are in use, none is free and NoNotExistAxis stays 1.
                        for (int axi = 1; axi <= 16; ++axi) {
                            bool bExistAxis = false;
                            for (int i = 0; i < drE.Length; ++i) {
                                if (drE[i][1].ToString().Equals(axi.ToString()))
                                    bExistAxis = true;
                            }
                            if (bExistAxis == false) {
                                NoNotExistAxis = axi;
                                break;
                            }

                        }

                        // Column 1 of the new actuator row gets the free axis number, and column
                        // 10 gets the enum member name Axis followed by that number, such as
                        // "Axis3". Column 2 gets display order j, and columns 0 and 11 to 14 get
                        // fixed starting values.
                        DataRow drNewActuator = ((CALF050_Main)this.Owner).m_dtblActuator.NewRow();
                        drNewActuator[0] = 1;
                        drNewActuator[1] = NoNotExistAxis.ToString();
                        drNewActuator[10] = calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Axis.ToString() + NoNotExistAxis.ToString();
                        drNewActuator[2] = j.ToString();
                        drNewActuator[11] = "0";
                        drNewActuator[12] = 0;
                        drNewActuator[13] = 1;
                        drNewActuator[14] = 0;

                        ((CALF050_Main)this.Owner).m_dtblActuator.Rows.Add(drNewActuator);

                        // Each added axis also gets a details row, with 4 in column 0 and the same
                        // axis number and display order.
                        DataRow drNewDetail = ((CALF050_Main)this.Owner).m_dtblDetails.NewRow();
                        drNewDetail[0] = 4;
                        drNewDetail[1] = NoNotExistAxis.ToString();
                        drNewDetail[2] = j.ToString();
                        ((CALF050_Main)this.Owner).m_dtblDetails.Rows.Add(drNewDetail);
                    }
                }
                else if (oldAxis > m_iAxis) {
                    // Every actuator row whose DisplayOrder is above the new count is selected.
                    // For example, going from 5 to 3 selects display orders 4 and 5. Each is
                    // handed to Delete_Axis together with all eight owner tables and the row's
                    // axis number from column 1.
                    DataRow[] drChange = ((CALF050_Main)this.Owner).m_dtblActuator.Select(
                            calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString() + " > " + m_iAxis);
                    // The selected rows are processed from last to first.
                    for (int i = drChange.Length - 1; i >= 0; --i) {
                        int iAxisNo = int.Parse(drChange[i][1].ToString());
                        comFuncUI.Delete_Axis(
                        new calculatorUI.lib.libUI.InfoConditionPositionOperation() {
                        dtblActuator = ((CALF050_Main)this.Owner).m_dtblActuator,
                        dtblController = ((CALF050_Main)this.Owner).m_dtblController,
                        dtblController_Axis = ((CALF050_Main)this.Owner).m_dtblController_Axis,
                        dtblDetails = ((CALF050_Main)this.Owner).m_dtblDetails,
                        dtblPositionData = ((CALF050_Main)this.Owner).m_dtblPositionData,
                        dtblOperationSetting = ((CALF050_Main)this.Owner).m_dtblOperationSetting,
                        dtblOperationSetting_Axis = ((CALF050_Main)this.Owner).m_dtblOperationSetting_Axis,
                        dtblOperationSetting_Ope = ((CALF050_Main)this.Owner).m_dtblOperationSetting_Ope }, iAxisNo);
                    }
                    // Controller-axis rows whose Axis value no longer appears in MainForm's
                    // actuator table are dropped. Walking the indexes downward keeps the unvisited
                    // rows at their positions while rows are removed.
                    for (int ia = MainForm.m_dtblController_Axis.Rows.Count - 1; ia >= 0; ia--) {
                        DataRow drCtrlAxis = MainForm.m_dtblController_Axis.Rows[ia];
                        string sAxis = drCtrlAxis[calculatorUI.lib.libUI.CondSetFile.enControllerColAxis.Axis.ToString()].ToString();
                        // The axis value is placed inside single quotes in the Select filter, so
                        // it is compared as a string.
                        if (MainForm.m_dtblActuator.Select(calculatorUI.lib.libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + sAxis + "'").Length == 0) {
                            MainForm.m_dtblController_Axis.Rows.Remove(drCtrlAxis);
                        }
                    }
                 }

                // blUpdate is set when any of the five function check boxes differs from the
                // owner's current flag.
                bool blUpdate = false;
                if (((CALF050_Main)this.Owner).m_blCycleTime != chkbox01_On_pnlFunc.Checked ||
                    ((CALF050_Main)this.Owner).m_blPowerCapacity != chkbox02_On_pnlFunc.Checked ||
                    ((CALF050_Main)this.Owner).m_blTimingChart != chkbox03_On_pnlFunc.Checked ||
                    ((CALF050_Main)this.Owner).m_blUnitResist != chkboxUnitResist_On_pnlFunc.Checked ||
                    ((CALF050_Main)this.Owner).m_blPowerConsumption != chkboxPowerConsumption_On_pnlFunc.Checked) {
                    blUpdate = true;
                }
                // The first prompt is used only when cycle-time results exist, meaning the list is
                // non-null and non-empty, and either JudgeDataTableConditionSetting reports a
                // change or a function flag changed. Otherwise prompt I021_001 is used.
                if ((!JudgeDataTableConditionSetting() || blUpdate)
                    && CALF021_NewCreateProject.MainForm.m_lCycletime != null
                    && CALF021_NewCreateProject.MainForm.m_lCycletime.Count > 0) {
                    // On OK, every stored result list and m_InformationRegenerativePower are
                    // replaced with empty lists, the result form is closed and the result ribbon
                    // is reset. The form's DialogResult becomes Cancel, yet execution still goes
                    // on to write the new settings to the owner below.
                    if (MessageBox.Show(this,
                    calculatorUI.lib.libUI.Message.I000_005[int.Parse(m_sLanguage)],
                    calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)],
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.OK) {
                        //分図Viをキャンセルする
                        CALF021_NewCreateProject.MainForm.m_lCycletime = new List<List<string>>();
                        CALF021_NewCreateProject.MainForm.m_lPowercapacity = new List<List<string>>();
                        CALF021_NewCreateProject.MainForm.m_lTimingchart = new List<List<string>>();
                        CALF021_NewCreateProject.MainForm.m_lUnitResist = new List<List<string>>();
                        MainForm.m_lUnitResist = new List<List<string>>();
                        MainForm.m_lUnitResistFullState = new List<List<string>>();
                        MainForm.m_InformationRegenerativePower    = new List<Calculator.Thor.CInformationRegenerativePower>();
                        CALF021_NewCreateProject.MainForm.CloseResultForm();
                        CALF021_NewCreateProject.MainForm.SetRibbon_Result();
                        CALF021_NewCreateProject.MainForm.IsCalculated = false;
                        //上図Viとして表示させない
                        ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else {
                        // On Cancel, fresh copies of the nine snapshots are put back on MainForm.
                        // The method then returns before the owner's axis count, flags and project
                        // name are updated.
                        CALF021_NewCreateProject.MainForm.m_dtblPositionData = _oldPos.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOperationSetting = _oldOpe.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOperationSetting_Axis = _oldOpeAx.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOperationSetting_Ope = _oldOpeOpe.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblActuator = _old.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblController = _oldCtrl.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblController_Axis = _oldCtrlAx.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOther = _oldPrj.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblDetails = _oldDetail.Copy();
                        return;
                    }
                }
                else {
                    // When there are no results to lose, I021_001 is asked instead. OK proceeds as
                    // above without clearing results, and Cancel restores the snapshots the same
                    // way.
                    if (MessageBox.Show(this,
                    calculatorUI.lib.libUI.Message.I021_001[int.Parse(m_sLanguage)],
                    calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)],
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.OK) {
                        //上図Viを表示させない
                        ((CALF050_Main)this.Owner).m_blCALF040_Call = false;
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else {
                        CALF021_NewCreateProject.MainForm.m_dtblPositionData = _oldPos.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOperationSetting = _oldOpe.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOperationSetting_Axis = _oldOpeAx.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOperationSetting_Ope = _oldOpeOpe.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblActuator = _old.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblController = _oldCtrl.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblController_Axis = _oldCtrlAx.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblOther = _oldPrj.Copy();
                        CALF021_NewCreateProject.MainForm.m_dtblDetails = _oldDetail.Copy();
                        return;
                    }
                }
                ((CALF050_Main)this.Owner).m_iAxis = m_iAxis;
                ((CALF050_Main)this.Owner).m_blCycleTime = this.chkbox01_On_pnlFunc.Checked;
                ((CALF050_Main)this.Owner).m_blPowerCapacity = this.chkbox02_On_pnlFunc.Checked;
                ((CALF050_Main)this.Owner).m_blTimingChart = this.chkbox03_On_pnlFunc.Checked;
                ((CALF050_Main)this.Owner).m_blUnitResist = this.chkboxUnitResist_On_pnlFunc.Checked;
                ((CALF050_Main)this.Owner).m_blPowerConsumption = this.chkboxPowerConsumption_On_pnlFunc.Checked;
                ((CALF050_Main)this.Owner).m_blUpdate = true;
                ((CALF050_Main)this.Owner).m_sProjectName = this.richtextbox01_On_pnlConfirmation.Text;
                ((CALF050_Main)this.Owner).Text = FormName.CALF050[int.Parse(m_sLanguage)] + this.richtextbox01_On_pnlConfirmation.Text;

                ((CALF050_Main)this.Owner).f060_RefreshTreeView();
                ((CALF050_Main)this.Owner).IsCalculated = false;
            }
            else if(m_StateOpen == CALF021_NewCreateProject.FuncState.cCALF050_STEP4) {         // 軸情報・軸構成
                // In STEP4, rejected input stops the method before any table is copied or changed.
                if(checkInput())
                    return;
                // The pre-edit actuator table is kept so setDetails_Change and
                // setController_Change can be given the earlier state after setActuator rewrites
                // the live table.
                System.Data.DataTable _dtblActuatorOld = ((CALF050_Main)this.Owner).m_dtblActuator.Copy();

                ArrayList arDispOld = new ArrayList();
                // arDispOld lists the axis numbers from column 1, sorted by DisplayOrder, before
                // the edit. It is compared with arDisp after the edit to find axes that
                // disappeared.
                DataRow[] drs = ((CALF050_Main)this.Owner).m_dtblActuator.Select("", calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString());
                for (int i = 0; i < drs.Length; ++i) {
                    arDispOld.Add(drs[i][1]);
                }

                setActuator(false);
                setDetails_Change(_dtblActuatorOld);

                // 軸構成確定ボタン時、コントローラのデータも更新をかける
                // 軸選択単位演算機能使用の場合は、軸構成のデータ修正を
                // コントローラに反映させない
                if (((CALF050_Main)this.Owner).m_blUnitResist) {
                    // This rebuild works the same way as for a new project: the table is emptied,
                    // then one row is added for each display order until the first null group box.
                    MainForm.m_dtblController.Clear();
                    for (int iDispOrder = 1; iDispOrder <= 16; iDispOrder++) {
                        // 軸表示選択が紐付かない場合は次へ
                        if (this.gpxController_On_pnlConstitution[iDispOrder - 1] == null) {
                            break;
                        }

                        DataRow drNew_Ctrl = MainForm.m_dtblController.NewRow();
                        drNew_Ctrl[2] = iDispOrder.ToString();
                        MainForm.m_dtblController.Rows.Add(drNew_Ctrl);
                        this.SetControllerTable(iDispOrder);
                    }
                }
                else {
                    setController_Change(_dtblActuatorOld);
                }
                 
                m_bCancelFlg = false;
                // The form is closed before CancelFlg_I021_001 is read, and the statements after
                // Close still run.
                this.Close();

                // When CancelFlg_I021_001 is set, the actuator, controller, controller-axis, Other
                // and Details snapshots are written back and the method returns, skipping the
                // common refresh.
                if (CancelFlg_I021_001) {
                    CALF021_NewCreateProject.MainForm.m_dtblActuator = _old.Copy();
                    CALF021_NewCreateProject.MainForm.m_dtblController = _oldCtrl.Copy();
                    CALF021_NewCreateProject.MainForm.m_dtblController_Axis = _oldCtrlAx.Copy();
                    CALF021_NewCreateProject.MainForm.m_dtblOther = _oldPrj.Copy();
                    CALF021_NewCreateProject.MainForm.m_dtblDetails = _oldDetail.Copy();
                    return;
                }

                ArrayList arDisp = new ArrayList();
                drs = ((CALF050_Main)this.Owner).m_dtblActuator.Select("", calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString());
                for (int i = 0; i < drs.Length; ++i) {
                    arDisp.Add(drs[i][1]);
                }
                calculatorUI.lib.libUI.InfoConditionPositionOperation _infoCPO = 
                    new calculatorUI.lib.libUI.InfoConditionPositionOperation();
                _infoCPO.dtblActuator = ((CALF050_Main)this.Owner).m_dtblActuator;
                _infoCPO.dtblController = ((CALF050_Main)this.Owner).m_dtblController;
                _infoCPO.dtblController_Axis = ((CALF050_Main)this.Owner).m_dtblController_Axis;
                _infoCPO.dtblDetails = ((CALF050_Main)this.Owner).m_dtblDetails;
                _infoCPO.dtblPositionData = ((CALF050_Main)this.Owner).m_dtblPositionData;
                _infoCPO.dtblOperationSetting = ((CALF050_Main)this.Owner).m_dtblOperationSetting;
                _infoCPO.dtblOperationSetting_Axis = ((CALF050_Main)this.Owner).m_dtblOperationSetting_Axis;
                _infoCPO.dtblOperationSetting_Ope = ((CALF050_Main)this.Owner).m_dtblOperationSetting_Ope;

                // Each axis number in the old list that is missing from the new one is passed to
                // Delete_Axis with all eight tables. For example, old [1, 2, 3] and new [1, 3]
                // deletes axis 2. DisplayReOrder then runs over the same set of tables.
                for (int y = 0; y < arDispOld.Count; ++y) {
                    if (!arDisp.Contains(arDispOld[y])) {
                        comFuncUI.Delete_Axis(_infoCPO, int.Parse(arDispOld[y].ToString()));
                    }
                }
                comFuncUI.DisplayReOrder(_infoCPO);

                if (m_blDrawed)
                {
                    ((CALF050_Main)this.Owner).m_blUpdate = true;
                }
                ((CALF050_Main)this.Owner).IsCalculated = false;
                
            }

            // The tail runs for every branch that did not return. If m_dtActuatorOld is unset, it
            // becomes a copy of the current actuator table, so setController_Change is given the
            // table's present state.
            if (m_dtActuatorOld == null)
                m_dtActuatorOld = MainForm.m_dtblActuator.Copy();
            setController_Change(m_dtActuatorOld);
            
            // The refreshes edit local copies. The integrated-driver refresh can change both
            // controller copies by ref. The Rcon and unit-resist refreshes read the live MainForm
            // controller-axis and actuator tables while writing to the copies.
            DataTable dtbl = MainForm.m_dtblController.Copy();
            DataTable dtblCt = MainForm.m_dtblController_Axis.Copy();
                DataTable dtblCal = MainForm.m_dtblCalculateUnitResist.Copy();
            comFuncUI.RefreshDataTableIntegratedDriver(MainForm.m_dtblActuator, ref dtblCt, ref dtbl, m_sLanguage);
            comFuncUI.RefreshDataTableRconDriver(MainForm.m_dtblController_Axis, MainForm.m_dtblActuator, ref dtbl);
                    comFuncUI.RefreshDataTableCalculateUnitResist(MainForm.m_dtblController_Axis, MainForm.m_dtblActuator, ref dtbl, ref dtblCal);
            // The three MainForm tables are replaced only after all three refreshes have finished,
            // and each is assigned yet another copy, so MainForm shares no object with the locals.
            MainForm.m_dtblController = dtbl.Copy();
            MainForm.m_dtblController_Axis = dtblCt.Copy();
            MainForm.m_dtblCalculateUnitResist = dtblCal.Copy();

            if (m_StateOpen == CALF021_NewCreateProject.FuncState.cCALF050_STEP3 ||
                m_StateOpen == CALF021_NewCreateProject.FuncState.cCALF050_STEP4)
            {
                // Only STEP3 and STEP4 compare the current actuator table, here against
                // m_dtblActuatorOld, a different field from the m_dtActuatorOld used above. A
                // mismatch closes the axis-to-function correspondence table.
                if (!comFuncUI.JudgeMatchDataTable(MainForm.m_dtblActuator , m_dtblActuatorOld))
                {            
                     MainForm.CloseTableCorrespondenceAxisAndFunction();
                }
            }
        }
#endregion


        #region ボタン押下時の表示切替
        /// <summary>
        /// ActType(1~16)のボタン捜査
        /// </summary>
        /// <param name="FlgViewMonitTypeAct"></param>
        /// <returns></returns>
        private System.Windows.Forms.Button GetBtnActTypePnlFlow(int FlgViewMonitTypeAct) {
            // Values 1 to 16 return the button with the matching two-digit number. Any other
            // value, such as 0 or 17, returns button 01, so the result is never null.
            switch (FlgViewMonitTypeAct) {
                case 1 :return this.btnActTypeNo01_On_pnlFlow;
                case 2: return this.btnActTypeNo02_On_pnlFlow;
                case 3: return this.btnActTypeNo03_On_pnlFlow;
                case 4: return this.btnActTypeNo04_On_pnlFlow;
                case 5: return this.btnActTypeNo05_On_pnlFlow;
                case 6: return this.btnActTypeNo06_On_pnlFlow;
                case 7: return this.btnActTypeNo07_On_pnlFlow;
                case 8: return this.btnActTypeNo08_On_pnlFlow;
                case 9: return this.btnActTypeNo09_On_pnlFlow;
                case 10: return this.btnActTypeNo10_On_pnlFlow;
                case 11: return this.btnActTypeNo11_On_pnlFlow;
                case 12: return this.btnActTypeNo12_On_pnlFlow;
                case 13: return this.btnActTypeNo13_On_pnlFlow;
                case 14: return this.btnActTypeNo14_On_pnlFlow;
                case 15: return this.btnActTypeNo15_On_pnlFlow;
                case 16: return this.btnActTypeNo16_On_pnlFlow;
                default : return this.btnActTypeNo01_On_pnlFlow;
            }        
        }



        /// <summary>
        /// 式サポ共通：開くボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_read_Click(object sender, EventArgs e) {

            // Layout and redraw are suspended while the panels switch. Redraw resumes before
            // DrumRollDwnOneScreen, and layout resumes only at the last line.
            ThisSuspendLayout();
            comFuncUI.SuspendRedraw(this);

            // Next and btn04 start disabled, and their Enabled state is decided again at the end
            // from the project-name text.
            this.btnNext_On_pnlNextOrReturn.Enabled = false;
            this.btn04_On_pnlDesignation.Enabled = false;
            this.btnFin_On_pnlFlow.Visible = false;

            // Only pnlOpenOrMake and pnlDesignation stay visible. The function, axis-count,
            // actuator-type, constitution and confirmation panels are hidden.
            this.pnlOpenOrMake.Visible = true;
            this.pnlDesignation.Visible = true;
            this.pnlFunc.Visible = false;
            this.pnlNumAxis.Visible = false;
            this.pnlActType.Visible = false;
            this.pnlConstitution.Visible = false;
            this.pnlConfirmation.Visible = false;

            //treeViewを合わせる
            LinkingPanel(CALF021_NewCreateProject.NoViewMonit.OPEN_OR_MAKE);
            SetFlow(true);

            // FlgViewMonit is set to 2 and later passed with FlgViewMonitTypeAct to SetTabOrder.
            // The designation flow button is coloured orange and framed by SetFrameFlow.
            this.FlgViewMonit = 2;
            btnDesignation_On_pnlFlow.ForeColor = Color.Orange;

            this.SetFrameFlow(btnDesignation_On_pnlFlow);

            comFuncUI.ResumeRedraw(this);
            this.DrumRollDwnOneScreen();

            //Nextボタン押下可否 by不整合
            this.btnRetrn_On_pnlNextOrReturn.Visible = true; 
            // Next is hidden, but its caption is still set to the OPEN text, picked by using
            // MainForm.m_sLanguage parsed as an index.
            this.btnNext_On_pnlNextOrReturn.Visible = false;  
            this.btnNext_On_pnlNextOrReturn.Text = calculatorUI.lib.libUI.CALF021.OPEN[int.Parse(MainForm.m_sLanguage)];

            // Next and btn04 are enabled only when richtextbox01_On_pnlDesignation holds text; an
            // empty box leaves both disabled.
            if (this.richtextbox01_On_pnlDesignation.Text != "") {
                this.btnNext_On_pnlNextOrReturn.Enabled = true;
                this.btn04_On_pnlDesignation.Enabled = true;
            }
            else {
                this.btnNext_On_pnlNextOrReturn.Enabled = false;
                this.btn04_On_pnlDesignation.Enabled = false;
            }
            
            // The tab order is set after all visibility and Enabled changes, so it reflects the
            // final state of the screen.
            this.SetTabOrder(this.FlgViewMonit, this.FlgViewMonitTypeAct);
            
            ThisResumeLayout();
        }
#endregion
    }
}
