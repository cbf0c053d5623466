/*
 * Rebuilds the step header labels of the operation-setting grid and checks each step's operand,
 * keeping the results in m_liErrStep and m_liInvalidStep. labelHighlighting works out which step
 * columns each axis row shows from the panel's scroll offset and width. It replaces each header
 * label with a normal or error-coloured one through createStepLabel, choosing by
 * checkExistOperand. It then calls checkErrorOperand to mark steps that break servo and
 * ReturnToOrigin order, and finally rebuilds m_liInvalidStep over every panel. The methods share
 * m_AllTablePanels, m_dtRowOperationSetting_tmp and the tables held by m_frmCALF050. The rest
 * covers disposal, a focus check, a range check for the sampling cycle and a relayout handler.
 */
namespace calculatorUI.form
{
    partial class CALF080_OperationSetting
    {
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, meaning a call from Dispose
            // rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases, so the form's own handles are freed even when
            // components is null.
            base.Dispose(disposing);
        }

        /// <summary>   
        /// ラベルのハイライトを行う
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>なし</returns>
        public void labelHighlighting()
        {
            // 最上行に表示しているラベルの軸
            int iTop = GetAxisNoFromID(GetTopAxisIDFromPointY());
            // 最下行に表示しているラベルの軸
            int iBot = GetAxisNoFromID(GetBottomAxisIDFromPointY());

            //文字が空白の軸を取得した場合は、上端の行の処理
            if (iTop == -1)
            {
                iTop = this.m_iAxisStart;
            }

            //文字が空白の軸を取得した場合は、下端の行の処理
            if (iBot == -1)
            {
                iBot = this.m_iAxisEnd;
            }

            // Axis numbers are 1-based, so i - 1 indexes both m_AllTablePanels and
            // m_dtRowOperationSetting_tmp. Step columns are 80 px wide, and AutoScrollPosition.X
            // is negative once scrolled. Example: X = -200 gives floor(2.5) + 1 = step 3 as the
            // first step. A width of 330 gives ceil(4.125) = 5 columns, so iEnd = 3 + 5 - 1 = 7.
            for (int i = this.m_iAxisStart; i <= this.m_iAxisEnd; i++)
            {
                //先頭のステップ番号
                int iStart = (int)(System.Math.Floor(this.m_AllTablePanels[i - 1].AutoScrollPosition.X * (-1) / 80d)) + 1;

                //最終ステップ番号
                int iEnd = iStart + (int)(System.Math.Ceiling((double)this.m_AllTablePanels[i - 1].Width / 80d)) - 1;

                //ステップ番号のラベルハイライト表示色設定
                for (int j = iStart; j <= iEnd; j++)
                {
                    ////先頭列のラベル取得
                    System.Windows.Forms.Control conCell = this.m_AllTablePanels[i - 1].GetControlFromPosition((j - 1), 0);

                    //ラベルがあるなら削除
                    if (conCell != null)
                    {
                        //ラベルの削除
                        this.m_AllTablePanels[i - 1].Controls.Remove(conCell);
                    }

                    //軸がA、Sの場合は、軸番で条件設定
                    System.Data.DataRow[] dtRow;
                    // Compares the row's AxisKbn as text with the integer value of AxisKbn.Axis.
                    // Matching rows are looked up by axis number, and every other row by its
                    // UserIO value.
                    if (m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.AxisKbn].ToString().Equals(((int)calculatorUI.lib.libUI.Const.AxisKbn.Axis).ToString()))
                    {
                        // Finds the step row for this pattern, axis and step j. Only dtRow[0] is
                        // examined below.
                        dtRow = m_frmCALF050.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + this.m_iOperationNo.ToString() +
                                                                           " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString() + " = " + this.m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.Axis].ToString() +
                                                                           " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString() + " = " + j.ToString());
                    }
                    else //UIOの場合は、UIO番号で条件設定
                    {
                        // UserIO is a text column, so its value is wrapped in single quotes inside
                        // the filter expression.
                        dtRow = m_frmCALF050.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "=" + this.m_iOperationNo.ToString() +
                                                                           " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.UserIO.ToString() + "='" + this.m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.UserIO].ToString() + "'" +
                                                                           " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Step.ToString() + " = " + j.ToString());
                    }

                    //ステップ情報が取得できなかった場合
                    if (dtRow.Length == 0)
                    {
                        // A step with no operation row still gets a normal label. Only a row whose
                        // operand check fails gets the error colour.
                        createStepLabel(i, j, false);
                    }
                    else
                    {
                        //演算対象が存在する場合は通常のラベル
                        if (checkExistOperand(dtRow[0], this.m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.AxisKbn].ToString()))
                        {
                            //ラベルの再表示
                            createStepLabel(i, j, false);
                        }
                        else
                        {
                            //エラーのラベルの再表示
                            createStepLabel(i, j, true);
                        }
                    }
                }
            }

            //演算対象の軸もしくはFromStep~ToStepの選択Stepが異常の場合
            checkErrorOperand();

            // The list is replaced on every call, so it holds only the results of this pass.
            m_liInvalidStep = new System.Collections.Generic.List<stInvalidStep> { };

            // This loop covers every panel from 1 to m_iMaxPanels, not only m_iAxisStart to
            // m_iAxisEnd. Invalid steps are therefore collected for all rows, including those
            // whose labels were not rebuilt above.
            for (int i = 1; i <= this.m_iMaxPanels; i++)
            {
                // The filters below match the ones above without the Step term, so they return
                // every step row of the axis or UIO.
                System.Data.DataRow[] dtRow;
                //軸がA、Sの場合は、軸番で条件設定
                if (m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.AxisKbn].ToString().Equals(((int)calculatorUI.lib.libUI.Const.AxisKbn.Axis).ToString()))
                {
                    dtRow = m_frmCALF050.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + this.m_iOperationNo.ToString() +
                                                                           " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Axis.ToString() + " = " + this.m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.Axis].ToString());
                }
                else //UIOの場合は、UIO番号で条件設定
                {
                    dtRow = m_frmCALF050.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern.ToString() + "=" + this.m_iOperationNo.ToString() +
                                                                           " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.UserIO.ToString() + " = '" + this.m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.UserIO].ToString() + "'");
                }

                // Each row that fails checkExistOperand is recorded with its 1-based panel number
                // and its Step value. int.Parse throws if Step is not numeric.
                for (int j = 0; j < dtRow.Length; j++)
                {

                    //演算対象の軸もしくはFromStep~ToStepのStep番号が存在していない
                    if (!checkExistOperand(dtRow[j], this.m_dtRowOperationSetting_tmp[i - 1][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.AxisKbn].ToString()))
                    {

                        // The record pairs panel number i with the parsed step number.
                        stInvalidStep sStInvalidStep = new stInvalidStep();
                        sStInvalidStep.iInvalidAxis = i;
                        sStInvalidStep.iInvalidStep = int.Parse(dtRow[j][(int)calculatorUI.lib.libUI.enOperationSetting_Ope.Step].ToString());
                        m_liInvalidStep.Add(sStInvalidStep);
                    }

                }
            }
        }

        /// <summary>   
        /// 演算対象の軸もしくは演算対象範囲のStepが存在しているのか確認
        /// true is found , false is not found
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>結果</returns>
        private bool checkExistOperand(System.Data.DataRow dtRow, string sAxisKbn)
        {
            // The result starts as true, so any ActKbn outside the three cases below, or a case
            // whose lookup finds a row, reports found.
            bool bIsSuccess = true;
            System.Data.DataRow[] dtRowSrch;
            // int.Parse throws if ActKbn is empty or not numeric. Kinds other than the three
            // below fall through and count as found.
            switch (int.Parse(dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.ActKbn].ToString()))
            {
                case (int)calculatorUI.lib.libUI.Const.ActKbn.Positioning:     //位置決め

                    // A positioning needs a position on its axis whose PositionID equals PositionNo
                    // and whose ActionMode is positioning. A push position does not count, and a
                    // push step needs a push position in the same way.
                    dtRowSrch = m_frmCALF050.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.Axis].ToString() +
                        " AND " + calculatorUI.lib.libUI.enPositionSetting.PositionID + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PositionNo].ToString() +
                        " AND " + calculatorUI.lib.libUI.enPositionSetting.ActionMode + " = " + calculatorUI.lib.libUI.Const.ActionMode.Positioning);

                    // An empty result means no position row on this axis has the same PositionID
                    // and the positioning ActionMode.
                    if (dtRowSrch.Length == 0)
                    {
                        bIsSuccess = false;
                    }
                    break;

                // Uses the same lookup as positioning but requires ActionMode.Push.
                case (int)calculatorUI.lib.libUI.Const.ActKbn.Push:     //押付け

                    dtRowSrch = m_frmCALF050.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.Axis].ToString() +
                        " AND " + calculatorUI.lib.libUI.enPositionSetting.PositionID + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PositionNo].ToString() +
                        " AND " + calculatorUI.lib.libUI.enPositionSetting.ActionMode + " = " + calculatorUI.lib.libUI.Const.ActionMode.Push);

                    // A push step whose position is missing, or whose position has another
                    // ActionMode, is reported as not found.
                    if (dtRowSrch.Length == 0)
                    {
                        bIsSuccess = false;
                    }
                    break;


                // A wait-for-completion needs its target step PendentFunctionStep in the same
                // pattern. A PendentFunctionAxis value starting with "UIO" is matched on UserIO,
                // and any other value is used as an axis number.
                case (int)calculatorUI.lib.libUI.Const.ActKbn.WaitFoCompletion:     //完了待ち

                    if (dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionAxis].ToString().StartsWith("UIO"))
                    {
                        // Looks up the target in the same pattern by quoted UserIO plus
                        // PendentFunctionStep.
                        dtRowSrch = m_frmCALF050.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern + " = " + this.m_iOperationNo.ToString() +
                            " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.UserIO + " = '" + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionAxis].ToString() + "'" +
                            " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Step + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionStep].ToString());
                    }
                    else
                    {
                        // Here PendentFunctionAxis goes into the filter unquoted as an axis
                        // number. The target must be a step row of that axis with the given step.
                        dtRowSrch = m_frmCALF050.m_dtblOperationSetting_Ope.Select(calculatorUI.lib.libUI.enOperationSetting_Ope.Pattern + " = " + this.m_iOperationNo.ToString() +
                            " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Axis + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionAxis].ToString() +
                            " AND " + calculatorUI.lib.libUI.enOperationSetting_Ope.Step + " = " + dtRow[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.PendentFunctionStep].ToString());
                    }

                    // If no row matches, the wait points at a step that does not exist.
                    if (dtRowSrch.Length == 0)
                    {
                        bIsSuccess = false;
                    }
                    break;
            }

            return bIsSuccess;
        }

        /// <summary>   
        /// ステップを利用できない場合は、newしてラベルを作成
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>nothing.</returns>
        private void createStepLabel(int iAxis, int iStep, bool bIsErr)
        {
            // A new label is built on each call. Both callers remove the control already in that
            // cell before calling.
            System.Windows.Forms.Label lblCell = new System.Windows.Forms.Label();

            // "D2" pads to at least two digits, so step 3 shows "Step 03" and step 123 shows "Step
            // 123".
            lblCell.Text = "Step " + iStep.ToString("D2");
            // For axis 2, step 3 this gives the name "lblStep 2_03".
            lblCell.Name = "lblStep " + iAxis + "_" + iStep.ToString("D2");
            lblCell.AutoSize = false;
            // Anchoring to all four sides with AutoSize off makes the label fill its table cell.
            lblCell.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
            lblCell.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCell.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            lblCell.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold);

            // bIsErr only picks between the error and normal colour pairs from DefaultColorSet.
            // The other settings are the same for both.
            if (bIsErr)
            {
                lblCell.BackColor = calculatorUI.lib.libUI.DefaultColorSet.BackColor.colErrorLabel;
                lblCell.ForeColor = calculatorUI.lib.libUI.DefaultColorSet.ForeColor.colErrorLabel;
            }
            else
            {
                lblCell.BackColor = calculatorUI.lib.libUI.DefaultColorSet.BackColor.colLabel;
                lblCell.ForeColor = calculatorUI.lib.libUI.DefaultColorSet.ForeColor.colLabel;
            }

            // Mouse presses on the label go to MouseDown_PathParent, so a replaced label keeps the
            // same click behaviour as the one it replaces.
            lblCell.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_PathParent);

            // Step 1 goes to column 0 of row 0 in panel iAxis - 1.
            this.m_AllTablePanels[iAxis - 1].Controls.Add(lblCell, (iStep - 1), 0);
        }

        /// <summary>   
        /// 演算対象範囲外で使用できない演算のステップをエラー表示する
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>nothing.</returns>
        private void checkErrorOperand()
        {
            // bIsErrFrom and bIsErrTo are reset for each axis from that axis's status columns
            // before its steps are walked.
            bool bIsErrFrom = false;
            bool bIsErrTo = false;

            // Replaced on every call, so it holds only the errors from this pass.
            m_liErrStep = new System.Collections.Generic.List<stErrStep> { };

            // Every Select here is sorted by Axis, so index i picks the same row in each repeated
            // call. Changing m_dtblOperationSetting_Axis during the loop would shift it. Only
            // actuator rows (AxisKbn.Axis) are checked, so UIO rows never get these errors.
            for (int i = 0; i < this.m_dtblOperationSetting_Axis.Select("Pattern = " + this.m_iOperationNo + " and AxisKbn = " + (int)calculatorUI.lib.libUI.Const.AxisKbn.Axis, "Axis").Length; i++)
            {
                //検索のキーに使用するため、軸名を取得
                System.Data.DataRow[] dtCurrent = m_frmCALF050.m_dtblActuator.Select("Axis = '" + m_dtblOperationSetting_Axis.Select("Pattern = " + this.m_iOperationNo + " and AxisKbn = " + (int)calculatorUI.lib.libUI.Const.AxisKbn.Axis, "Axis")[i][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.Axis] + "'");

                // Equals(0) on the boxed cell is true only for an Int32 zero. A DBNull or a value
                // of another numeric type counts as non-zero and starts the axis with the flag
                // set. The cell is read at column index m_iOuterPnlPosX, which is ServoStatus
                // (10), so bIsErrFrom starts as the initial servo state and bIsErrTo as the
                // initial home-return state.
                if (this.m_dtblOperationSetting_Axis.Select("Pattern = " + this.m_iOperationNo + " and AxisKbn = " + (int)calculatorUI.lib.libUI.Const.AxisKbn.Axis, "Axis")[i][m_iOuterPnlPosX].Equals(0))
                {
                    // A zero status starts the axis with the first check active. Steps then count
                    // as errors until a ServoOn step appears.
                    bIsErrFrom = false;
                }
                else
                {
                    bIsErrFrom = true;
                }

                // When ReturnToOriginStatus is non-zero, bIsErrTo starts set and the second check
                // is skipped for every step of this axis.
                if (this.m_dtblOperationSetting_Axis.Select("Pattern = " + this.m_iOperationNo + " and AxisKbn = " + (int)calculatorUI.lib.libUI.Const.AxisKbn.Axis, "Axis")[i][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.ReturnToOriginStatus].Equals(0))
                {
                    bIsErrTo = false;
                }
                else
                {
                    bIsErrTo = true;
                }

                //ステップ数分取得
                System.Data.DataRow[] dtRow = m_frmCALF050.m_dtblOperationSetting_Ope.Select("Pattern = " + this.m_iOperationNo + " and Axis = " + this.m_dtblOperationSetting_Axis.Select("Pattern = " + this.m_iOperationNo + " and AxisKbn = " + (int)calculatorUI.lib.libUI.Const.AxisKbn.Axis, "Axis")[i][(int)calculatorUI.lib.libUI.enOperationSetting_Axis.Axis], "Step");
                // Steps are sorted by Step, so the flags change in step order. Example with both
                // statuses 0 and steps 1 Positioning, 2 ServoOn, 3 ReturnToOrigin, 4 Positioning.
                // Step 1 is marked by both checks. Step 2 sets bIsErrFrom, step 3 sets bIsErrTo,
                // and step 4 is not marked.
                foreach (System.Data.DataRow data in dtRow)
                {
                    // ActKbn is parsed with int.Parse in each branch below, so a non-numeric value
                    // throws.
                    string sValue = data[(int)calculatorUI.lib.libUI.enOperationSetting_Ope.ActKbn].ToString();
                    // While bIsErrFrom (servo ON) is set, steps are passed over until a servo OFF
                    // step clears it. That step still goes through the bIsErrTo check below.
                    if (bIsErrFrom)
                    {
                        // Only ServoOff clears the flag. Every other kind, including
                        // ReturnToOrigin, is passed over by this check while the flag is set.
                        if (int.Parse(sValue).Equals((int)calculatorUI.lib.libUI.Const.ActKbn.ServoOff))
                        {
                            bIsErrFrom = false;
                        }
                    }
                    else
                    {
                        // With bIsErrFrom clear, a servo ON step sets it again. Home-return,
                        // positioning and push steps are marked as errors.
                        switch (int.Parse(sValue))
                        {
                            // From here on, later steps are ignored by this check until the next
                            // ServoOff.
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.ServoOn:
                                bIsErrFrom = true;
                                break;

                            // These three kinds count as errors while the first check is active.
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.ReturnToOrigin:
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.Positioning:
                            // The actuator row found for this axis gives the panel row through
                            // GetAxisNoFromID on its column 1. If no actuator row matched,
                            // dtCurrent[0] throws IndexOutOfRangeException.
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.Push:
                                //描画されたクリアするラベルのStep番号から軸数取得
                                int iRow = GetAxisNoFromID(dtCurrent[0][1].ToString());

                                //取得したStep番号と行番から該当のラベル取得
                                System.Windows.Forms.Control conCell = this.m_AllTablePanels[iRow - 1].GetControlFromPosition(int.Parse(data[4].ToString()) - 1, 0);

                                // Only a label already in that cell is swapped for an error label.
                                // A step with no drawn label is still recorded in m_liErrStep.
                                if (conCell != null)
                                {
                                    //該当のラベルを消して
                                    this.m_AllTablePanels[iRow - 1].Controls.Remove(conCell);

                                    //新規にエラーのラベル生成
                                    createStepLabel(iRow, int.Parse(data[4].ToString()), true);

                                }

                                // The value at column index 4, also used as the step number for
                                // createStepLabel, is stored with the panel row.
                                stErrStep sStErrStep = new stErrStep();
                                sStErrStep.iErrAxis = iRow;
                                sStErrStep.iErrStep = int.Parse(data[4].ToString());
                                m_liErrStep.Add(sStErrStep);

                                break;
                        }
                    }


                    // Once a home-return step sets bIsErrTo, it stays set for the rest of this
                    // axis. So only positioning and push steps before the first home-return are
                    // marked here, and the home-return step itself is not.
                    if (bIsErrTo == false)
                    {
                        // This check runs after the first one for the same step, so one step can
                        // be marked by both.
                        switch (int.Parse(sValue))
                        {
                            // The ReturnToOrigin step is not marked here. The first check can
                            // still mark it when bIsErrFrom is clear.
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.ReturnToOrigin:
                                bIsErrTo = true;
                                break;

                            // Positioning and push steps before the first ReturnToOrigin step of
                            // the axis are errors here.
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.Positioning:
                            case (int)calculatorUI.lib.libUI.Const.ActKbn.Push:
                                //描画されたクリアするラベルのStep番号から軸数取得
                                int iRow = GetAxisNoFromID(dtCurrent[0][1].ToString());

                                //取得したStep番号と行番から該当のラベル取得
                                System.Windows.Forms.Control conCell = this.m_AllTablePanels[iRow - 1].GetControlFromPosition(int.Parse(data[4].ToString()) - 1, 0);

                                // As in the first check, the label is replaced only if a control
                                // exists at that step's column.
                                if (conCell != null)
                                {
                                    //該当のラベルを消して
                                    this.m_AllTablePanels[iRow - 1].Controls.Remove(conCell);

                                    //新規にエラーのラベル生成
                                    createStepLabel(iRow, int.Parse(data[4].ToString()), true);

                                }

                                // Adds a second entry when the first check already recorded this
                                // step.
                                stErrStep sStErrStep = new stErrStep();
                                sStErrStep.iErrAxis = iRow;
                                sStErrStep.iErrStep = int.Parse(data[4].ToString());
                                m_liErrStep.Add(sStErrStep);

                                break;
                        }
                    }
                }
            }
        }

        /// <summary>   
        /// 該当Prgへのフォーカス遷移の是非
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>bool型 TRUE: 遷移可能, FALSE:遷移拒否</returns>
        private bool CheckValidateThrough()
        {
            //時系列一覧画面が開いていない
            if (this.m_frmCALF050.ActiveMdiChild != this)
            {
                // Returns true when this form is not the active MDI child of m_frmCALF050.
                return true;
            }

            // While this form is the active child, the check returns false.
            return false;
        }

        /// <summary>   
        /// サンプリング周期非選択時にエラー
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>結果</returns>
        public bool cmbSamplingCycleCheck(object sender)
        {
            // sender is cast to VisualComboBox, so a sender of another type throws
            // InvalidCastException. The text must pass CheckIntRange with the bounds 1 and
            // m_iOuterPnlPosX.
            if (!calculatorUI.lib.comFuncUI.CheckIntRange(((calculatorUI.common.VisualComboBox)sender).Text, 1, m_iOuterPnlPosX))
            {
                // m_sLanguage is parsed with int.Parse as the index into the message arrays. The
                // same two bounds fill the placeholders of E080_007.
                System.Windows.Forms.MessageBox.Show(this, string.Format(calculatorUI.lib.libUI.Message.E080_007[int.Parse(m_sLanguage)], 1, m_iOuterPnlPosX), calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Selects the text of cmb_SamplingCycle, whichever combo was passed as sender,
                // before returning false.
                cmb_SamplingCycle.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>   
        /// Initial Position point changed event handler.
        /// </summary>   
        /// <remarks>
        /// </remarks>
        /// <returns>nothing.</returns>
        private void tsbInitialize_LocationChanged(object sender, System.EventArgs e)
        {
            // Each move of the toolstrip item reruns setPosition, so the layout follows the item's
            // new location.
            setPosition();
        }
    }
}
