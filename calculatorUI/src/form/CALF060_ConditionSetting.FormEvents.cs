/*
 * Wires each detail-axis control to shared handlers and handles the form's close and activation,
 * the display-mode switch, the axis reassignment dialog and navigation in the configuration tree.
 * The tree has four categories: actuator, controller, detail and other. Each category shows one of
 * four panels and selects a numbered axis tab. The current position is kept in
 * m_iNoCategorySelected (1 to 4) and m_iNoTabSelected (1-based). Both are read against the *_tmp
 * tables, so setTmpTable(false) runs before any lookup in them. While m_bIsUpdateActuator is set,
 * both the tree and the axis dialog only warn and do nothing else. btnDispChange.Tag holds the
 * display mode as a boxed int, 0 or 1, and both mode changers re-run
 * cmbDispStyle_SelectedIndexChanged so the screen matches it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.CondSetFile;
using System.Resources;
using CL = calculatorUI.lib;
using Message = calculatorUI.lib.libUI.Message;


namespace calculatorUI.form
{
    /// <summary>
    /// 条件設定画面
    /// </summary>
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region Eventsの定義

        /// <summary>
        /// Detailsの各イベント定義処理
        /// </summary>
        /// <param name="i">データ番号</param>
        private void setDetailsEvent(int i)
        {
            //原点復帰方向
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbHomeType_" + i, true)[0]).SelectedIndexChanged += new EventHandler(cmbHomeType_SelectedIndexChanged);
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbHomeType_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbHomeType_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            //原点復帰速度
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbCreep_" + i, true)[0]).SelectedIndexChanged += new EventHandler(cmbCreep_SelectedIndexChanged);
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbCreep_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbCreep_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            //原点復帰電流制限値
            ((System.Windows.Forms.TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtHomeReturnCurrentLimit_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + i, true)[0]).TextChanged += new EventHandler(txtHomeReturnCurrentLimit_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //停止時電流制限値
            ((System.Windows.Forms.TextBox)Controls.Find("txtStopCurrentLimit_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtStopCurrentLimit_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtStopCurrentLimit_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtStopCurrentLimit_" + i, true)[0]).TextChanged += new EventHandler(txtStopCurrentLimit_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtStopCurrentLimit_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtStopCurrentLimit_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtStopCurrentLimit_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //操作方式
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbOperationMethod_" + i, true)[0]).SelectedIndexChanged += new EventHandler(cmbOperationMethod_SelectedIndexChanged);
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbOperationMethod_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.ComboBox)Controls.Find("cmbOperationMethod_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            //サーボオン遅延時間調整
            ((System.Windows.Forms.TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtServoOnDelayTimeAdjustment_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + i, true)[0]).TextChanged += new EventHandler(txtServoOnDelayTimeAdjustment_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //加圧時の速度指令[%]
            ((System.Windows.Forms.TextBox)Controls.Find("txtPressingSpeed_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPressingSpeed_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtPressingSpeed_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPressingSpeed_" + i, true)[0]).TextChanged += new EventHandler(txtPressingSpeed_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPressingSpeed_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPressingSpeed_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPressingSpeed_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //位置ゲイン[/s]
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionGain_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionGain_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtPositionGain_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionGain_" + i, true)[0]).TextChanged += new EventHandler(txtPositionGain_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionGain_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionGain_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionGain_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //位置フィードフォワードゲイン[%]
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionFeedForwardGain_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionFeedForwardGain_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtPositionFeedForwardGain_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionFeedForwardGain_" + i, true)[0]).TextChanged += new EventHandler(txtPositionFeedForwardGain_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionFeedForwardGain_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionFeedForwardGain_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPositionFeedForwardGain_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //S字加減速比率[%]
            ((System.Windows.Forms.TextBox)Controls.Find("txtSShapeMotionRatio_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtSShapeMotionRatio_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtSShapeMotionRatio_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtSShapeMotionRatio_" + i, true)[0]).TextChanged += new EventHandler(txtSShapeMotionRatio_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtSShapeMotionRatio_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtSShapeMotionRatio_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtSShapeMotionRatio_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //1次フィルタ時定数[ms]
            ((System.Windows.Forms.TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + i, true)[0]).KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + i, true)[0]).Validating += new System.ComponentModel.CancelEventHandler(txtPrimaryFilterTimeConstant_Validating);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + i, true)[0]).TextChanged += new EventHandler(txtPrimaryFilterTimeConstant_TextChanged);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + i, true)[0]).Click += new EventHandler(textBox_Click);
            //停止時省エネ動作
            //ラベル
            ((System.Windows.Forms.CheckBox)Controls.Find("chkStopSavingEnergy_" + i, true)[0]).CheckedChanged += new EventHandler(chkStopSavingEnergy_CheckedChanged);
            ((System.Windows.Forms.CheckBox)Controls.Find("chkStopSavingEnergy_" + i, true)[0]).Enter += new EventHandler(setGuide);
            ((System.Windows.Forms.CheckBox)Controls.Find("chkStopSavingEnergy_" + i, true)[0]).Leave += new EventHandler(setFormGuide);
            ((System.Windows.Forms.Label)Controls.Find("lblStopSavingEnergy_" + i, true)[0]).Click += new EventHandler(lblStopSavingEnergy_Click);
        }


        #endregion



        #region イベント



        /// <summary> 
        /// フォームがクローズしたときの処理
        /// </summary>
        private void ConditionSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unregisters this child from the main form first, before the ribbon and validation
            // state below are reset.
            MainForm.CloseMdiChild(this);

            //画面上部のRibbon Valid
            MainForm.f060_RibbonEditPos(true);           //位置データ情報
            // Re-enables the guide ribbon item along with the position-data item above.
            MainForm.f060_RibbonEditGuide(true);           //ガイド確認
            // Re-enables the ribbon entries of the position and operation forms as well.
            MainForm.f070_RibbonEditPosForm(true);
            // All four ribbon calls pass true.
            MainForm.f080_RibbonEditOperationForm(true);
            // Clears the validation flag and the form/control references that MainForm keeps. This
            // way no pending validation still points at this closed form.
            MainForm.m_bValidation = false;
            MainForm.frmValidate = null;
            MainForm.ctlValidate = null;
            // Finally hands focus back through the main form once its state has been restored.
            MainForm.set051Focus();
        }

        /// <summary> 
        /// フォームがアクティブになったときの処理
        /// </summary>
        private void ConditionSettingForm_Activated(object sender, EventArgs e)
        {
            MainForm.ChangeActiveChild(this);
            // Refreshes the guide text for the form itself each time it becomes active, not for
            // any focused control.
            this.setFormGuide();
        }

        /// <summary>
        /// Switches the display mode from outside this form. Tag is changed only while the
        /// [Advance] button is enabled. It must already hold a boxed int, because the check below
        /// unboxes it.
        /// </summary>
        public void ChangeDispMode(int mode)
        {
            //[Advance]ボタンが有効な場合
            if (this.btnDispChange.Enabled)
            {
                // Stores the requested mode where btnDispChange_OnClick also keeps it, so both
                // paths share one mode value.
                this.btnDispChange.Tag = mode;
                // Re-runs the display-style handler with null sender and args so the panels are
                // redrawn for the new mode.
                this.cmbDispStyle_SelectedIndexChanged(null, null);
            }
            // 異なるモードのままならメッセージを表示
            if ((int)this.btnDispChange.Tag != mode)
            {
                // Reached only when the button was disabled and Tag still holds another mode.
                // Example: Tag 0, mode 1, button disabled gives this warning. Tag 1, mode 1 shows
                // nothing.
                MessageBox.Show(this, String.Format(Message.W060_003[int.Parse(this.m_sLanguage)], CALF060.ACTUATER), Message.W[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        /// <summary>
        /// Opens the axis base-setting dialog. If it is not cancelled, the tree selection is moved
        /// back to the same axis under its new position, and the update path runs.
        /// </summary>
        public void BtnSettingAxis_Click(object sender, EventArgs e)
        {
            // An actuator change is still pending, so the dialog is refused with the same warning
            // the tree shows.
            if (m_bIsUpdateActuator)
            {
                MessageBox.Show(this, String.Format(Message.W060_003[int.Parse(this.m_sLanguage)], CALF060.ACTUATER), Message.W[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs before the *_tmp tables are queried for the current axis.
            setTmpTable(false);

            // Stays 0 for the "other" category (4), where no axis row is looked up.
            int iBefActuatorAxis = 0;
            // Finds the row whose DisplayOrder equals the selected tab and reads its column 1 as
            // the axis number. The .Select(...)[0] assumes such a row exists.
            if (this.m_iNoCategorySelected == 1)
            {
                // Actuator table: column 1 of the displayed tab's row is taken as the axis number.
                iBefActuatorAxis = int.Parse(this.m_dtblActuator_tmp.Select(
                    enActuatorCol.DisplayOrder.ToString() + " = " + this.m_iNoTabSelected)[0][1].ToString());
            }
            else if (this.m_iNoCategorySelected == 2)
            {
                // Controller table: same lookup. Here the value in column 1 is later matched
                // against the Controller column.
                iBefActuatorAxis = int.Parse(this.m_dtblController_tmp.Select(
                    enControllerCol.DisplayOrder.ToString() + " = " + this.m_iNoTabSelected)[0][1].ToString());
            }
            else if (this.m_iNoCategorySelected == 3)
            {
                // Detail table: same lookup by DisplayOrder.
                iBefActuatorAxis = int.Parse(this.m_dtblDetails_tmp.Select(
                    enDetails.DisplayOrder.ToString() + " = " + this.m_iNoTabSelected)[0][1].ToString());
            }

            // The dialog gets the argument 60 and is shown modally over this form.
            CALF903_AxisBaseSetting frm = new CALF903_AxisBaseSetting(60);
            frm.ShowDialog(this);

            // Any result other than Cancel is treated as a change that needs the screen rebuilt.
            if (frm.DialogResult != DialogResult.Cancel)
            {
                // Captured before RefreshDisplay, so the category the user was in is used below
                // whatever the refresh does to the field.
                int iNoCategorySelected = this.m_iNoCategorySelected;

                // Rebuilds the display with all three flags true, then hides every panel. The tree
                // selection below decides which one is shown.
                RefreshDisplay(true, true, true);
                pnlController.Visible = false;
                pnlActuator.Visible = false;
                pnlDetailSetting.Visible = false;
                pnlOther.Visible = false;

                // dr holds the row of the remembered axis after reassignment. iNoTabSelected
                // defaults to 1 when that axis is no longer found.
                DataRow[] dr = null;
                int iNoTabSelected = 1;
                // Column 2 of the found row gives the axis's new display order. Node index is that
                // order minus 1. Example: axis 5 moved to DisplayOrder 4 selects node index 3.
                if (iNoCategorySelected == 1)
                {
                    // In the actuator table Axis is compared as a quoted string. The controller
                    // and detail lookups below compare it unquoted.
                    dr = this.m_dtblActuator_tmp.Select(enActuatorCol.Axis.ToString() + " = '" + iBefActuatorAxis + "'");
                    // No row means the axis vanished, so the first actuator node is selected.
                    if (dr.Length != 0)
                    {
                        iNoTabSelected = int.Parse(dr[0][2].ToString());
                    }
                    // Tree child nodes are 0-based while tab numbers are 1-based, hence the -1.
                    this.treConfiguration.SelectedNode = this.treConfiguration.Nodes["NodeActuaterAxis"].Nodes[iNoTabSelected - 1];
                }
                else if (iNoCategorySelected == 2)
                {
                    // The old axis number is matched against the Controller column, not an Axis
                    // column.
                    dr = this.m_dtblController_tmp.Select(enControllerCol.Controller.ToString() + " = " + iBefActuatorAxis);
                    if (dr.Length != 0)
                    {
                        iNoTabSelected = int.Parse(dr[0][2].ToString());
                    }
                    // Selects the controller node at the new position, or the first one when the
                    // controller was not found.
                    this.treConfiguration.SelectedNode = this.treConfiguration.Nodes["NodeControllerAxis"].Nodes[iNoTabSelected - 1];
                }
                else if (iNoCategorySelected == 3)
                {
                    dr = this.m_dtblDetails_tmp.Select(enDetails.Axis.ToString() + " = " + iBefActuatorAxis);
                    // The axis still has a detail row, so it is checked against the actuator table
                    // before the detail node is reselected.
                    if (dr.Length != 0)
                    {
                        // Reads the actuator row of the same axis; drActC[0] is expected to exist
                        // here.
                        DataRow[] drActC = this.m_dtblActuator_tmp.Select(enActuatorCol.Axis.ToString() + " = '" + iBefActuatorAxis + "'");
                        // Column 9 of the actuator row is the model, as in the tree handler. An
                        // empty model means a detail page cannot be shown for this axis.
                        if (drActC[0][9].ToString().Equals(""))
                        {
                            // Falls back to the actuator category and that axis's actuator node,
                            // so the remembered category is switched to 1.
                            iNoCategorySelected = 1;
                            iNoTabSelected = int.Parse(drActC[0][2].ToString());
                            this.treConfiguration.SelectedNode = this.treConfiguration.Nodes["NodeActuaterAxis"].Nodes[iNoTabSelected - 1];
                        }
                        else
                        {
                            // The model is set, so the detail node at the axis's new display order
                            // is selected.
                            iNoTabSelected = int.Parse(dr[0][2].ToString());
                            this.treConfiguration.SelectedNode = this.treConfiguration.Nodes["NodeDetailAxis"].Nodes[iNoTabSelected - 1];
                        }
                    }
                    else
                    {
                        // The axis has no detail row, so the first detail node is selected.
                        this.treConfiguration.SelectedNode = this.treConfiguration.Nodes["NodeDetailAxis"].Nodes[iNoTabSelected - 1];
                    }
                }
                else
                {
                    // Category 4 (and the unset 0) land on the "other" node.
                    this.treConfiguration.SelectedNode = this.treConfiguration.Nodes["NodeOther"];
                }

                // Writes back the possibly changed category and tab, so btnUpdate_Click sees the
                // new position.
                this.m_iNoCategorySelected = iNoCategorySelected;
                this.m_iNoTabSelected = iNoTabSelected;

                // Runs the update with the update button as sender and null args, as if it had
                // been clicked.
                btnUpdate_Click(btnUpdate, null);

            }
        }


        /// <summary>
        /// TreeClick処理
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //ノードの[+][-]を除くエリアを選択
            m_sTreeDownKey = "";
            // Clicks on the [+]/[-] glyph only expand or collapse; everything else below handles a
            // real node choice.
            if (!((TreeView)sender).HitTest(new System.Drawing.Point(e.X, e.Y)).Location.Equals(TreeViewHitTestLocations.PlusMinus))
            {
                // A pending actuator change blocks navigation. m_bAfterSelectCancel marks the
                // selection as cancelled before returning.
                if (m_bIsUpdateActuator)
                {
                    MessageBox.Show(this, String.Format(Message.W060_003[int.Parse(m_sLanguage)], CALF060.ACTUATER), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    m_bAfterSelectCancel = true;
                    return;
                }

                // Runs before any *_tmp table lookup in this handler.
                setTmpTable(false);

                // For detail nodes this first holds the axis number being checked, not a category.
                int iNoCategorySelected = 0;
                string sActuatorModel = "";

                // Detail nodes are only allowed for an axis whose actuator has a model.
                if (e.Node.Name.StartsWith("NodeDetailAxis"))
                {
                    // The parent "NodeDetailAxis" stands for axis 1.
                    if (e.Node.Name.Equals("NodeDetailAxis"))
                    {
                        iNoCategorySelected = 1;
                    }
                    else
                    {
                        // Suffix match on "_1" to "_16". The underscore keeps "_1" from matching
                        // "_11": "NodeDetailAxis_12" matches only at i = 12.
                        for (int i = 1; i <= 16; i++)
                        {
                            if (e.Node.Name.EndsWith("_" + i.ToString()))
                            {
                                iNoCategorySelected = i;
                                break;
                            }
                        }
                    }
                    // Stays 0 only when a detail node name has none of the 1 to 16 suffixes; then
                    // no model check is done.
                    if (iNoCategorySelected > 0)
                    {
                        // 詳細設定画面で選択された軸NOを設定条件管理の軸NOに変換する
                        DataRow[] dr = m_dtblActuator_tmp.Select(enActuatorCol.DisplayOrder.ToString() + " = '" + iNoCategorySelected + "'");
                        // No row for that display order leaves sModelName empty, which is refused
                        // below like a missing model.
                        if (dr.Count() > 0)
                        {
                            // Column 9 is the actuator model, the same column BtnSettingAxis_Click
                            // checks.
                            sActuatorModel = dr[0][9].ToString();
                        }
                        // No actuator model on this axis, so the detail page is refused with
                        // W060_004 and the selection is flagged as cancelled.
                        if (sActuatorModel.Equals(""))
                        {
                            MessageBox.Show(this, Message.W060_004[int.Parse(m_sLanguage)],
                                Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            m_bAfterSelectCancel = true;
                            return;
                        }
                    }
                }

                // Kept so each branch can tell whether the category really changed, and so a
                // right-click can restore it.
                int iBefCategorySelected = this.m_iNoCategorySelected;

                // Actuator branch: category 1, actuator panel only.
                if (e.Node.Name.StartsWith("NodeActuaterAxis"))
                {
                    this.m_iNoCategorySelected = 1;
                    this.pnlController.Visible = false;
                    this.pnlActuator.Visible = true;
                    this.pnlDetailSetting.Visible = false;
                    this.pnlOther.Visible = false;

                    // Same "_1" to "_16" suffix scan as above, mapping the node to tab
                    // tabActuatorAxis_i.
                    for (int i = 1; i <= 16; i++)
                    {
                        if (e.Node.Name.EndsWith("_" + i.ToString()))
                        {
                            TabPage tp = (TabPage)Controls.Find("tabActuatorAxis_" + i.ToString(), true)[0];
                            this.tabActuatorAxis.SelectedTab = tp;
                            // The category handler runs here only when coming from another
                            // category, with m_bCategoryChange set for it.
                            if (iBefCategorySelected != this.m_iNoCategorySelected)
                            {
                                m_bCategoryChange = true;
                                this.tabCategory_SelectedIndexChanged(this.tabActuatorAxis, EventArgs.Empty);
                            }
                            // Tab number is stored after the category handler and before language
                            // data is applied for axis i.
                            m_iNoTabSelected = i;

                            CL.comFuncUI.SetLanguageData(this, m_sLanguage, i);
                            break;
                        }
                    }

                    //「アクチュエータ軸」ノードを選択した場合
                    if (e.Node.Name.Equals("NodeActuaterAxis"))
                    {
                        // The parent node shows axis 1. Its name has no "_n" suffix, so the loop
                        // above selected nothing.
                        this.tabActuatorAxis.SelectedTab = (TabPage)Controls.Find("tabActuatorAxis_1", true)[0];
                        m_iNoTabSelected = 1;
                        //1軸目が選択されている場合、CategorySelectedIndexChanged が呼ばれないので、明示的に起動
                        this.tabCategory_SelectedIndexChanged(this.tabActuatorAxis, EventArgs.Empty);
                        // Language data is applied for axis 1 after the category handler has run.
                        CL.comFuncUI.SetLanguageData(this, m_sLanguage, 1);
                    }
                }
                else if (e.Node.Name.StartsWith("NodeControllerAxis"))
                {
                    // Controller branch: category 2, but a right-click may undo this below.
                    this.m_iNoCategorySelected = 2;

                    //右クリックメニュー時 - 削除の処理
                    if ((e.Button.Equals(System.Windows.Forms.MouseButtons.Right)) &&
                        ((!e.Node.Name.Equals("NodeControllerAxisAdd")) &&
                         (!e.Node.Name.Equals("NodeControllerAxis"))))
                    {
                        // Right-click on a specific controller node only shows that node's context
                        // menu. Panels and tabs stay as they are.
                        this.treConfiguration.Nodes["NodeControllerAxis"].Nodes[e.Node.Name].ContextMenuStrip.Visible = true;
                        this.treConfiguration.Nodes["NodeControllerAxis"].Nodes[e.Node.Name].ContextMenuStrip.Show();
                        // Restores the previous category, because a context-menu click is not a
                        // navigation.
                        this.m_iNoCategorySelected = iBefCategorySelected;
                    }
                    else
                    {
                        // Left-click, or right-click on the Add or parent node: shows the
                        // controller panel only.
                        this.pnlController.Visible = true;
                        this.pnlActuator.Visible = false;
                        this.pnlDetailSetting.Visible = false;
                        this.pnlOther.Visible = false;

                        // Suffix scan for "_1" to "_16" on controller node names.
                        for (int i = 1; i <= 16; i++)
                        {
                            if (e.Node.Name.EndsWith("_" + i.ToString()))
                            {
                                this.tabControllerAxis.SelectedTab = (TabPage)Controls.Find("tabControllerAxis_" + i.ToString(), true)[0];
                                // Unlike the actuator and detail branches, the category handler
                                // below runs on every controller axis click. Only the flag depends
                                // on a category change.
                                if (iBefCategorySelected != this.m_iNoCategorySelected)
                                {
                                    m_bCategoryChange = true;
                                }
                                this.tabCategory_SelectedIndexChanged(this.tabControllerAxis, EventArgs.Empty);
                                // Tab number is stored after the category handler has run for the
                                // newly selected tab.
                                m_iNoTabSelected = i;

                                CL.comFuncUI.SetLanguageData(this, m_sLanguage, i);
                                // Refreshes the display of axes connected to controller i.
                                this.SetDispConnectingAxis(i);
                                break;
                            }
                            else if (e.Node.Name.Equals("NodeControllerAxisAdd"))
                            {
                                // The Add node has no "_n" suffix, so it is caught at i = 1 and
                                // language data is applied with 1. m_iNoTabSelected is left
                                // unchanged.
                                this.tabControllerAxis.SelectedTab = (TabPage)Controls.Find("tabControllerAxisAdd", true)[0];
                                CL.comFuncUI.SetLanguageData(this, m_sLanguage, i);
                                break;
                            }
                        }

                        //[コントローラ]ノードを選択した場合
                        if (e.Node.Name.Equals("NodeControllerAxis"))
                        {
                            // Parent controller node shows controller 1.
                            this.tabControllerAxis.SelectedTab = (TabPage)Controls.Find("tabControllerAxis_1", true)[0];
                            m_iNoTabSelected = 1;
                            CL.comFuncUI.SetLanguageData(this, m_sLanguage, 1);
                            //1軸目が選択されている場合、CategorySelectedIndexChanged が呼ばれないので、明示的に起動
                            this.tabCategory_SelectedIndexChanged(this.tabControllerAxis, EventArgs.Empty);
                        }
                        // Ends the handler once the controller category has been handled.
                        return;
                    }
                }
                else if (e.Node.Name.StartsWith("NodeDetailAxis"))
                {
                    // Detail branch, reached only after the model check above passed: category 3,
                    // detail panel only.
                    this.m_iNoCategorySelected = 3;
                    this.pnlController.Visible = false;
                    this.pnlActuator.Visible = false;
                    this.pnlDetailSetting.Visible = true;
                    this.pnlOther.Visible = false;

                    // Suffix scan mapping the node to tabDetailAxis_i.
                    for (int i = 1; i <= 16; i++)
                    {
                        if (e.Node.Name.EndsWith("_" + i.ToString()))
                        {
                            this.tabDetailAxis.SelectedTab = (TabPage)Controls.Find("tabDetailAxis_" + i.ToString(), true)[0];
                            // Category handler only on a real category change, with
                            // m_bCategoryChange set for it.
                            if (iBefCategorySelected != this.m_iNoCategorySelected)
                            {
                                m_bCategoryChange = true;
                                this.tabCategory_SelectedIndexChanged(this.tabDetailAxis, EventArgs.Empty);
                            }
                            // Re-applies the tab selection after the category handler has run, so
                            // the clicked axis's tab is the one left selected.
                            this.tabDetailAxis.SelectedTab = (TabPage)Controls.Find("tabDetailAxis_" + i.ToString(), true)[0];
                            m_iNoTabSelected = i;

                            // Language data is applied for the clicked axis once its tab is
                            // stored.
                            CL.comFuncUI.SetLanguageData(this, m_sLanguage, i);
                            break;
                        }
                    }

                    //「詳細設定軸」ノードを選択した場合
                    if (e.Node.Name.Equals("NodeDetailAxis"))
                    {
                        // Parent detail node shows axis 1 and runs the category handler
                        // explicitly.
                        this.tabDetailAxis.SelectedTab = (TabPage)Controls.Find("tabDetailAxis_1", true)[0];
                        m_iNoTabSelected = 1;
                        //1軸目が選択されている場合、CategorySelectedIndexChanged が呼ばれないので、明示的に起動
                        this.tabCategory_SelectedIndexChanged(this.tabDetailAxis, EventArgs.Empty);
                        CL.comFuncUI.SetLanguageData(this, m_sLanguage, 1);
                    }
                }
                else if (e.Node.Name.StartsWith("NodeOther"))
                {
                    // "Other" shows its own panel, with tab 1 and category 4 and language data for
                    // index 0. The category handler is not run; only the form guide is refreshed.
                    this.pnlController.Visible = false;
                    this.pnlActuator.Visible = false;
                    this.pnlDetailSetting.Visible = false;
                    this.pnlOther.Visible = true;
                    m_iNoTabSelected = 1;

                    this.m_iNoCategorySelected = 4;
                    CL.comFuncUI.SetLanguageData(this, m_sLanguage, 0);
                    setFormGuide();
                }
            }
        }

        /// <summary>
        /// [Advance]ボタン押下時の処理
        /// </summary>
        private void btnDispChange_OnClick(object sender, EventArgs e)
        {
            // Toggles the display mode: 0 becomes 1, and any other value becomes 0. Tag must hold
            // a boxed int.
            if ((int)this.btnDispChange.Tag == 0)
            {
                this.btnDispChange.Tag = 1;
            }
            else
            {
                this.btnDispChange.Tag = 0;
            }
            // Redraws through the display-style handler, this time passing the button's own sender
            // and args on.
            cmbDispStyle_SelectedIndexChanged(sender, e);
        }


        #endregion
    }
}
