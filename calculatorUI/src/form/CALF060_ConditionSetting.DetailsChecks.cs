/*
 * Holds the condition-setting form's range checks for detail text boxes, the timer that shows
 * their error messages, and helpers for the per-tab connecting-axis display, the dirty flag and
 * the unsaved-change check. Each check casts its sender to a TextBox and tests the text with a
 * comFuncUI range check. On failure it stores a formatted message, starts the shared timer if it
 * is not already running, selects the text and returns false. OnTick_FormsTimer later shows that
 * message once, clears it and resets MainForm's grid validation row and column to -1. Per-tab
 * controls are found by name plus the tab number, so "grpAxisAllocation_3" belongs to tab 3.
 */
using calculatorUI.common;
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace calculatorUI.form
{
    /// <summary>
    /// 外部仕様:コンディション設定 詳細
    /// </summary>

    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region Validatingイベント
        /// <summary>
        /// Rejects text outside 1 to Max_HomeReturnCurrentLimit, as judged by
        /// comFuncUI.CheckIntRange, and returns true only when the value passes.
        /// </summary>
        public bool txtHomeReturnCurrentLimitCheck(object sender)
        {
            TextBox obj = (TextBox)sender;
            if (!comFuncUI.CheckIntRange(obj.Text, 1, this.Max_HomeReturnCurrentLimit))
            {
                // While the timer is already running, a second failing check keeps the first
                // pending message rather than replacing it; the message box itself appears only
                // from OnTick_FormsTimer.
                if (!this.timer.Enabled)
                {
                    // m_sLanguage must hold a numeric string that indexes the message array, or
                    // int.Parse or the indexer throws; the two bounds fill the message
                    // placeholders.
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 1, this.Max_HomeReturnCurrentLimit);
                    this.timer.Start();
                }
                // Selecting the whole text lets the user type a replacement value straight away.
                obj.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Same pattern with a fixed range of 1 to 100.
        /// </summary>
        public bool txtStopCurrentLimitCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckIntRange(obj.Text, 1, 100))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 1, 100);
                    this.timer.Start();
                }
                obj.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Zero is accepted here; the range is 0 to 1000.
        /// </summary>
        public bool txtServoOnDelayTimeAdjustmentCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckIntRange(obj.Text, 0, 1000))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 1000);
                    this.timer.Start();
                }
                obj.SelectAll();
                return false;
            }
            return true;
        }

        public bool txtPressingSpeedCheck(object sender)
        {
            // The upper bound comes from the actuator row whose DisplayOrder equals
            // m_iNoTabSelected, and that row is passed to getPressingSpeed; if no row matches,
            // indexing [0] throws before any check runs.
            TextBox textbox = (TextBox)sender;

            //形式によってMaxSpeedを取得する
            int iMaxSpeed = comFuncUI.getPressingSpeed(m_dtblActuator_tmp.Select(libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + m_iNoTabSelected.ToString())[0]);

            if (!comFuncUI.CheckIntRange(textbox.Text, 1, iMaxSpeed))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 1, iMaxSpeed);
                    this.timer.Start();
                }
                textbox.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Fixed range of 1 to 160.
        /// </summary>
        public bool txtPositionGainCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckIntRange(obj.Text, 1, 160))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 1, 160);
                    this.timer.Start();
                }
                obj.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Fixed range of 0 to 100, so zero gain is allowed.
        /// </summary>
        public bool txtPositionFeedForwardGainCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckIntRange(obj.Text, 0, 100))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 100);
                    this.timer.Start();
                }
                obj.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Fixed range of 0 to 100.
        /// </summary>
        public bool txtSShapeMotionRatioCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckIntRange(obj.Text, 0, 100))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 100);
                    this.timer.Start();
                }
                obj.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Uses CheckDoubleRange and message E060_003, so a fractional value such as 12.5 can pass
        /// within 0 to 100.
        /// </summary>
        public bool txtPrimaryFilterTimeConstantCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckDoubleRange(obj.Text, 0d, 100d))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_003[int.Parse(m_sLanguage)], 0d, 100d);
                    this.timer.Start();
                }
                obj.SelectAll();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Fixed range of 0 to 16.
        /// </summary>
        public bool txtUseNumberCheck(object sender)
        {

            TextBox obj = (TextBox)sender;

            if (!comFuncUI.CheckIntRange(obj.Text, 0, 16))
            {
                if (!this.timer.Enabled)
                {
                    this.m_sValidatingMessage = string.Format(libUI.Message.E060_002[int.Parse(m_sLanguage)], 0, 16);
                    this.timer.Start();
                }

                obj.SelectAll();
                return false;
            }
            return true;
        }

        #endregion

        #region その他イベント

        /// <summary>
        ///  Validatingメッセージ表示用タイマー
        /// </summary>
        public void OnTick_FormsTimer(Object sender, EventArgs e)
        {
            // Stopping first makes each Start produce a single tick.
            this.timer.Stop();
            // m_bValidatingflg blocks a second box while one is open; a tick that arrives
            // meanwhile shows nothing but still clears the message below.
            if (!this.m_bValidatingflg)
            {
                this.m_bValidatingflg = true;
                // The caption comes from libUI.Message.E, indexed by the same language number as
                // the message.
                MessageBox.Show(this.m_sValidatingMessage, libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.m_bValidatingflg = false;
            }
            // These resets run whether or not a box was shown, so a later failing check starts
            // from an empty message and no pending grid cell.
            this.m_sValidatingMessage = "";
            this.MainForm.m_iDgvValidateRow = -1;
            this.MainForm.m_iDgvValidateColumn = -1;
        }

        /// <summary>
        ///  textbox クリック時の処理
        /// </summary>
        private void textBox_Click(object sender, EventArgs e)
        {
            // Only the first click after m_FlgTextBoxFirstClick is set selects all text; clearing
            // the flag lets later clicks place the caret normally.
            if (m_FlgTextBoxFirstClick)
            {
                comFuncUI.selectAllText(ref sender);
                m_FlgTextBoxFirstClick = false;
            }
        }

        /// <summary>
        /// Prevents scrolling to the control that has the focus.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Return the current position to prevent the panel from
            // auto-scrolling.

            return this.AutoScrollPosition;
        }


        #endregion

        #region 関数

        /// <summary>
        ///  現在アクティブとなっている子MDIが自フォームかどうかを示す
        /// </summary>
        /// <returns>アクティブチェック</returns>
        private bool CheckValidateThrough()
        {
            // Returns true, meaning the checks should be skipped, when another MDI child is
            // active; returns false when this form is the active child.
            if (this.MainForm.ActiveMdiChild != this)
            {
                //アクティブでなければチェックを飛ばす
                return true;
            }
            return false;
        }


        /// <summary>
        /// 画面の表示状態を接続する以下のコンボボックス、リストボックス、ラベルを初期化します。
        /// ComboBox cmbConnectingAxis;
        /// ListBox LstConnectingAxis;
        /// Label lblConnectingAxes;
        /// VisualGroupBox grpAxisAllocation;
        /// </summary>
        private void ChangeDispConnectingAxis(int noTab)
        {
            // Each Find searches child controls recursively by name; if a control for noTab is
            // absent, [0] throws. The combo and list are hidden, and the group title and
            // connecting-axes label are cleared.
            Control[] findcontrolbox = this.Controls.Find("cmbConnectingAxis_" + noTab.ToString(), true);
            ((ComboBox)findcontrolbox[0]).Visible = false;
            Control[] findcontrollb = this.Controls.Find("LstConnectingAxis_" + noTab.ToString(), true);
            ((ListBox)findcontrollb[0]).Visible = false;
            Control[] findcontrollbl = this.Controls.Find("grpAxisAllocation_" + noTab.ToString(), true);
            ((VisualGroupBox)findcontrollbl[0]).Text = "";
            ((VisualGroupBox)findcontrollbl[0]).Width = this.getWidthGrpAxisAllocation(noTab);
            Control[] findcontrollbl2 = this.Controls.Find("lblConnectingAxes_" + noTab.ToString(), true);
            ((Label)findcontrollbl2[0]).Text = "";
        }

        /// <summary>
        /// 軸割り振り表示用以下のテキストボックス、ラベルフィールドを設定します。
        /// </summary>
        private void SetDispConnectingAxis(int noTab)
        {
            //表示順よりテーブルの情報を取得する
            DataRow[] dr = m_dtblController_tmp.Select(calculatorUI.lib.libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + @"= '" + noTab + @"'");
            // シリーズ毎の最大接続軸数を取得する
            var reqpara001 = new Dictionary<string, string>();
            // Columns 4 and 5 of the controller row are passed as the series and type IDs for the
            // Get_TYPE_CONTROLLER query; dr must contain a row for noTab, or [0] throws.
            reqpara001.Add("ID_SERIES_CONTROLLER", dr[0][4].ToString());
            reqpara001.Add("ID_TYPE_CONTROLLER", dr[0][5].ToString());
            System.Data.DataTable dtMax_ConnectAxis = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_TYPE_CONTROLLER, reqpara001);
            // With a type row, the title becomes prefix + MAX_QNT_AXIS + suffix; an empty
            // MAX_QNT_AXIS leaves the title as it was.
            if (dtMax_ConnectAxis.Rows.Count > 0)
            {
                if (!(dtMax_ConnectAxis.Rows[0]["MAX_QNT_AXIS"].ToString().Equals("")))
                {
                    Control[] findcontrollbframe = this.Controls.Find("grpAxisAllocation_" + noTab.ToString(), true);
                    ((VisualGroupBox)findcontrollbframe[0]).Text = libUI.CALF021.CONECTAXISBEFORE[int.Parse(this.m_sLanguage)] + dtMax_ConnectAxis.Rows[0]["MAX_QNT_AXIS"].ToString() + libUI.CALF021.CONECTAXISAFTER[int.Parse(this.m_sLanguage)];
                }

                // Series "11" overrides the database value and always shows 16 in the title.
                if (dr[0][4].ToString().Equals("11"))
                {
                    Control[] findcontrollbframe = this.Controls.Find("grpAxisAllocation_" + noTab.ToString(), true);
                    ((VisualGroupBox)findcontrollbframe[0]).Text = libUI.CALF021.CONECTAXISBEFORE[int.Parse(this.m_sLanguage)] + 16.ToString() + libUI.CALF021.CONECTAXISAFTER[int.Parse(this.m_sLanguage)];
                }
            }
            else
            {
                // With no type row, " - " appears between the prefix and the suffix.
                Control[] findcontrollbframe = this.Controls.Find("grpAxisAllocation_" + noTab.ToString(), true);
                ((VisualGroupBox)findcontrollbframe[0]).Text = libUI.CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + " - " + libUI.CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
            }

            // The width is set after the title text, and then SetConnectList fills the
            // connecting-axes label for this tab.
            Control[] findcontrollbl = this.Controls.Find("grpAxisAllocation_" + noTab.ToString(), true);
            ((VisualGroupBox)findcontrollbl[0]).Width = this.getWidthGrpAxisAllocation(noTab);

            this.SetConnectList(noTab);
        }

        private void txtController_TextChanged(object sender, EventArgs e)
        {
            // Matches the sender's name against txtNameCtrl_1 to txtNameCtrl_16; if none matches,
            // iTabNo stays 0 and the lookup below searches for DisplayOrder '0'.
            RichTextBox textboxController = (RichTextBox)sender;
            //変更されたテキストボックスのインデックスを特定する
            int iTabNo = 0;
            for (int i = 1; i <= 16; i++)
            {
                Control[] findcontrollbl = this.Controls.Find("txtNameCtrl_" + i.ToString(), true);
                if ((findcontrollbl.Length != 0) && textboxController.Name.ToString().Equals(findcontrollbl[0].Name.ToString()))
                {
                    iTabNo = i;
                    break;
                }
            }

            //取得した表示データよりデータリストテーブルのインデックスを特定し、
            //アクチュエータコントロール名をテーブルから取得する
            String sActuatorControlName = m_dtblController_tmp.Select(calculatorUI.lib.libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + @"= '" + iTabNo.ToString() + @"'")[0][9].ToString();

            //テキスト入力欄が表示中のみ変更があるか確認する
            if (textboxController.Visible == true)
            {
                // setActuatorName is applied to the box before comparing it with the stored name
                // in column 9 of the controller row.
                comFuncUI.setActuatorName(textboxController);

                // A different name marks the form dirty, enables Update, disables the
                // display-change button and passes that disabled state to MainForm's ribbon.
                if (sActuatorControlName.Equals(textboxController.Text) == false)
                {
                    this.m_bIsUpdate = true;
                    this.btnUpdate.Enabled = true;
                    this.btnDispChange.Enabled = false;
                    MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
                }
            }
        }

        /// <summary>
        /// (FLG_DISABLE_CON_MECHA_CONNECTION = 0)のアクチュエータが1件でも設定されていれば
        /// 一括割り付けボタンは活性化される
        /// </summary>
        private void SetEnableAxisAllocationCollective()
        {
            // Counts actuators that have a value in column 9 and whose model reports
            // FLG_DISABLE_CON_MECHA_CONNECTION as "0".
            int acount = 0;

            System.Data.DataRow[] dtb = m_dtblActuator_tmp.Select("",
                    libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString());
            // The i-th row in DisplayOrder sort is treated as tab i+1, and its model ID is read
            // again from the row whose DisplayOrder equals i+1.
            for (int i = 0; i < dtb.Count(); i++)
            {
                if(!(dtb[i][9].ToString().Equals("")))
                {
                    // Defaults to "0", so a model with no actuator data still counts as
                    // connectable.
                    string sdata = "0";
                    int iTab = i + 1;
                    System.Data.DataTable dtblActuator = DBFunc.GetActuatorData(
                            m_dtblActuator_tmp.Select(libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + " = " + iTab,
                            "")[0][libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString());
                    if ( (dtblActuator != null) && 0 < dtblActuator.Rows.Count )
                    { 
                        sdata = dtblActuator.Rows[0]["FLG_DISABLE_CON_MECHA_CONNECTION"].ToString();
                    }
                    
                    if(sdata.Equals("0"))
                    {
                        acount = acount + 1;
                    }
                }
            }
            // Enabled when at least one actuator counts; for example, three actuators flagged "1",
            // "0", "1" give acount 1, and the button is enabled.
            if (acount == 0)
            {
                this.btnAxisAllocationCollective.Enabled = false;
            }
            else
            {
                this.btnAxisAllocationCollective.Enabled = true;
            }
        }

        /// <summary>
        /// 接続軸一覧(textAxisNo)のアクチュエータ名称を設定する
        /// </summary>
        private void SetConnectList(int iTabNo)
        {
            // Builds one line per actuator wired to this tab's controller, then writes the result
            // to lblConnectingAxes_ for the tab.
            String lstConnectList = "";

            String strTab = iTabNo.ToString();

            //コントローラ情報取得
            DataRow[] addr;
            // If the tab has no controller row, the loop is skipped and the label shows only the
            // placeholder.
            addr = m_dtblController_tmp.Select(libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + "= '" +
                    strTab + "'");

            //コントローラ情報が取得できなかった場合は以下処理はスキップ
            if (addr.Length != 0)
            {
                String strCtrlNo = addr[0][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString();

                //アクチュエータに設定してある軸を取得し、軸に沿ってコントローラ内コネクタ割り当てを参照し
                //割り振られているコントローラとそのアクチュエータ名称をthis.textAxisNoに設定する
                foreach (DataRow dr in m_dtblActuator_tmp.Select("", 
                        libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()))
                {
                    // An actuator is listed when a controller-axis row has both its Axis and this
                    // controller number; column 10 goes through setAxisName, so two matches give
                    // "－ A\r\n－ B\r\n".
                    String sAxis = dr[libUI.CondSetFile.enActuatorCol.Axis.ToString()].ToString();
                    DataRow[] drAxis;
                    String strCon = libUI.CondSetFile.enControllerColAxis.Axis.ToString() + "= '" + sAxis + "' AND " + 
                        libUI.CondSetFile.enControllerColAxis.Controller.ToString() + "= '" + strCtrlNo + "'";
                    drAxis = m_dtblControllerAxis_tmp.Select(strCon);

                    if (drAxis.Length != 0)
                    {
                        lstConnectList += ("－ " + (comFuncUI.setAxisName(dr[10].ToString()))
                            + "\r\n");
                    }
                }
            }

            // An empty list becomes "－ " so the label never shows as blank.
            if (lstConnectList.Equals(""))
            {
                lstConnectList = "－ ";
            }

            Control[] findControl = this.Controls.Find("lblConnectingAxes_" + iTabNo.ToString(), true);
            ((Label)findControl[0]).Text = lstConnectList;
        }


        /// <summary>
        /// 親フォームのテーブルと比較し、テーブルインスタンスの中身が等しいか判定する
        /// </summary>
        private bool JudgeDataTableConditionSetting()
        {
            // All five working tables are compared with MainForm's copies without stopping early;
            // any mismatch returns false, and true means there are no unsaved differences.
            bool bIsMatch = true;

            if (comFuncUI.JudgeMatchDataTable(this.MainForm.m_dtblActuator, this.m_dtblActuator_tmp) == false)
            {
                bIsMatch = false;
            }

            if (comFuncUI.JudgeMatchDataTable(this.MainForm.m_dtblController, this.m_dtblController_tmp) == false)
            {
                bIsMatch = false;
            }

            if (comFuncUI.JudgeMatchDataTable(this.MainForm.m_dtblController_Axis, this.m_dtblControllerAxis_tmp) == false)
            {
                bIsMatch = false;
            }

            if (comFuncUI.JudgeMatchDataTable(this.MainForm.m_dtblDetails, this.m_dtblDetails_tmp) == false)
            {
                bIsMatch = false;
            }

            if (comFuncUI.JudgeMatchDataTable(this.MainForm.m_dtblOther, this.m_dtblOther_tmp) == false)
            {
                bIsMatch = false;
            }

            return bIsMatch;
        }
        #endregion

        #region チェックボタン クリック時の処理
        private void chkStopSavingEnergy_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while tables are being loaded or the tab is switching are ignored; only
            // user changes set the dirty flag and enable Update.
            if (!m_bUpdateDataTable && !m_bTabSelectChange)
            {
                m_bIsUpdate = true;
                btnUpdate.Enabled = true;
            }
        }
        #endregion

        #region ラベル クリック時の処理
        private void lblStopSavingEnergy_Click(object sender, EventArgs e)
        {
            //省エネ動作停止
            CheckBox mObj = (CheckBox)getCheckName("chkStopSavingEnergy_", m_iNoTabSelected);
            // The label toggles the selected tab's check box, which raises CheckedChanged and its
            // dirty handling; nothing happens if getCheckName finds no box.
            if (mObj != null)
            {
                if (mObj.Checked == false)
                {
                    mObj.Checked = true;
                }
                else
                {
                    mObj.Checked = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only when disposing is true, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
