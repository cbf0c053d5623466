/*
 * Validates and commits the condition-setting edits, and rebuilds the form's navigation tree and
 * tab pages. On OK, btnOK_Click writes the visible inputs into the temporary actuator table just
 * long enough to run the PS200 drive check, then restores the table. It then runs chkCorrelation
 * on the selected axis or on every bulk-grid row, after which setTmpTable and updateDataTable
 * reconcile the controllers with the changed actuators and copy every temporary table into
 * MainForm. chkCorrelation looks up the axis's payload limits in the database and rejects a
 * mounting posture whose limit is negative. RefreshDisplay reads the selected category and tab,
 * optionally rebuilds tab pages through CreateTabPage, fills the selected page and then calls
 * CreateTreeView. These methods share the m_dtbl*_tmp tables, m_iNoCategorySelected,
 * m_iNoTabSelected and the display mode held in m_iDispType and btnDispChange.Tag.
 */
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Calculator.Thor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// 条件設定フォームのクラス
    /// </summary>
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region 相関チェック
        /// <summary>
        /// 相関チェック
        /// </summary>
        /// <param name="iTabNo"></param>
        /// <returns></returns>
        private bool chkCorrelation(int iTabNo)
        {
            // Read from a column stored in thousandths of a kilogram and divided by 1000, so a
            // stored 2500 becomes 2.5. It stays 0 when the column is an empty string, and 0 never
            // triggers the negative-capacity rejection below.
            double dLoad = 0;   // 横向き可搬質量
            double dLoadVert = 0;   // 縦向き可搬質量
            // These three hold IDs, not display names, because they are spliced into DataTable
            // filter expressions and compared with values such as "0", "1" and "2".
            string sBoost = "";    // ブースト
            string sHaLa = "";     // 加減速
            string sGravityCentore = ""; // 重心位置

            // 選択中のタブが軸構成に表示されている場合
            if ((m_iDispType.Equals(0) && m_iNoCategorySelected == 1) || (m_iDispType.Equals(1) && tabBulk.SelectedIndex == 0))
            {
                // Keys SERIES, TYPE, ENCODER, MOTOR and LEAD become the query parameters. A single
                // space stands in for a hidden combo box or an empty grid cell, so every key is
                // always present.
                Dictionary<string, string> dicParam = new Dictionary<string, string>();

                // Normal display reads combo boxes from the tab page for iTabNo. Bulk display
                // treats iTabNo as a dgvActuator row index and converts the boost, acceleration
                // and posture display names to IDs through the lookup tables. In both modes, if no
                // database row matches the series-to-lead parameters or the boost/acceleration
                // pair, the method returns true, so an unknown combination is never blocked.
                if (m_iDispType.Equals(0))
                { // 通常表示時
                    // 軸構成パネルの取得（コントロールからの取得）
                    List<ComboBox> lstComboBox = getActuatorComboBox(iTabNo);

                    // シリーズ
                    dicParam.Add("SERIES", lstComboBox[(int)libUI.Const.enActuatorCmbName.Series].Text);
                    // タイプ
                    dicParam.Add("TYPE", lstComboBox[(int)libUI.Const.enActuatorCmbName.Type].Text);
                    // エンコーダが表示されているとき
                    if (!lstComboBox[(int)libUI.Const.enActuatorCmbName.Encoder].Visible)
                    {
                        // 「None」の場合はスペースをセット
                        dicParam.Add("ENCODER", " ");
                    }
                    else
                    {
                        // Encoder, motor and lead are sent as display text, as they appear in the
                        // combo box.
                        dicParam.Add("ENCODER", lstComboBox[(int)libUI.Const.enActuatorCmbName.Encoder].Text);
                    }
                    // モーターが表示されているとき
                    if (!lstComboBox[(int)libUI.Const.enActuatorCmbName.Motor].Visible)
                    {
                        // 「None」の場合はスペースをセット
                        dicParam.Add("MOTOR", " ");
                    }
                    else
                    {
                        dicParam.Add("MOTOR", lstComboBox[(int)libUI.Const.enActuatorCmbName.Motor].Text);
                    }
                    // リードが表示されているとき
                    if (!lstComboBox[(int)libUI.Const.enActuatorCmbName.Lead].Visible)
                    {
                        // 「None」の場合はスペースをセット
                        dicParam.Add("LEAD", " ");
                    }
                    else
                    {
                        dicParam.Add("LEAD", lstComboBox[(int)libUI.Const.enActuatorCmbName.Lead].Text);
                    }

                    // SelectedValue is used here rather than Text, so these carry the bound ID
                    // values that the later filter compares with FLG_BOOST, ID_HA_LA and the
                    // posture codes.
                    sBoost = lstComboBox[(int)libUI.Const.enActuatorCmbName.Boost].SelectedValue.ToString();
                    sHaLa = lstComboBox[(int)libUI.Const.enActuatorCmbName.AccelerationDeceleration].SelectedValue.ToString();
                    sGravityCentore = lstComboBox[(int)libUI.Const.enActuatorCmbName.Postural].SelectedValue.ToString();
                }
                else
                { // 表一括表示
                    // シリーズ
                    if (this.dgvActuator[(int)endgvActuatorCol.clmSeries, iTabNo].Value == null)
                        dicParam.Add("SERIES", " ");
                    else
                        dicParam.Add("SERIES", this.dgvActuator[(int)endgvActuatorCol.clmSeries, iTabNo].Value.ToString());
                    
                    // タイプ
                    if (this.dgvActuator[(int)endgvActuatorCol.clmType, iTabNo].Value == null)
                        dicParam.Add("TYPE", " ");
                    else
                        dicParam.Add("TYPE", this.dgvActuator[(int)endgvActuatorCol.clmType, iTabNo].Value.ToString());
                    
                    // エンコーダ
                    if (this.dgvActuator[(int)endgvActuatorCol.clmEncoder, iTabNo].Value == null)
                        dicParam.Add("ENCODER", " ");
                    else
                        dicParam.Add("ENCODER", this.dgvActuator[(int)endgvActuatorCol.clmEncoder, iTabNo].Value.ToString());
                    
                    // モーター
                    if (this.dgvActuator[(int)endgvActuatorCol.clmMotor, iTabNo].Value == null)
                        dicParam.Add("MOTOR", " ");
                    else
                        dicParam.Add("MOTOR", this.dgvActuator[(int)endgvActuatorCol.clmMotor, iTabNo].Value.ToString());
                    
                    // リード
                    if (this.dgvActuator[(int)endgvActuatorCol.clmLead, iTabNo].Value == null)
                        dicParam.Add("LEAD", " ");
                    else
                        dicParam.Add("LEAD", this.dgvActuator[(int)endgvActuatorCol.clmLead, iTabNo].Value.ToString());

                    // ブースト
                    sBoost = m_dtblTBLBOOST.Select("NAME = '" + dgvActuator.Rows[iTabNo].Cells[(int)endgvActuatorCol.clmBoost].Value + "'")[0]["ID_BOOST"].ToString();
                    // 加減速
                    sHaLa = m_dtblTBL_ACCELERATION_DECELERATION.Select("NAME = '" + dgvActuator.Rows[iTabNo].Cells[(int)endgvActuatorCol.clmHALA].Value + "'")[0]["ID_ACCELERATION_DECELERATION"].ToString();
                    // 重心位置
                    sGravityCentore = m_dtblTBL_POSTURE.Select("NAME = '" + dgvActuator.Rows[iTabNo].Cells[(int)endgvActuatorCol.clmPosture].Value + "'")[0]["ID_POSTURE"].ToString();

                }
                // 「アクチュエータ最大可搬質量」テーブルをシリーズ〜リードで絞り込み
                DataTable dtblAcceleration = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicParam);
                // 該当するシリーズがない場合
                if (dtblAcceleration.Rows.Count.Equals(0))
                {
                    // 処理を終了
                    return true;
                }

                // ブーストと加減速で絞り込み
                DataRow[] drAcceleration = dtblAcceleration.Select("FLG_BOOST = '" + sBoost + "' AND ID_HA_LA = '" + sHaLa + "'");
                // 該当する行がない場合
                if (drAcceleration.Length.Equals(0))
                {
                    // 処理を終了
                    return true;
                }

                // 横向き可搬質量を取得
                if (drAcceleration[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString().Equals(""))
                    dLoad = 0;
                else
                    dLoad = double.Parse(drAcceleration[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString()) / 1000;

                // 縦向き可搬質量を取得
                if (drAcceleration[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString().Equals(""))
                    dLoadVert = 0;
                else
                    dLoadVert = double.Parse(drAcceleration[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString()) / 1000;

                // A negative capacity marks a posture the axis cannot be mounted in. Each limit is
                // tested on its own, so when both are negative every posture is rejected.
                if (sGravityCentore != null)
                {
                    // 横向き可搬質量がマイナスの場合(横向き不可の場合)
                    if (dLoad < 0)
                    {
                        // 設置姿勢「横向き」
                        if (sGravityCentore.Equals("0"))
                        {
                            // Error text and caption are arrays indexed by the language number
                            // parsed from m_sLanguage. The message is modal, and the check stops
                            // at the first rejected posture.
                            MessageBox.Show(this
                                          , Message.E000_015[int.Parse(m_sLanguage)]
                                          , Message.E[int.Parse(m_sLanguage)]
                                          , MessageBoxButtons.OK
                                          , MessageBoxIcon.Error);
                            // A false result makes btnOK_Click return before anything is written,
                            // so the form stays open for correction.
                            return false;
                        }
                    }
                    // 縦向き可搬質量がマイナスの場合(縦向き不可の場合)
                    if (dLoadVert < 0)
                    {
                        // 設置姿勢「片振り」「縦向き」
                        if (sGravityCentore.Equals("1") || sGravityCentore.Equals("2"))
                        {
                            // Postures "1" and "2" are both governed by the vertical limit, so a
                            // negative vertical value rejects either of them.
                            MessageBox.Show(this
                                          , Message.E000_015[int.Parse(m_sLanguage)]
                                          , Message.E[int.Parse(m_sLanguage)]
                                          , MessageBoxButtons.OK
                                          , MessageBoxIcon.Error);
                            // Same exit as the horizontal case: one message box, then false.
                            return false;
                        }
                    }
                }
            }
            // Reached when no posture was rejected. It is also reached directly when the current
            // view is not the actuator configuration, so other categories always pass.
            return true;
        }
        #endregion 相関チェック


        #region OKボタン
        /// <summary>
        /// OKボタンの押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Snapshot taken before setActuatorTmpTable writes the on-screen values into
            // m_dtblActuator_tmp. The write exists only so the drive check sees current input, and
            // the snapshot lets the table be reverted afterwards.
            DataTable dtblActuatorOld = m_dtblActuator_tmp.Copy();

            // 表一括表示時は表一括表示中のテーブルを更新する
            setActuatorTmpTable(m_iNoTabSelected, false);

            // The check runs on the table that includes the unsaved edits. It reports two
            // independent flags that are tested below.
            ResultCheckDrivePossibleOnlyPS200 resultCheck = comFuncUI.CheckDrivePossibleOnlyPS200(m_dtblActuator_tmp, m_sLanguage);

            // テーブルを元の値に戻す
            m_dtblActuator_tmp = dtblActuatorOld.Copy();

            // Too many axes is reported first, and the wattage check is shown only when the axis
            // count is within range. Either failure leaves the form open and the tables reverted.
            if (resultCheck.ExcessMaxAxes)
            {
                MessageBox.Show(this
                              , Message.E021_002[int.Parse(m_sLanguage)]
                              , Message.E[int.Parse(m_sLanguage)]
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Error);
                return;
            }
            else if (resultCheck.ExcessMaxWttage200V)
            {
                MessageBox.Show(this
                              , Message.E021_003[int.Parse(m_sLanguage)]
                              , Message.E[int.Parse(m_sLanguage)]
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Error);
                return;
            }

            // Copied after the revert and before setTmpTable, so it is the actuator table as it
            // stood before this OK. updateDataTable compares against it to find axes whose
            // settings changed.
            DataTable dtblActuatorDefault = m_dtblActuator_tmp.Copy();

            // Normal display checks only the selected tab. Bulk display checks every grid row, but
            // only while the first bulk tab is shown, which matches the condition inside
            // chkCorrelation.
            if (m_iDispType.Equals(0))
            {
                // 相関チェック
                if (!chkCorrelation(m_iNoTabSelected))
                {
                    return;
                }
            }
            else
            {
                if (this.tabBulk.SelectedIndex == 0)
                {
                    // Row indices start at 0 here and are passed to chkCorrelation as grid row
                    // numbers.
                    for (int i = 0; i < this.dgvActuator.RowCount; i++)
                    {
                        // The loop stops at the first row that fails, so at most one error message
                        // is shown per click.
                        if (!this.chkCorrelation(i))
                        {
                            return;
                        }
                    }
                }
            }

            // データチェック（相関チェック済み）　更新の有無をセットして「OK」クリック→このフォームを閉じる
            setTmpTable(false);
            // setTmpTable stores the current view first. In the code shown, updateDataTable
            // returns false only when the user cancels the prompt to discard existing calculation
            // results.
            if (!updateDataTable(dtblActuatorDefault))
            {
                // エラーが発生した場合は画面を終了しない
                return;
            }

            // The main form is marked as updated and needing recalculation, and its tree is
            // rebuilt from the newly copied tables.
            MainForm.m_blUpdate = true;
            MainForm.IsCalculated = false;
            MainForm.RefleshTreeView();

            // The pending-change flags are cleared so that closing the form does not treat the
            // committed edits as unsaved.
            m_bIsUpdateActuator = false;    // アクチュエータ情報更新フラグをfalseにセット
            m_bIsUpdate = false;            // 更新フラグをfalseにセット
            m_bIsUpdateActuatorDgv = false;
            btnUpdate.Enabled = false;
            btnDispChange.Enabled = true;
            // The ribbon's position-edit state follows btnDispChange, which was just enabled.
            MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
            // このフォームを閉じる
            Close();
        }

        /// <summary>
        /// 画面に表示されている内容を仮テーブルにセットする
        /// </summary>
        /// <param name="bFirst"></param>
        private void setTmpTable(Boolean bFirst = false)
        {
            // 最初か、カテゴリの変更時
            if (!m_LoadEnd || m_bCategoryChange)
            {
                // During loading or right after a category switch, the flag is consumed and
                // nothing is written. The next call therefore proceeds normally, and this early
                // exit also skips the controller refresh below.
                m_bCategoryChange = false;
                // 終了
                return;
            }

            // Tag 0 is normal display. bFirst forces the write in bulk mode as well. The
            // non-short-circuit | evaluates both operands, which has no side effect here.
            if ((int)btnDispChange.Tag == 0 
                | bFirst)
            {
                // Only the panel of the active category is written into its temporary table, using
                // the selected tab number.
                if (m_iNoCategorySelected == (int)enCategory.Actuator)
                {   // アクチュエータ軸の設定時
                    // Details are synchronised before the actuator table is written, so the detail
                    // table follows the axis being saved.
                    setDetails_Change(m_iNoTabSelected, false);   // タブが切り替わったときに仮明細テーブルのデータも更新する
                    setActuatorTmpTable(m_iNoTabSelected, false);
                }
                else if (m_iNoCategorySelected == (int)enCategory.Controller)
                {   // コントローラ設定時
                    setControllerTmpTable(m_iNoTabSelected, false);
                }
                else if (m_iNoCategorySelected == (int)enCategory.Detail)
                {   // 明細設定時
                    setDetailsTmpTable(m_iNoTabSelected);
                }
                else if (m_iNoCategorySelected == (int)enCategory.Other)
                {   // 前回値引継ぎ
                    // The other-settings category has a single page, so no tab number is passed.
                    setOtherTmpTable();
                }

            }

            // The refresh helpers take these tables by ref, which lets them replace the table
            // object. They work on copies, and the results are assigned back only after all three
            // calls.
            DataTable dtblController_tmpOld = m_dtblController_tmp.Copy();
            DataTable dtblControllerAxis_tmpOld = m_dtblControllerAxis_tmp.Copy();

            // The unit-resist table is owned by MainForm, so it is refreshed through the same copy
            // and write-back pattern.
            DataTable dtblCalculateUnitResist_tmpOld = MainForm.m_dtblCalculateUnitResist.Copy();
            //「統合ドライバ接続軸数」を更新
            comFuncUI.RefreshDataTableIntegratedDriver(m_dtblActuator_tmp, ref dtblControllerAxis_tmpOld, ref dtblController_tmpOld, m_sLanguage);

            //「統合ドライバ接続軸数」がRCONのときの「接続軸数」を「0」にする
            comFuncUI.RefreshDataTableRconDriver(m_dtblControllerAxis_tmp, m_dtblActuator_tmp, ref dtblController_tmpOld);

            // This call runs last because it reads the controller table that the two preceding
            // calls have already adjusted.
            comFuncUI.RefreshDataTableCalculateUnitResist(m_dtblControllerAxis_tmp, m_dtblActuator_tmp, ref dtblController_tmpOld, ref dtblCalculateUnitResist_tmpOld);

            // Write-back of the refreshed copies. From here on the form's temporary tables reflect
            // the current actuator configuration.
            m_dtblController_tmp = dtblController_tmpOld.Copy();
            m_dtblControllerAxis_tmp = dtblControllerAxis_tmpOld.Copy();
            MainForm.m_dtblCalculateUnitResist = dtblCalculateUnitResist_tmpOld.Copy();
        }

        /// <summary>
        /// 入力、選択したデータを元に、仮テーブルの内容を更新する
        /// </summary>
        /// <param name="dtActuatorOld"></param>
        /// <returns></returns>
        private bool updateDataTable(DataTable dtActuatorOld)
        {
            // 更新前の仮テーブル情報
            DataTable dtblController_tmpOld = m_dtblController_tmp.Copy();
            // Pre-update snapshots of both controller tables, taken before any deletion, so that
            // actuatorChanged can compare the before and after states.
            DataTable dtblControllerAxis_tmpOld = m_dtblControllerAxis_tmp.Copy();

            // Removes controllers left blank by the edit, judged against the pre-edit actuator
            // table.
            comFuncUI.delBlankController(m_dtblController_tmp, dtActuatorOld);
            // An empty filter selects every axis, sorted by DisplayOrder, so the loops below
            // handle axes in display order.
            DataRow[] drActuatorAxis = m_dtblActuator_tmp.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());

            // 内蔵アンプ接続制限がついているアクチュエータがあるかを最初に調べる
            for (int i = 0; i < drActuatorAxis.Length; i++)
            {
                // Defaults to "0" (no restriction) when the model is not found in the database, so
                // unknown models still go through controller reset.
                string strFlgDisableConMechaConnection = "0";

                // Looked up by the axis's model ID, and only the first returned row is used.
                DataTable dtblActuator = DBFunc.GetActuatorData(drActuatorAxis[i][CondSetFile.enActuatorCol.IDModel.ToString()].ToString());
                if (dtblActuator != null && dtblActuator.Rows.Count > 0)
                {
                    strFlgDisableConMechaConnection = dtblActuator.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                }
                // 内蔵アンプ接続制限がついていない場合
                if (strFlgDisableConMechaConnection.Equals("0"))
                {
                    // 軸数が合わない場合、アクチュエータ情報を変更した可能性があるコントローラを（設定なしの）「Ctrl1」に初期化する
                    comFuncUI.delController(m_dtblActuator_tmp, dtActuatorOld, m_dtblController_tmp, m_dtblControllerAxis_tmp, int.Parse(drActuatorAxis[i][(int)CondSetFile.enActuatorCol.DisplayOrder].ToString()));
                }
            }

            // 1件表示されているコントローラが初期化されているコントローラ(ctrl名を判別する)場合は、表示件数を0にする。
            int iDef = 0;
            // Controllers with a DisplayOrder are the ones shown on screen. Rows without one are
            // kept but hidden.
            DataRow[] drCtrlDisp = m_dtblController_tmp.Select("DisplayOrder IS NOT NULL");
            if (drCtrlDisp.Length == 1)
            {
                // A lone visible controller with empty series, type and voltage is a placeholder
                // left by the reset above.
                if (drCtrlDisp[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString().Equals("") && drCtrlDisp[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString().Equals("") && drCtrlDisp[0][CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString().Equals(""))
                {
                    // The name must also be exactly "Ctrl1" before the placeholder is dropped.
                    if (drCtrlDisp[0][CondSetFile.enControllerCol.ControllerName.ToString()].ToString().Equals("Ctrl1"))
                    {
                        // Clear removes every controller row, hidden ones included, so the
                        // per-controller loop below then has nothing to visit.
                        m_dtblController_tmp.Clear();
                    }
                }
            }

            // 設定に関わる情報が変更されたコントローラを（設定なしの）「Ctrl1」に初期化する
            for (int i = 0; i < drActuatorAxis.Length; i++)
            {
                // Each axis whose controller-relevant settings differ from the snapshots gets its
                // controller reset. The helper reports whether that happened.
                if (comFuncUI.actuatorChanged(m_dtblActuator_tmp, dtActuatorOld, m_dtblController_tmp, m_dtblControllerAxis_tmp, int.Parse(drActuatorAxis[i][(int)CondSetFile.enActuatorCol.DisplayOrder].ToString()), dtblController_tmpOld, dtblControllerAxis_tmpOld))
                {
                    // iDef counts affected axes, not controllers. Any value above zero shows the
                    // reset warning once.
                    iDef++;
                }
            }

            // 各コントローラに対して
            foreach (DataRow drCtrl in m_dtblController_tmp.Select("DisplayOrder IS NOT NULL"))
            {
                // 合計接続軸数を超過したと判定された場合
                comFuncUI.DeleteOverMaxAxis(int.Parse(drCtrl[CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                                       drCtrl[CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                                       drCtrl[CondSetFile.enControllerCol.ControllerType.ToString()].ToString(),
                                       m_dtblActuator_tmp,
                                       m_dtblControllerAxis_tmp);

                // 合計ユニット数を超過したと判定された場合
                comFuncUI.DeleteOverMaxSlot(int.Parse(drCtrl[CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                                       drCtrl[CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                                       drCtrl[CondSetFile.enControllerCol.ControllerType.ToString()].ToString(),
                                       m_dtblActuator_tmp,
                                       m_dtblControllerAxis_tmp);

                // 合計ワット数を超過したとした場合
                comFuncUI.DeleteOverWattageTotalConnectAxis(int.Parse(drCtrl[CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                                       drCtrl[CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                                       drCtrl[CondSetFile.enControllerCol.ControllerType.ToString()].ToString(),
                                       drCtrl[CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString(),
                                       m_dtblActuator_tmp,
                                       m_dtblControllerAxis_tmp,
                                       MainForm.m_sLanguage);
            }

            // Same copy, refresh-by-ref and write-back sequence as in setTmpTable, repeated
            // because controller rows may have been deleted or reset above.
            DataTable dtblController_tmp = m_dtblController_tmp.Copy();
            DataTable dtblControllerAxis = m_dtblControllerAxis_tmp.Copy();

            DataTable dtblCalculateUnitResist_tmp = MainForm.m_dtblCalculateUnitResist.Copy();

            comFuncUI.RefreshDataTableIntegratedDriver(m_dtblActuator_tmp, ref dtblControllerAxis, ref dtblController_tmp, m_sLanguage);

            //「統合ドライバ接続軸数」がRCONのときの「接続軸数」を「0」にする
            comFuncUI.RefreshDataTableRconDriver(m_dtblControllerAxis_tmp, m_dtblActuator_tmp, ref dtblController_tmp);

            //「統合ドライバ接続軸数」「軸制御統合ドライバ情報」「ドライバ消費電力」「筐体ET環境定格」の表示・非表示
            comFuncUI.RefreshDataTableCalculateUnitResist(m_dtblControllerAxis_tmp, m_dtblActuator_tmp, ref dtblController_tmp, ref dtblCalculateUnitResist_tmp);

            m_dtblController_tmp = dtblController_tmp.Copy();
            m_dtblControllerAxis_tmp = dtblControllerAxis.Copy();

            // The unit-resist table is written to MainForm here, before the prompt below that may
            // still cancel the commit.
            MainForm.m_dtblCalculateUnitResist = dtblCalculateUnitResist_tmp.Copy();

            // 設定変更を行った軸数を判定
            if (iDef > 0)
            {

                // 表示されている軸の一部が設定をリセットしたため、再度定位置停止データ等の設定を行ってください。
                // ※初期化としているのは、複数軸の設定をリセットしている可能性があるためです。
                MessageBox.Show(this
                              , string.Format(Message.W000_001[int.Parse(m_sLanguage)], 16)
                              , Message.W[int.Parse(m_sLanguage)]
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Warning);
            }

            // Fills default controller values after the reconciliation, so that reset controllers
            // are not left empty.
            comFuncUI.setController_Default(m_dtblController_tmp, m_dtblControllerAxis_tmp);

            // Tag 0 refreshes details for the selected tab only. In bulk mode every axis is
            // refreshed when the first bulk tab is shown.
            if ((int)btnDispChange.Tag == 0)
            {
                // 通常表示時
                setDetails_Change(m_iNoTabSelected, false);   // タブが切り替わったとき仮明細テーブルのデータも更新する
            }
            else
            {
                // 表一括表示時
                bool updateFlg = true;
                if (this.tabBulk.SelectedIndex == 0)
                {
                    // Axis numbers start at 1 here, unlike the 0-based grid rows used for the
                    // correlation check.
                    for (int i = 1; i <= this.dgvActuator.Rows.Count; i++)
                    {
                        // updateFlg is always true on this path, which the normal-display call
                        // above passes as false.
                        this.setDetails_Change(i, updateFlg);
                    }
                }
            }

            // ストロークしきい値超過判定処理
            comFuncUI.UpdatePosition_CompareStroke(ref m_dtblActuator_tmp, ref m_dtblPositionData_tmp, m_sLanguage);        // お知らせダイアログ「ワークの突っ込みがないか、ワーク寸法検証を実施してください。」表示

            // Update時に結果を作り直すか（判定テーブルから）
            if (!JudgeDataTableConditionSetting() && MainForm.m_lCycletime != null && MainForm.m_lCycletime.Count > 0)
            {
                // 判定テーブルから利用時間チャートのペインを作り直すかどうかの判定メソッド
                if (DialogResult.OK != MessageBox.Show(this
                                                     , Message.I000_005[int.Parse(m_sLanguage)]
                                                     , Message.I[int.Parse(m_sLanguage)]
                                                     , MessageBoxButtons.OKCancel
                                                     , MessageBoxIcon.Information))
                {
                    // Cancel returns before the main tables are copied to MainForm. btnOK_Click
                    // then keeps the form open, although the temporary tables and the unit-resist
                    // table already hold the reconciled data.
                    return false;
                }
                else
                {
                    // リストを初期化する
                    MainForm.m_lCycletime = new List<List<string>>();
                    // Every stored result list is replaced with an empty one, so no result from
                    // the old configuration survives.
                    MainForm.m_lPowercapacity = new List<List<string>>();
                    MainForm.m_lTimingchart = new List<List<string>>();

                    MainForm.m_lUnitResist = new List<List<string>>();
                    MainForm.m_lUnitResistFullState = new List<List<string>>();

                    // Regenerative-power information is cleared along with the other results.
                    MainForm.m_InformationRegenerativePower = new List<CInformationRegenerativePower>();

                    // The result window is closed and the ribbon's result controls are rebuilt, so
                    // no stale output remains on screen.
                    MainForm.CloseResultForm();
                    MainForm.SetRibbon_Result();
                    // Forces recalculation before results can be shown again.
                    MainForm.IsCalculated = false;
                }
            }

            // 「位置テーブル」と「アクチュエータテーブル」の相関判定結果で、相関があるかどうか
            if (comFuncUI.JudgeMatchDataTable(MainForm.m_dtblActuator, m_dtblActuator_tmp) == false)
            {
                // 相関がない場合
                // 相関修正フォームを閉じる
                MainForm.CloseTableCorrespondenceAxisAndFunction();
            }

            // 仮テーブルの値を実際のテーブルへ返す
            MainForm.m_dtblActuator = m_dtblActuator_tmp.Copy();
            // Each temporary table is copied, so MainForm and this form never share a DataTable
            // instance, and later edits on the form do not reach MainForm until the next OK.
            MainForm.m_dtblController = m_dtblController_tmp.Copy();
            MainForm.m_dtblController_Axis = m_dtblControllerAxis_tmp.Copy();
            MainForm.m_dtblDetails = m_dtblDetails_tmp.Copy();
            MainForm.m_dtblOther = m_dtblOther_tmp.Copy();
            MainForm.m_dtblPositionData = m_dtblPositionData_tmp.Copy();
            // Operation-setting tables for the whole setup, per axis and per operation are all
            // committed together.
            MainForm.m_dtblOperationSetting = m_dtblOperationSetting_tmp.Copy();
            MainForm.m_dtblOperationSetting_Axis = m_dtblOperationSetting_Axis_tmp.Copy();
            MainForm.m_dtblOperationSetting_Ope = m_dtblOperationSetting_Ope_tmp.Copy();
            // Result tables are committed from the form's copies even when the result lists above
            // were not cleared.
            MainForm.m_dtblResult_CycleTime = m_dtblResult_CycleTime_tmp.Copy();
            MainForm.m_dtblResult_PowerCapacity = m_dtblResult_PowerCapacity_tmp.Copy();
            MainForm.m_dtblResult_TimingChart = m_dtblResult_TimingChart_tmp.Copy();

            // メイン画面の軸数変更
            MainForm.m_iAxis = m_dtblActuator_tmp.Rows.Count;
            // リボンの軸メニュー（ポジション）を新しいアクチュエータテーブルで作り直す
            MainForm.SetRibbon("");

            // 軸割り一括変更実施可否を更新
            SetEnableAxisAllocationCollective();

            // Flags and buttons are reset here as well, because the commit succeeded whichever
            // caller invoked this method.
            m_bIsUpdateActuator = false;
            m_bIsUpdate = false;
            m_bIsUpdateActuatorDgv = false;
            btnUpdate.Enabled = false;
            btnDispChange.Enabled = true;
            MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
            // Success tells btnOK_Click it may close the form.
            return true;
        }
        #endregion OKボタン
        /// <summary>
        /// ツリービューの作成
        /// </summary>
        public void CreateTreeView()
        {

            // ツリービューをクリアする
            treConfiguration.Nodes.Clear();


            // ノード-----------------------------------
            #region .Actuatorノード
            TreeNode nodeActuater = new TreeNode();
            // RefreshDisplay looks up root nodes by this key and by the controller and detail
            // keys, so the names must stay in sync.
            nodeActuater.Name = "NodeActuaterAxis";
            // Every display label is an array indexed by the language number in m_sLanguage.
            nodeActuater.Text = CALF060.ACTUATER[int.Parse(m_sLanguage)];
            treConfiguration.Nodes.Add(nodeActuater);

            // １件目
            int i = 1;
            
            // アクチュエータ軸の仮テーブル
            DataTable dtActuaterTmp = this.m_dtblActuator_tmp;

            // 子ノード
            foreach (DataRow dr in dtActuaterTmp.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                // Child names run _1, _2, … in DisplayOrder sort order, not by the stored
                // DisplayOrder value.
                TreeNode chiledNode = new TreeNode();
                chiledNode.Name = nodeActuater.Name + "_" + i;
                // The node text is the axis name column, read as a string.
                chiledNode.Text = dr.Field<string>(CondSetFile.enActuatorCol.ActuatorName.ToString());

                nodeActuater.Nodes.Add(chiledNode);

                i++;
            }
            #endregion .Actuatorノード ここまで
            #region .Controllerノード
            // Controller root. Its children are limited to controllers with a DisplayOrder.
            TreeNode nodeController = new TreeNode();
            nodeController.Name = "NodeControllerAxis";
            nodeController.Text = CALF060.CONTROLLER[int.Parse(m_sLanguage)];
            treConfiguration.Nodes.Add(nodeController);

            // １件目
            i = 1;

            // The count of visible controllers tells the loop which row is the last one, where the
            // "add" node goes.
            DataRow[] drController = m_dtblController_tmp.Select("DisplayOrder IS NOT NULL");

            // コントローラ軸の仮テーブル
            DataTable dtblControllerTmp = m_dtblController_tmp;

            // 子ノード
            foreach (DataRow dr in dtblControllerTmp.Select("", CondSetFile.enControllerCol.DisplayOrder.ToString()))
            {
                // Rows with an empty DisplayOrder are skipped and do not advance i, so i counts
                // visible controllers only.
                if (!dr["DisplayOrder"].ToString().Equals(""))
                {
                    TreeNode chiledNode = new TreeNode();
                    chiledNode.Name = nodeController.Name + "_" + i;
                    chiledNode.Text = dr.Field<string>(CondSetFile.enControllerCol.ControllerName.ToString());
                    // Each controller node gets its own context menu with a delete item. The
                    // item's name embeds the node name so the shared click handler can tell which
                    // controller was chosen.
                    ContextMenuStrip treeContextMenu = new ContextMenuStrip();
                    ToolStripMenuItem treeContextMenuItem = new ToolStripMenuItem(CALF060.DELETE[int.Parse(m_sLanguage)]);
                    treeContextMenuItem.Name = "ToolStrip_" + chiledNode.Name;
                    treeContextMenuItem.Click += new EventHandler(ToolStripMenuItem_Clicked);
                    treeContextMenu.Items.AddRange(new ToolStripMenuItem[] { treeContextMenuItem });
                    chiledNode.ContextMenuStrip = treeContextMenu;

                    nodeController.Nodes.Add(chiledNode);

                    // After the last visible controller an "add" node is appended, unless that
                    // controller is the 16th. For example, with 3 controllers the add node follows
                    // Ctrl 3. With no visible controllers the loop body never runs, so no add node
                    // appears.
                    if (i == drController.Count() & i != 16)
                    {
                        // ノード追加
                        chiledNode = new TreeNode();
                        chiledNode.Name = nodeController.Name + "Add";
                        chiledNode.Text = CALF060.CONTROLLER_ADD[int.Parse(m_sLanguage)];
                        nodeController.Nodes.Add(chiledNode);
                    }
                    else if(i == drController.Count() & i == 16)
                    {
                        // 16台作成された場合は、追加ボタンを消す
                        Control[] cList = Controls.Find("tabControllerAxisAdd", true);
                        // With 16 controllers the "add" tab page, searched for by name through all
                        // child controls, is removed if it exists.
                        if(cList.Length != 0)
                        {
                            TabPage tabPage = (TabPage)cList[0];
                            // CreateTabPage adds this page even when there are exactly 16
                            // controllers, so this removal is what hides it.
                            tabControllerAxis.Controls.Remove(tabPage);
                        }
                    }
                    // Incremented only for visible rows, matching the comparison against the
                    // visible count above.
                    i++;
                }
            }
            #endregion .Controllerノード ここまで
            #region .Detailノード
            // Detail children are built from the actuator table, one per axis, not from the detail
            // table.
            TreeNode nodeDetail = new TreeNode();
            nodeDetail.Name = "NodeDetailAxis";
            nodeDetail.Text = CALF060.DETAIL[int.Parse(m_sLanguage)];
            treConfiguration.Nodes.Add(nodeDetail);

            // １件目
            i = 1;

            // 明細軸の仮テーブル
            DataTable dtblDetailTmp = m_dtblActuator_tmp;

            // 子ノード
            foreach (DataRow dr in dtblDetailTmp.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                TreeNode chiledNode = new TreeNode();
                chiledNode.Name = nodeDetail.Name + "_" + i;
                chiledNode.Text = dr.Field<string>(CondSetFile.enActuatorCol.ActuatorName.ToString());

                nodeDetail.Nodes.Add(chiledNode);

                i++;
            }
            #endregion .Detailノード ここまで
            #region .外部環境ノード
            // The external-environment node has no children.
            TreeNode nodeOther = new TreeNode();
            nodeOther.Name = "NodeOther";
            nodeOther.Text = CALF060.OTHER[int.Parse(m_sLanguage)];
            treConfiguration.Nodes.Add(nodeOther);
            #endregion

            // 初回のみツリービューを展開し、先頭のアクチュエータ軸を選択する
            if (!m_bTreeViewInit)
            {
                // Runs only on the first build. Later rebuilds leave expansion to RefreshDisplay.
                // This expects at least one actuator row, because it selects the first actuator
                // child.
                treConfiguration.Nodes[0].Expand();
                treConfiguration.Nodes[1].Expand();
                treConfiguration.Nodes[2].Expand();
                treConfiguration.SelectedNode = treConfiguration.Nodes[0].Nodes[0];
                // A left click is simulated so that the normal click handler loads the first
                // axis's panel.
                treeView1_NodeMouseClick(treConfiguration, new TreeNodeMouseClickEventArgs(treConfiguration.Nodes[0].Nodes[0], MouseButtons.Left, 1, 0, 0));
                // Set so later calls from RefreshDisplay do not reselect the first axis.
                m_bTreeViewInit = true;
            }
        }

        /// <summary>
        /// タブページの作成
        /// </summary>
        /// <param name="iCnt"></param>
        /// <param name="tabCtl"></param>
        public void CreateTabPage(int iCnt, VisualTabControl tabCtl)
        {
            // 今のタブを削除する
            for (int i = tabCtl.TabCount; 0 < i; i--)
            {
                // Pages are removed from last to first. For tab controls with other names the
                // switch does nothing and no page is removed.
                switch (tabCtl.Name)
                {
                    case "tabActuatorAxis":
                        // The Selecting handler is detached around each removal so that selection
                        // changes caused by removing pages do not run the form's tab-switch logic.
                        // It is reattached right after.
                        this.tabActuatorAxis.Selecting -= new TabControlCancelEventHandler(this.tabActuatorAxis_Selecting);
                        tabCtl.TabPages.RemoveAt(i - 1);
                        this.tabActuatorAxis.Selecting += new TabControlCancelEventHandler(this.tabActuatorAxis_Selecting);
                        break;
                    case "tabControllerAxis":
                        tabCtl.TabPages.RemoveAt(i - 1);
                        break;
                    case "tabDetailAxis":
                        this.tabDetailAxis.Selecting -= new TabControlCancelEventHandler(this.tabDetailAxis_Selecting);
                        tabCtl.TabPages.RemoveAt(i - 1);
                        this.tabDetailAxis.Selecting += new TabControlCancelEventHandler(this.tabDetailAxis_Selecting);
                        break;
                }
                
            }

            // コントロール作成
            for (int i = 0; i < iCnt; i++)
            {
                TabPage page = new TabPage();
                if(tabCtl.Name.Equals("tabActuatorAxis"))
                {
                    // The page title comes from column 10 of the axis whose DisplayOrder equals i
                    // + 1, passed through setAxisName. This expects DisplayOrder values 1 to iCnt
                    // to each exist.
                    string strName = m_dtblActuator_tmp.Select(CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + (i + 1))[0][10].ToString();
                    strName = comFuncUI.setAxisName(strName);
                    page.Text = strName;
                    }
                else if (tabCtl.Name.Equals("tabControllerAxis"))
                {
                    // Controller pages are titled with their position number followed by the
                    // localized unit suffix.
                    page.Text = (i + 1).ToString() + CALF060.CONTROLLER_UNIT[int.Parse(m_sLanguage)];
                    }
                else if (tabCtl.Name.Equals("tabDetailAxis"))
                {
                    // Detail pages take the same axis title as the actuator pages.
                    string strName = m_dtblActuator_tmp.Select(CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + (i + 1))[0][10].ToString();
                    strName = comFuncUI.setAxisName(strName);
                    page.Text = strName;
                }

                // Pages are named like tabActuatorAxis_1, so page names follow the same 1-based
                // numbering as m_iNoTabSelected.
                page.Name = tabCtl.Name + '_' + (i + 1);
                page.BackColor = System.Drawing.Color.White;
                tabCtl.Controls.Add(page);
            }

            // 16台以下だったら追加タブを作成する
            if (iCnt <= 16 & tabCtl.Name.Equals("tabControllerAxis"))
            {
                // The "add" page is named tabCtl.Name + "Add", which is the name CreateTreeView
                // searches for when removing it at 16 controllers.
                TabPage page = new TabPage();
                page.Text = CALF060.CONTROLLER_ADD[int.Parse(m_sLanguage)];
                page.Name = tabCtl.Name + "Add";
                page.BackColor = System.Drawing.Color.White;
                tabCtl.Controls.Add(page);
            }
        }

        /// <summary>
        /// 表示リフレッシュ
        /// </summary>
        public void RefreshDisplay(Boolean bCreateAxisTab = false,
                                   Boolean bCreateControllerTab = false,
                                   Boolean bCreateDetailTab = false)
        {
            // 再描画停止
            comFuncUI.SuspendRedraw(this);

            // ツリービューの開閉状況を保存
            bool axisOpen = treConfiguration.Nodes["NodeActuaterAxis"].IsExpanded;
            // Expansion states are saved before CreateTreeView clears the nodes. The external
            // node's state is not saved.
            bool controlOpen = treConfiguration.Nodes["NodeControllerAxis"].IsExpanded;
            bool detailsOpen = treConfiguration.Nodes["NodeDetailAxis"].IsExpanded;

            // 選択タブ
            if (m_iNoCategorySelected == (int)enCategory.Actuator)
            {
                //アクチュエータ
                m_iNoTabSelected = (tabActuatorAxis.SelectedIndex + 1);
            }
            else if (m_iNoCategorySelected == (int)enCategory.Controller)
            {
                //コントローラ
                m_iNoTabSelected = (tabControllerAxis.SelectedIndex + 1);
            }
            else if (m_iNoCategorySelected == (int)enCategory.Detail)
            {
                //明細
                m_iNoTabSelected = (tabDetailAxis.SelectedIndex + 1);
            }
            else if (m_iNoCategorySelected == (int)enCategory.Other)
            {
                //外部
                m_iNoTabSelected = 1;
            }

            // Each flag rebuilds one tab control. Page counts come from actuator rows, visible
            // controllers and detail rows respectively.
            if (bCreateAxisTab)
            {
                // タブページ作成
                CreateTabPage(m_dtblActuator_tmp.Rows.Count, tabActuatorAxis);
            }
            if (bCreateControllerTab)
            {
                // タブページ作成
                DataRow[] drController = m_dtblController_tmp.Select("DisplayOrder IS NOT NULL");
                // Only controllers with a DisplayOrder get a tab, matching the tree.
                CreateTabPage(drController.Count(), tabControllerAxis);
            }
            if (bCreateDetailTab)
            {
                // タブページ作成
                CreateTabPage(m_dtblDetails_tmp.Rows.Count, tabDetailAxis);
            }
            // 表示データ作成
            if (m_iNoCategorySelected == (int)enCategory.Actuator)
            {
                // アクチュエータ軸の設定時
                initTabPage(tabActuatorAxisTmp, tabActuatorAxis.TabPages[m_iNoTabSelected - 1], m_iNoTabSelected);  // タブコントロール初期化
                // initTabPage prepares the selected page from its template, and only then are
                // values loaded into its controls.
                setActuatorData(m_iNoTabSelected); // タブページのコントロールに値を設定
            }
            else if (m_iNoCategorySelected == (int)enCategory.Controller)
            {
                // コントローラ設定時
                initTabPage(tabControllerAxisTmp, tabControllerAxis.TabPages[m_iNoTabSelected - 1], m_iNoTabSelected);  // タブコントロール初期化
                // Controller pages also show their connected axes, refreshed after the values are
                // set.
                setControllerData(m_iNoTabSelected); // タブページのコントロールに値を設定
                // 接続軸情報の更新
                SetDispConnectingAxis(m_iNoTabSelected);
            }
            else if (m_iNoCategorySelected == (int)enCategory.Detail)
            {
                // 明細設定時
                initTabPage(tabDetailAxisTmp, tabDetailAxis.TabPages[m_iNoTabSelected - 1], m_iNoTabSelected);  // タブコントロール初期化
                // The IME mode is set on the detail page's controls before they are filled.
                setIMEMode(tabDetailAxis.TabPages[m_iNoTabSelected - 1], m_iNoTabSelected);
                setDetailsData(m_iNoTabSelected); // タブページのコントロールに値を設定
            }

            // アクチュエータ軸をタブを作った時点ではNULLが入ってしまうケースがあるため
            // （プロジェクト（名前をつけて保存で）で保存した後の明細設定の表示の不具合対応）
            if (tabActuatorAxis.TabPages[0].Controls.Find("cmbMotorType_1", true).Length == 0)
            {
                // Rebuilds and fills the first actuator page when it lacks its controls, probed by
                // the control name cmbMotorType_1.
                initTabPage(tabActuatorAxisTmp, tabActuatorAxis.TabPages[0], 1);  // タブコントロール初期化
                setActuatorData(1); // タブページのコントロールに値を設定
            }

            // ツリービュー初期化
            CreateTreeView();

            // ツリービューを開いておく
            if (axisOpen)
                treConfiguration.Nodes["NodeActuaterAxis"].Expand();

            // CreateTreeView expands roots only on its first call, so these lines restore the
            // state saved above.
            if (controlOpen)
                treConfiguration.Nodes["NodeControllerAxis"].Expand();

            if (detailsOpen)
                treConfiguration.Nodes["NodeDetailAxis"].Expand();

            // 色、状態変更
            setColorSet();

            // 再描画開始
            comFuncUI.ResumeRedraw(this);
            // Redraw was suspended above, so a full Refresh is forced after resuming.
            this.Refresh();
        }
    }
}
