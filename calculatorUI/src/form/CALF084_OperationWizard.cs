/*
 * Shows a modal dialog for one cell of the operation grid and writes the step the user enters into
 * the operation table held by the parent's main form. The cell is identified by a pattern, an
 * actuator axis or user I/O name, and a step column. The constructor only stores these values. The
 * Load handler finds any row already in the cell, decides between editing and inserting, and lays
 * out the controls for the part kind, filling the combo from the position or axis tables. The
 * Setting handler validates the input for that kind, then either changes the found row in place or
 * builds a new row, shifting later steps when the cell is occupied. The fields set in Load
 * (m_bIsAxis, dtRowInit, m_bIsUpdate) are read by the Setting handler, so the form must have
 * loaded before it is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// 動作パターンウィザード設定
    /// Step-parameter wizard of the motion pattern editor. It takes the operand of a positioning,
    /// wait, wait-for-completion or push step (the part kind comes in iTag, a Const.ActKbn value)
    /// and writes the step into the step table of the main form. OK means the step was written.
    /// </summary>
    public partial class CALF084_OperationWizard : Form
    {
        #region フィールド
        //--- フィールド ---
        private string m_sLanguage;                      //現在の言語
        /// <summary>
        /// Used as the Pattern value in every table filter and in new rows.
        /// </summary>
        private int m_iOperationNo;                      //現在のOperationNo行番号
        /// <summary>
        /// Either an axis number in text form or a user I/O name starting with "UIO". That prefix
        /// decides which column the filters match and how the value is quoted.
        /// </summary>
        private string m_sAxis;                          //現在の軸名
        /// <summary>
        /// Zero-based grid column; the stored Step is this plus one, so column 2 is written as Step
        /// 3.
        /// </summary>
        private int m_iStepNo;                           //現在のステップ列番号
        /// <summary>
        /// Read only when the grid panels are shifted for an insert into an occupied cell.
        /// </summary>
        private int m_iAxisNo;                           //現在の軸行番号
        /// <summary>
        /// When true, a new row is always inserted, even if the cell already holds one.
        /// </summary>
        private bool m_bIsLockedParts;                   //部品一覧からの新規配置
        /// <summary>
        /// A Const.ActKbn value. It selects the control layout, the validation and the operand
        /// columns written, and it is stored as the row's ActKbn.
        /// </summary>
        private int m_iTag;                              //部品種別
        /// <summary>
        /// Set in Load: true for an actuator row, false for a user I/O row. It picks the filter
        /// column, the AxisKbn of new rows and the row left out of the target list.
        /// </summary>
        private bool m_bIsAxis;
        private bool m_bIsUpdate;                        //修正の時True
        /// <summary>
        /// Rows found for this cell in Load. Only the first is edited, but a non-empty result also
        /// signals that an insert must shift the later steps.
        /// </summary>
        private DataRow[] dtRowInit;
        /// <summary>
        /// Owner form; the position, actuator and operation tables are all reached through it.
        /// </summary>
        public CALF080_OperationSetting m_frmCALF80;
        #endregion

        #region 初期設定
        //---初期設定---
        public CALF084_OperationWizard(CALF080_OperationSetting parent,
                                       string sLanguage,
                                       int iOperationNo,
                                       string sAxis,
                                       int iAxisNo,
                                       int iColNo,
                                       bool bIsLockedParts,
                                       int iTag
                                      )
        {
            // Only stores the cell coordinates here; no table is read until Load runs.
            InitializeComponent();
            m_frmCALF80 = parent;
            m_sLanguage = sLanguage;
            m_iOperationNo = iOperationNo;
            m_sAxis = sAxis;
            m_iAxisNo = iAxisNo;
            m_iStepNo = iColNo;
            m_bIsLockedParts = bIsLockedParts;
            m_iTag = iTag;
        }

        #region OperationWizardForm_Load
        //フォームロード時
        private void OperationWizardForm_Load(object sender, EventArgs e)
        {
            // Language data and colours are applied first, so the title and button texts set below
            // replace whatever they put there.
            calculatorUI.lib.comFuncUI.SetLanguageData(this, m_sLanguage);

            setColorSet();

            // The language code must be numeric; it indexes every libUI text array used by this
            // form.
            int iLang = int.Parse(m_sLanguage);
            this.Text = libUI.FormName.CALF084[iLang];
            this.btnSetting.Text = libUI.CALF084.ACTPATTERN_ADD[iLang];

            // The step is found the same way as in CALF088: user I/O rows by UserIO, actuator
            // rows by Axis, and the step number is the 0-based column plus one.
            if (m_sAxis.StartsWith("UIO"))
            {
                // User I/O names are quoted in the filter, so they are compared as text.
                dtRowInit = m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Select
                (
                    libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() +
                    " AND " + libUI.enOperationSetting_Ope.UserIO.ToString() + " = '" + m_sAxis + "'" +
                    " AND " + libUI.enOperationSetting_Ope.Step.ToString() + " = " + (m_iStepNo + 1).ToString()
                );
                m_bIsAxis = false;
            }
            else
            {
                // The axis is inserted without quotes here, so it is compared as a number.
                dtRowInit = m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Select
                (
                    libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() +
                    " AND " + libUI.enOperationSetting_Ope.Axis.ToString() + " = " + m_sAxis +
                    " AND " + libUI.enOperationSetting_Ope.Step.ToString() + " = " + (m_iStepNo + 1).ToString()
                );
                m_bIsAxis = true;
            }

            // A part taken from the parts list always makes a new row (the parts of an occupied
            // cell move on when it is written); otherwise an existing row of the cell is edited in
            // place, so its comment is kept.
            m_bIsUpdate = (dtRowInit.Length != 0) && !m_bIsLockedParts;

            // For a kind other than these four, every control keeps its designer text and stays
            // visible.
            switch (m_iTag)
            {
                case libUI.Const.ActKbn.Positioning:
                    lblMessage.Text = libUI.CALF084.TOPMESSAGE_POS[iLang];
                    lblItem1.Text = libUI.Const.Print.PositionNo[iLang];
                    // The combo is bound before SelectedValue is set below, because selecting by
                    // value needs the data source in place.
                    setPositionList(libUI.Const.ActionMode.Positioning);
                    // A positioning step only needs a target position, so the whole second row is
                    // hidden.
                    lblItem2.Visible = false;
                    txtItem2.Visible = false;
                    lblUnit2.Visible = false;
                    if (m_bIsUpdate)
                    {
                        cmbItem1.SelectedValue = dtRowInit[0][(int)libUI.enOperationSetting_Ope.PositionNo].ToString();
                    }
                    break;

                case libUI.Const.ActKbn.Push:
                    lblMessage.Text = libUI.CALF084.TOPMESSAGE_PUSH1[iLang] + libUI.CALF084.TOPMESSAGE_PUSH2[iLang] + libUI.CALF084.TOPMESSAGE_PUSH3[iLang];
                    lblItem1.Text = libUI.Const.Print.PositionNo[iLang];
                    setPositionList(libUI.Const.ActionMode.Push);
                    lblItem2.Text = libUI.Const.Print.WkConnectPosition[iLang];
                    lblUnit2.Text = libUI.Const.CALF000.mm[iLang];
                    // A new push step starts at 0.00; an existing one shows its stored value
                    // instead.
                    txtItem2.Text = (0d).ToString("0.00");
                    if (m_bIsUpdate)
                    {
                        cmbItem1.SelectedValue = dtRowInit[0][(int)libUI.enOperationSetting_Ope.PositionNo].ToString();
                        txtItem2.Text = dtRowInit[0][(int)libUI.enOperationSetting_Ope.WkConnectPosition].ToString();
                    }
                    break;

                case libUI.Const.ActKbn.Wait:
                    lblMessage.Text = libUI.CALF084.TOPMESSAGE_WAIT[iLang];
                    // A wait step has no list, so the Setting handler checks only the time.
                    lblItem1.Visible = false;
                    cmbItem1.Visible = false;
                    lblItem2.Text = libUI.Const.Print.WaitTime[iLang];
                    lblUnit2.Text = "[sec]";
                    if (m_bIsUpdate)
                    {
                        txtItem2.Text = dtRowInit[0][(int)libUI.enOperationSetting_Ope.WaitTime].ToString();
                    }
                    break;

                case libUI.Const.ActKbn.WaitFoCompletion:
                    lblMessage.Text = libUI.CALF084.TOPMESSAGE_COMP[iLang];
                    lblItem1.Text = libUI.Const.Print.TargetAxis[iLang];
                    // The list holds the other actuators and I/Os of the pattern, not this one.
                    setTargetList();
                    lblItem2.Text = libUI.Const.Print.StepNo2[iLang];
                    lblUnit2.Visible = false;
                    if (m_bIsUpdate)
                    {
                        // Restores the awaited target and its step number from the row being
                        // edited.
                        cmbItem1.SelectedValue = dtRowInit[0][(int)libUI.enOperationSetting_Ope.PendentFunctionAxis].ToString();
                        txtItem2.Text = dtRowInit[0][(int)libUI.enOperationSetting_Ope.PendentFunctionStep].ToString();
                    }
                    break;
            }
        }
        #endregion OperationWizardForm_Load

        #region 目標位置一覧を更新
        /// <summary>
        /// Fills the combo with the positions of this actuator that have the given action mode,
        /// shown as "No : name(12.50mm)", with the PositionID as value.
        /// </summary>
        private void setPositionList(int iActionMode)
        {
            // A two-column table with the ID as the combo value and Name as the display text.
            DataTable dtbltemp = new DataTable();
            dtbltemp.Columns.Add("ID");
            dtbltemp.Columns.Add("Name");

            // Matches only this axis and the given action mode, so push steps list push positions
            // only.
            string sFilterExpression = String.Format("{0}='{1}' AND {2}={3}", libUI.enPositionSetting.Axis.ToString(), m_sAxis, libUI.enPositionSetting.ActionMode, iActionMode);
            // Rows are sorted by PositionID, so the combo lists them in ID order.
            DataRow[] dRow = m_frmCALF80.m_frmCALF050.m_dtblPositionData.Select(sFilterExpression, libUI.enPositionSetting.PositionID.ToString());
            for (int i = 0; i < dRow.Length; i++)
            {
                DataRow newRow = dtbltemp.NewRow();
                newRow["ID"] = dRow[i][(int)libUI.enPositionSetting.PositionID].ToString();
                // The position is parsed and reformatted to two decimals. For example, ID 3, name
                // Home and position 12.5 display as "3 : Home(12.50mm)".
                newRow["Name"] = dRow[i][(int)libUI.enPositionSetting.PositionID] + " : " + dRow[i][(int)libUI.enPositionSetting.PositionNm]
                               + "(" + double.Parse(dRow[i][(int)libUI.enPositionSetting.Position].ToString()).ToString("0.00") + "mm)";
                dtbltemp.Rows.Add(newRow);
            }
            cmbItem1.DisplayMember = "Name";
            cmbItem1.ValueMember = "ID";
            // DisplayMember and ValueMember are set before the DataSource so the binding uses them
            // from the start.
            cmbItem1.DataSource = dtbltemp;
        }

        /// <summary>
        /// Fills the combo with the other actuators and user I/Os of this pattern, as in CALF088:
        /// an actuator row gives its axis number and actuator name, a user I/O row its UserIO and
        /// UserIOName.
        /// </summary>
        private void setTargetList()
        {
            // Rows of this pattern, ordered by their display order; the pattern number is compared
            // as quoted text.
            DataRow[] dRows = m_frmCALF80.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " = '" + m_iOperationNo.ToString() + "'", libUI.enOperationSetting_Axis.DisplayOrderPattern.ToString());
            DataTable dtbltemp = new DataTable();
            dtbltemp.Columns.Add("ID");
            dtbltemp.Columns.Add("Name");
            for (int i = 0; i < dRows.Length; i++)
            {
                // Skips the row of the cell being edited by comparing the Axis column for an
                // actuator or the UserIO column for an I/O.
                if (m_bIsAxis)
                {
                    if (m_sAxis.Equals(dRows[i][(int)libUI.enOperationSetting_Axis.Axis].ToString()))
                    {
                        continue;
                    }
                }
                else
                {
                    if (m_sAxis.Equals(dRows[i][(int)libUI.enOperationSetting_Axis.UserIO].ToString()))
                    {
                        continue;
                    }
                }
                DataRow newRow = dtbltemp.NewRow();

                // AxisKbn is compared as text against the actuator kind; any other kind is treated
                // as a user I/O.
                if (dRows[i][(int)libUI.enOperationSetting_Axis.AxisKbn].ToString().Equals(libUI.Const.AxisKbn.Axis.ToString()))
                {
                    newRow["ID"] = dRows[i][(int)libUI.enOperationSetting_Axis.Axis];
                    // The display name comes from the first actuator row whose Axis equals this
                    // ID.
                    newRow["Name"] = m_frmCALF80.m_frmCALF050.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + newRow["ID"] + "'")[0][(int)libUI.CondSetFile.enActuatorCol.ActuatorName];
                }
                else
                {
                    newRow["ID"] = dRows[i][(int)libUI.enOperationSetting_Axis.UserIO];
                    newRow["Name"] = dRows[i][(int)libUI.enOperationSetting_Axis.UserIOName];
                }
                dtbltemp.Rows.Add(newRow);
            }
            cmbItem1.DisplayMember = "Name";
            cmbItem1.ValueMember = "ID";
            cmbItem1.DataSource = dtbltemp;
        }
        #endregion 目標位置一覧を更新
        #endregion 初期設定

        #region 基本処理

        #region createNewRowCommon
        //値を格納するDataRowオブジェクトの新規行の共通項目を作成する
        private DataRow createNewRowCommon()
        {
            // AxisKbn 0 with the axis number for an actuator row, AxisKbn 1 with Axis -1 and the
            // I/O name for a user I/O row, as in CALF088 and CALF080.
            DataRow rowNew = m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
            // NewRow only creates a detached row with the table's columns; it enters the table
            // only when the Setting handler adds it.
            rowNew[(int)libUI.enOperationSetting_Ope.Pattern] = m_iOperationNo;

            if (m_bIsAxis)
            {
                rowNew[(int)libUI.enOperationSetting_Ope.AxisKbn] = libUI.Const.AxisKbn.Axis;
                rowNew[(int)libUI.enOperationSetting_Ope.Axis] = m_sAxis;
                rowNew[(int)libUI.enOperationSetting_Ope.UserIO] = "";
            }
            else
            {
                rowNew[(int)libUI.enOperationSetting_Ope.AxisKbn] = libUI.Const.AxisKbn.U_IO;
                // A user I/O row carries Axis -1 and its name in UserIO.
                rowNew[(int)libUI.enOperationSetting_Ope.Axis] = -1;
                rowNew[(int)libUI.enOperationSetting_Ope.UserIO] = m_sAxis;
            }
            // Converts the zero-based column to the stored one-based Step.
            rowNew[(int)libUI.enOperationSetting_Ope.Step] = m_iStepNo + 1;
            rowNew[(int)libUI.enOperationSetting_Ope.ActKbn] = m_iTag;
            // All operand columns start empty, so only the ones of the chosen kind are filled by
            // the Setting handler.
            rowNew[(int)libUI.enOperationSetting_Ope.PositionNo] = "";
            rowNew[(int)libUI.enOperationSetting_Ope.WaitTime] = "";
            rowNew[(int)libUI.enOperationSetting_Ope.PendentFunctionAxis] = "";
            rowNew[(int)libUI.enOperationSetting_Ope.PendentFunctionStep] = "";
            rowNew[(int)libUI.enOperationSetting_Ope.WkConnectPosition] = "";

            return rowNew;
        }
        #endregion createNewRowCommon

        #region 色設定
        /// <summary>
        /// Applies the shared control colours and fonts from comFuncUI; Load calls it after the
        /// language data.
        /// </summary>
        public void setColorSet()
        {
            // コントロールの色設定
            calculatorUI.lib.comFuncUI.SetControlColor(this);
            calculatorUI.lib.comFuncUI.SetControlFont(this);
        }
        #endregion 色設定

        #endregion 基本処理

        #region ボタンイベント

        /// <summary>
        /// 設定ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // dValue and iValue are filled while validating and reused when the row is written, so
            // each value is parsed only once.
            int iLang = int.Parse(m_sLanguage);
            double dValue = 0d;
            int iValue = 0;

            // 入力値のチェック
            switch (m_iTag)
            {
                case libUI.Const.ActKbn.Positioning:
                    // A negative index means nothing is selected, for example when the axis has no
                    // positions of this mode.
                    if (cmbItem1.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, libUI.CALF084.TOPMESSAGE_POS[iLang], libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    break;

                case libUI.Const.ActKbn.Push:
                    if (cmbItem1.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, libUI.CALF084.TOPMESSAGE_POS[iLang], libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Zero is accepted; only unparsable or negative distances are rejected.
                    if (!double.TryParse(txtItem2.Text, out dValue) || dValue < 0d)
                    {
                        MessageBox.Show(this, libUI.Message.E084_004[iLang], libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The position plus the virtual contact distance must stay within the stroke
                    // of the actuator.
                    DataRow drPosition = m_frmCALF80.m_frmCALF050.m_dtblPositionData.Select(
                        libUI.enPositionSetting.Axis + " = '" + m_sAxis + "' AND " +
                        libUI.enPositionSetting.ActionMode + " = " + libUI.Const.ActionMode.Push + " AND " +
                        libUI.enPositionSetting.PositionID + " = " + cmbItem1.SelectedValue)[0];
                    // The actuator row supplies the stroke the push has to stay within.
                    DataRow drActuator = m_frmCALF80.m_frmCALF050.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + m_sAxis + "'")[0];
                    double dStroke = double.Parse(drActuator[(int)libUI.CondSetFile.enActuatorCol.Stroke].ToString());
                    // For a position of 95.00 with a stroke of 100, a contact distance of 6.00
                    // gives 101 and is rejected, while 4.00 gives 99 and is accepted.
                    if (double.Parse(drPosition[(int)libUI.enPositionSetting.Position].ToString()) + dValue > dStroke)
                    {
                        // The message is formatted with the stroke so the user sees the limit.
                        MessageBox.Show(this, String.Format(libUI.Message.E084_003[iLang], dStroke), libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    break;

                case libUI.Const.ActKbn.Wait:
                    // Accepted range is 0.001 to 600 seconds inclusive.
                    if (!double.TryParse(txtItem2.Text, out dValue) || (dValue < 0.001) || (600 < dValue))
                    {
                        // For example, 0 or 601 is rejected, and so is text that does not parse.
                        MessageBox.Show(this, libUI.Message.E084_001[iLang], libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    break;

                case libUI.Const.ActKbn.WaitFoCompletion:
                    if (cmbItem1.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, libUI.CALF084.TOPMESSAGE_COMP[iLang], libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The awaited step must be a whole number from 1 to m_iMaxCol inclusive; "0"
                    // or "1.5" is rejected.
                    if (!int.TryParse(txtItem2.Text, out iValue) || (iValue < 1) || (CALF080_OperationSetting.m_iMaxCol < iValue))
                    {
                        MessageBox.Show(this, String.Format(libUI.Message.E084_005[iLang], 1, CALF080_OperationSetting.m_iMaxCol), libUI.Message.E[iLang], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    break;
            }

            // ステップ情報の書込み
            DataRow drStep;
            if (m_bIsUpdate)
            {
                // Editing keeps the existing row, so columns not written below, such as its
                // comment, stay unchanged.
                drStep = dtRowInit[0];
                // Rewritten because the editing case can also be reached with a different part
                // kind than the one stored.
                drStep[(int)libUI.enOperationSetting_Ope.ActKbn] = m_iTag;
            }
            else
            {
                // An insert starts from a row with the common keys filled and empty operands.
                drStep = createNewRowCommon();
            }

            switch (m_iTag)
            {
                case libUI.Const.ActKbn.Positioning:
                    // SelectedValue is the PositionID text that the combo was bound with.
                    drStep[(int)libUI.enOperationSetting_Ope.PositionNo] = cmbItem1.SelectedValue.ToString();
                    break;
                case libUI.Const.ActKbn.Push:
                    drStep[(int)libUI.enOperationSetting_Ope.PositionNo] = cmbItem1.SelectedValue.ToString();
                    // Stored with two decimals, so an input of 6 is written as "6.00".
                    drStep[(int)libUI.enOperationSetting_Ope.WkConnectPosition] = dValue.ToString("0.00");
                    break;
                case libUI.Const.ActKbn.Wait:
                    // Stored in the default number format, so 1.5 is written as "1.5".
                    drStep[(int)libUI.enOperationSetting_Ope.WaitTime] = dValue.ToString();
                    break;
                case libUI.Const.ActKbn.WaitFoCompletion:
                    drStep[(int)libUI.enOperationSetting_Ope.PendentFunctionAxis] = cmbItem1.SelectedValue.ToString();
                    // The step was checked above to lie between 1 and m_iMaxCol.
                    drStep[(int)libUI.enOperationSetting_Ope.PendentFunctionStep] = iValue.ToString();
                    break;
            }

            // An edited row is already in the table, so only an insert needs to add one.
            if (!m_bIsUpdate)
            {
                // 配置先のセルが埋まっている場合は、基本部品のドロップと同じく次の空きステップまでの部品を一つ後ろへずらす
                if (dtRowInit.Length != 0)
                {
                    // Finds the next empty column from this one and moves the grid panels of this
                    // axis row up to it.
                    int iNoColEmpty = m_frmCALF80.FindEmptyCol(m_iStepNo);
                    m_frmCALF80.ChangePanelIndex(iNoColEmpty, m_iAxisNo, m_iStepNo);
                    foreach (DataRow dr in m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Select(
                        libUI.enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " AND " +
                        (m_bIsAxis ? libUI.enOperationSetting_Ope.Axis + " = " + m_sAxis : libUI.enOperationSetting_Ope.UserIO + " = '" + m_sAxis + "'") +
                        " AND " + libUI.enOperationSetting_Ope.Step + " >= " + (m_iStepNo + 1) + " AND " + libUI.enOperationSetting_Ope.Step + " < " + (iNoColEmpty + 1)))
                    {
                        // Moves each row from this step up to just before the empty one a step
                        // later. Inserting at column 2 with column 5 empty moves Steps 3, 4 and 5
                        // to 4, 5 and 6, which frees Step 3.
                        dr[(int)libUI.enOperationSetting_Ope.Step] = int.Parse(dr[(int)libUI.enOperationSetting_Ope.Step].ToString()) + 1;
                    }
                }
                // Added after the shift, so the new row at Step m_iStepNo+1 is not shifted along
                // with the others.
                m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Rows.Add(drStep);
            }

            // OK tells the caller that the step table was changed.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// キャンセルボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing has been written to the tables at this point, so cancelling leaves them as
            // they were.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion ボタンイベント
    }
}
