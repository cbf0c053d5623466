/*
 * Adds, duplicates and deletes positions for one axis, both from the tab view and from the list
 * (grid) view. Each change is written to the shared table MainForm.m_dtblPositionData and recorded
 * for undo. m_drmPositionData_tmp holds this axis's rows sorted by PositionID and is the state
 * most methods share: tab index i maps to row i, and its length enforces the floor of 1 position
 * and the ceiling of 64. It is re-read after every change to the shared table. Menu actions run
 * only after ValidatingInput passes. Helpers give per-field limits, decimal digits and chart grid
 * intervals, and the copy-area code frames the grid's copied cells, redrawing on a timer after
 * scrolls or resizes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using calculatorUI.common;
using System.Drawing;
using calculatorUI.Properties;
using calculatorUI.lib;
using System.Xml.Linq;
using System.Linq;

using MouseButtons = System.Windows.Forms.MouseButtons;
using Rectangle = System.Drawing.Rectangle;
using Clipboard = System.Windows.Forms.Clipboard;

namespace calculatorUI.form {
    public partial class CALF070_PositionSetting : MdiTopForm {

        /// <summary>
        /// tmrDgvWaitProcess 用のTickイベント
        /// </summary>
        public void OnTick_DGVTimer(object sender, EventArgs e) {
            // Stopping the timer first makes this a one-shot tick. The saved column and row become
            // the grid's current cell once and are then reset to -1, so the next restore needs
            // both indexes saved again before the timer starts.
            timerCell.Stop();
            dgvPosition01.CurrentCell = dgvPosition01[m_iCALF070DgvBefCol, m_iCALF070DgvBefRow];
            m_iCALF070DgvBefRow = -1;
            m_iCALF070DgvBefCol = -1;
        }

        /// <summary>
        /// TabPositionにマウスダウンイベント
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void tabPosition_MouseDown(object sender, MouseEventArgs e) {
            TabControl tabPosition = (TabControl)sender;
            // The flag is cleared on every press, so only a right press that lands on a position
            // tab lets the matching MouseUp open the menu.
            m_bRequestShowContextMenu = false;
            //右クリック時
            if (e.Button == MouseButtons.Right) {
                // Only the first Length tabs are tested, one per position, so a right-click on the
                // trailing add-position tab never sets the flag.
                for (int i = 0; i < m_drmPositionData_tmp.Length; i++) {//ポジション数だけ
                    if (tabPosition.GetTabRect(i).Contains(e.X, e.Y)) { //該当タブの範囲内の場合
                        m_bRequestShowContextMenu = true;
                        // The clicked tab is selected before the menu opens because the menu
                        // handler acts on tabPosition.SelectedIndex, not on the tab under the
                        // cursor.
                        tabPosition.SelectedTab = (TabPage)tabPosition.GetControl(i); //選択されるように
                        break;//抜け
                    }
                }
            }
        }

        /// <summary>
        /// TabPositionにマウスアップイベント
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void tabPosition_MouseUp(object sender, MouseEventArgs e) {
            //右クリック時
            if (e.Button == MouseButtons.Right && m_bRequestShowContextMenu) {

                //ポジション数が1の時はDeleteを使用不可に
                tsmiDelete.Enabled = m_drmPositionData_tmp.Length == 1 ? false : true;
                //ポジション数が最大数の時はDuplicateを使用不可に
                tsmiDuplicate.Enabled = m_drmPositionData_tmp.Length == 64 ? false : true;

                // Delete and Duplicate were just enabled from the current count, with Delete off
                // at 1 position and Duplicate off at 64. The menu opens at the cursor, in the
                // coordinates of the tab control that raised the event.
                cmsTabPage.Show((Control)sender, e.Location);
            }
            // Cleared after every release, so a later right-release with no flagged press opens
            // nothing.
            m_bRequestShowContextMenu = false;
        }


        /// <summary>
        /// ContextMenuにクリックイベント
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void cmsTabPage_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            ContextMenuStrip cms_tmp = (ContextMenuStrip)sender;
            // A rejected value in the focused input, or this form not being the active MDI child,
            // stops the action before any data changes.
            if (!ValidatingInput()) {
                return;
            }
            if (e.ClickedItem == tsmiDuplicate) {  //Duplicateを選択した時
                // The count checks repeat the menu's enabling rules, so the 64 ceiling and the
                // 1-position floor hold even if the item state is stale.
                if (m_drmPositionData_tmp.Length == 64) {
                    // ポジション数が最大数の時は何もしない(tsmiDuplicate無効化のため基本ここ通らない)
                    return;
                }
                // The selected tab index is passed; duplicatePosPage turns it into a PositionID
                // through m_drmPositionData_tmp.
                duplicatePosPage(tabPosition.SelectedIndex);

            } else if (e.ClickedItem == tsmiDelete) { //Deleteを選択した時
                if (m_drmPositionData_tmp.Length == 1) {
                    // ポジション数が1の時は何もしない(tsmiDelete無効化のため基本ここ通らない)
                    return;
                }
                deletePosPage(tabPosition.SelectedIndex);

            }
            // Refreshes the toolbar buttons for the new position count after either action.
            SetToolBarButtonEnabled();
        }

        /// <summary>
        /// ポジションを削除する
        /// </summary>
        /// <param name="iTabNo">削除するポジションのタブ番号(ポジションではない)</param>
        private void deletePosPage(int iTabNo) {
            // With a single position nothing is removed, so an axis always keeps at least one
            // position.
            if (m_drmPositionData_tmp.Length <= 1) {
                // ポジション数が1の時は何もしない
                return;
            }
            // The tab index doubles as the row index into m_drmPositionData_tmp, which is sorted
            // by PositionID. The ID is read as text and parsed to an int for the filter
            // expressions.
            int dlwNo = int.Parse(m_drmPositionData_tmp[iTabNo][(int)calculatorUI.lib.libUI.enPositionSetting.PositionID].ToString());
            // The row is looked up again in the shared table so that undo records the stored
            // values of every field.
            DataRow[] results = MainForm.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + m_iNoAxis +
                " and " + calculatorUI.lib.libUI.enPositionSetting.PositionID + " = " + dlwNo);
            // Redo/Undo用パラメータ ([2]=タブ番号, [3]=操作種別, [5]=PositionID, [6]～[18]=各値)
            object[] prop = new object[(int)calculatorUI.lib.libUI.enPosRedoUndo.MAX];
            // RedoUndoSubNo takes the selected tab index. Every data slot below comes from
            // results[0], the first matching row of the shared table, so undo has the full stored
            // values to rebuild the deleted position.
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.RedoUndoSubNo] = tabPosition.SelectedIndex;
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.OperationType] = CALF070_PositionSetting.enOperationType.OPERATION_TYPE_DELETE;
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.PositionID] = dlwNo;
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.ActionMode] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.ActionMode];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Weight] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Weight];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Position] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Position];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Speed] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Speed];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Acceleration] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Acceleration];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Deceleration] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Deceleration];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Width] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Width];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.PushingForce] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.PushingForce];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.PressingTime] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.PressingTime];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.AccelerationMode] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.AccelerationMode];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.PositionGain] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.PositionGain];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.FFGain] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.FFGain];
            prop[(int)calculatorUI.lib.libUI.enPosRedoUndo.Comment] = results[0][(int)calculatorUI.lib.libUI.enPositionSetting.Comment];
            // The same array is passed as both arguments to AddRedoUndoTsb.
            AddRedoUndoTsb(prop, prop);

            // 対象ポジションのタブを消す
            TabPage cPage_target = tabPosition.SelectedTab;
            // Selection leaves the doomed tab before it is removed. Example with three positions
            // plus the trailing tab (TabCount 4): deleting tab 1 tests 2 > 1 and selects tab 2,
            // while deleting tab 2 tests 2 > 2, fails, and selects tab 1.
            if (tabPosition.TabCount - 2 > tabPosition.SelectedIndex) { //選択されているタブ以降に説明タブ以外のタブがある場合
                tabPosition.SelectedIndex += 1; //次のタブを選択
            } else {
                tabPosition.SelectedIndex -= 1; //前のタブを選択
            }

            // 所属軸・位置決め番号で、データを検索し、対象ポジションのデータ削除
            DataRow[] dr_target = MainForm.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + m_iNoAxis + " AND " +
                calculatorUI.lib.libUI.enPositionSetting.PositionID + " = " + dlwNo);
            // 該当のデータを削除
            MainForm.m_dtblPositionData.Rows.Remove(dr_target[0]);

            // ポジションデータをm_drmPositionData_tmpに再格納
            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + m_iNoAxis,
                calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString());
            // 選択されたタブを削除
            tabPosition.TabPages.Remove(cPage_target);

            // 現在のタブ番号m_iSelectCurrTabNoを修正
            m_iSelectCurrTabNo = tabPosition.SelectedIndex;

            // ポジション数が最大値-1の場合、ポジション追加のタブを追加
            if (m_drmPositionData_tmp.Length == 63) {
                // The steps before this run in a fixed order. The row leaves the shared table,
                // then m_drmPositionData_tmp is re-read so tab i again matches row i, then the tab
                // is removed. m_iSelectCurrTabNo is read last, so it reflects the index after the
                // shift.
                TabPage tpAdd = tabPositionAdd;
                // Length is already the new count here. Reaching 63 means the axis just left the
                // 64 maximum, so the add-position tab is initialised and appended at the end.
                initTabPage(tpAdd, tpAdd, 1);
                tabPosition.TabPages.Add(tpAdd);
                // The tab caption is picked from the ADD text table by the parsed language index.
                tpAdd.Text = calculatorUI.lib.libUI.CALF070.ADD[int.Parse(m_sLanguage)];
            }
            // oldValue更新
            setOldValue();
            // toolbar更新
            SetToolBarButtonEnabled();
        }

        /// <summary>
        /// ポジションを複製する
        /// </summary>
        /// <param name="iTabNo">複製するポジションのタブ番号(ポジションではない)</param>
        private void duplicatePosPage(int iTabNo) {

            // 選択しているタブ情報から複製元のポジション番号を取得
            int dlwNo_ref = int.Parse(m_drmPositionData_tmp[iTabNo][(int)calculatorUI.lib.libUI.enPositionSetting.PositionID].ToString());

            // 複製先ポジション番号を探す
            int dlwNo_new = 1;
            // The loop finds the first unused ID by walking the IDs in sorted order. Example: with
            // IDs 1, 2, 4, the counter matches 1 and 2, meets 4 while holding 3, breaks, and
            // dlwNo_new is 3. With IDs 1 to 5 and no gap it ends at 6.
            foreach (DataRow dr in MainForm.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + m_iNoAxis,
                calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString())) {
                // The stored ID is read as text and parsed, as elsewhere in this file.
                if (dlwNo_new != int.Parse(dr[(int)calculatorUI.lib.libUI.enPositionSetting.PositionID].ToString())) {
                    // 番号が飛んでるところが見つかり次第ループ脱出 見つからなかったら1つ足す
                    break;
                }
                dlwNo_new++;
            }
            // When IDs 1 to 64 all exist, the counter runs past the end at 65. An error box is
            // shown and the method returns before anything has been modified.
            if (dlwNo_new > 64) {
                // 64ポジ以上行かないように例外処理
                MessageBox.Show(this, calculatorUI.lib.libUI.Message.E070_004[int.Parse(m_sLanguage)]
                    , calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)]
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // update開始
            MainForm.m_blUpdate = true;

            // 複製したポジションデータをm_dtblPositionDataに格納
            DuplicatePositionData(dlwNo_ref, dlwNo_new);
            // 描画停止
            m_blDrawing = true;

            // タブ ポジション追加
            AddTabPage(dlwNo_new - 1);

            // Every ID below dlwNo_new exists, so the new position takes tab index dlwNo_new - 1.
            // A current tab at or after that index moved right by one. Example: current tab 3 with
            // new ID 2 (index 1) becomes 4.
            if (m_iSelectCurrTabNo >= dlwNo_new - 1) { //元選択しているタブより前でポジション追加を終えたら現在のタブ番号を先送り
                m_iSelectCurrTabNo += 1;
            }

            // 並び替え
            DataView dv = new DataView(MainForm.m_dtblPositionData.Copy());
            // Sorting a copy by Axis then PositionID puts the new row into ID order whatever place
            // DuplicatePositionData gave it. The shared field then refers to a new table, so
            // references to the old table object taken earlier no longer see later changes.
            dv.Sort = calculatorUI.lib.libUI.enPositionSetting.Axis + " , " + calculatorUI.lib.libUI.enPositionSetting.PositionID;
            MainForm.m_dtblPositionData = dv.ToTable().Copy();

            // ポジションのデータを再格納
            MainForm.IsCalculated = false;
            // Re-reading after the re-sort keeps tab i matched to row i again. m_blDrawing stays
            // true until the new tab is selected, and only then does ShowTabPage draw the
            // controls.
            m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(calculatorUI.lib.libUI.enPositionSetting.Axis + " = " + m_iNoAxis,
                calculatorUI.lib.libUI.enPositionSetting.PositionID.ToString());

            // oldValueの更新
            setOldValue();

            // タブ移動NGフラグをオフ
            m_bTabMoveNGFlg = false;
            // 複製したポジションのタブを選択
            tabPosition.SelectedTab = tabPosition.TabPages[dlwNo_new - 1]; 

            // 描画する
            m_blDrawing = false;

            // タブの中にコントロールを描画する
            ShowTabPage();

            // redo undo用に取っておく
            object[] propDup = new object[(int)calculatorUI.lib.libUI.enPosRedoUndo.MAX];
            // Only three slots are filled: the source ID, the operation type and the new ID. No
            // field values are recorded for a duplicate, unlike a delete.
            propDup[(int)calculatorUI.lib.libUI.enPosRedoUndo.RedoUndoSubNo] = dlwNo_ref;  // 複製元ポジション番号
            propDup[(int)calculatorUI.lib.libUI.enPosRedoUndo.OperationType] = CALF070_PositionSetting.enOperationType.OPERATION_TYPE_DUPLICATE;
            propDup[(int)calculatorUI.lib.libUI.enPosRedoUndo.PositionID] = dlwNo_new;
            AddRedoUndoTsb(propDup, propDup);
        }

        /// <summary>
        /// ポジション追加ボタンにクリックイベント
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void tsbAdd_Click(object sender, EventArgs e) {
            // Nothing happens at the 64-position ceiling, mirroring the disabled toolbar button.
            if (m_drmPositionData_tmp.Length == 64) {
                // ポジション数が最大数の時は何もしない
                return;
            }
            // A rejected value in the focused box, or an inactive form, leaves the current tab as
            // it is.
            if (!ValidatingInput()) {
                return;
            }

            // The flag is cleared before the selection moves to the last tab, which is where
            // deletePosPage places the add-position tab.
            m_bTabMoveNGFlg = false;
            // ポジション追加のタブを選択
            tabPosition.SelectedIndex = tabPosition.TabCount - 1;
        }


        /// <summary>
        /// ツールバーのEnable制御
        /// </summary>
        private void SetToolBarButtonEnabled() {

            // Tag "0" marks the normal tab view. In list mode the count comes from grid rows, and
            // the Delete and Add buttons are left as they are.
            if (tsbDispChange.Tag.ToString().Equals("0")) {//通常の場合

                // 削除ボタン制御
                tsbDelete.Enabled = m_drmPositionData_tmp.Length == 1 ? false : true;

                // 追加 or 複製ボタン制御
                if (m_drmPositionData_tmp.Length == 64) { //ポジション数最大値の場合
                    // Add and Duplicate share one rule: both go off exactly at 64 positions.
                    tsbAdd.Enabled = false;
                    tsbDuplicate.Enabled = false;
                } else {
                    tsbAdd.Enabled = true;
                    tsbDuplicate.Enabled = true;
                }

            } else {//リストアップの場合

                // 挿入 or 複製ボタン制御
                if (dgvPosition01.Rows.Count == 64) { //ポジション数最大値の場合
                    // In list mode the limit is checked against dgvPosition01's row count, not
                    // m_drmPositionData_tmp.
                    tsbInsert.Enabled = false;
                    tsbDuplicate.Enabled = false;
                } else {
                    tsbInsert.Enabled = true;
                    tsbDuplicate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 位置プロファイル画像表示用座標間隔算出
        /// </summary>
        /// <param name="stroke">ストローク</param>
        /// <returns>設定可能な座標間隔</returns>
        private Double GetPosInterval(Double stroke) {
            // Candidate grid steps in ascending order; the first one not smaller than the raw step
            // is used.
            double[] arrInterval = { 0.01, 0.05, 0.10, 0.50, 1, 5, 10, 50, 100, 500, 1000 };
            Double result = 0;
            // Shape mode 7 always gets a fixed step of 10, whatever the stroke.
            if (m_iShapeAct == 7) {
                result = 10;
            } else {
                // Example: stroke 300 gives 15, the first table entry at least 15 is 50, so the
                // step is 50. When stroke/20 exceeds 1000, no entry matches and the raw value
                // stays (stroke 40000 gives 2000).
                result = stroke / 20; // 表示位置プロファイルを動的変更する場合は座標間隔をstrokeから算出
                for (int i = 0; i < arrInterval.Length; i++) {
                    if (result <= arrInterval[i]) {
                        result = arrInterval[i];
                        break;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// 速度プロファイル画像表示用座標間隔算出
        /// </summary>
        /// <param name="maxVel">最高速度</param>
        /// <returns>設定可能な座標間隔</returns>
        private Double GetVelInterval(Double maxVel) {
            // Same scheme as GetPosInterval but with entries up to 4000 and no special shape mode.
            double[] arrInterval = { 0.01, 0.05, 0.10, 0.50, 1, 5, 10, 50, 100, 500, 1000, 2000, 3000, 4000 };
            Double result = 0;

            // Example: maxVel 1500 gives 75, rounded up to 100. maxVel 100000 gives 5000, above
            // every entry, so it stays 5000.
            result = maxVel / 20; // 座標間隔を最高速度から算出
            for (int i = 0; i < arrInterval.Length; i++) {
                if (result <= arrInterval[i]) {
                    result = arrInterval[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 加速度プロファイル画像表示用座標間隔算出
        /// </summary>
        /// <param name="maxAcc">最大加速度</param>
        /// <returns>設定可能な座標間隔</returns>
        private Double GetAccInterval(Double maxAcc) {
            // The acceleration table stops at 0.4, so a raw step above that is used unrounded.
            double[] arrInterval = { 0.01, 0.05, 0.1, 0.2, 0.3, 0.4 };

            Double result = 0;
            // Dividing by 10 rather than 20. Example: maxAcc 2.5 gives 0.25, rounded up to 0.3;
            // maxAcc 6 gives 0.6 and stays 0.6.
            result = maxAcc / 10; // 座標間隔を最大加速度から算出
            for (int i = 0; i < arrInterval.Length; i++) {
                if (result <= arrInterval[i]) {
                    result = arrInterval[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 座標丸め処理
        /// </summary>
        /// <param name="detailVal">丸め対象の値</param>
        /// <param name="interval">粗さ</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <returns>丸め後の座標</returns>
        private Double RoundInterval(Double detailVal, Double interval, Double min, Double max) {
            Double result = 0;
            // Snaps to the nearest multiple of interval. Math.Round rounds halves to even by
            // default. Example: 123.4 with interval 50 gives 2.468, then 2, then 100. 125 gives
            // exactly 2.5, which rounds to 2 and also yields 100.
            result = interval * Math.Round(detailVal / interval);
            // The clamp runs after snapping, so a result can equal min or max even when that is
            // not a multiple of interval.
            if (result > max) {
                result = max;
            } else if(result < min) {
                result = min;
            }

            return result;
        }

        /// <summary>
        /// TabControlにキー押下
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void tabPosition_KeyDown(object sender, KeyEventArgs e) {
            TabControl tab = (TabControl)sender;
            // ポジション追加タブの手前では右キーを無効にする
            if (tab.Focused && e.KeyCode == Keys.Right && tabPosition.SelectedIndex == tabPosition.TabCount - 2) {
                // When the strip is focused on the last position tab (TabCount - 2), Right is
                // marked handled so the keyboard cannot move onto the trailing tab.
                e.Handled = true;  // 押下キーをすでに処理済みとして設定
            }
        }

        /// <summary>
        /// PreviewKeyDown（Tabキー押下時）発生イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void tabPosition_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            //ページ上移動キー&&最上部ページ
            if (e.KeyCode == Keys.PageUp && e.Control && tabPosition.SelectedIndex == 0) {
                // Records Ctrl+PageUp pressed while already on the first tab.
                m_bPressedCtrlAndPageUpOnTopPos = true;
            }
            //ページ下移動キー&&最下部ページ
            else if (e.KeyCode == Keys.PageDown && e.Control && tabPosition.SelectedIndex == (tabPosition.TabCount - 2)) {
                // Records Ctrl+PageDown pressed while on the last position tab, the one before the
                // trailing tab.
                m_bPressedCtrlAndPageDownOnLastPos = true;
            }
            else {
                //ページ移動キーはPageUpとPageDownのみ作用
                m_bPressedCtrlAndPageUpOnTopPos = false;
                // Any other key clears both flags, so a flag only stands while that Ctrl+Page
                // press is the latest key seen.
                m_bPressedCtrlAndPageDownOnLastPos = false;
            }
        }

        /// <summary>
        /// EnableChangedイベント：ボタンのEnableを変更
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void tsbButton_EnabledChanged(object sender, EventArgs e) {
            ToolStripButton button = (ToolStripButton)sender;
            // Only the default and red colour sets are handled: white text when enabled, black
            // when disabled. Any other colour set leaves ForeColor unchanged.
            if (button.Enabled) {
                if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sDefault)) {
                    button.ForeColor = ColorTranslator.FromHtml("White");
                } else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed)) {
                    button.ForeColor = ColorTranslator.FromHtml("White");
                }
            } else {
                //フォント文字の色は黒色
                if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sDefault)) {
                    button.ForeColor = ColorTranslator.FromHtml("Black");
                } else if(Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed)) {
                    button.ForeColor = ColorTranslator.FromHtml("Black");
                }
            }
        }

        /// <summary>
        /// GetMinValue：ポジションデータの最小値取得
        /// </summary>
        /// <param name="name">取得対象ポジションデータ名</param>
        /// <return>最小値</return>
        private decimal GetMinValue(string name) {
            // Unmatched names return 0. Tests run in order and the first match wins, so the
            // "txtPosNo" test must stay ahead of the broader "txtPos" prefix, which would also
            // match it.
            decimal result = 0;
            if (name.StartsWith("txtPosNo")) {                                                                      //                   位置決め番号
                result = 1;
            } else if (name.StartsWith("txtAccele")
                    || name.StartsWith("txtDeccele")
                    || name.Equals("dgvtxtAcceleration")
                    || name.Equals("dgvtxtDeceleration")) {                                                         //                   加速度・減速度
                result = (decimal)0.01;
            } else if (name.StartsWith("txtSpeed")
                    || name.Equals("dgvtxtSpeed")) {                                                                //                   最高速度
                result = (decimal)0.01;
            } else if (name.StartsWith("txtWeight")
                    || name.Equals("dgvtxtTransportLoad")) {                                                        //                   搬送質量
                result = 0.00m;
            } else if (name.StartsWith("txtWidth")
                        || name.Equals("dgvtxtWidth")) {                                                            //    　　　　　距離
                // The minimum width is read from m_dblMinPosWidth rather than a fixed value.
                result = (decimal)m_dblMinPosWidth;
            } else if (name.StartsWith("txtPos")
                        || name.Equals("dgvtxtPosition")) {                                                         //          　 位置
                result = 0;
            } else if (name.StartsWith("txtPushingForce")
                        || name.Equals("dgvtxtPushingForce")) {                                                     //             押付け力
                // The pushing-force minimum is 1 when m_IsSupportPress is set and 0 otherwise.
                if(m_IsSupportPress){
                    result = 1;
                }else{
                    result = 0;
                }
            } else if (name.StartsWith("txtPressingTime")
                        || name.Equals("dgvtxtPressingTime")) {                                                     //          押付け待ち時間
                result = 0;
            } else if (name.Equals("dgvtxtPositionGain")){                                                          //          位置制御ゲイン
                result = 1;
            } else if (name.Equals("dgvtxtFFGain")){                                                                //          FFゲイン
                result = 0;
            }

            return result;
        }
        /// <summary>
        /// GetMaxValue：ポジションデータの最大値取得
        /// </summary>
        /// <param name="name">取得対象ポジションデータ名</param>
        /// <return>最大値</return>
        private decimal GetMaxValue(string name) {
            // Unmatched names return 0. Most limits come from form fields (m_dblMaxG,
            // m_dblMaxSpeed and others), while the position number, pressing time and both gains
            // have fixed caps of 64, 600, 160 and 100.
            decimal result = 0;
            if (name.StartsWith("txtPosNo")) {                                                                      //                   位置決め番号
                result = 64;
            }else if (name.StartsWith("txtAccele")
                || name.StartsWith("txtDeccele")
                || name.Equals("dgvtxtAcceleration")
                || name.Equals("dgvtxtDeceleration")) {                                                             //                   加速度・減速度
                result = (decimal)m_dblMaxG;
            } else if (name.StartsWith("txtSpeed")
                    || name.Equals("dgvtxtSpeed")) {                                                                //                   最高速度
                result = (decimal)m_dblMaxSpeed;
            } else if (name.StartsWith("txtWeight")
                    || name.Equals("dgvtxtTransportLoad")) {                                                        //                   搬送質量
                result = (decimal)m_dblMaxTransportLoad;
            } else if (name.StartsWith("txtWidth")
                        || name.Equals("dgvtxtWidth")) {                                                            //    　　　　　距離
                result = (decimal)m_dblMaxStroke;
            } else if (name.StartsWith("txtPos")
                        || name.Equals("dgvtxtPosition")) {                                                         //          　 位置
                // Width and position share the same upper limit, m_dblMaxStroke.
                result = (decimal)m_dblMaxStroke;
            } else if (name.StartsWith("txtPushingForce")
                        || name.Equals("dgvtxtPushingForce")) {                                                     //             押付け力
                // The pushing-force cap comes from m_iMaxCurRatePress, converted from int to
                // decimal.
                result = (decimal)m_iMaxCurRatePress;
            } else if (name.StartsWith("txtPressingTime")
                        || name.Equals("dgvtxtPressingTime")) {                                                     //          押付け待ち時間
                result = 600;
            } else if (name.Equals("dgvtxtPositionGain")) {                                                         //          位置制御ゲイン
                result = 160;
            } else if (name.Equals("dgvtxtFFGain")) {                                                               //          FFゲイン
                result = 100;
            }

            return result;
        }
        /// <summary>
        /// GetDispFormat：ポジションデータの表示形式
        /// </summary>
        /// <param name="name">取得対象ポジションデータ名</param>
        /// <return>表示形式</return>
        private string GetDispFormat(string name) {
            // Builds a standard fixed-point format string. Example: a speed field gives 2 digits,
            // so "F2", and 1.5 displays as "1.50"; an unmatched name gives "F0".
            return "F" + GetDecimalDigit(name);
        }
        /// <summary>
        /// GetDecimalDigit：ポジションデータの小数点以下の入力可能桁数
        /// </summary>
        /// <param name="name">取得対象ポジションデータ名</param>
        /// <return>小数点以下の入力可能桁数</return>
        private int GetDecimalDigit(string name) {
            int result = 0;

            // As in GetMinValue, "txtPosNo" is tested before the "txtPos" prefix so position
            // numbers get 0 digits rather than 2. Unmatched names also get 0.
            if (name.StartsWith("txtPosNo")                                      //                   位置決め番号
                || name.StartsWith("txtPushingForce")                            //             押付け力
                || name.Equals("dgvtxtPushingForce")                             //             押付け力
                || name.Equals("dgvtxtPositionGain")                             //             ゲイン倍率
                || name.Equals("dgvtxtFFGain")) {                                //             ゲイン倍率
                // 小数点以下0桁
                result = 0;
            } else if (name.StartsWith("txtAccele")                              //                   加速度
                        || name.Equals("dgvtxtAcceleration")                     //                   加速度
                        || name.StartsWith("txtDeccele")                         //                   減速度
                        || name.Equals("dgvtxtDeceleration")                     //                   減速度
                        || name.StartsWith("txtSpeed")                           //                   最高速度
                        || name.Equals("dgvtxtSpeed")                            //                   最高速度
                        || name.StartsWith("txtWidth")                           //　　　　　　　　　距離
                        || name.Equals("dgvtxtWidth")                            //　　　　　　　　　距離
                        || name.StartsWith("txtPos")                             //          　 位置
                        || name.Equals("dgvtxtPosition")) {                      //          　 位置
                // 小数点以下2桁
                result = 2;
            } else if (name.StartsWith("txtPressingTime")                        //                   押付け待ち時間
                       || name.Equals("dgvtxtPressingTime")) {                   //                   押付け待ち時間
                // Pressing time is the only field with 3 decimal digits.
                result = 3;
            } else if (name.StartsWith("txtWeight")                              // 搬送質量
                       || name.Equals("dgvtxtTransportLoad")) {                  //                   搬送質量
                // Shape mode 7 (the same value GetPosInterval special-cases) allows 6 weight
                // digits instead of 2.
                if (m_iShapeAct != 7) {
                    result = 2;
                } else {
                    result = 6;
                }
            }

            return result;
        }

        /// <summary>
        /// 入力値チェック処理
        /// </summary>
        /// <returns>true:ｵｰｹ false:NG</returns>
        public bool ValidatingInput() {

            // 入力チェック結果格納用
            bool blIsOk = true;
            // 取得したいテキストボックス格納用
            List<TextBox> controlList = getTextBox();

            // Returns false, not true, when another child is active, so callers such as the
            // context menu and tsbAdd_Click do nothing on an inactive form.
            if(MainForm.ActiveMdiChild != this) // アクティブな子画面でない場合はチェックしない
            {
                return false;
            }

            // In the normal view only the focused text box is checked. Its index in the getTextBox
            // list picks the handler to run.
            if (tsbDispChange.Tag.ToString().Equals("0")) {
                // 通常の
                for (int i = 0; i < controlList.Count; i++) {
                    if (controlList[i].Focused) {
                        // A fresh CancelEventArgs per check; the handler sets Cancel to reject the
                        // value.
                        System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                        e.Cancel = false;
                        switch (i) {
                            case 0:
                                txtPosNo_Validating(controlList[i], e);
                                break;
                            case 2:
                                txtAccele_Validating(controlList[i], e);
                                break;
                            case 3:
                                txtSpeed_Validating(controlList[i], e);
                                break;
                            case 4:
                                txtDeccele_Validating(controlList[i], e);
                                break;
                            case 5:
                                txtWeight_Validating(controlList[i], e);
                                break;
                            case 6:
                                txtWidth_Validating(controlList[i], e);
                                break;
                            case 7:
                                txtPushingForce_Validating(controlList[i], e);
                                break;
                            case 8:
                                txtPressingTime_Validating(controlList[i], e);
                                break;
                            case 9:
                                // Index 9 runs InputPosFix with the 1-based position number (tab
                                // index + 1). Cancel is never set on this path, so it always
                                // passes, as does index 1, which has no case.
                                InputPosFix(tabPosition.SelectedIndex + 1, controlList[i]);
                                break;
                        }
                        blIsOk = !e.Cancel; // 不正値ならfalse
                        // The loop stops at the first focused box, and the result is the inverse
                        // of Cancel.
                        break;
                    }
                }
            } else {
                // リストアップモード
                DataGridView tabPositionCurrentCell = dgvPosition01;
                // In list mode only a cell being edited is checked, using its current column and
                // the editor's text. With no active editor the check passes.
                if (tabPositionCurrentCell.EditingControl != null && !checkDgvData(tabPositionCurrentCell.CurrentCell.ColumnIndex, tabPositionCurrentCell.EditingControl.Text)) {
                    blIsOk = false;
                }
            }

            return blIsOk;

        }

        /// <summary>
        /// TextBoxクリックイベント
        /// </summary>
        /// <param name="sender">イベント発信元name</param>
        /// <param name="e">イベントデータ</param>
        private void textBox_Click(object sender, EventArgs e) {
            // Only the first click after the flag is set selects all text. Clearing the flag lets
            // later clicks place the caret normally.
            if (m_FlgTextBoxFirstClick) {
                comFuncUI.selectAllText(ref sender);
                m_FlgTextBoxFirstClick = false;
            }
        }

        /// <summary>
        /// DrawCopyAreaRectangle：コピー領域表示
        /// </summary>
        private void DrawCopyAreaRectangle() {
            DataGridView dgv;
            dgv = dgvPosition01;

            DataGridViewCell minCell = null;
            DataGridViewCell maxCell = null;

            // Hiding first means every early return below leaves no frame on screen.
            CopyAreaRect.Visible = false;

            // Both corners of the copied range must be set; ClearCopyArea nulls them when the copy
            // is dropped.
            if (copyAreaLeftTopCell == null || copyAreaRightBottomCell == null) {
                return;
            }

            // カラム、行が非表示になっている可能性を考慮
            minCell = null;
            maxCell = null;

            // Scans the copied range column by column, skipping detail columns that IsHideColumn
            // reports hidden.
            for (int x = copyAreaLeftTopCell.ColumnIndex; x <= copyAreaRightBottomCell.ColumnIndex; ++x) {
                if (IsHideColumn(x)) {
                    continue;
                }
                for (int y = copyAreaLeftTopCell.RowIndex; y <= copyAreaRightBottomCell.RowIndex; ++y) {
                    // Only cells currently on screen count, so minCell and maxCell bound the
                    // visible part of the copied range.
                    if (dgv[x, y].Displayed) {
                        if (minCell == null || minCell.ColumnIndex > x || minCell.RowIndex > y) {
                            minCell = dgv[x, y];
                        }
                        if (maxCell == null || maxCell.ColumnIndex < x || maxCell.RowIndex < y) {
                            maxCell = dgv[x, y];
                        }
                    }
                }
            }

            // If no copied cell is on screen the frame stays hidden until a later redraw.
            if (minCell == null || maxCell == null) {
                return;
            }

            Rectangle minCellRect = dgv.GetCellDisplayRectangle(minCell.ColumnIndex, minCell.RowIndex, true);
            // Clipping to the grid's display area keeps a partly scrolled-out cell from extending
            // the frame past the grid.
            minCellRect.Intersect(dgv.DisplayRectangle);

            Rectangle maxCellRect = dgv.GetCellDisplayRectangle(maxCell.ColumnIndex, maxCell.RowIndex, true);
            maxCellRect.Intersect(dgv.DisplayRectangle);

            Rectangle copyAreaRectCell = minCellRect;
            // The frame spans from the min cell's top-left to the max cell's bottom-right.
            // Example: min at (50,20) and max occupying (250,64,100,22) give width 350 - 50 = 300
            // and height 86 - 20 = 66.
            copyAreaRectCell.Width = maxCellRect.Right - copyAreaRectCell.Left;
            copyAreaRectCell.Height = maxCellRect.Bottom - copyAreaRectCell.Top;

            copyAreaRectCell.Intersect(dgv.DisplayRectangle);
            // The offset converts grid coordinates to the coordinates of the grid's parent, where
            // CopyAreaRect is placed.
            copyAreaRectCell.X += dgv.Left - 1; // -1はしないとラインがDGVと被って見えない
            copyAreaRectCell.Y += dgv.Top - 1;
            copyAreaRectCell.Width += 1; // guiのサイズ調整しないと見切れる
            copyAreaRectCell.Height += 1;

            CopyAreaRect.Size = new Size(copyAreaRectCell.Width, copyAreaRectCell.Height);
            CopyAreaRect.Location = new Point(copyAreaRectCell.X, copyAreaRectCell.Y);
            CopyAreaRect.SetLineWidth(2);
            // Edge visibility is decided separately from size, so an edge whose neighbour is off
            // screen can be left undrawn.
            ShowCopyAreaRect(dgv, minCell, maxCell);

        }

        /// <summary>
        /// コピー領域のチェック
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private bool CheckCopyArea(DataGridView dgv) {
            DataGridViewCell comMinCell = null;
            DataGridViewCell comMaxCell = null;

            // Gets the bounding top-left and bottom-right cells of the current selection.
            comFuncUI.GetSelectedArea(dgv, ref comMinCell, ref comMaxCell);

            int hiddenColumnCount = 0;
            // With the detail box unchecked, each of the four detail columns lying inside the
            // bounds is counted as hidden, because those cells cannot be selected.
            if (!chkShowDetail.Checked) {

                if (comMinCell.ColumnIndex <= dgvtxtWidth.DisplayIndex && comMaxCell.ColumnIndex >= dgvtxtWidth.DisplayIndex) {
                    hiddenColumnCount++;
                }
                if (comMinCell.ColumnIndex <= dgvcmbAcceleMode.DisplayIndex && comMaxCell.ColumnIndex >= dgvcmbAcceleMode.DisplayIndex) {
                    hiddenColumnCount++;
                }
                if (comMinCell.ColumnIndex <= dgvtxtPositionGain.DisplayIndex && comMaxCell.ColumnIndex >= dgvtxtPositionGain.DisplayIndex) {
                    hiddenColumnCount++;
                }
                if (comMinCell.ColumnIndex <= dgvtxtFFGain.DisplayIndex && comMaxCell.ColumnIndex >= dgvtxtFFGain.DisplayIndex) {
                    hiddenColumnCount++;
                }
            }
            // 非表示カラムが選択されている場合
            for (var i = 0; i < dgv.SelectedCells.Count; i++) {
                // If any selected cell is itself in a hidden column, no hidden columns are
                // subtracted from the expected count.
                if (IsHideColumn(dgv.SelectedCells[i].ColumnIndex)) {
                    hiddenColumnCount = 0;
                }
            }
            // Returns true only for a full rectangle. Example: columns 2 to 5 with one hidden
            // column inside, over rows 0 to 2, gives (5 - 2 + 1 - 1) * 3 = 9. Exactly 9 selected
            // cells pass, while 8 fail.
            int expectedSelectCellCount = (comMaxCell.ColumnIndex - comMinCell.ColumnIndex + 1 - hiddenColumnCount) * (comMaxCell.RowIndex - comMinCell.RowIndex + 1);
            int actualSelectCellCount = dgv.SelectedCells.Count;

            if (expectedSelectCellCount != actualSelectCellCount) {
                // 矩形が選択されていない場合
                return false;
            }
            return true;
        }

        /// <summary>
        /// 必要に応じたワク線の表示,非表示
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="copyAreaLeftTopCellDisp"></param>
        /// <param name="copyAreaRightBottomCellDisp"></param>
        private void ShowCopyAreaRect(DataGridView dgv, DataGridViewCell copyAreaLeftTopCellDisp, DataGridViewCell copyAreaRightBottomCellDisp) {
            // Every edge starts visible and is switched off only by the checks below.
            bool leftVisible = true; //枠左線
            bool rightVisible = true; //枠右線
            bool topVisible = true; // 枠上線
            bool bottomVisible = true; // 枠下線

            if (copyAreaLeftTopCell == null || copyAreaRightBottomCell == null) {
                return;
            }

            // The left edge is dropped when the leftmost visible cell is not the range's left
            // column, meaning the range continues off screen. If that cell shows only partly and
            // the visible column to its left has zero display width, the edge is also dropped.
            if (copyAreaLeftTopCellDisp.ColumnIndex != copyAreaLeftTopCell.ColumnIndex) {
                // 左
                leftVisible = false;
            } else if (dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex, copyAreaLeftTopCellDisp.RowIndex, true).Width < copyAreaLeftTopCellDisp.Size.Width && dgv.ColumnCount > 1) {
                // セル幅分の表示幅がない場合は隣のセル幅見る
                // 左のセルの幅が0より大きかったら左線表示
                if (dgv.GetCellDisplayRectangle(GetLeftSideDispColumnIndex(copyAreaLeftTopCellDisp.ColumnIndex), copyAreaLeftTopCellDisp.RowIndex, true).Width == 0) {
                    leftVisible = false;
                }
            }
            // Same rule for the top edge, using the row above. It is applied only when the top
            // cell is not in row 0.
            if (copyAreaLeftTopCellDisp.RowIndex != copyAreaLeftTopCell.RowIndex) {
                // 上
                topVisible = false;
            } else if (dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex, copyAreaLeftTopCellDisp.RowIndex, true).Height < copyAreaLeftTopCellDisp.Size.Height && copyAreaLeftTopCellDisp.RowIndex > 0) {
                // セル高さ分の表示高さがない場合は隣のセル高さ見る
                // 上のセルの高さが0より大きかったら上線表示
                if (dgv.GetCellDisplayRectangle(copyAreaLeftTopCellDisp.ColumnIndex, copyAreaLeftTopCellDisp.RowIndex - 1, true).Height == 0) {
                    topVisible = false;
                }
            }
            // Right edge: dropped when the range continues past the visible area, or when the cell
            // is partly shown and the next visible column to the right has no display width.
            if (copyAreaRightBottomCellDisp.ColumnIndex != copyAreaRightBottomCell.ColumnIndex) {
                // 右
                rightVisible = false;
            } else if (dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex, copyAreaRightBottomCellDisp.RowIndex, true).Width < copyAreaRightBottomCellDisp.Size.Width && dgv.ColumnCount > 1) {
                // セル幅分の表示幅がない場合は隣のセル幅見る
                // 右のセルの幅が0より大きかったら右線表示
                if (dgv.GetCellDisplayRectangle(GetRightSideDispColumnIndex(copyAreaRightBottomCellDisp.ColumnIndex), copyAreaRightBottomCellDisp.RowIndex, true).Width == 0) {
                    rightVisible = false;
                }
            }
            // Bottom edge: same rule using the row below, applied only when that row exists.
            if (copyAreaRightBottomCellDisp.RowIndex != copyAreaRightBottomCell.RowIndex) {
                //　下
                bottomVisible = false;
            } else if (dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex, copyAreaRightBottomCellDisp.RowIndex, true).Height < copyAreaRightBottomCellDisp.Size.Height && copyAreaRightBottomCellDisp.RowIndex + 1 < dgv.RowCount) {
                // セル高さ分の表示高さがない場合は隣のセル高さ見る
                // 下のセルの高さが0より大きかったら下線表示
                if (dgv.GetCellDisplayRectangle(copyAreaRightBottomCellDisp.ColumnIndex, copyAreaRightBottomCellDisp.RowIndex + 1, true).Height == 0) {
                    bottomVisible = false;
                }
            }
            // The four flags are applied together after all the checks.
            CopyAreaRect.Visible_Left = leftVisible;
            CopyAreaRect.Visible_Right = rightVisible;
            CopyAreaRect.Visible_Top = topVisible;
            CopyAreaRect.Visible_Bottom = bottomVisible;

            // 一番上にもってきて、その後の処理が隠れないように
            CopyAreaRect.BringToFront();
        }

        /// <summary>
        /// dgvPosition01_Scrollで必要な処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPosition01_Scroll(object sender, ScrollEventArgs e) {
            // Scrolling moves cells, so the frame is hidden and redrawn by the timer rather than
            // drawn mid-scroll.
            ShowCopyAreaLater();
        }

        /// <summary>
        /// ShowCopyAreaLater用のTickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerForShowCopyArea_Tick(object sender, EventArgs e) {
            // Disabling the timer first makes each start of the timer produce a single redraw.
            timerForShowCopyArea.Enabled = false;
            DrawCopyAreaRectangle();
        }

        /// <summary>
        /// 遅れてShowCopyArea
        /// </summary>
        private void ShowCopyAreaLater() {
            // Hides the frame at once and leaves the redraw to timerForShowCopyArea_Tick after the
            // timer interval.
            CopyAreaRect.Visible = false;
            timerForShowCopyArea.Enabled = true;
        }

        /// <summary>
        /// カラムの表示非表示を判定する
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        private bool IsHideColumn(int columnIndex) {
            // Columns count as hidden only while the detail box is unchecked. A column index is
            // compared with each of the four detail columns' DisplayIndex.
            if (!chkShowDetail.Checked) {
                if (
                    columnIndex == dgvtxtWidth.DisplayIndex
                    || columnIndex == dgvcmbAcceleMode.DisplayIndex
                    || columnIndex == dgvtxtPositionGain.DisplayIndex
                    || columnIndex == dgvtxtFFGain.DisplayIndex
                    ) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// リサイズ時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPosition01_Resize(object sender, EventArgs e) {
            // A resize changes cell positions, so the frame is redrawn the same delayed way as
            // after a scroll.
            ShowCopyAreaLater();
        }

        /// <summary>
        /// 指定したカラムの左側の表示可能なカラムのインデックスを返す
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        private int GetLeftSideDispColumnIndex(int columnIndex) {
            // Scans leftward for the first column not hidden. Example: from column 5 with column 4
            // hidden, the loop returns 3.
            int dispLeftMaxIndex = 0; //表示可能で左側の最大のカラム
            // カラムは普通にindexが詰められているので、左方向にスキャンしていく
            for (dispLeftMaxIndex = columnIndex - 1; dispLeftMaxIndex >= 0; dispLeftMaxIndex--) {
                // 非表示カラムならまだ表示可能カラムは見つかっていないので次
                if (!IsHideColumn(dispLeftMaxIndex))
                    break; // カラムで見つかったらループ抜け
            }
            if (dispLeftMaxIndex < 0) // 表示可能なカラムが無かったら
            {
                // When nothing visible lies to the left, including the case columnIndex 0 where
                // the loop never runs, column 0 is returned.
                dispLeftMaxIndex = 0;
            }
            return dispLeftMaxIndex;
        }

        /// <summary>
        /// 指定したカラムの右側の表示可能なカラムのインデックスを返す
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        private int GetRightSideDispColumnIndex(int columnIndex) {
            // Scans rightward for the first column that is not hidden.
            int dispRightMaxIndex = 0; //表示可能で右側の最大のカラム
            // カラムは普通にindexが詰められているので、右方向にスキャンしていく
            for (dispRightMaxIndex = columnIndex + 1; dispRightMaxIndex < dgvPosition01.ColumnCount; dispRightMaxIndex++) {
                // 非表示カラムならまだ表示可能カラムは見つかっていないので次
                if (!IsHideColumn(dispRightMaxIndex))
                    break; // カラムで見つかったらループ抜け
            }
            if (dispRightMaxIndex >= dgvPosition01.ColumnCount) // 表示可能なカラムが無かったら
            {
                // With no visible column to the right, the given column itself is returned rather
                // than an out-of-range index.
                dispRightMaxIndex = columnIndex; // 元に戻す
            }
            return dispRightMaxIndex;
        }

        /// <summary>
        /// クリップボードに残っているコピー情報はisClearClipboardで自由に決められる
        /// </summary>
        /// <param name="isClearClipboard"></param>
        private void ClearCopyArea(bool isClearClipboard) {
            // Acts only while the frame is shown. When it is already hidden, the stored corners
            // and the clipboard are left untouched even if clearing was requested.
            if (CopyAreaRect.Visible) { // 表示されていたなら
                copyAreaLeftTopCell = null;
                copyAreaRightBottomCell = null;
                CopyAreaRect.Visible = false;
                if (isClearClipboard) {
                    try {
                        // Any exception from clearing the clipboard is swallowed, so the form
                        // keeps running.
                        Clipboard.Clear();
                    } catch (Exception) { // クリップボードには関係ないデータが入っている事もあるので落ちないように
                    }
                }
            }
        }

        /// <summary>
        /// 別の画面が枠線設定のあるクリップボードを変更したら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnClipBoardChanged(object sender, EventArgs args) {
            // When flgChangeClipBoardOnThisForm is false, the change is treated as coming from
            // elsewhere. The frame is removed but the clipboard contents are kept.
            if (!flgChangeClipBoardOnThisForm) {
                ClearCopyArea(false);
            }
            // The flag is reset after every notification, so it covers only one clipboard change.
            flgChangeClipBoardOnThisForm = false;
        }

        /// <summary>
        /// スクロールを無くす
        /// </summary>
        /// <param name="activeControl"></param>
        /// <returns></returns>
        protected override Point ScrollToControl(Control activeControl) {
            // Returning the current AutoScrollPosition keeps the form from scrolling to bring a
            // newly focused control into view.
            return this.AutoScrollPosition;
        }
        /// <summary>
        /// 搬送質量の単位ラベルを表示する
        /// </summary>
        private void SetUnitLabelText() {
            // FindはControlを返すのでLabelにキャスト
            ((Label)this.Controls.Find("lblWeight" + m_sCtrlAddName, true)[0]).Text = PositionTableData.StrUnit[m_iUnit][1];
        }

        /// <summary>
        /// 選択状態から行を拾う。
        /// </summary>
        /// <param name="dgv">対象のDataGridView</param>
        /// <param name="colMin">最左カラムの値</param>
        /// <param name="rowMin">最上行の値</param>
        /// <param name="rowCount">行数</param>
        private static void GetRowIndexOnSelectedArea(DataGridView dgv, ref int colMin, ref int rowMin, ref int rowCount) {
            // Defaults to the current cell and one row when at most one cell is selected.
            colMin = dgv.CurrentCell.ColumnIndex;
            rowMin = dgv.CurrentCell.RowIndex;
            rowCount = 1;

            // With several cells selected, the leftmost column and the top and bottom rows over
            // all of them are found.
            if (dgv.SelectedCells.Count > 1) {
                //選択領域が存在していたら１件ずつ調べていく。最小、最大を算出する
                int colMin_find = dgv.SelectedCells[0].ColumnIndex;
                int rowMin_find = dgv.SelectedCells[0].RowIndex;
                int rowMax_find = rowMin_find;

                for (int i = 1; i < dgv.SelectedCells.Count; i++) {
                    colMin_find = System.Math.Min(colMin_find, dgv.SelectedCells[i].ColumnIndex);
                    rowMin_find = System.Math.Min(rowMin_find, dgv.SelectedCells[i].RowIndex);
                    rowMax_find = System.Math.Max(rowMax_find, dgv.SelectedCells[i].RowIndex);
                }
                colMin = colMin_find;
                rowMin = rowMin_find;
                // The count is the row span, not the number of distinct rows. Example: selected
                // rows 3, 4 and 6 give rowMin 3 and rowCount 4.
                rowCount = rowMax_find - rowMin_find + 1;
            }
        }

        /// <summary>
        /// Gridの挿入、複製
        /// </summary>
        /// <param name="flgDupplicate">複製ボタンから挿入ボタンを実行ならtrue</param>
        /// <returns></returns>
        private bool GridInsertOrDupplicate(bool flgDupplicate) {

            int colMin = 0;
            int rowMin = 0;

            int rowCount = 0;

            // A selection that is not a full rectangle is refused with a message before anything
            // changes.
            if (dgvPosition01.SelectedCells.Count > 0 && !CheckCopyArea(dgvPosition01)) {
                // 移動不可の形を選択している場合は何もしない
                MessageBox.Show(this, calculatorUI.lib.libUI.Message.E070_018[int.Parse(m_sLanguage)]
                , calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)]
                , MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Selected coordinates are saved before the insert so the same grid positions can be
            // reselected afterwards.
            Point[] currentCells = new Point[dgvPosition01.SelectedCells.Count];

            for (int i = 0; i < dgvPosition01.SelectedCells.Count; i++) {
                currentCells[i] = new Point(dgvPosition01.SelectedCells[i].ColumnIndex, dgvPosition01.SelectedCells[i].RowIndex);
            }

            // Whole-row selection is noted now because ClearSelection below would lose it.
            bool isRowSelection = dgvPosition01.SelectedRows.Count > 0; //行で選択されているかを格納

            GetRowIndexOnSelectedArea(dgvPosition01, ref colMin, ref rowMin, ref rowCount);

            // The whole block must fit under 64 rows. Example: 60 rows plus 4 gives 64 and is
            // allowed, while 60 plus 5 gives 65 and is refused.
            if (dgvPosition01.Rows.Count + rowCount > 64) { // 64ポジを超える場合は増やさない
                MessageBox.Show(this, calculatorUI.lib.libUI.Message.E070_019[int.Parse(m_sLanguage)]
                , calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)]
                , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Inserts rowCount rows at rowMin, and flgDupplicate chooses between duplicating and
            // plain inserting.
            InsertDgvRows(flgDupplicate, rowMin, rowCount);

            // undo追加
            if (flgDupplicate) {
                // The undo entry records the first row, the row count and which kind of insert was
                // done.
                AddUndoOfDgv(rowMin, 0, rowCount, CALF070_PositionSetting.enOperationType.OPERATION_TYPE_INSERT_DUPLICATE);
            } else {
                AddUndoOfDgv(rowMin, 0, rowCount, CALF070_PositionSetting.enOperationType.OPERATION_TYPE_INSERT);
            }

            // The current cell goes back to the top-left of the original selection.
            dgvPosition01.CurrentCell = dgvPosition01[colMin, rowMin];

            dgvPosition01.ClearSelection();
            // Reselects either whole rows over the same span or the exact saved cell coordinates,
            // matching how the selection was made.
            if (isRowSelection) {
                for (int i = rowMin; i < rowMin + rowCount; i++) {
                    dgvPosition01.Rows[i].Selected = true;
                }
            } else {
                foreach (Point currentCell in currentCells) {
                    dgvPosition01[currentCell.X, currentCell.Y].Selected = true;
                }
            }
            // Returns true only on this path. The two refusals above return false after showing a
            // message.
            return true;
        }

    }
}
