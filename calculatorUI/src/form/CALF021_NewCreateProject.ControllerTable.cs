/*
 * Opens and closes the unit-resist calculation panel, copies each controller group's combo-box
 * choices into MainForm.m_dtblController, and rebuilds the controller configuration when the
 * actuator axes change. setControllerAutomatically does most of the work. It drops allocation rows
 * for axes that are gone and pushes on-screen values through SetControllerTable. It then recreates
 * or adjusts the controllers and shows or hides the controller groups according to
 * JudgeAllDisableConMechaConnection. The shared MainForm tables are rewritten in place, and the
 * ...Old snapshots are what JudgeDataTableConditionSetting compares against to tell whether
 * anything changed. The title and colour set when the panel opens are undone by its return
 * handler, which relies on sPanelTitleBefore being saved on the way in.
 */
using calculatorUI.common;
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        #region メソッド
        /// <summary>
        /// Opens the unit-resist calculation panel from the open-or-make panel with its return
        /// button shown; btnRetrn_On_pnlEasyCalcUnitResist_Click undoes the title, colour and panel
        /// steps made here.
        /// </summary>
        private void btn06_On_pnlOpenOrMake_Click(object sender, EventArgs e)
        {
            SetControlOnEasyCalcUnitResist();
            ShowEasyCalcUnitResist(true);

            //計算機形式
            DrumRollRightOneScreen();

            // The current title is kept so the return handler can put it back; that handler reads
            // this field and does not recompute the title.
            sPanelTitleBefore = lbl_On_pnlTitl.Text;
            // m_sLanguage is a numeric string used as the index into the per-language title array,
            // so a non-numeric value makes int.Parse throw.
            lbl_On_pnlTitl.Text = lib.libUI.FormName.CALF020_6[int.Parse(m_sLanguage)];
            panel_BldrX.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor00FFFF);

            // Calling the reset handler directly with null sender and arguments clears the panel's
            // inputs each time it is opened this way.
            btnResetOnEasyCalcUnitResist_Click(null, null);

            // In this entry path the initial-select label and combo are hidden while the panel's
            // own return button stays visible.
            lblInitSelect_On_pnlEasyCalcUnitResist.Visible = false;
            cmbInitSelect_On_pnlEasyCalcUnitResist.Visible = false;
            btnReturn_On_pnlEasyCalcUnitResist.Visible = true;

            SetTabOrder(9, 0);
        }

        /// <summary>
        /// かんたん軸S計算機能を表示する
        /// </summary>
        /// <param name="isEnableReturn">戻るボタンを表示するか</param>
        private void ShowEasyCalcUnitResist(bool isEnableReturn)
        {
            // The panel is placed flush against the right edge of pnlOpenOrMake and brought to the
            // front so it is drawn above the other panels.
            pnlEasyCalcUnitResist.Visible = true;
            pnlEasyCalcUnitResist.Left = pnlOpenOrMake.Right;
            pnlEasyCalcUnitResist.BringToFront();

            btnRetrn_On_pnlEasyCalcPowerCapacity.Visible = isEnableReturn;

            SetBoldBtnCalculateUnitResist(false);
        }

        private void btnRetrn_On_pnlEasyCalcUnitResist_Click(object sender, EventArgs e)
        {
            /// 画面遷移

            //計算機形式
            DrumRollLeftOneScreen();

            // Restores the title saved when the panel was opened, then resets the colour and hides
            // the panel.
            lbl_On_pnlTitl.Text = sPanelTitleBefore;
            panel_BldrX.BackColor = ColorTranslator.FromHtml(lib.libUI.Const.Color.sColor787878);
            pnlEasyCalcUnitResist.Visible = false;

            SetTabOrder(1, 0);
        }

        /// <summary>
        /// コントローラーコンボボックスの選択内容をコントローラテーブルに反映する
        /// </summary>
        /// <param name="iDisp">表示順</param>
        private void SetControllerTable(int iDisp)
        {
            // iDisp is the 1-based display order of a controller group; 0 means no group, so
            // nothing is written.
            if (iDisp == 0) { return; }

            List<ComboBox> lstControllerCmb_Select = null;
            lstControllerCmb_Select = getControllerComboBox(iDisp);

            if (lstControllerCmb_Select == null) { return; }

            //コントローラシリーズ
            string sControllerSeries = "";
            int iControllerSeriesIdx = 0;

            //コントローラタイプ
            string sControllerType = "";
            int iControllerTypeIdx = 0;

            //I/O形式
            string sIOType = "";

            //入力電源電圧
            string sPowerSupplyVoltage = "";

            //丸め処理のため文字型
            string sConnectAxisCnt;

            //コントローラ名称
            string sControllerName;

            // A null SelectedValue is stored as an empty string, so an unselected combo writes ""
            // into the table rather than failing on ToString.
            if (lstControllerCmb_Select[0].SelectedValue == null)
            { sControllerSeries = ""; }
            else
            { sControllerSeries = lstControllerCmb_Select[0].SelectedValue.ToString(); }

            // An index of -1, meaning nothing is selected, is used below to skip the database
            // lookup of the controller ID.
            iControllerSeriesIdx = lstControllerCmb_Select[0].SelectedIndex;


            if (lstControllerCmb_Select[1].SelectedValue == null)
            { sControllerType = ""; }
            else
            { sControllerType = lstControllerCmb_Select[1].SelectedValue.ToString(); }

            iControllerTypeIdx = lstControllerCmb_Select[1].SelectedIndex;


            if (lstControllerCmb_Select[2].SelectedValue == null)
            { sIOType = ""; }
            else
            { sIOType = lstControllerCmb_Select[2].SelectedValue.ToString(); }

            iControllerTypeIdx = lstControllerCmb_Select[1].SelectedIndex;


            // The combos at positions 0, 1, 2 and 4 of the group's list supply series, type, I/O
            // type and voltage respectively.
            if (lstControllerCmb_Select[4].SelectedValue == null)
            { sPowerSupplyVoltage = ""; }
            else
            { sPowerSupplyVoltage = lstControllerCmb_Select[4].SelectedValue.ToString(); }


            //軸数取得
            sConnectAxisCnt = MainForm.m_dtblController_Axis.Select(lib.libUI.CondSetFile.enControllerColAxis.Controller + " = " + iDisp).Length.ToString();

            // The name text boxes are indexed from 0, hence iDisp - 1; the connecting-axis count
            // above is the number of allocation rows whose Controller equals iDisp, kept as text
            // (three rows give "3").
            sControllerName = txtNameCtrl_On_pnlConstitution[iDisp - 1].Text;

            #region 同時設定行をソートする

            DataRow[] sDtRow_WithoutSetting = MainForm.m_dtblController.Select($"{lib.libUI.CondSetFile.enControllerCol.DisplayOrder} IS NULL");

            for (int i = 0; i < sDtRow_WithoutSetting.Length; i++)
            {
                DataRow drWithoutSetting = MainForm.m_dtblController.NewRow();
                // Copying ItemArray onto a fresh row keeps the values while placing the row last;
                // the original is removed only after the copy is added.
                drWithoutSetting.ItemArray = sDtRow_WithoutSetting[i].ItemArray;
                MainForm.m_dtblController.Rows.Add(drWithoutSetting);
                MainForm.m_dtblController.Rows.Remove(sDtRow_WithoutSetting[i]);
            }

            // Only the length of this array is used, as the loop bound.
            DataRow[] sDtRow_Setting = MainForm.m_dtblController.Select($"{lib.libUI.CondSetFile.enControllerCol.DisplayOrder} IS NOT NULL");

            #endregion

            //対象のコントローラの情報を探してデータセット。
            for (int I = 0; I < sDtRow_Setting.Count(); I++)
            {
                // The empty check comes first and && short-circuits, so int.Parse is never handed
                // an empty display order.
                if (!MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.DisplayOrder)].ToString().Equals("") &&
                   int.Parse(MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.DisplayOrder)].ToString()) == iDisp)
                {
                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ControllerSeries)] = sControllerSeries;
                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ControllerType)] = sControllerType;

                    // The controller ID is looked up only when both series and type are selected;
                    // otherwise it is cleared to "".
                    if (iControllerSeriesIdx != -1 && iControllerTypeIdx != -1)
                    {
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add("ID_SERIES_CONTROLLER", sControllerSeries);
                        dict.Add("ID_TYPE_CONTROLLER", sControllerType);
                        // The MNG_NAME_CONTROLLER query is keyed by series and type; when several
                        // rows match, the first row's ID_CONTROLLER is taken, and when none match
                        // the ID is set to "".
                        DataTable dt_Result = lib.DBFunc.GetDataTable((int)lib.DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dict);

                        if (dt_Result.Rows.Count >= 1)
                        {
                            MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ControllerID)] = dt_Result.Rows[0]["ID_CONTROLLER"].ToString();
                        }
                        else
                        {
                            MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ControllerID)] = "";
                        }
                    }
                    else
                    {
                        MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ControllerID)] = "";
                    }

                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.IOType)] = sIOType;
                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.PowerVoltage)] = sPowerSupplyVoltage;
                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ConnectingAxis)] = sConnectAxisCnt;

                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.ControllerName)] = sControllerName;

                    // A row without a controller number gets the smallest number from 1 to 16 not
                    // yet used in the Controller column; for example, with 1 and 2 taken it gets
                    // "3". If all 16 are taken it stays empty.
                    if (MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.Controller)].ToString().Equals(""))
                    {
                        for (int J = 1; J <= 16; J++)
                        {
                            if (MainForm.m_dtblController.Select(lib.libUI.CondSetFile.enControllerCol.Controller + " = '" + J + "'").Count() == 0)
                            {
                                MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.Controller)] = J.ToString();
                                break;
                            }
                        }
                    }
                    // RecordID marks the row as a controller record each time it is written.
                    MainForm.m_dtblController.Rows[I][(int)(lib.libUI.CondSetFile.enControllerCol.RecordID)] = (int)lib.libUI.CondSetFile.enRecordID.Controller;
                }
            }
        }

        /// <summary>
        /// コントローラー割付一括設定ボタンの有効化・無効化
        /// </summary>
        private void SetEnableAxisAllocationCollective()
        {
            // Counts the axes whose stroke is selected and whose model flag
            // FLG_DISABLE_CON_MECHA_CONNECTION is "0".
            int iCount = 0;

            for (int i = 0; i < m_iAxis; i++)
            {
                if (cmbStroke_On_pnlActTypeIn[i].SelectedIndex != -1)
                {
                    string sFLG_DISABLE_CON_MECHA_CONNECTION = "0";

                    int I = i + 1;//引数の都合上、一応追加。他があれば引数削除を。
                    // Finds the actuator row whose DisplayOrder column equals the 1-based axis
                    // number and passes its model ID to GetActuatorData; indexing [0] requires
                    // such a row to exist, or an empty Select result throws.
                    DataTable dtbl_Model = lib.DBFunc.GetActuatorData(
                        MainForm.m_dtblActuator.Select(
                            lib.libUI.CondSetFile.enControllerCol.DisplayOrder + " = " + I)[0][
                                lib.libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString());

                    // When no model data comes back, the flag keeps its "0" default, so the axis
                    // is still counted.
                    if (dtbl_Model != null && dtbl_Model.Rows.Count > 0)
                    {
                        sFLG_DISABLE_CON_MECHA_CONNECTION = dtbl_Model.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                    }

                    if (sFLG_DISABLE_CON_MECHA_CONNECTION.Equals("0")) { iCount++; }
                }
            }

            // The collective allocation button is enabled only when at least one axis was counted.
            if (iCount == 0)
            {
                btnAxisAllocationCollective_On_pnlConstitution.Enabled = false;
            }
            else
            {
                btnAxisAllocationCollective_On_pnlConstitution.Enabled = true;
            }
        }

        //軸が増加or減少したのでコントローラを、自動更新する
        private void setControllerAutomatically()
        {
            setDetails_Change(MainForm.m_dtblActuator);
            setOther();
            setActuator(false);

            //以下3行が、コントローラの構成を自動決定するルーチン
            DataTable dtTmpController = MainForm.m_dtblController.Clone();
            // Both clones start empty and are filled by setController_Default; the filled
            // controller clone is later the default configuration that the current rows are
            // compared with to decide whether the screen is still at its default.
            DataTable dtTmpController_Axis = MainForm.m_dtblController_Axis.Clone();
            comFuncUI.setController_Default(dtTmpController, dtTmpController_Axis);
            DataRow[] dr_drcTmp;

            #region 軸数が減少して、コントローラ割付が足りていない場合の対処
            // Walks the allocation rows from last to first because rows are removed inside the
            // loop; a forward index would skip the row after each removal.
            for (int I = MainForm.m_dtblController_Axis.Rows.Count - 1; I >= 0; I--)
            {
                DataRow dr = MainForm.m_dtblController_Axis.Rows[I];
                string sAxis = dr[lib.libUI.CondSetFile.enControllerColAxis.Axis.ToString()].ToString();
                string sControllerNo = dr[lib.libUI.CondSetFile.enControllerColAxis.Controller.ToString()].ToString();
                DataRow[] dr_drcCtrl = MainForm.m_dtblController.Select(lib.libUI.CondSetFile.enControllerCol.Controller.ToString() + " = " + sControllerNo);
                // Select must find the controller row for this allocation; its display order is
                // read here, before that row may be removed below.
                string sCtrlDisplayOrder = dr_drcCtrl[0][lib.libUI.CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString();
                //選択中のアクチュエータに含まれない軸を指していたら削除
                if (MainForm.m_dtblActuator.Select(lib.libUI.CondSetFile.enActuatorCol.Axis + " = '" + sAxis + "'").Length == 0)
                {
                    // The controller row is removed only when this allocation row is its last one,
                    // so controllers still serving other axes are kept.
                    if (MainForm.m_dtblController_Axis.Select(lib.libUI.CondSetFile.enControllerColAxis.Controller + " = " + sControllerNo).Length == 1)
                    {
                        MainForm.m_dtblController.Rows.Remove(dr_drcCtrl[0]);
                    }
                    if (!sCtrlDisplayOrder.Equals(""))
                    {
                        // SetConnectList receives the 0-based group index derived from the
                        // controller's display order.
                        SetConnectList(int.Parse(sCtrlDisplayOrder) - 1);
                    }
                    MainForm.m_dtblController_Axis.Rows.Remove(dr);
                }
            }
            #endregion

            //軸の組合せが変更になった場合においてコントローラの情報がコンボが表示している情報と異なる
            //ため画面に表示しているコントローラの情報を保つように自動決定されたコントローラに情報を与える。
            for (int I = 0; I < 16; I++)
            {
                // Pushes the current on-screen values of each existing group into the table before
                // it is rebuilt or adjusted, so later steps start from what the screen shows.
                if (gpxController_On_pnlConstitution[I] != null)
                {
                    SetControllerTable(I + 1);
                }
            }

            #region 条件設定ファイルの情報に基づきコントローラ作成
            // The Orange fore colour of the constitution flow button chooses the path: any other
            // colour rebuilds the controllers from scratch, while Orange adjusts the existing ones
            // to the changed actuators.
            if (btnConstitution_On_pnlFlow.ForeColor != Color.Orange)
            {
                // The full rebuild clears the table before setController_New, and m_dtActuatorOld
                // is snapshotted afterwards so the next change is compared against this actuator
                // set.
                MainForm.m_dtblController.Clear();

                //コントローラ新規作成
                setController_New();

                //should判定用にコントローラ割付と軸の情報を保つ
                m_dtActuatorOld = MainForm.m_dtblActuator.Copy();

                #region 軸分離一体可能判断
                //条件設定ファイルに各軸の軸分離一体可能判断を行う
                if (JudgeAllDisableConMechaConnection(MainForm.m_dtblActuator))
                {
                    // When every stroked axis disables the connection, the integrated text is
                    // shown and all group boxes and delete buttons are hidden; otherwise the
                    // normal text is shown and they are made visible.
                    lblText_On_pnlConstitution.Text = lib.libUI.CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__INTEGRATED[int.Parse(m_sLanguage)];

                    for (int I = 0; I < 16; I++)
                    {
                        if (gpxController_On_pnlConstitution[I] != null)
                        {
                            gpxController_On_pnlConstitution[I].Visible = false;
                        }
                        if (btnDeleteController_On_pnlConstitution[I] != null)
                        {
                            btnDeleteController_On_pnlConstitution[I].Visible = false;
                        }
                    }
                }
                else
                {
                    lblText_On_pnlConstitution.Text = lib.libUI.CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__NORMAL[int.Parse(m_sLanguage)];

                    for (int I = 0; I < 16; I++)
                    {
                        if (gpxController_On_pnlConstitution[I] != null)
                        {
                            gpxController_On_pnlConstitution[I].Visible = true;
                        }
                        if (btnDeleteController_On_pnlConstitution[I] != null)
                        {
                            btnDeleteController_On_pnlConstitution[I].Visible = true;
                        }
                    }
                }
                #endregion
            }
            #endregion
            #region 軸選定で変更したアクチュエータに合わせてコントローラ作成
            else
            {
                // A work copy is kept so the table can be restored if re-creation yields no
                // controllers.
                DataTable dtblWorkController = MainForm.m_dtblController.Copy();

                //コントローラの情報が新規作成時のデフォルト値の場合は新規作成したコントローラの情報を再作成
                if (MainForm.m_dtblController.Select("DisplayOrder IS NOT NULL").Length == 1 &&
                    cmbControllerSeries_On_pnlConstitution[0].SelectedIndex == -1 &&
                    cmbControllerType_On_pnlConstitution[0].SelectedIndex == -1 &&
                    cmbPowerSupplyVoltage_On_pnlConstitution[0].SelectedIndex == -1 &&
                    txtNameCtrl_On_pnlConstitution[0].Text.Equals("Ctrl1") &&
                    cmbIOType_On_pnlConstitution[0].SelectedIndex == -1 &&
                    lblDispConnectingAxes_On_pnlConstitution[0].Text.Equals("－ "))
                {
                    MainForm.m_dtblController.Clear();
                    MainForm.m_dtblController_Axis.Clear();
                    setController_Change(m_dtActuatorOld);
                    // If the rebuild produced no rows, the earlier copy is restored, so this
                    // branch does not leave the controller table empty.
                    if (MainForm.m_dtblController.Rows.Count == 0)
                    {
                        MainForm.m_dtblController = dtblWorkController.Copy();
                    }
                }
                else
                {
                    setController_Change(m_dtActuatorOld);
                }

                // The snapshot is refreshed after the change so the next call compares against the
                // current actuators.
                m_dtActuatorOld = MainForm.m_dtblActuator.Copy();

                dr_drcTmp = MainForm.m_dtblController.Select("DisplayOrder IS NOT NULL");

                #region 軸分離一体可能判断

                if (JudgeAllDisableConMechaConnection(MainForm.m_dtblActuator))//選択されたアクチュエータに基づき、軸分離一体可能判断を行う
                {
                    // The integrated layout needs more than all axes disabling the connection: the
                    // controller rows must also be empty or equal, in order and value by value, to
                    // the default configuration built by setController_Default; any other state
                    // shows the normal layout.
                    if (dr_drcTmp.Length == 0 ||
                        dr_drcTmp.CopyToDataTable().AsEnumerable().SequenceEqual(dtTmpController.AsEnumerable(), DataRowComparer.Default))
                    {
                        lblText_On_pnlConstitution.Text = lib.libUI.CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__INTEGRATED[int.Parse(m_sLanguage)];

                        for (int I = 0; I < 16; I++)
                        {
                            if (gpxController_On_pnlConstitution[I] != null)
                            {
                                gpxController_On_pnlConstitution[I].Visible = false;
                            }
                            if (btnDeleteController_On_pnlConstitution[I] != null)
                            {
                                btnDeleteController_On_pnlConstitution[I].Visible = false;
                            }
                        }
                    }
                    else
                    {
                        lblText_On_pnlConstitution.Text = lib.libUI.CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__NORMAL[int.Parse(m_sLanguage)];

                        for (int I = 0; I < 16; I++)
                        {
                            if (gpxController_On_pnlConstitution[I] != null)
                            {
                                gpxController_On_pnlConstitution[I].Visible = true;
                            }
                            if (btnDeleteController_On_pnlConstitution[I] != null)
                            {
                                btnDeleteController_On_pnlConstitution[I].Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    lblText_On_pnlConstitution.Text = lib.libUI.CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__NORMAL[int.Parse(m_sLanguage)];

                    for (int I = 0; I < 16; I++)
                    {
                        if (gpxController_On_pnlConstitution[I] != null)
                        {
                            gpxController_On_pnlConstitution[I].Visible = true;
                        }
                        if (btnDeleteController_On_pnlConstitution[I] != null)
                        {
                            btnDeleteController_On_pnlConstitution[I].Visible = true;
                        }
                    }
                }

                #endregion
            }
            #endregion

            // Scrolls the group container back to the top before groups are re-initialised or
            // deleted.
            pnlPutInGroupBox_On_pnlConstitution.AutoScrollPosition = new Point(0, 0);

            dr_drcTmp = MainForm.m_dtblController.Select("DisplayOrder IS NOT NULL");

            //コントローラが表示しているコントローラ数分まで可視化させる
            if (dr_drcTmp.Length == 0 ||
                dr_drcTmp.CopyToDataTable().AsEnumerable().SequenceEqual(dtTmpController.AsEnumerable(), DataRowComparer.Default))
            {
                btnDeleteController_Click(btnDeleteController_On_pnlConstitution[0], null);
                SetControlInitController(0);

                cmbControllerSeries_On_pnlConstitution[0].SelectedIndex = -1;
                cmbControllerType_On_pnlConstitution[0].SelectedIndex = -1;
                cmbPowerSupplyVoltage_On_pnlConstitution[0].SelectedIndex = -1;
                txtNameCtrl_On_pnlConstitution[0].Text = "Ctrl1";
                cmbIOType_On_pnlConstitution[0].SelectedIndex = -1;
            }
            else
            {
                for (int I = 0; I < dr_drcTmp.Length; I++)
                {
                    SetControlInitController(I);
                }
            }

            // Deletes groups from the last down to the number of ordered rows; with 3 rows,
            // indices 15 to 3 are deleted where a button exists, and with no ordered rows index 0
            // is passed to the delete handler as well.
            for (int I = 15; I >= dr_drcTmp.Length; I--)
            {
                if (btnDeleteController_On_pnlConstitution[I] != null)
                {
                    btnDeleteController_Click(btnDeleteController_On_pnlConstitution[I], null);
                }
            }

            // The collective button state is recomputed last, once the tables and groups have
            // settled.
            SetEnableAxisAllocationCollective();
        }

        /// <summary>
        /// 条件設定ファイルの変更有無判断
        /// </summary>
        /// <returns>true 変更なし false 変更あり</returns>
        private bool JudgeDataTableConditionSetting()
        {
            // All five comparisons always run; any mismatch makes the result false.
            bool bJudge = true;

            //アクチュエータ
            if (!comFuncUI.JudgeMatchDataTable(MainForm.m_dtblActuator, m_dtblActuatorOld))
            { bJudge = false; }

            {
                // The refresh calls work on copies of the controller and allocation tables,
                // current and old alike, so both sides are normalised the same way before the
                // controller comparison; MainForm.m_dtblController is not passed to them. The
                // allocation comparison that follows uses the unrefreshed tables.
                DataTable dtblWorkController = MainForm.m_dtblController.Copy();
                DataTable dtblWorkController_Axis = MainForm.m_dtblController_Axis.Copy();

                comFuncUI.RefreshDataTableIntegratedDriver(MainForm.m_dtblActuator, ref dtblWorkController_Axis, ref dtblWorkController, m_sLanguage);
                comFuncUI.RefreshDataTableRconDriver(MainForm.m_dtblController_Axis, MainForm.m_dtblActuator, ref dtblWorkController);

                DataTable dtblWorkController_Old = m_dtblControllerOld.Copy();
                DataTable dtblWorkController_Axis_Old = m_dtblController_AxisOld.Copy();

                comFuncUI.RefreshDataTableIntegratedDriver(m_dtblActuatorOld, ref dtblWorkController_Axis_Old, ref dtblWorkController_Old, m_sLanguage);
                comFuncUI.RefreshDataTableRconDriver(m_dtblController_AxisOld, m_dtblActuatorOld, ref dtblWorkController_Old);

                //コントローラ
                if (!comFuncUI.JudgeMatchDataTable(dtblWorkController, dtblWorkController_Old))
                { bJudge = false; }
                //コントローラ軸割付
                if (!comFuncUI.JudgeMatchDataTable(MainForm.m_dtblController_Axis, m_dtblController_AxisOld))
                { bJudge = false; }
            }

            //付加情報設定
            if (!comFuncUI.JudgeMatchDataTable(MainForm.m_dtblDetails, m_dtblDetailsOld))
            { bJudge = false; }

            //その他設定
            if (!comFuncUI.JudgeMatchDataTable(MainForm.m_dtblOther, m_dtblOtherOld))
            { bJudge = false; }

            return bJudge;
        }

        #region 軸分離一体可能判断
        /// <summary>
        /// 比較元の選定した全軸の中に軸分離一体可能判断してコントローラを設定可能か判断
        /// </summary>
        /// <param name="dtblActuator">比較元</param>
        /// <returns>true 各軸の軸分離一体可能判断をすべて行なえない false 軸分離一体可能を一つでも行える</returns>
        private bool JudgeAllDisableConMechaConnection(DataTable dtblActuator)
        {
            // Starts true and becomes false at the first axis with a stroke for which
            // JudgeDisableConMechaConnection_Actuator returns false.
            bool bJudge = true;//全部の軸運動制御機構軸受連結不可能

            //ストローク入っている軸が何軸か
            int iMactch = 0;

            for (int I = 0; I < dtblActuator.Rows.Count; I++)
            {
                // A stroke of "" or " " counts as no stroke; such axes are tallied in iMactch and
                // are not checked.
                if (!dtblActuator.Rows[I][lib.libUI.CondSetFile.enActuatorCol.Stroke.ToString()].ToString().Equals(""))
                {
                    if (!dtblActuator.Rows[I][lib.libUI.CondSetFile.enActuatorCol.Stroke.ToString()].ToString().Equals(" "))
                    {
                        //各軸の軸分離一体可能判断
                        if (!comFuncUI.JudgeDisableConMechaConnection_Actuator(
                            dtblActuator, dtblActuator.Rows[I][lib.libUI.CondSetFile.enActuatorCol.Axis.ToString()].ToString()))
                        {
                            bJudge = false; break;//軸分離一体可能な軸がいるから出ていく
                        }
                    }
                    else
                    {
                        iMactch++;//ストロークが入っていない軸があるので数えます
                    }
                }
                else
                {
                    iMactch++;//ストロークが入っていない軸があるので数えます
                }

            }

            // When no row has a stroke, including an empty table where 0 equals 0, the result is
            // false. Example: strokes "", " ", "100" with the third axis passing give iMactch 2 of
            // 3, so true; three blank strokes give 3 of 3, so false.
            if (dtblActuator.Rows.Count == iMactch)
            {
                bJudge = false;//アクチュエータ選択前は一体タイプにしたいからfalse返す
            }

            return bJudge;
        }
        #endregion
        #endregion
    }
}
