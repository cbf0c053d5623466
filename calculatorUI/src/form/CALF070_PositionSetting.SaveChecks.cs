/*
 * Handles hover, save and pre-save checking for the position setting form, using the shared table
 * MainForm.m_dtblPositionData as the store for each axis's positions. The rotary picture handlers
 * redraw a part image rotated by the angle typed in txtPosRotary. btnSave_Click writes either the
 * tabbed screen or the grid into the shared table, depending on tsbDispChange.Tag, and then marks
 * MainForm as updated and its calculation as stale. chrSaveBef checks every row of the current
 * axis, field by field, and then checks acceleration, deceleration and speed against a capacity
 * table read for the current lead and installation direction. On a cancelled check, setFocus takes
 * the user to the failing field. SetGridView2tmpTable replaces the axis's rows with rows rebuilt
 * from the grid.
 */
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;
using Calculator.Vidar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {
        /// <summary>
        /// Hover swaps in the second rotary image and rotates it by the angle typed in
        /// txtPosRotary. A non-numeric entry is ignored.
        /// </summary>
        private void pb_RotaryType_Parts_MouseEnter(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to PictureBox controls.
            PictureBox pb_RotaryType_Parts = (PictureBox)sender;
            // curImage changes even when the angle text fails to parse; only the displayed image
            // waits for a valid number.
            curImage = Properties.Resources.PositionSettingImage_Rotary_Parts2;
            double dAngle;
            if (!double.TryParse(txtPosRotary.Text, out dAngle)) return;
            // The cast truncates toward zero, so 45.7 draws at 45, while m_fCurAngle below stores
            // the rounded 46.
            pb_RotaryType_Parts.Image = RotateImage(curImage, (int)dAngle);
            // Math.Round rounds halves to even by default, so 44.5 is stored as 44. Only
            // MouseEnter updates m_fCurAngle.
            m_fCurAngle = int.Parse(Math.Round(dAngle).ToString());
        }

        private void pb_RotaryType_Parts_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb_RotaryType_Parts = (PictureBox)sender;
            // Leaving restores the first image but redraws it at the same typed angle, so the
            // rotation stays visible.
            curImage = Properties.Resources.PositionSettingImage_Rotary_Parts;
            double dAngle;
            if (!double.TryParse(txtPosRotary.Text, out dAngle)) return;
            pb_RotaryType_Parts.Image = RotateImage(curImage, (int)dAngle);
        }

        /// <summary>
        /// Only resets the cursor; any other cursor shape set over the chart is undone here.
        /// </summary>
        private void pbChart_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }
        
        /// <summary>
        /// 保存ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Tag "0" means the tabbed screen is shown and "1" means the grid is shown; with any
            // other tag nothing is copied, but the flags below are still set.
            if (tsbDispChange.Tag.ToString().Equals("0"))
            {
                // The table wants a one-based tab number. The copy is skipped while
                // m_blSaveChkError is true.
                if(m_blSaveChkError == false) SetScren2tmpTable(m_iSelectCurrTabNo + 1);
            }
            else if (tsbDispChange.Tag.ToString().Equals("1"))
            {
                SetGridView2tmpTable();
            }
            // Set on every save whatever branch ran, so the main form treats the data as changed
            // and any earlier result as out of date.
            MainForm.m_blUpdate = true;
            MainForm.IsCalculated = false;
            MainForm.setlabelHighlighting();

            // Reset to "*" after every save in either mode.
            m_sDgvValidateBef = "*";
        }

        /// <summary>
        /// 速度、加減速度、吊り荷質量、押付け力、位置のチェック
        /// </summary>
        /// <returns></returns>
        private bool chrSaveBef(string sDispType)
        {
            // Stays true unless some check ends with the cancel status or a warning dialog is
            // cancelled.
            bool blCheck = true;

            DataTable dtblCapacityData = new DataTable();

            // Filters the capacity table to rows for the current lead and installation direction.
            var cms = new Dictionary<string, string>
            {
                {"ID_MODEL_DTL_LEAD", m_sLead},
                {"DIR_INSTALL", m_sPostural}
            };

            //伝達能力を取得
            comFuncUI.GetDBData("TBL_ACC_VEL_DPND_LOAD_CARRIER", ref dtblCapacityData, cms);

            // Holds the status string of the latest field check.
            string result = "";

            //テーブルのデータ件数分チェック
            foreach (DataRow rowPos in MainForm.m_dtblPositionData.Select("Axis = '" + m_iNoAxis + "'"))
            {
                //加速度のチェック
                result = chktxtAccDecc(rowPos[7].ToString());
                // Each check follows one pattern. m_sStatus_Err returns true at once and leaves
                // later rows unchecked. m_sStatus_Can moves focus to the field and returns false.
                // Any other status goes on to the next check.
                if (result.Equals(m_sStatus_Err))
                {
                    return true;
                }
                else if (result.Equals(m_sStatus_Can))
                {
                    // rowPos[1] is the position number. The table column index tells setFocus
                    // which field to select.
                    setFocus(sDispType , int.Parse(rowPos[1].ToString()) , 7);
                    blCheck = false;
                    break;
                }
                //速度のチェック
                result = chktxtSpeed(rowPos[6].ToString());
                if (result.Equals(m_sStatus_Err))
                {
                    return true;
                }
                else if (result.Equals(m_sStatus_Can))
                {
                    setFocus(sDispType, int.Parse(rowPos[1].ToString()), 6);
                    blCheck = false;
                    break;
                }
                //減速度のチェック
                result = chktxtAccDecc(rowPos[8].ToString());
                if (result.Equals(m_sStatus_Err))
                {
                    return true;
                }
                else if (result.Equals(m_sStatus_Can))
                {
                    setFocus(sDispType, int.Parse(rowPos[1].ToString()), 8);
                    blCheck = false;
                    break;
                }
                //吊り荷質量のチェック
                if (rowPos[3].ToString().Equals(libUI.Const.ActionMode.Positioning.ToString())) //対象のデータが位置決めのとき
                {
                    // The weight is formatted with txtWeight's display format first, so the check
                    // sees the text as the screen would show it.
                    string sFormatWeight = "{0:" + GetDispFormat("txtWeight") + "}";
                    result = chktxtWeight(string.Format(sFormatWeight, rowPos[4]));
                    if (result.Equals(m_sStatus_Err))
                    {
                        return true;
                    }
                    else if (result.Equals(m_sStatus_Can))
                    {
                        setFocus(sDispType, int.Parse(rowPos[1].ToString()), 4);
                        blCheck = false;
                        break;
                    }
                    // (20240528 bug BTYPE-106 add start)
                    result = chktxtWidth(rowPos[9].ToString());
                    // The width check runs only for positioning rows, like the weight check.
                    if (result.Equals(m_sStatus_Err))
                    {
                        return true;
                    }
                    else if (result.Equals(m_sStatus_Can))
                    {
                        // Turns the detail view on and applies it before focusing column 9.
                        chkShowDetail.Checked = true;
                        chkShowDetail_Changed();
                        setFocus(sDispType, int.Parse(rowPos[1].ToString()), 9);
                        blCheck = false;
                        break;
                    }
                    // (20240528 bug BTYPE-106 add end)
                }

                // (20240528 bug BTYPE-106 mod start)
                if (rowPos[3].ToString().Equals(libUI.Const.ActionMode.Positioning.ToString()) == false)
                {
                    //押付け力のチェック
                    result = chktxtPushingForce(rowPos[14].ToString());
                    // Pushing force and pressing time are checked only for rows whose mode is not
                    // positioning.
                    if (result.Equals(m_sStatus_Err))
                    {
                        return true;
                    }
                    else if (result.Equals(m_sStatus_Can))
                    {
                        setFocus(sDispType, int.Parse(rowPos[1].ToString()), 14);
                        blCheck = false;
                        break;
                    }
                    //押付け時間のチェック
                    result = chktxtPressingTime(rowPos[15].ToString());
                    if (result.Equals(m_sStatus_Err))
                    {
                        return true;
                    }
                    else if (result.Equals(m_sStatus_Can))
                    {
                        setFocus(sDispType, int.Parse(rowPos[1].ToString()), 15);
                        blCheck = false;
                        break;
                    }
                }
                // (20240528 bug BTYPE-106 mod end)

                //位置のチェック
                result = chktxtPos(rowPos[5].ToString());
                // The position check runs for every action mode.
                if (result.Equals(m_sStatus_Err))
                {
                    return true;
                }
                else if (result.Equals(m_sStatus_Can))
                {
                    setFocus(sDispType, int.Parse(rowPos[1].ToString()), 5);
                    blCheck = false;
                    break;
                }
                //位置ループゲインのチェック
                result = chktxtPositionGain(rowPos[11].ToString());
                // In screen mode setFocus has no case for columns 11 and 12, so only the tab is
                // selected for these two gain checks.
                if (result.Equals(m_sStatus_Err))
                {
                    return true;
                }
                else if (result.Equals(m_sStatus_Can))
                {
                    chkShowDetail.Checked = true;
                    chkShowDetail_Changed();
                    setFocus(sDispType, int.Parse(rowPos[1].ToString()), 11);
                    blCheck = false;
                    break;
                }
                //FFゲインのチェック
                result = chktxtFFGain(rowPos[12].ToString());
                if (result.Equals(m_sStatus_Err))
                {
                    return true;
                }
                else if (result.Equals(m_sStatus_Can))
                {
                    chkShowDetail.Checked = true;
                    chkShowDetail_Changed();
                    setFocus(sDispType, int.Parse(rowPos[1].ToString()), 12);
                    blCheck = false;
                    break;
                }

                //加速度、速度、吊り荷質量の組み合わせチェック
                double dload = double.Parse(rowPos[4].ToString());

                //組合せから受付可能加速度を取得
                DataRow[] rows = dtblCapacityData.Select("LOAD_CARRIER__1KG >= " + dload, "MAX_ACC__1G desc");

                // rows holds every capacity row rated for at least this load, highest acceleration
                // first. For a 3 kg load with rows (5 kg, 1.0 G) and (10 kg, 0.8 G), rows[0] gives
                // 1.0. If no row is rated that high, all combination checks are skipped for this
                // row.
                if (rows.Length != 0)
                {
                    // This is the largest acceleration allowed at any capacity row that covers the
                    // load.
                    double iMAX_ACC_1G = double.Parse(rows[0]["MAX_ACC__1G"].ToString()); //受付可能加速度（MAX）

                    //補正前の加速度チェック
                    if (double.Parse(rowPos[7].ToString()) > iMAX_ACC_1G) //加速度と速度
                    {
                        // OK accepts the warning and returns true for the whole check. Cancel
                        // focuses the acceleration field and returns false.
                        if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E070_013[int.Parse(m_sLanguage)], CALF000.ACCELERATION[int.Parse(m_sLanguage)], CALF000.ACCELERATION[int.Parse(m_sLanguage)], rowPos[2]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            return true;
                        }
                        else
                        {
                            setFocus(sDispType, int.Parse(rowPos[1].ToString()), 7);
                            blCheck = false;
                            break;
                        }
                    }
                    //補正前の減速度チェック
                    if (double.Parse(rowPos[8].ToString()) > iMAX_ACC_1G) //減速度と速度
                    {
                        if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E070_013[int.Parse(m_sLanguage)], CALF000.DECCELERATION[int.Parse(m_sLanguage)], CALF000.DECCELERATION[int.Parse(m_sLanguage)], rowPos[2]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            return true;
                        }
                        else
                        {
                            setFocus(sDispType, int.Parse(rowPos[1].ToString()), 8);
                            blCheck = false;
                            break;
                        }
                    }

                    //組合せから受付可能速度を取得
                    rows = dtblCapacityData.Select("LOAD_CARRIER__1KG >= " + dload + "" , "MAX_VEL__MMpS desc"); 
                    // The filter is the same as in the non-empty check above, so rows[0] exists
                    // here.
                    double iMAX_VEL_MMpS = double.Parse(rows[0]["MAX_VEL__MMpS"].ToString());  //受付可能速度（MAX）

                    //補正前の速度チェック
                    if (double.Parse(rowPos[6].ToString()) > iMAX_VEL_MMpS) //加速度と速度
                    {
                        if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E070_013[int.Parse(m_sLanguage)], CALF000.SPEED[int.Parse(m_sLanguage)], CALF000.SPEED[int.Parse(m_sLanguage)], rowPos[2]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            return true;
                        }
                        else
                        {
                            setFocus(sDispType, int.Parse(rowPos[1].ToString()), 6);
                            blCheck = false;
                            break;
                        }
                    }

                    // Asks for one capacity row that meets all three values at once. Example: rows
                    // (acc 1.0, vel 500) and (acc 0.5, vel 800) for the load. Acceleration 0.8 at
                    // speed 700 passes each maximum (1.0 and 800), yet no single row allows both,
                    // so the warning below appears.
                    rows = dtblCapacityData.Select("LOAD_CARRIER__1KG >= " + dload + " and MAX_ACC__1G >= " + double.Parse(rowPos[7].ToString()) + " and MAX_ACC__1G >= " + double.Parse(rowPos[8].ToString()) + " and MAX_VEL__MMpS >= " + double.Parse(rowPos[6].ToString()), "");

                    if (rows.Length.Equals(0))
                    {
                        //許容値個所
                        if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E070_014[int.Parse(m_sLanguage)], rowPos[2]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            return true;
                        }
                        else
                        {
                            // The combination failure is reported on the acceleration field.
                            setFocus(sDispType, int.Parse(rowPos[1].ToString()), 7);
                            blCheck = false;
                            break;
                        }
                    }

                }
            }
            // True when every row passed, or when the axis has no rows.
            return blCheck;
        }

        /// <summary>
        /// sDispType "0" targets the tabbed screen; any other value targets the grid.
        /// </summary>
        private void setFocus(string sDispType, int iPositionID, int iTblCol)
        {
            if (sDispType.Equals("0"))
            {
                // Tabs are matched by position name. Pages from index TabCount-2 on are never
                // compared. With no match, the loop ends with index TabCount-2 selected.
                int iSelectTabNo = 1;
                for (; iSelectTabNo < tabPosition.TabCount - 1; iSelectTabNo++)
                {
                    if (tabPosition.TabPages[iSelectTabNo - 1].Text.Equals(SetPositionName(iPositionID)))
                        break;
                }
                tabPosition.Focus();
                // The tab is selected before the search, and the text box is then found by name
                // inside m_pnlPage with the m_sCtrlAddName suffix.
                tabPosition.SelectedIndex = iSelectTabNo - 1;

                TextBox txtTarget;
                switch (iTblCol)
                {
                    case 7:
                        // Indexing [0] expects the named control to exist on the page.
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtAccele" + m_sCtrlAddName, true)[0];
                        break;
                    case 8:
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtDeccele" + m_sCtrlAddName, true)[0];
                        break;
                    case 6:
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtSpeed" + m_sCtrlAddName, true)[0];
                        break;
                    case 4:
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtWeight" + m_sCtrlAddName, true)[0];
                        break;
                    case 14:
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtPushingForce" + m_sCtrlAddName, true)[0];
                        break;
                    case 9:
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtWidth" + m_sCtrlAddName, true)[0];
                        break;
                    case 5:
                        txtTarget = (TextBox)m_pnlPage.Controls.Find("txtPos" + m_sCtrlAddName, true)[0];
                        break;
                    default:
                        // Columns without a text box here, such as 11, 12 and 15, leave only the
                        // tab selected.
                        return;
                }

                txtTarget.SelectAll();
                txtTarget.Focus();
            }
            else
            {
                // The row is found by its trimmed header text. The last row is never compared, so
                // with no match the cell lands on the last row.
                int iSelectRowNo = 0;
                //行（位置No）をチェック
                for (; iSelectRowNo < dgvPosition01.RowCount - 1; iSelectRowNo++)
                {
                    if (dgvPosition01.Rows[iSelectRowNo].HeaderCell.Value.ToString().Trim().Equals(iPositionID.ToString()))
                        break;
                }

                //テーブルから項目に変更
                int iSelectColNo = 0;
                // Maps a table column to its grid column. For example, pushing force in table
                // column 14 is grid column 7. Unmapped values keep column 0.
                switch (iTblCol)
                {
                    case 3:
                        iSelectColNo = 0;
                        break;
                    case 4:
                        iSelectColNo = 1;
                        break;
                    case 5:
                        iSelectColNo = 2;
                        break;
                    case 6:
                        iSelectColNo = 3;
                        break;
                    case 7:
                        iSelectColNo = 4;
                        break;
                    case 8:
                        iSelectColNo = 5;
                        break;
                    case 9:
                        iSelectColNo = 6;
                        break;
                    case 10:
                        iSelectColNo = 9;
                        break;
                    case 11:
                        iSelectColNo = 10;
                        break;
                    case 12:
                        iSelectColNo = 11;
                        break;
                    case 13:
                        iSelectColNo = 12;
                        break;
                    case 14:
                        iSelectColNo = 7;
                        break;
                    case 15:
                        iSelectColNo = 8;
                        break;
                }

                dgvPosition01.Focus();
                // An open editor is cancelled, dropping its uncommitted text, before the current
                // cell moves.
                if (dgvPosition01.IsCurrentCellInEditMode)
                    dgvPosition01.CancelEdit();
                dgvPosition01.CurrentCell = dgvPosition01[iSelectColNo, iSelectRowNo];
            }
        }
        
        /// <summary>
        /// グリッドビューの情報をテーブルに設定する
        /// </summary>
        private void SetGridView2tmpTable()
        {
            //現在の軸情報を一旦消去
            DataRow[] deleterow = MainForm.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis);
            // Delete on rows already stored only marks them as deleted. Select skips deleted rows
            // by default, so they no longer show up in later axis queries.
            if (deleterow.Length != 0)
            {
                for (int i = 0; i < deleterow.Length; i++)
                    deleterow[i].Delete();
            }

            //グリッドビューの件数分、処理を行う
            for (int i = 0; i < dgvPosition01.Rows.Count; i++)
            {
                // Grid rows with an empty action mode or acceleration mode are skipped and add no
                // table row.
                if (dgvPosition01[0, i].Value != null && dgvPosition01[9, i].Value != null)
                {
                    DataRow dr = MainForm.m_dtblPositionData.NewRow();

                    dr[1] = dgvPosition01.Rows[i].HeaderCell.Value;     //位置No
                    // The name comes from the grid index plus one, while the number comes from the
                    // row header.
                    dr[2] = SetPositionName(i + 1); //位置Name
                    dr[0] = m_iNoAxis;  //軸No

                    // The shown action mode name is turned back into its ID. Indexing [0] expects
                    // the name to exist in m_dtblActionMode.
                    DataRow[] rowsActionMode = m_dtblActionMode.Select("NAME = '" + dgvPosition01[0, i].Value + "'");
                    dr[3] = rowsActionMode[0][0];  //動作No
                    dr[5] = dgvPosition01[2, i].Value;  //位置
                    dr[6] = dgvPosition01[3, i].Value;  //速度
                    dr[7] = dgvPosition01[4, i].Value;  //加速度
                    dr[8] = dgvPosition01[5, i].Value;  //減速度

                    DataRow[] rowsAccelarationMode = m_dtblAccelarationMode.Select("NAME = '" + dgvPosition01[9, i].Value + "'");
                    // The acceleration mode name is likewise turned into its ID from
                    // m_dtblAccelarationMode.
                    dr[10] = rowsAccelarationMode[0][0];  //加速度モード
                    dr[11] = dgvPosition01[10, i].Value;  //位置ループゲイン
                    dr[12] = dgvPosition01[11, i].Value;  //FFゲイン
                    dr[13] = dgvPosition01[12, i].Value;  //ダンピング

                    if (dgvPosition01[0, i].Value == null)
                    {
                        dr[4] = 0d;  //吊り荷質量
                        dr[9] = 0d;  //吊り荷セットの幅方向サイズ

                        // (20240528 bug BTYPE-106 add start)
                        dr[14] = 0; //押し付け力
                        dr[15] = 0d; //押し付け時間
                        // (20240528 bug BTYPE-106 add end)
                    }
                    else
                    {
                        // Grid columns 1, 6, 7 and 8 supply table columns 4, 9, 14 and 15.
                        dr[4] = dgvPosition01[1, i].Value;  //吊り荷質量
                        dr[9] = dgvPosition01[6, i].Value;  //吊り荷セットの幅方向サイズ

                        // (20240528 bug BTYPE-106 add start)
                        dr[14] = dgvPosition01[7, i].Value;  //押し付け力
                        dr[15] = dgvPosition01[8, i].Value;  //押し付け時間
                        // (20240528 bug BTYPE-106 add end)
                    }
                   

                    // Rows are added in grid order after the old rows for this axis were deleted,
                    // so the axis ends up matching the grid.
                    MainForm.m_dtblPositionData.Rows.Add(dr);
                }
            }
        }
    }
}
