/*
 * Deletes, undoes and redoes position data on the PositionSetting screen in two layouts: one tab
 * page per position, or the single grid dgvPosition01, chosen by tsbDispChange.Tag. In the page
 * layout, undo and redo go through undoRedoManager, then the form saves, re-reads the axis rows
 * from MainForm.m_dtblPositionData and reselects a tab with setTabSort. In the grid layout they
 * replay groups of rows from m_dtblPositionData_RedoUndo, where flag 'U' rows are pending undos
 * and 'R' rows are pending redos, and each replayed group writes a mirror group under the other
 * flag. Each action ends by calling btnSave_Click, and undo and redo then call setOldValue, so
 * saved data and old values follow the screen. setLimitation keeps at most ten group numbers per
 * flag, and setFormatDgv re-applies the numeric display format to a grid row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using calculatorDLL;

using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.common;
using calculatorUI.clsUndoRedo;
using static calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// CALF070_PositionSetting : PositionSetting画面
    /// </summary>
    public partial class CALF070_PositionSetting : calculatorUI.common.MdiTopForm
    {
        #region フォームイベント
        /// <summary>
        /// Delete Button Click
        /// ＜Dataの削除＞
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // A failed input check ends the delete before anything is removed or saved.
            if (!ValidatingInput()) { return; }
            // Tag "0" is the one-page-per-position layout, which the undo code calls the
            // coordinate display; any other tag is the grid layout.
            if (tsbDispChange.Tag.ToString().Equals("0"))
            {
                // The tab number passed here is one-based, so the zero-based current tab index
                // gets +1; the temporary rows then match the page before it is removed.
                SetScren2tmpTable(m_iSelectCurrTabNo + 1);
                // When only one position row remains, this returns before deletePosPage and before
                // the save, so at least one page is kept.
                if (m_drmPositionData_tmp.Length == 1) { return; }

                deletePosPage(tabPosition.SelectedIndex);
            }
            else
            {
                int iColIndex = 0;
                int iRowIndexMin = 0;
                int iRowIndexMax = 0;
                // A non-empty selection must pass CheckCopyArea. Otherwise the error text is
                // picked from the message arrays by the numeric language index in m_sLanguage, and
                // nothing is deleted.
                if (dgvPosition01.SelectedCells.Count > 0 && !CheckCopyArea(dgvPosition01))
                {
                    MessageBox.Show(this, E070_018[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Point[] pt = new Point[dgvPosition01.SelectedCells.Count];
                // 削除する行の行が変わるため、先に選択セル座標を確定しておく
                for (int i = 0; i < dgvPosition01.SelectedCells.Count; i++)
                {
                    // X holds the column and Y the row; only X is read again later, because the
                    // rows are replaced by the new current row.
                    pt[i] = new Point(dgvPosition01.SelectedCells[i].ColumnIndex, dgvPosition01.SelectedCells[i].RowIndex);
                }

                //行選択されているか
                bool bRowSaved = dgvPosition01.SelectedRows.Count > 0;

                //選択している行の最小行数、最大行数を取得し、その間の行は
                //選択状態であるかどうかに関係なく全て削除する
                GetRowIndexOnSelectedArea(dgvPosition01, ref iColIndex, ref iRowIndexMin, ref iRowIndexMax);
                // The column index found above is passed on and also used for the new current
                // cell.
                DeleteDgvRows(iColIndex, iRowIndexMin, iRowIndexMax);
                // After deletion, the old minimum index points at the first row that followed the
                // deleted block. If the block reached the end, the last row is used instead: with
                // 10 rows and rows 8 to 9 removed, 8 rows remain, 8 is not below 8, so row 7
                // becomes current.
                if (iRowIndexMin < dgvPosition01.Rows.Count)
                {
                    dgvPosition01.CurrentCell = dgvPosition01[iColIndex, iRowIndexMin];
                }
                else
                {
                    dgvPosition01.CurrentCell = dgvPosition01[iColIndex, dgvPosition01.Rows.Count - 1];
                }
                dgvPosition01.ClearSelection();

                // If whole rows were selected before, the new current row is selected as a whole
                // row; otherwise the same columns are selected again on that one row.
                if (bRowSaved)
                {
                    dgvPosition01.Rows[dgvPosition01.CurrentCell.RowIndex].Selected = true;
                }
                else
                {
                    // 上記処理で消えた選択状態を復元する
                    foreach (Point p in pt)
                    {
                        // Each saved column is reselected on the current row, so a selection that
                        // spanned several rows collapses onto one row.
                        dgvPosition01[p.X, dgvPosition01.CurrentCell.RowIndex].Selected = true;
                    }
                }

                // The copy area is cleared only in the grid branch, after the rows have shifted.
                ClearCopyArea(true);
            }

            //btnSaveをCallすれば、SaveError前提条件である、"画面項目チェック実施"（上記で実施済）はするので、boolean返り値不要
            btnSave_Click(null, null);

            // Toolbar states are refreshed last, after the save has run.
            SetToolBarButtonEnabled();
        }

        #region "Undo処理"
        /// <summary>
        /// Undo button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            // sKey is the key handed to setTabSort; it is filled from the command only for a
            // txtPosNo text box, and otherwise from the current tab's row after the save.
            string sKey = "";
            // The undo flag is raised before validation. It is lowered again on a failed check and
            // at the end of the method, and stays true while the undo runs.
            m_blUndoRedo = true;
            //EditControlのEvent実行時にフォーカスが無い場合、Eventの中で再度フォーカスが当たるように
            //Table項目を保持しておく（Position番号変更時のみ）
            Control objFComponent = null;
            // iInsRow and iCount serve the grid branch: iInsRow is the zero-based row of the
            // current entry, and iCount counts the paste rows already removed during this undo.
            int iInsRow = 0;
            int iCount = 0;
            //入力項目チェック
            if (!ValidatingInput())
            {
                m_blUndoRedo = false;
                return;
            }

            //UNDOの実行フラグ
            m_blUndoRedo = true;

            // This is the same layout test as in tsbDelete_Click, done on the parsed number.
            if (int.Parse(tsbDispChange.Tag.ToString()) == 0) //座標値画面表示の場合
            {
                //最後に更新したオブジェクトにもどす
                undoRedoManager.Undo();

                //Resetされた値がEditTableと一致しているかチェック
                object[] arrCommand = undoRedoManager.redo.ToArray();
                // After Undo, the code reads the first element of redo.ToArray() as the command
                // just undone. An AddCommand gets handling by target type; anything else rebuilds
                // the tab page and the toolbar.
                if (arrCommand[0] is AddCommand)
                {
                    // Substring(0, 8) in the name test below requires a target name at least eight
                    // characters long.
                    AddCommand objCommand = (AddCommand)undoRedoManager.redo.ToArray()[0];
                    if (objCommand.objTarget.GetType().Equals(typeof(TextBox)))
                    {
                        //Position番号の場合は先にtmpTableのSortを行っておきSort後に
                        //残りの項目を画面表示を行うようにする
                        if (((TextBox)objCommand.objTarget).Name.Substring(0, 8).Equals("txtPosNo"))
                        {
                            // For a position number, the from-value becomes the sort key, so the
                            // tab for that position is found after the tmp rows are re-read and
                            // sorted.
                            sKey = objCommand.sFValue;
                        }
                        else
                        {
                            // For other text boxes, the box's Tag text is stored as the old value
                            // under "<name>_<tab number>", for example "<name>_3" for tab 3.
                            m_dicOldValue[((TextBox)objCommand.objTarget).Name + "_" + objCommand.iTabNo.ToString()] = (((TextBox)objCommand.objTarget).Tag.ToString());
                        }

                        // The text box and the command's tab number are handed to
                        // setObjectEvent_of_RedoUndo; the box is kept so it can be focused again
                        // at the end.
                        setObjectEvent_of_RedoUndo((TextBox)objCommand.objTarget, objCommand.iTabNo);
                        objFComponent = (TextBox)objCommand.objTarget;
                    }
                    else if (objCommand.objTarget.GetType().Equals(typeof(VisualComboBox)))
                    {
                        // iTabNo is one-based and SelectedIndex is zero-based, so tab 2 becomes
                        // index 1.
                        tabPosition.SelectedIndex = objCommand.iTabNo - 1;
                        VisualComboBox objcombo = ((VisualComboBox)objCommand.objTarget);
                        objcombo.Focus();
                        objFComponent = objcombo;
                    }
                }
                else
                {
                    // Commands other than AddCommand redraw the current tab page and then refresh
                    // the toolbar.
                    ShowTabPage();

                    SetToolBarButtonEnabled();
                }
                // The save runs before m_drmPositionData_tmp is re-read, and the index lookup
                // below works on the re-read rows.
                btnSave_Click(null, null);

                // These are the rows of this axis (m_iNoAxis) ordered by PositionNm. Their array
                // index is taken as the tab index just below.
                m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " +
                                                                     m_iNoAxis, enPositionSetting.PositionNm.ToString());

                if (sKey.Equals(""))
                {
                    // When no position-number key came from the command, column 1 of the row
                    // behind the selected tab becomes the key.
                    sKey = m_drmPositionData_tmp[tabPosition.SelectedIndex][1].ToString();
                }
                setTabSort(sKey);
                // Focus goes back to the restored control only after setTabSort, so the sort does
                // not leave focus elsewhere.
                if (objFComponent != null)
                {
                    objFComponent.Focus();
                }
            }
            else //指令値画面表示
            {
                //編集モード終了
                if (dgvPosition01.IsCurrentCellInEditMode)
                {
                    // The editor text is reset to the committed cell value before EndEdit, so
                    // typing that was not yet committed is dropped instead of written. A null cell
                    // gives null text.
                    if (dgvPosition01.CurrentCell.Value == null)
                    {
                        dgvPosition01.EditingControl.Text = null;
                    }
                    else
                    {
                        dgvPosition01.EditingControl.Text = dgvPosition01.CurrentCell.Value.ToString();
                    }
                    dgvPosition01.EndEdit();

                    // Column 12 is the last; from there the current cell wraps to column 0 of the
                    // same row. From any other column it moves one to the right, leaving the cell
                    // that was edited.
                    if (dgvPosition01.CurrentCell.ColumnIndex.Equals(12))
                    {
                        dgvPosition01.CurrentCell = dgvPosition01[0, dgvPosition01.CurrentCell.RowIndex];
                    }
                    else
                    {
                        // If moving one column right throws, for example when that column cannot
                        // become current, the cell two columns right is used.
                        try
                        {
                            dgvPosition01.CurrentCell = dgvPosition01[dgvPosition01.CurrentCell.ColumnIndex + 1, dgvPosition01.CurrentCell.RowIndex];
                        }
                        catch
                        {
                            dgvPosition01.CurrentCell = dgvPosition01[dgvPosition01.CurrentCell.ColumnIndex + 2, dgvPosition01.CurrentCell.RowIndex];
                        }
                    }
                }

                //UNDO対象のところまでREDOUNDODATATABLEを更新する
                int iRestoreNo = 1;
                // The highest 'U' group number is the undo to replay. Compute returns DBNull when
                // no 'U' rows exist, and then 1 is kept.
                object objMaxRestoreNoAtU = m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                                                    enPosRedoUndo.RedoUndoFLG.ToString() + " = 'U'");
                if (!objMaxRestoreNoAtU.Equals(DBNull.Value))
                {
                    iRestoreNo = (int)objMaxRestoreNoAtU;
                }
                // The new 'R' group number is one above the highest 'R' number, or 1 when there is
                // none. With 'U' groups up to 3 and 'R' groups up to 2, group U3 is replayed and
                // written as R3.
                int iOpeNo = 1;
                object objMaxOpeNoAtR = m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                                                    enPosRedoUndo.RedoUndoFLG.ToString() + " = 'R'");
                if (!objMaxOpeNoAtR.Equals(DBNull.Value))
                {
                    iOpeNo = (int)objMaxOpeNoAtR + 1;
                }
                // All 'U' rows of that one number form a single operation and are processed in the
                // order Select returns them.
                DataRow[] drTargetRow = m_dtblPositionData_RedoUndo.Select(
                    enPosRedoUndo.RedoUndoFLG.ToString() + " = 'U' and " +
                    enPosRedoUndo.RedoUndoNo.ToString() + " = '" + iRestoreNo + "'");

                // iIns counts the rows re-inserted so far for delete entries in this group.
                int iIns = 0;

                // Each replayed row first gets its mirror 'R' row, and is then applied to the grid
                // and removed from the table.
                foreach (DataRow dr in drTargetRow)
                {
                    //RestoreTableに行追加
                    DataRow drs = m_dtblPositionData_RedoUndo.NewRow();
                    // Row layout: 0 is the flag, 1 the group number, 2 a value handed to the row
                    // routines as their third argument, 3 the operation type, 4 the column index,
                    // 5 the one-based row, and 6 to 18 the values of grid columns 0 to 12.
                    drs[0] = "R";
                    drs[1] = iOpeNo;

                    //OPERATION_TYPEにより取り出すデータ数が異なることに注意

                    //更新内容がPAST、INSERT、DUPLICATE、DeleteRowの場合は
                    //更新前、更新後行内容は保存しない
                    drs[3] = dr[3];
                    // Insert and duplicate entries keep only columns 2 and 5 and store 0 as the
                    // column, so no cell values are saved for them.
                    if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT ||
                        (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_DUPLICATE)
                    {
                        drs[2] = dr[2];
                        drs[5] = dr[5];
                        drs[4] = 0;
                    }
                    else if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE ||
                             (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE_ROW)
                    {
                        // Delete entries are mirrored the same way, because redo takes the row
                        // contents from the grid again when it deletes.
                        drs[2] = dr[2];
                        drs[5] = dr[5];
                        drs[4] = 0;
                    }
                    else
                    {
                        // Edits and pastes keep the column and capture the grid row's current
                        // values into 6 to 18 before the row is reverted, so the 'R' row can
                        // reapply them.
                        drs[2] = dr[2];
                        drs[4] = dr[4];
                        drs[5] = dr[5];

                        //更新行取得
                        iInsRow = int.Parse(dr[5].ToString()) - 1;
                        // Each paste row already removed in this loop shifts later rows up by one.
                        // Rows recorded at 5 and 6 give index 4 for the first and then 6 - 1 - 1 =
                        // 4 for the second, after iCount became 1.
                        if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_PASTE)
                        {
                            iInsRow = iInsRow - iCount;
                        }

                        drs[6] = dgvPosition01[0, iInsRow].Value;
                        drs[7] = dgvPosition01[1, iInsRow].Value;
                        drs[8] = dgvPosition01[2, iInsRow].Value;
                        drs[9] = dgvPosition01[3, iInsRow].Value;
                        drs[10] = dgvPosition01[4, iInsRow].Value;
                        drs[11] = dgvPosition01[5, iInsRow].Value;
                        drs[12] = dgvPosition01[6, iInsRow].Value;
                        drs[13] = dgvPosition01[7, iInsRow].Value;
                        drs[14] = dgvPosition01[8, iInsRow].Value;
                        drs[15] = dgvPosition01[9, iInsRow].Value;
                        drs[16] = dgvPosition01[10, iInsRow].Value;
                        drs[17] = dgvPosition01[11, iInsRow].Value;
                        drs[18] = dgvPosition01[12, iInsRow].Value;
                    }

                    // The mirror row is added before the grid is changed.
                    m_dtblPositionData_RedoUndo.Rows.Add(drs);

                    //DataTableの内容をUNDO前に戻す
                    if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT ||
                        (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_DUPLICATE)
                    {
                        // An insert is undone by deleting rows from the recorded index, with
                        // column 2 passed as the third argument. m_blNoUndoRedo is set only around
                        // that call and is lowered right after.
                        int iBfRow = (int)dr[5] - 1;
                        int iCol = (int)dr[2];
                        m_blNoUndoRedo = true;
                        DeleteDgvRows(0, iBfRow, iCol);
                        m_blNoUndoRedo = false;
                    }
                    else if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE ||
                             (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE_ROW)
                    {
                        // 挿入位置のオフセットに、1行追加するたび+1をする
                        int iInsRowOffSet = (int)dr[5] - 1 + iIns;
                        // The insert position grows by one for each row restored before it, so
                        // rows keep their order. Two rows both recorded at row 5 go to indices 4
                        // and 5.
                        iIns++;
                        // The row is re-inserted at the offset position, one row per entry, as the
                        // comment above says.
                        InsertDgvRows(false, iInsRowOffSet, 1);

                        // For OPERATION_TYPE_DELETE, but not DELETE_ROW, the grid's last row is
                        // removed after the insert, so the row count stays as it was before this
                        // step.
                        if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE)
                        {
                            // 新規追加行を削除しておく
                            dgvPosition01.Rows.RemoveAt(dgvPosition01.Rows.Count - 1);
                        }
                        //Action番号取得可能な場合
                        if (dr[6] != null && dr[6].ToString().Length != 0)
                        {
                            // Saved values are written back to columns 0 to 13 of the restored
                            // row. An empty DBNull in column 6 gives an empty string in the check
                            // above and takes the clearing path instead.
                            dgvPosition01[0, iInsRowOffSet].Value = dr[6];
                            dgvPosition01[1, iInsRowOffSet].Value = dr[7];
                            dgvPosition01[2, iInsRowOffSet].Value = dr[8];
                            dgvPosition01[3, iInsRowOffSet].Value = dr[9];
                            dgvPosition01[4, iInsRowOffSet].Value = dr[10];
                            dgvPosition01[5, iInsRowOffSet].Value = dr[11];
                            dgvPosition01[6, iInsRowOffSet].Value = dr[12];
                            dgvPosition01[7, iInsRowOffSet].Value = dr[13];
                            dgvPosition01[8, iInsRowOffSet].Value = dr[14];
                            dgvPosition01[9, iInsRowOffSet].Value = dr[15];
                            dgvPosition01[10, iInsRowOffSet].Value = dr[16];
                            dgvPosition01[11, iInsRowOffSet].Value = dr[17];
                            dgvPosition01[12, iInsRowOffSet].Value = dr[18];

                            // The row is formatted before it becomes current.
                            setFormatDgv(iInsRowOffSet);

                            dgvPosition01.Focus();
                            dgvPosition01.CurrentCell = dgvPosition01[0, iInsRowOffSet];

                            // The read-only state comes from the action mode whose NAME equals the
                            // text in column 0. Column 0 of the first match is parsed as the mode
                            // number, and -1 is used when nothing matches.
                            DataRow[] drw = m_dtblActionMode.Select("NAME = '" + dr[6].ToString() + "'");
                            if (drw.Length != 0)
                            {
                                changeReadOnly(int.Parse(drw[0][0].ToString()), iInsRowOffSet);
                            }
                            else
                            {
                                changeReadOnly(-1, iInsRowOffSet);
                            }
                        }
                        // Action番号取得せず
                        else
                        {
                            // Without a saved action name, all 13 cells are cleared and the row
                            // gets read-only mode -1.
                            for (var i = 0; i <= 12; i++)
                            {
                                dgvPosition01[i, iInsRowOffSet].Value = null;
                            }
                            changeReadOnly(-1, iInsRowOffSet);
                        }
                    }
                    //OPERATION_TYPE_INSERT_PASTE → 貼り付け前の状態に戻す
                    else if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_PASTE)
                    {
                        // A paste is undone by deleting the row at iInsRow, which was computed
                        // above with the iCount offset, while recording is suppressed. iCount then
                        // grows for the next paste row.
                        m_blNoUndoRedo = true;
                        DeleteDgvRows(0, iInsRow, 1);
                        m_blNoUndoRedo = false;
                        iCount++;
                    }
                    else
                    {
                        // When all 13 saved values are empty, the cells are set to null rather
                        // than to empty strings; otherwise each saved value is written as a
                        // string.
                        if (dr[6].ToString().Equals("") && dr[7].ToString().Equals("") && dr[8].ToString().Equals("") && dr[9].ToString().Equals("") &&
                            dr[10].ToString().Equals("") && dr[11].ToString().Equals("") && dr[12].ToString().Equals("") && dr[13].ToString().Equals("") &&
                            dr[14].ToString().Equals("") && dr[15].ToString().Equals("") && dr[16].ToString().Equals("") && dr[17].ToString().Equals("") &&
                            dr[18].ToString().Equals(""))
                        {
                            dgvPosition01[0, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[1, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[2, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[3, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[4, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[5, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[6, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[7, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[8, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[9, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[10, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[11, int.Parse(dr[5].ToString()) - 1].Value = null;
                            dgvPosition01[12, int.Parse(dr[5].ToString()) - 1].Value = null;
                        }
                        else
                        {
                            dgvPosition01[0, int.Parse(dr[5].ToString()) - 1].Value = dr[6].ToString();
                            dgvPosition01[1, int.Parse(dr[5].ToString()) - 1].Value = dr[7].ToString();
                            dgvPosition01[2, int.Parse(dr[5].ToString()) - 1].Value = dr[8].ToString();
                            dgvPosition01[3, int.Parse(dr[5].ToString()) - 1].Value = dr[9].ToString();
                            dgvPosition01[4, int.Parse(dr[5].ToString()) - 1].Value = dr[10].ToString();
                            dgvPosition01[5, int.Parse(dr[5].ToString()) - 1].Value = dr[11].ToString();
                            dgvPosition01[6, int.Parse(dr[5].ToString()) - 1].Value = dr[12].ToString();
                            dgvPosition01[7, int.Parse(dr[5].ToString()) - 1].Value = dr[13].ToString();
                            dgvPosition01[8, int.Parse(dr[5].ToString()) - 1].Value = dr[14].ToString();
                            dgvPosition01[9, int.Parse(dr[5].ToString()) - 1].Value = dr[15].ToString();
                            dgvPosition01[10, int.Parse(dr[5].ToString()) - 1].Value = dr[16].ToString();
                            dgvPosition01[11, int.Parse(dr[5].ToString()) - 1].Value = dr[17].ToString();
                            dgvPosition01[12, int.Parse(dr[5].ToString()) - 1].Value = dr[18].ToString();
                        }

                        // Readonly再セット
                        DataRow[] drs2 = m_dtblActionMode.Select("NAME = '" + dr[6].ToString() + "'");
                        // Read-only state is reset from the action name in column 6, in the same
                        // way as for restored rows.
                        if (drs2.Length != 0)
                        {
                            changeReadOnly(int.Parse(drs2[0][0].ToString()), int.Parse(dr[5].ToString()) - 1);
                        }
                        else
                        {
                            changeReadOnly(-1, int.Parse(dr[5].ToString()) - 1);
                        }

                        // Formatting runs after the values and the read-only state are in place.
                        setFormatDgv(int.Parse(dr[5].ToString()) - 1);
                    }

                    // Every entry, whatever its type, focuses the grid and moves the current cell
                    // to the recorded column. That column is 0 for insert and delete entries.
                    dgvPosition01.Focus();

                    int iColumn = int.Parse(dr[4].ToString());
                    // A DataGridView cannot make a cell in an invisible column current, so
                    // chkShowDetail is checked before the move.
                    if (dgvPosition01.Columns[iColumn].Visible == false)
                    {
                        chkShowDetail.Checked = true;
                    }
                    // After an insert is undone, the recorded row can lie past the end. With 6
                    // rows and recorded row 8, index 7 is not below 6, so row 5 is used.
                    if (int.Parse(dr[5].ToString()) - 1 < dgvPosition01.Rows.Count)
                    {
                        dgvPosition01.CurrentCell = dgvPosition01[iColumn, int.Parse(dr[5].ToString()) - 1];
                    }
                    else
                    {
                        dgvPosition01.CurrentCell = dgvPosition01[iColumn, dgvPosition01.Rows.Count - 1];
                    }

                    // This is set for every entry, so the last processed entry's column remains.
                    m_iRedoUndoCol = int.Parse(dr[4].ToString());

                    //REDOUNDODataTableから1行削除
                    m_dtblPositionData_RedoUndo.Rows.Remove(dr);
                }
                // The save runs once, after the whole group has been applied.
                btnSave_Click(null, null);

                m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " +
                                                                     m_iNoAxis, enPositionSetting.PositionNm.ToString());

                //10番以上前は削除
                setLimitation("R");
                //Enable or Disable
                canRedoUndo();

                // The final current cell is stored once the pruning and button update are done.
                m_iCALF070DgvCol = dgvPosition01.CurrentCell.ColumnIndex;
                m_iCALF070DgvRow = dgvPosition01.CurrentCell.RowIndex;
            }
            //UNDO実行後に変更後の値でOLDVALUE更新
            setOldValue();

            // The undo flag is lowered only after setOldValue has run.
            m_blUndoRedo = false;

            // The copy area is cleared in both layouts.
            ClearCopyArea(true);
        }
        #endregion

        #region "Redo処理"
        /// <summary>
        /// Redo Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRedo_Click(object sender, EventArgs e)
        {
            //EditControlのEvent実行時にフォーカスが無い場合、Eventの中で再度フォーカスが当たるように
            //Table項目を保持しておく（Position番号変更時のみ）
            Control objFComponent = null;
            // For a position number, sKey takes the command's from-value to locate the tab, and
            // sFKey its to-value to sort by.
            string sKey = "";
            //REDO時に追加行をSortした後の、変更行Posはどこにあるかを特定する場合に使用
            string sFKey = "";

            // The same flag handling as in btnUndo_Click: raised before validation, lowered on
            // failure and at the end.
            m_blUndoRedo = true;

            //入力項目チェック
            if (!ValidatingInput())
            {
                m_blUndoRedo = false;
                return;
            }

            //REDOの実行フラグ
            m_blUndoRedo = true;
            // This is the same numeric layout test as in undo.
            if (int.Parse(tsbDispChange.Tag.ToString()) == 0) //座標値画面表示の場合
            {
                //最後に更新したオブジェクトにもどす
                undoRedoManager.Redo();

                //Resetされた値がEditTableと一致しているかチェック
                object[] arrCommand = undoRedoManager.undo.ToArray();
                // After Redo, the first element of undo.ToArray() is read as the command just
                // redone.
                if (arrCommand[0] is AddCommand)
                {
                    AddCommand objCommand = (AddCommand)undoRedoManager.undo.ToArray()[0];
                    if (objCommand.objTarget.GetType().Equals(typeof(TextBox)))
                    {
                        // By default the tab number comes from the command itself.
                        int iTabNo = objCommand.iTabNo;
                        //Position番号の場合は先にtmpTableのSortを行っておきSort後に
                        //残りの項目を画面表示を行うようにする
                        if (((TextBox)objCommand.objTarget).Name.Substring(0, 8).Equals("txtPosNo"))
                        {
                            sKey = objCommand.sFValue;
                            sFKey = objCommand.sTValue;
                            // For a position number, the tab is recomputed as one more than the
                            // count of this axis's rows whose PositionID is below sKey. IDs 10, 20
                            // and 40 with sKey 30 give 2 rows below, so tab 3.
                            iTabNo = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " +
                                                    m_iNoAxis + " and " + enPositionSetting.PositionID + " < " +
                                                    sKey).Length + 1;
                        }
                        // The text box and the computed tab number go to
                        // setObjectEvent_of_RedoUndo.
                        setObjectEvent_of_RedoUndo((TextBox)objCommand.objTarget, iTabNo);
                        objFComponent = (TextBox)objCommand.objTarget;
                    }
                    else if (objCommand.objTarget.GetType().Equals(typeof(VisualComboBox)))
                    {
                        // As in undo, the one-based tab number becomes a zero-based index before
                        // the combo box is focused.
                        tabPosition.SelectedIndex = objCommand.iTabNo - 1;
                        VisualComboBox objcombo = ((VisualComboBox)objCommand.objTarget);
                        objcombo.Focus();
                        objFComponent = objcombo;
                    }

                    // The save here runs only when no to-value was taken from a position-number
                    // command. The key is then read from m_drmPositionData_tmp before it is
                    // refreshed below.
                    if (sFKey.Equals(""))
                    {
                        btnSave_Click(null, null);

                        sFKey = m_drmPositionData_tmp[tabPosition.SelectedIndex][1].ToString();
                    }

                    // The tmp rows are re-read in PositionNm order, and then the tab for sFKey is
                    // selected.
                    m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " +
                                                                         m_iNoAxis, enPositionSetting.PositionNm.ToString());
                    setTabSort(sFKey);
                    // The focused control is the one kept from the command above.
                    objFComponent.Focus();
                }
                else
                {
                    // Commands other than AddCommand redraw the tab page, as in undo.
                    ShowTabPage();

                    SetToolBarButtonEnabled();
                }

            }
            else //指令値画面表示
            {
                //編集モード終了
                if (dgvPosition01.IsCurrentCellInEditMode)
                {
                    // Redo discards pending typing with CancelEdit, where undo writes the
                    // committed value back and calls EndEdit.
                    dgvPosition01.CancelEdit();

                    // The current cell moves right with the same wrap at column 12 and the same +2
                    // fallback as in undo.
                    if (dgvPosition01.CurrentCell.ColumnIndex.Equals(12))
                    {
                        dgvPosition01.CurrentCell = dgvPosition01[0, dgvPosition01.CurrentCell.RowIndex];
                    }
                    else
                    {
                        try
                        {
                            dgvPosition01.CurrentCell = dgvPosition01[dgvPosition01.CurrentCell.ColumnIndex + 1, dgvPosition01.CurrentCell.RowIndex];
                        }
                        catch
                        {
                            dgvPosition01.CurrentCell = dgvPosition01[dgvPosition01.CurrentCell.ColumnIndex + 2, dgvPosition01.CurrentCell.RowIndex];
                        }
                    }
                }

                //Restore Table Last Count
                int iRestoreNo = 1;
                // The highest 'R' group number is the redo to replay; 1 is used when none exists.
                object objMaxRestoreNoAtR = m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                                                    enPosRedoUndo.RedoUndoFLG.ToString() + " = 'R'");
                if (!objMaxRestoreNoAtR.Equals(DBNull.Value))
                {
                    iRestoreNo = (int)objMaxRestoreNoAtR;
                }
                //Max RestoreNo 
                int iOpeNo = 1;
                // The new 'U' group number is one above the highest 'U' number, or 1.
                object objMaxOpeNoAtU = m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                                                    enPosRedoUndo.RedoUndoFLG.ToString() + " = 'U'");
                if (!objMaxOpeNoAtU.Equals(DBNull.Value))
                {
                    iOpeNo = (int)objMaxOpeNoAtU + 1;
                }

                // All 'R' rows of that number are replayed as one operation.
                DataRow[] drTargetRow = m_dtblPositionData_RedoUndo.Select(
                    enPosRedoUndo.RedoUndoFLG.ToString() + " = 'R' and " +
                    enPosRedoUndo.RedoUndoNo.ToString() + " = '" + iRestoreNo + "'");
                //REDO対象のところまでUNDODATATABLEを更新する
                foreach (DataRow dr in drTargetRow)
                {
                    //UndoTableに行追加
                    DataRow drs = m_dtblPositionData_RedoUndo.NewRow();
                    // Each replayed row gets a mirror 'U' row, so the step can be undone again.
                    drs[0] = "U";
                    drs[1] = iOpeNo;

                    //OPERATION_TYPEにより取り出すデータ数が異なることに注意

                    //更新内容がPAST、INSERT、DUPLICATE、DeleteRowの場合は
                    //更新前、更新後行内容は保存しない
                    drs[3] = dr[3];
                    // The 'U' row is added before the rows are re-inserted. bCheck is true only
                    // for a duplicate, and column 2 is passed as the third argument.
                    if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT ||
                        (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_DUPLICATE)
                    {
                        drs[2] = dr[2];
                        drs[5] = dr[5];
                        drs[4] = 0;

                        m_dtblPositionData_RedoUndo.Rows.Add(drs);

                        bool bCheck = (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_DUPLICATE;
                        int iBfRow = (int)dr[5] - 1;
                        int iCol = (int)dr[2];
                        //画面表示結果REDOの実行
                        InsertDgvRows(bCheck, iBfRow, iCol);
                    }
                    else if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE ||
                             (enOperationType)dr[3] == enOperationType.OPERATION_TYPE_DELETE_ROW)
                    {
                        //現在の行
                        int iBfRow = int.Parse(dr[5].ToString()) - 1;

                        drs[2] = dr[2];
                        drs[5] = dr[5];
                        drs[4] = 0;

                        // The row's current values are captured before it is deleted, so a later
                        // undo can put them back.
                        drs[6] = dgvPosition01[0, iBfRow].Value;
                        drs[7] = dgvPosition01[1, iBfRow].Value;
                        drs[8] = dgvPosition01[2, iBfRow].Value;
                        drs[9] = dgvPosition01[3, iBfRow].Value;
                        drs[10] = dgvPosition01[4, iBfRow].Value;
                        drs[11] = dgvPosition01[5, iBfRow].Value;
                        drs[12] = dgvPosition01[6, iBfRow].Value;
                        drs[13] = dgvPosition01[7, iBfRow].Value;
                        drs[14] = dgvPosition01[8, iBfRow].Value;
                        drs[15] = dgvPosition01[9, iBfRow].Value;
                        drs[16] = dgvPosition01[10, iBfRow].Value;
                        drs[17] = dgvPosition01[11, iBfRow].Value;
                        drs[18] = dgvPosition01[12, iBfRow].Value;

                        m_dtblPositionData_RedoUndo.Rows.Add(drs);

                        //画面表示結果REDOの実行
                        m_blNoUndoRedo = true;
                        // The delete runs with recording suppressed, and the flag is lowered right
                        // after.
                        DeleteDgvRows(0, int.Parse(dr[5].ToString()) - 1, 1);
                        m_blNoUndoRedo = false;
                    }
                    else
                    {
                        drs[2] = dr[2];
                        drs[4] = dr[4];
                        drs[5] = dr[5];

                        // Edits capture the row's values before overwriting them. Paste rows leave
                        // 6 to 18 unset, because undoing a paste deletes the row.
                        if ((enOperationType)dr[3] != enOperationType.OPERATION_TYPE_INSERT_PASTE)
                        {
                            drs[6] = dgvPosition01[0, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[7] = dgvPosition01[1, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[8] = dgvPosition01[2, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[9] = dgvPosition01[3, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[10] = dgvPosition01[4, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[11] = dgvPosition01[5, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[12] = dgvPosition01[6, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[13] = dgvPosition01[7, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[14] = dgvPosition01[8, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[15] = dgvPosition01[9, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[16] = dgvPosition01[10, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[17] = dgvPosition01[11, int.Parse(dr[5].ToString()) - 1].Value;
                            drs[18] = dgvPosition01[12, int.Parse(dr[5].ToString()) - 1].Value;
                        }

                        m_dtblPositionData_RedoUndo.Rows.Add(drs);

                        //画面表示
                        if ((enOperationType)dr[3] == enOperationType.OPERATION_TYPE_INSERT_PASTE)
                        {
                            // A paste first re-inserts the row at its recorded position, then the
                            // saved values are written into it.
                            InsertDgvRows(false, int.Parse(dr[5].ToString()) - 1, 1);
                        }

                        // Readonly再セット
                        DataRow[] drs2 = m_dtblActionMode.Select("NAME = '" + dr[6].ToString() + "'");
                        // Read-only state is set from the action name before the values are
                        // written.
                        if (drs2.Length != 0)
                        {
                            changeReadOnly(int.Parse(drs2[0][0].ToString()), int.Parse(dr[5].ToString()) - 1);
                        }
                        else
                        {
                            changeReadOnly(-1, int.Parse(dr[5].ToString()) - 1);
                        }

                        // The saved values are written as strings; an empty DBNull becomes an
                        // empty string, not null.
                        dgvPosition01[0, int.Parse(dr[5].ToString()) - 1].Value = dr[6].ToString();
                        dgvPosition01[1, int.Parse(dr[5].ToString()) - 1].Value = dr[7].ToString();
                        dgvPosition01[2, int.Parse(dr[5].ToString()) - 1].Value = dr[8].ToString();
                        dgvPosition01[3, int.Parse(dr[5].ToString()) - 1].Value = dr[9].ToString();
                        dgvPosition01[4, int.Parse(dr[5].ToString()) - 1].Value = dr[10].ToString();
                        dgvPosition01[5, int.Parse(dr[5].ToString()) - 1].Value = dr[11].ToString();
                        dgvPosition01[6, int.Parse(dr[5].ToString()) - 1].Value = dr[12].ToString();
                        dgvPosition01[7, int.Parse(dr[5].ToString()) - 1].Value = dr[13].ToString();
                        dgvPosition01[8, int.Parse(dr[5].ToString()) - 1].Value = dr[14].ToString();
                        dgvPosition01[9, int.Parse(dr[5].ToString()) - 1].Value = dr[15].ToString();
                        dgvPosition01[10, int.Parse(dr[5].ToString()) - 1].Value = dr[16].ToString();
                        dgvPosition01[11, int.Parse(dr[5].ToString()) - 1].Value = dr[17].ToString();
                        dgvPosition01[12, int.Parse(dr[5].ToString()) - 1].Value = dr[18].ToString();
                    }

                    // Delete entries skip formatting and the cursor move, since their row is gone.
                    if ((enOperationType)dr[3] != enOperationType.OPERATION_TYPE_DELETE && (enOperationType)dr[3] != enOperationType.OPERATION_TYPE_DELETE_ROW)
                    {
                        setFormatDgv(int.Parse(dr[5].ToString()) - 1);
                        dgvPosition01.Focus();
                        int iColumn = int.Parse(dr[4].ToString());
                        // As in undo, a hidden target column checks chkShowDetail first.
                        if (dgvPosition01.Columns[iColumn].Visible == false)
                        {
                            chkShowDetail.Checked = true;
                        }
                        // Unlike undo, the row is not clamped to the grid's last row here.
                        dgvPosition01.CurrentCell = dgvPosition01[iColumn, int.Parse(dr[5].ToString()) - 1];
                    }

                    // Set for every entry, so the last entry's column remains.
                    m_iRedoUndoCol = int.Parse(dr[4].ToString());
                    //REDOUNDODataTableから1行削除
                    m_dtblPositionData_RedoUndo.Rows.Remove(dr);
                }
                // One save after the whole group, then the tmp rows are re-read and the history is
                // trimmed.
                btnSave_Click(null, null);

                m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " +
                                                                     m_iNoAxis, enPositionSetting.PositionNm.ToString());

                //10番以上前は削除
                setLimitation("U");
                //Enable or Disable
                canRedoUndo();
                //データ表示されているセルが変更有の場合は、その位置を保持しておく
                m_iCALF070DgvCol = dgvPosition01.CurrentCell.ColumnIndex;
                m_iCALF070DgvRow = dgvPosition01.CurrentCell.RowIndex;
            }
            //REDO実行後に変更後の値でOLDVALUE更新
            setOldValue();

            // The flag is lowered after setOldValue.
            m_blUndoRedo = false;

            // The copy area is cleared in both layouts.
            ClearCopyArea(true);
        }

        /// <summary>
        /// RedoUndoTableの10番以上前を削除する
        /// </summary>
        private void setLimitation(string sFunc)
        {
            // The highest group number under the given flag. At least one row with that flag must
            // exist, because Compute returns DBNull otherwise and its text does not parse as an
            // int.
            int iRestoreNo = int.Parse(m_dtblPositionData_RedoUndo.Compute("Max(" + enPosRedoUndo.RedoUndoNo.ToString() + ")",
                                                enPosRedoUndo.RedoUndoFLG.ToString() + " = '" + sFunc + "'").ToString());
            // Below 10 nothing is trimmed.
            if (iRestoreNo < 10)
            {
                return;
            }

            // With a highest number of 12, groups 1 and 2 match (<= 2) and groups 3 to 12 remain,
            // ten in all. With exactly 10, the bound is 0 and nothing matches.
            DataRow[] drTDA = m_dtblPositionData_RedoUndo.Select(
                enPosRedoUndo.RedoUndoFLG.ToString() + " = '" + sFunc + "' and " +
                enPosRedoUndo.RedoUndoNo.ToString() + " <= " + (iRestoreNo - 10), "");

            // Delete removes rows in Added state and marks others as deleted. Compute and Select
            // read current rows, so either way these rows no longer count.
            foreach (DataRow dr in drTDA)
            {
                //削除
                dr.Delete();
            }

        }

        /// <summary>
        /// 指定行の座標表示を整える
        /// </summary>
        /// <param name="iRow"></param>
        private void setFormatDgv(int iRow)
        {
            // Every one of the 13 grid columns of the row is visited.
            for (int iColumn = 0; iColumn <= 12; iColumn++)
            {
                // Only columns 1 to 8, 10 and 11 are reformatted; columns 0, 9 and 12 are left as
                // they are.
                switch (iColumn)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 10:
                    case 11:

                        //データ入力しない場合は何もしない
                        if (((dgvPosition01[iColumn, iRow].Value != null) && (comFuncUI.IsNumeric(dgvPosition01[iColumn, iRow].Value.ToString()))))
                        {
                            // The composite format is built from GetDispFormat for the column's
                            // name. If that returned "0.00", a value of 3 would become "3.00".
                            string sFormat = "{0:" + GetDispFormat(dgvPosition01.Columns[iColumn].Name) + "}";
                            try
                            {
                                // The text is parsed as a double and formatted. If parsing or
                                // formatting throws, the cell is cleared to null.
                                dgvPosition01[iColumn, iRow].Value = string.Format(sFormat, double.Parse(dgvPosition01[iColumn, iRow].Value.ToString()));
                            }
                            catch
                            {
                                //フォーマットできない場合は未入力
                                dgvPosition01[iColumn, iRow].Value = null;
                            }
                        }

                        // Values that are null or not numeric are left untouched.
                        break;
                }
            }
        }
        #endregion
        #endregion
    }
}
