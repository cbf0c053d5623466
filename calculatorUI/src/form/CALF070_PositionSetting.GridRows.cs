/*
 * Manages the rows of the dgvPosition01 grid. Rows are deleted and inserted while the grid is kept
 * at m_iDgvInitRowNum rows or more, every row header below the change is renumbered, and each new
 * row's read-only state is set through changeReadOnly. An undo entry is recorded for each deleted
 * row before that row is removed. The file also places the detail checkbox and its label beside
 * the toolbar switch whenever the switch moves, and it releases the designer components on
 * dispose.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;


namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {

        /// <summary>
        /// 行追加用
        /// </summary>
        #region 行追加用

        private void DeleteDgvRows(int iColIndexSelectedMin, int iRowIndexDeleteStart, int iDeleteRowCount)
        {
            //削除行も考慮する
            for (int iGridCnt = 0; iGridCnt < iDeleteRowCount; iGridCnt++)
            {
                // Each pass removes at the same index because the rows below move up after each
                // removal, so deleting 3 rows from index 2 removes the rows that were at 2, 3 and
                // 4.
                int iRowIndexDelete = iRowIndexDeleteStart;
                // The undo entry is added before removal, with column 0 and a running count from 1
                // to iDeleteRowCount. Its type depends on the count before removal: with
                // m_iDgvInitRowNum at 8, a grid of 8 rows records DELETE and a grid of 10 records
                // DELETE_ROW.
                if (dgvPosition01.Rows.Count <= m_iDgvInitRowNum)
                {
                    AddUndoOfDgv(iRowIndexDelete, 0, iGridCnt + 1, enOperationType.OPERATION_TYPE_DELETE);
                }
                else
                {
                    AddUndoOfDgv(iRowIndexDelete, 0, iGridCnt + 1, enOperationType.OPERATION_TYPE_DELETE_ROW);
                }
                ///////////
                //行削除処理
                ///////////

                //行削除(初期行数/8行の場合は行数変更せず)
                if (dgvPosition01.Rows.Count == m_iDgvInitRowNum && iRowIndexDelete == m_iDgvInitRowNum - 1)
                {
                    //一度新規行を入れる
                    dgvPosition01.Rows.Add();
                    // The row is appended before the last initial row is removed, so the count
                    // stays at m_iDgvInitRowNum. The appended row then becomes the last row, which
                    // is why its header is labelled with m_iDgvInitRowNum.
                    dgvPosition01.Rows[iRowIndexDelete + 1].HeaderCell.Value = (iRowIndexDelete + 1).ToString() + "   ";
                    dgvPosition01.Rows[iRowIndexDelete + 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dgvPosition01.Rows.RemoveAt(iRowIndexDelete);
                }
                else
                {
                    //そのまま削除
                    dgvPosition01.Rows.RemoveAt(iRowIndexDelete);

                    // Renumbers from the removed position to the end. Numbers below 10 get a
                    // leading space and numbers from 10 up get three trailing spaces, so index 8
                    // shows " 9" and index 9 shows "10   ".
                    for (int iRowCnt = iRowIndexDelete; iRowCnt < dgvPosition01.Rows.Count; iRowCnt++)
                    {
                        if (iRowCnt + 1 < 10)
                        {
                            dgvPosition01.Rows[iRowCnt].HeaderCell.Value = " " + (iRowCnt + 1).ToString();
                            dgvPosition01.Rows[iRowCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        }
                        else
                        {
                            dgvPosition01.Rows[iRowCnt].HeaderCell.Value = (iRowCnt + 1).ToString() + "   ";
                            dgvPosition01.Rows[iRowCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        }
                    }

                    //これやらないと行減らしすぎて消えるケースあり
                    if (dgvPosition01.Rows.Count < m_iDgvInitRowNum)
                    {
                        // Refills the last initial slot with an empty row numbered
                        // m_iDgvInitRowNum, and changeReadOnly with -1 sets that row's read-only
                        // state.
                        dgvPosition01.Rows.Add();
                        dgvPosition01.Rows[m_iDgvInitRowNum - 1].HeaderCell.Value = m_iDgvInitRowNum + "   ";
                        dgvPosition01.Rows[m_iDgvInitRowNum - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        changeReadOnly(-1, m_iDgvInitRowNum - 1);
                    }
                }
            }
        }

        /// <summary>
        /// 指定行に挿入(複製挿入も可能)
        /// </summary>
        /// <param name="flgDupplicate"></param>
        /// <param name="iRowIndexInsertStart"></param>
        /// <param name="iInsertRowCount"></param>
        private void InsertDgvRows(bool flgDupplicate, int iRowIndexInsertStart, int iInsertRowCount)
        {
            //挿入行数も考慮する
            for (int iGridCnt = 0; iGridCnt < iInsertRowCount; iGridCnt++)
            {
                // Each pass inserts a blank row at the same index, which pushes rows inserted
                // earlier and every row below down by one. The loop then renumbers the headers
                // from that index to the end, in the same format that deletion uses.
                dgvPosition01.Rows.Insert(iRowIndexInsertStart);

                for (int iRowCnt = iRowIndexInsertStart; iRowCnt < dgvPosition01.Rows.Count; iRowCnt++)
                {
                    if (iRowCnt + 1 < 10)
                    {
                        dgvPosition01.Rows[iRowCnt].HeaderCell.Value = " " + (iRowCnt + 1).ToString();
                        dgvPosition01.Rows[iRowCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else
                    {
                        dgvPosition01.Rows[iRowCnt].HeaderCell.Value = (iRowCnt + 1).ToString() + "   ";
                        dgvPosition01.Rows[iRowCnt].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                }

                if (flgDupplicate)
                {
                    for (int iColCnt = 0; iColCnt < dgvPosition01.Columns.Count; iColCnt++)
                    {
                        // Copies every column value from the row iInsertRowCount places below the
                        // insertion index.
                        dgvPosition01[iColCnt, iRowIndexInsertStart].Value = dgvPosition01[iColCnt, iRowIndexInsertStart + iInsertRowCount].Value;
                    }

                    //流動名から照合して所属単位(名称)取得
                    DataRow[] drowActionMode = m_dtblActionMode.Select("NAME = '" + Convert.ToString(dgvPosition01[0, iRowIndexInsertStart].Value).Replace("'", "''") + "'");

                    // The Select filter quotes the name from column 0 and doubles any single quote
                    // so it cannot end the string literal. A match passes the parsed
                    // ID_ACTION_MODE to changeReadOnly, and otherwise -1 is passed, as for a plain
                    // insert.
                    if (drowActionMode.Length > 0)
                    {
                        changeReadOnly(int.Parse(drowActionMode[0]["ID_ACTION_MODE"].ToString()), iRowIndexInsertStart);
                    }
                    else
                    {
                        changeReadOnly(-1, iRowIndexInsertStart);
                    }
                }
                else
                {
                    changeReadOnly(-1, iRowIndexInsertStart);
                }
            }
        }

        #endregion 行追加用


        /// <summary>
        /// ツールバー上の表示切替え用スイッチ/ラベルの位置をもとに、タイトル行の表示スイッチ/ラベルの位置を決める
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void tsbDispChange_LocationChanged(object sender, EventArgs e)
        {
            // The checkbox goes 15 pixels right of the switch's right edge at a fixed Y of 37, so
            // a switch with Left 100 and Width 40 puts the checkbox at X 155.
            int iNextX = this.tsbDispChange.Bounds.Left + this.tsbDispChange.Bounds.Width + 15;
            this.chkShowDetail.Location = new Point(iNextX, 37);
            // The label sits 3 pixels right of the checkbox, and its vertical middle is aligned
            // with the checkbox's middle.
            this.lblShowDetail.Location = new Point(this.chkShowDetail.Right + 3, this.chkShowDetail.Location.Y + this.chkShowDetail.Height / 2 - this.lblShowDetail.Height / 2);
        }



        /// <summary>
        /// リソースを解放する。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true and the container exists, while
            // the base Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
