using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using WinForms = System.Windows.Forms;
using System.Text;               
using System.ComponentModel;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Runtime.CompilerServices;
// ===== CS0104 対策のエイリアス =====
using WForms = System.Windows.Forms;            // フォーム関連（誤差なし）
using Drawing = System.Drawing;                 // Drawing => System.Drawing
using SQLiteConnection = System.Data.SQLite.SQLiteConnection;
using Message = calculatorUI.lib.libUI.Message; // System.Windows.Forms.Message と区別
using Forms = System.Windows.Forms;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {

        #region イベント(Event)

        /// <summary>
        /// アクチュエータ情報のセルの値をチェックの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvActuator)</param>
        /// <param name="e">セルのイベント</param>
        private void dgvActuator_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //格納されたDGV Comboboxを削除する
            if (this.dgvActuatorComboBox != null)
            {
                // Removes the handlers that dgvActuator_EditingControlShowing attached. The grid
                // reuses its editing control, so without this each new edit would add another
                // subscription and one selection would run the change processing several times.
                // Removal with a new delegate works because delegates compare equal by target and
                // method.
                this.dgvActuatorComboBox.SelectedIndexChanged -= new System.EventHandler(this.dgvActuatorComboBox_SelectedIndexChanged);
                // DropDownClosed is removed together with SelectedIndexChanged so that both
                // subscriptions stay balanced with the pair added when editing starts.
                this.dgvActuatorComboBox.DropDownClosed -= new System.EventHandler(this.dgvActuatorComboBox_DropDownClosed);
                // A null field means no actuator combo edit is in progress. The next
                // EditingControlShowing assigns it again.
                this.dgvActuatorComboBox = null;
            }

            // When both flags are already set, an earlier edit has already marked pending actuator
            // changes. The comparison below would change nothing, so the method stops here.
            if (m_bIsUpdateActuator && m_bIsUpdateActuatorDgv)
            {
                //更新時にここの処理は終わり
                return;
            }
            //値チェックフラグ
            bool bChangeFlg = false;
            // An empty string stands for a null cell value, so a cleared cell is compared as ""
            // against the stored column.
            string checkValue = "";

            // The DataGridView indexer takes the column first and the row second, which is the
            // reverse of the usual row/column order.
            if (this.dgvActuator[e.ColumnIndex, e.RowIndex].Value != null)
            {
                // Value.ToString() gives the displayed text, which for some columns is a
                // language-dependent label rather than the stored ID.
                checkValue = dgvActuator[e.ColumnIndex, e.RowIndex].Value.ToString();
            }

            //選択行の空行でない行をselect
            DataTable selectDataTable = m_dtblActuator_tmp;
            // Grid rows are zero-based and DisplayOrder is one-based, so grid row 0 is matched by
            // the filter "DisplayOrder = '1'". The comparison reads selectRow[0], so it depends on
            // the temporary table holding a row for every edited grid row.
            DataRow[] selectRow = selectDataTable.Select(CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = '" + (e.RowIndex + 1).ToString() + "'");
            #region 更新して表示が変わったかどうかチェック
            // The columns compare in two ways. Motor type, posture, brake, boost and HALA cells
            // show text for m_sLanguage, so that text is first turned back into an ID and compared
            // with the stored ID. Series, type, encoder, motor, lead and stroke are stored as the
            // displayed text and are compared directly.
            switch (e.ColumnIndex)
            {
                case (int)(endgvActuatorCol.clmMotorType):
                    // comFuncUI.getMotorType_Id maps the displayed motor-type label back to its ID
                    // for the current language.
                    string dispMotorType = comFuncUI.getMotorType_Id(checkValue, m_sLanguage);
                    if (dispMotorType.Equals(""))
                    {
                        // Both sides turn "" into "-1", so an unrecognized label and an empty
                        // stored value count as equal. For example, a blank cell gives "" and then
                        // "-1", a blank stored value also gives "-1", and no change is flagged.
                        dispMotorType = "-1";
                    }
                    // The stored motor-type ID comes from the matching row of m_dtblActuator_tmp.
                    string bkMotorType = selectRow[0][CondSetFile.enActuatorCol.MotorType.ToString()].ToString();
                    if (bkMotorType.Equals(""))
                    {
                        // This is the same normalization applied to the stored side, so "" and
                        // "-1" never count as a difference.
                        bkMotorType = "-1";
                    }
                    // Only a real difference in ID marks the row as changed. Choosing the same
                    // motor type again does not enable the update button.
                    if (!dispMotorType.Equals(bkMotorType))
                    {
                        // One differing column is enough to set the flag, and the switch checks
                        // only the column that was just edited.
                        bChangeFlg = true;
                    }
                    // Each case ends with break, so a single edit compares only its own column.
                    break;
                // Series is stored as plain text, so the cell text is compared directly with no ID
                // lookup.
                case (int)(endgvActuatorCol.clmSeries):
                    // The comparison is ordinal and case-sensitive, so the same text in a
                    // different case counts as a change.
                    if (!checkValue.Equals(selectRow[0][CondSetFile.enActuatorCol.Series.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Type is also stored as the displayed text.
                case (int)(endgvActuatorCol.clmType):
                    if (!checkValue.Equals(selectRow[0][CondSetFile.enActuatorCol.Type.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Encoder is compared as text, like series and type.
                case (int)(endgvActuatorCol.clmEncoder):
                    if (!checkValue.Equals(selectRow[0][CondSetFile.enActuatorCol.Encoder.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Motor is compared as text.
                case (int)(endgvActuatorCol.clmMotor):
                    if (!checkValue.Equals(selectRow[0][CondSetFile.enActuatorCol.Motor.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Lead is compared as text, whether the lead column holds a lead or a slow ratio.
                case (int)(endgvActuatorCol.clmLead):
                    if (!checkValue.Equals(selectRow[0][CondSetFile.enActuatorCol.Lead.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Stroke is compared as text.
                case (int)(endgvActuatorCol.clmStroke):
                    if (!checkValue.Equals(selectRow[0][CondSetFile.enActuatorCol.Stroke.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Posture shows a language-dependent label, so it is turned back into an ID before
                // the comparison.
                case (int)(endgvActuatorCol.clmPosture):
                    // Unlike motor type, there is no "-1" normalization here, so the raw lookup
                    // result is compared with the stored Postural value.
                    string dispPost = comFuncUI.getPosture_Id(checkValue, m_sLanguage);
                    string bkPost = selectRow[0][CondSetFile.enActuatorCol.Postural.ToString()].ToString();
                    if (!dispPost.Equals(bkPost))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // Brake also goes through a label-to-ID lookup with the current language.
                case (int)(endgvActuatorCol.clmBrake):
                    string dispBrake = getBrake_Id(checkValue, m_sLanguage);
                    string bkBrake = selectRow[0][CondSetFile.enActuatorCol.Brake.ToString()].ToString();
                    if (!dispBrake.Equals(bkBrake))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // The boost label is turned back into an ID and compared with the Boost column.
                case (int)(endgvActuatorCol.clmBoost):
                    string dispPowTrans = comFuncUI.getBoost_Id(checkValue, m_sLanguage);
                    string bkPowTrans = selectRow[0][CondSetFile.enActuatorCol.Boost.ToString()].ToString();
                    if (!dispPowTrans.Equals(bkPowTrans))
                    {
                        bChangeFlg = true;
                    }
                    break;
                // The HALA cell's label is turned into an ID and compared with the
                // AccelerationDeceleration column.
                case (int)(endgvActuatorCol.clmHALA):
                    string dispHala = comFuncUI.getHALA_Id(checkValue, m_sLanguage);
                    string bkHala = selectRow[0][CondSetFile.enActuatorCol.AccelerationDeceleration.ToString()].ToString();
                    if (!dispHala.Equals(bkHala))
                    {
                        bChangeFlg = true;
                    }
                    break;
            }
            // After a change, both flags are set, so later CellEndEdit calls return early at the
            // flag check above. The update button is enabled, and btnDispChange is disabled until
            // the changes are registered.
            if (bChangeFlg)
            {
                // m_bIsUpdateActuator records that actuator data has pending changes.
                m_bIsUpdateActuator = true;
                // m_bIsUpdateActuatorDgv also blocks controller edits in dgvController_CellEndEdit
                // and tab switching in tabBulk_Selecting.
                m_bIsUpdateActuatorDgv = true;
                // Enabling btnUpdate lets the user register the pending change.
                this.btnUpdate.Enabled = true;
                // Display switching is disabled while unregistered actuator edits exist.
                this.btnDispChange.Enabled = false;
                // The ribbon's edit position follows the new Enabled state of btnDispChange, which
                // is false here.
                MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            }
            #endregion
        }

        /// <summary>
        /// アクチュエータ情報のコンボボックスにハンドラを設定する処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvActuator)</param>
        /// <param name="e">DataGridViewのイベント</param>
        private void dgvActuator_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only combo box editors get extra handling. Text editors in the grid pass through
            // unchanged.
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                // The sender is the grid raising the event, so CurrentCell tells which column is
                // being edited.
                DataGridView dgv = (DataGridView)sender;
                // These column names decide which combos get live change handling. A new combo
                // column that must cascade needs to be added to this list.
                if (dgv.CurrentCell.OwningColumn.Name == "clmMotorType" 
                    || dgv.CurrentCell.OwningColumn.Name == "clmSeries" 
                    || dgv.CurrentCell.OwningColumn.Name == "clmType" 
                    || dgv.CurrentCell.OwningColumn.Name == "clmEncoder" 
                    || dgv.CurrentCell.OwningColumn.Name == "clmMotor"
                    || dgv.CurrentCell.OwningColumn.Name == "clmLead"
                    || dgv.CurrentCell.OwningColumn.Name == "clmStroke"
                    || dgv.CurrentCell.OwningColumn.Name == "clmPosture"
                    || dgv.CurrentCell.OwningColumn.Name == "clmBrake"
                    || dgv.CurrentCell.OwningColumn.Name == "clmBoost"
                    || dgv.CurrentCell.OwningColumn.Name == "clmHALA")
                {
                    // Keeps the name of the column whose combo is open in a form field.
                    m_sdgvActuatorComboBoxName = dgv.CurrentCell.OwningColumn.Name;
                    //追加
                    dgvActuatorComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                    // Subscribes once per edit session. dgvActuator_CellEndEdit removes this
                    // subscription, so the add and remove must stay paired.
                    dgvActuatorComboBox.SelectedIndexChanged += new System.EventHandler(this.dgvActuatorComboBox_SelectedIndexChanged);
                    // DropDownClosed catches a choice made in the open list. SelectedIndexChanged
                    // ignores such a choice while the list is dropped down.
                    dgvActuatorComboBox.DropDownClosed += new System.EventHandler(this.dgvActuatorComboBox_DropDownClosed);
                    //今編集している行を保持しておく変数
                    iEditingRow = dgv.CurrentCell.RowIndex;
                    //今編集している列を保持しておく変数
                    iEditingColumn = dgv.CurrentCell.ColumnIndex;
                    //今編集している前のIndex
                    iEditingBeforeIndex = dgvActuatorComboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// コントローラ情報のコンボボックスにハンドラを設定する処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvController)</param>
        /// <param name="e">DataGridViewのイベント</param>
        private void dgvController_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The controller grid follows the same pattern, limited to its combo editors.
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                // The sender is dgvController, and its current cell identifies the column.
                DataGridView dgv = (DataGridView)sender;
                // Only these four controller columns get change handlers.
                if (dgv.CurrentCell.OwningColumn.Name == "clmControllerSeries" 
                    || dgv.CurrentCell.OwningColumn.Name == "clmControllerType" 
                    || dgv.CurrentCell.OwningColumn.Name == "clmPowerSupplyVoltage"
                    || dgv.CurrentCell.OwningColumn.Name == "clmIOType")
                {
                    //追加
                    dgvControllerComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                    // dgvController_CellEndEdit unsubscribes this handler.
                    dgvControllerComboBox.SelectedIndexChanged += new System.EventHandler(this.dgvControllerComboBox_SelectedIndexChanged);
                    // This works the same way as the actuator DropDownClosed hook, for choices
                    // made in the open list.
                    dgvControllerComboBox.DropDownClosed += new System.EventHandler(this.dgvControllerComboBox_DropDownClosed);
                    //今編集している行を保持しておく変数
                    iEditingRow = dgv.CurrentCell.RowIndex;
                    //今編集している列を保持しておく変数
                    iEditingColumn = dgv.CurrentCell.ColumnIndex;
                    //今編集している前のIndex
                    iEditingBeforeIndex = dgvControllerComboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// アクチュエータタブのコンボボックスのイベントの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvActuator)</param>
        /// <param name="e">イベント</param>
        private void dgvActuatorComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //edit中に「DroppedDown」がtrueだったらリターン
            if (((DataGridViewComboBoxEditingControl)sender).DroppedDown)
            {
                // While the list is open, SelectedIndexChanged fires as the highlight moves over
                // items. Processing waits for DropDownClosed, so browsing the list triggers no
                // cascade.
                return;
            }
            //edit中に値の選択を変更していなかったらリターン
            if (iEditingBeforeIndex != ((DataGridViewComboBoxEditingControl)sender).SelectedIndex)
            {
                // An index that differs from the one at edit start means a new item was chosen,
                // for example with the keyboard. The change processing runs at once with the
                // stored row and column while the cell is still in edit mode. The sender passed on
                // is the editing control, not the grid. The new index is then saved, so the same
                // selection does not fire again.
                dgvActuator_CellValueChanged(sender, new DataGridViewCellEventArgs(iEditingColumn, iEditingRow));
                // The update button is enabled here as soon as the selection changes, even before
                // dgvActuator_CellEndEdit compares the cell with the stored data.
                btnUpdate.Enabled = true;
                //このifの処理を一回抜けたらIndexを変更しているのでそれを現在のindexにいれる
                iEditingBeforeIndex = ((DataGridViewComboBoxEditingControl)sender).SelectedIndex;
            }
        }

        /// <summary>
        /// コントローラタブのコンボボックスのイベントの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvController)</param>
        /// <param name="e">イベント</param>
        private void dgvControllerComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //edit中に「DroppedDown」がtrueだったらリターン
            if (((DataGridViewComboBoxEditingControl)sender).DroppedDown)
            {
                // While the controller list is open, highlight changes are ignored, as in the
                // actuator handler.
                return;
            }
            //edit中に値の選択を変更していなかったらリターン
            if (iEditingBeforeIndex != ((DataGridViewComboBoxEditingControl)sender).SelectedIndex)
            {
                // The controller change processing runs with the row and column saved in
                // dgvController_EditingControlShowing.
                dgvController_CellValueChanged(sender, new DataGridViewCellEventArgs(iEditingColumn, iEditingRow));
                // The update button is enabled as soon as a new controller item is chosen.
                btnUpdate.Enabled = true;
                //このifの処理を一回抜けたらIndexを変更しているのでそれを現在のindexにいれる
                iEditingBeforeIndex = ((DataGridViewComboBoxEditingControl)sender).SelectedIndex;
            }
        }

        /// <summary>
        /// アクチュエータタブのコンボボックスのイベントの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvActuator)</param>
        /// <param name="e">イベント</param>
        private void dgvActuatorComboBox_DropDownClosed(object sender, System.EventArgs e)
        {
            // 選択が変わっていれば値変更の処理をする
            if (iEditingBeforeIndex != ((DataGridViewComboBoxEditingControl)sender).SelectedIndex)
            {
                // The list has closed with an item different from the one at edit start, so the
                // value-change processing runs for the saved cell. iEditingBeforeIndex is not
                // updated here.
                dgvActuator_CellValueChanged(sender, new DataGridViewCellEventArgs(iEditingColumn, iEditingRow));
            }
        }

        /// <summary>
        /// コントローラタブのコンボボックスのイベントの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvController)</param>
        /// <param name="e">イベント</param>
        private void dgvControllerComboBox_DropDownClosed(object sender, System.EventArgs e)
        {
            // 選択が変わっていれば値変更の処理をする
            if (iEditingBeforeIndex != ((DataGridViewComboBoxEditingControl)sender).SelectedIndex)
            {
                // This is the controller version of the actuator DropDownClosed handler. It runs
                // the change processing when the closed list left a different selection.
                dgvController_CellValueChanged(sender, new DataGridViewCellEventArgs(iEditingColumn, iEditingRow));
            }
        }

        /// <summary>
        /// コントローラ情報のセルの値をチェックの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(dgvController)</param>
        /// <param name="e">セルのイベント</param>
        private void dgvController_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //格納されたDGV Comboboxを削除する
            if (this.dgvControllerComboBox != null)
            {
                // Unhooks the handlers added when editing started, so that the reused editing
                // control does not collect duplicate subscriptions.
                this.dgvControllerComboBox.SelectedIndexChanged -= new System.EventHandler(this.dgvControllerComboBox_SelectedIndexChanged);
                // DropDownClosed is removed together with SelectedIndexChanged, so the
                // subscriptions stay paired.
                this.dgvControllerComboBox.DropDownClosed -= new System.EventHandler(this.dgvControllerComboBox_DropDownClosed);
                // A null field means no controller combo edit is in progress.
                this.dgvControllerComboBox = null;
            }
            // While actuator grid changes are unregistered, controller edits are not checked and
            // no update flag is raised for them.
            if (m_bIsUpdateActuatorDgv)
            {
                //コントローラの変更はできない。
                return;
            }

            //値チェックフラグ
            bool bChangeFlg = false;
            // "" stands for a null controller cell value.
            string checkValue = "";

            // The indexer order is [column, row].
            if (this.dgvController[e.ColumnIndex, e.RowIndex].Value != null)
            {
                // This is the displayed text, which the lookups below turn into IDs.
                checkValue = dgvController[e.ColumnIndex, e.RowIndex].Value.ToString();
            }

            //選択行の空行でない行をselect
            DataTable selectDataTable = m_dtblController_tmp;
            // The grid row index plus one is matched against DisplayOrder, so grid row 2 looks up
            // DisplayOrder = '3'.
            DataRow[] selectRow = selectDataTable.Select(CondSetFile.enControllerCol.DisplayOrder.ToString() + " = '" + (e.RowIndex + 1).ToString() + "'");
            // Grid rows without a matching temporary row are treated as empty rows and never flag
            // a change.
            if (selectRow.Length.Equals(0))
            {
                //空行の場合はチェックなし
                return;
            }
            #region 更新して表示が変わったかどうかチェック
            // Each column's displayed text is turned into the stored ID before the comparison.
            // Series and type use per-row lookups keyed by the row index. Power voltage and IO
            // type use getControllerIOTypeId.
            switch (e.ColumnIndex)
            {
                //「clmControllerSeries」
                case (int)(endgvControllerCol.clmControllerSeries):
                    // getIdSeriesController turns the displayed series text into its ID, using the
                    // row index as a second argument.
                    string checkIdSeriesController = getIdSeriesController(checkValue, e.RowIndex);

                    // The flag is set when the ID differs from the stored ControllerSeries.
                    if (!checkIdSeriesController.Equals(selectRow[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                //「clmControllerType」
                case (int)(endgvControllerCol.clmControllerType):
                    // getIdTypeController works like the series lookup, but for the controller
                    // type.
                    string checkIdTypeController = getIdTypeController(checkValue, e.RowIndex);

                    // The result is compared with the stored ControllerType ID.
                    if (!checkIdTypeController.Equals(selectRow[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString()))
                    {
                        bChangeFlg = true;
                    }
                    break;
                //「clmPowerSupplyVoltage」
                case (int)(endgvControllerCol.clmPowerSupplyVoltage):
                    // The lookup uses the stored series and type from the temporary row, not what
                    // the grid currently shows, together with the edited text and the language.
                    // The resulting ID is compared with PowerVoltage.
                    if (!getControllerIOTypeId(selectRow[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                        selectRow[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString(), checkValue, m_sLanguage).Equals(selectRow[0][CondSetFile.enControllerCol.PowerVoltage.ToString()].ToString()))
                    {
                        //PowerVoltageの表示品番IDと保存しているPowerVoltageのIDが違う場合はtrue
                        bChangeFlg = true;
                    }
                    // Only this column is checked for this edit.
                    break;
                //「clmIOType」
                case (int)(endgvControllerCol.clmIOType):
                    // This calls the same getControllerIOTypeId as the power voltage case, but
                    // compares the result with the stored IOType.
                    if (!getControllerIOTypeId(selectRow[0][CondSetFile.enControllerCol.ControllerSeries.ToString()].ToString(),
                        selectRow[0][CondSetFile.enControllerCol.ControllerType.ToString()].ToString(), checkValue, m_sLanguage).Equals(selectRow[0][CondSetFile.enControllerCol.IOType.ToString()].ToString()))
                    {
                        //IOTypeの表示品番IDと保存しているIOTypeのIDが違う場合はtrue
                        bChangeFlg = true;
                    }
                    // The switch ends, and columns with no case leave the flag false.
                    break;
            }
            // Controller changes set m_bIsUpdate rather than the actuator flags. They therefore do
            // not block tab switching or disable btnDispChange.
            if (bChangeFlg)
            {
                // m_bIsUpdate marks pending controller changes.
                m_bIsUpdate = true;
                // The change can now be registered through the update button.
                btnUpdate.Enabled = true;
            }
            #endregion
        }

        /// <summary>
        /// アクチュエータとコントローラのタブでタブの移動をしないチェックの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(tabBulk)</param>
        /// <param name="e">イベント</param>
        private void tabBulk_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //登録せずにタブを移動しようとした場合は処理を中止にする
            if (m_bIsUpdateActuatorDgv)
            {
                // During Selecting, SelectedIndex is still the tab being left. Index 0 means the
                // user is leaving the actuator tab for the controller tab, so the warning names
                // the controller tab as the target that was refused.
                if (this.tabBulk.SelectedIndex.Equals(0))
                {
                    //「コントローラ情報」への移動を中止
                    MessageBox.Show(this, string.Format(Message.W060_003[int.Parse(m_sLanguage)], CALF060.CONTROLLER), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling keeps the user on the actuator tab until the pending actuator
                    // edits are registered.
                    e.Cancel = true;
                }
                else
                {
                    //「アクチュエータ情報」への移動を中止
                    MessageBox.Show(this, string.Format(Message.W060_003[int.Parse(m_sLanguage)], CALF060.ACTUATER), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Index 1 or higher means the move goes back toward the actuator tab, so the
                    // warning names the actuator tab instead.
                    e.Cancel = true;
                }
            }
            // The form guide is refreshed whether the tab change went ahead or was cancelled.
            setFormGuide();

        }

        /// <summary>
        /// 使用テスト数テキストボックスのフォーカスが外れた時の処理をします。
        /// 0～16の範囲内かをチェックの処理をします。
        /// </summary>
        /// <param name="sender">イベント発生元(txtUseNumber)</param>
        /// <param name="e">イベント</param>
        private void txtUseNumber_Validating(object sender, CancelEventArgs e)
        {
            // The sender is cast to TextBox, so this handler must only be attached to text boxes.
            var txt = ((TextBox)sender);

            // The close-cancel flag is cleared first, so a failure from an earlier validation does
            // not keep blocking form close.
            MainForm.m_bFormCloseCancel = false;

            // When CheckValidateThrough returns true, validation is skipped entirely and the value
            // is neither checked nor marked as modified.
            if (CheckValidateThrough())
            {
                return;
            }

            // The text must pass comFuncUI.CheckIntRange with bounds 0 and 16. Failing text, such
            // as "17" or non-numeric input, enters the error branch.
            if (!comFuncUI.CheckIntRange(txt.Text, 0, 16))
            {  //使用テスト数に0～16以外の数字の場合　MsgID＝「E060-002」
                // The message is not shown here. Its text is stored and the timer is started. A
                // timer that is already running means a message is still pending, so a second one
                // is not queued.
                if (!timer.Enabled)
                {
                    // The E060-002 text is filled with the bounds 0 and 16 in the current
                    // language.
                    m_sValidatingMessage = string.Format(Message.E060_002[int.Parse(m_sLanguage)], 0, 16);
                    // The timer takes the display out of the Validating event.
                    timer.Start();
                }

                // Selecting the whole text lets the user retype at once.
                txt.SelectAll();
                // Cancelling keeps focus in the text box until the value is valid.
                e.Cancel = true;
                // Tells MainForm to cancel a form close that was started while the value is
                // invalid.
                MainForm.m_bFormCloseCancel = true;
                // The modified check is skipped for invalid input.
                return;
            }

            // Modified is true only when the text was edited, so setting the same text in code
            // does not mark the data as updated.
            if (txt.Modified)
            {
                // Marks the data as changed at the application level.
                MainForm.m_blUpdate = true;
            }
            // A valid value clears the close-cancel flag again.
            MainForm.m_bFormCloseCancel = false;
        }

        #endregion

        #region メソッド(Method)

        /// <summary>
        /// 「アクチュエータ情報」の指定タブのシリーズコンボボックスを設定の処理をします。
        /// </summary>
        /// <param name="dgvActuator">アクチュエータが入っているDataGridView</param>
        /// <param name="sType">タイプ</param>
        /// <param name="iTabNo">タブの番号</param>
        /// <param name="m_sLanguage">言語</param>
        private void setSeriesAfter_Bulk(DataGridView dgvActuator, string sType, int iTabNo, string m_sLanguage)
        {
            //コンボ設定用辞書
            Dictionary<string, string> dicCmb = new Dictionary<string, string>();
            // iTabNo is a one-based row number, so row iTabNo - 1 is used. Cells are found by
            // fixed index: 1 series, 3 type, 5 encoder, 7 motor, 9 lead, 11 stroke, 13 posture, 14
            // brake, 15 boost. Reordering the grid columns breaks every method in this cascade.
            DataGridViewComboBoxCell clmSeriesCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1];
            // The type cell is the next step after series.
            DataGridViewComboBoxCell clmTypeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3];
            DataGridViewComboBoxCell clmEncoderCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5];
            DataGridViewComboBoxCell clmMotorCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7];
            DataGridViewComboBoxCell clmLeadCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            DataGridViewComboBoxCell clmStrokeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            DataGridViewComboBoxCell clmPostureCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[13];
            // The brake and boost cells are unlocked below, but their item lists are left as they
            // are.
            DataGridViewComboBoxCell clmBrakeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[14];
            // The boost cell is cell 15 in this layout.
            DataGridViewComboBoxCell clmBoostCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[15];
            //初期化
            if (clmSeriesCell.EditedFormattedValue == null || clmSeriesCell.EditedFormattedValue.Equals(""))
            {
                // With no series chosen, the combos below are left unchanged.
                return;
            }
            // The combos below series are unlocked, and setTypeAfter_Bulk then locks the ones that
            // do not apply to the chosen type.
            clmTypeCell.ReadOnly = false;
            clmEncoderCell.ReadOnly = false;
            clmMotorCell.ReadOnly = false;
            clmLeadCell.ReadOnly = false;
            clmPostureCell.ReadOnly = false;
            clmBrakeCell.ReadOnly = false;
            clmBoostCell.ReadOnly = false;
            // Every combo list from type down is cleared, so no choice from the previous series
            // survives.
            clmTypeCell.Items.Clear();
            clmEncoderCell.Items.Clear();
            clmMotorCell.Items.Clear();
            clmLeadCell.Items.Clear();
            clmStrokeCell.Items.Clear();

            // Values are reset after the item lists are cleared, so no cell keeps a value that is
            // missing from its list.
            clmTypeCell.Value = "";
            clmEncoderCell.Value = "";
            clmMotorCell.Value = "";
            clmLeadCell.Value = "";
            clmStrokeCell.Value = "";
            //コンボ設定用辞書
            dicCmb.Add("SERIES", clmSeriesCell.EditedFormattedValue.ToString());

            // Loads the type list filtered by the chosen series, with labels in m_sLanguage.
            DataTable dtComboType = DBFunc.GetcmbDataTable("cmbType", m_sLanguage, dicCmb);
            // Each result row adds its TYPE text as a combo item.
            foreach (DataRow dr in dtComboType.Rows)
            {
                clmTypeCell.Items.Add(dr["TYPE"].ToString());
            }

            //コンボの値がスペースのみの場合はタイプコンボでスペースを表示して必須版のエンコーダコンボまで表示
            if (dtComboType.Rows.Count == 1 && dtComboType.Rows[0]["TYPE"].ToString().Equals(" "))
            {
                // A single " " type means the series has no real type. The cell is locked, shows
                // the blank, and the encoder list is loaded straight away for series plus " ".
                clmTypeCell.ReadOnly = true;
                clmTypeCell.Value = " ";

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SERIES", clmSeriesCell.EditedFormattedValue.ToString());
                dic.Add("TYPE", clmTypeCell.EditedFormattedValue.ToString());
                // The encoder query reads the type from EditedFormattedValue after the " " was
                // assigned.
                var cmb = DBFunc.GetcmbDataTable("cmbEncoder", m_sLanguage, dic);
                // Encoder items for the blank type are added to the encoder combo.
                foreach (DataRow dr1 in cmb.Rows)
                {
                    clmEncoderCell.Items.Add(dr1["ENCODER"].ToString());
                }
            }
            else
            {
                // The value is cleared, and sType is preselected only if it exists in the new
                // list. Quotes are doubled for DataTable.Select, so a hint of A'B is searched as
                // TYPE = 'A''B'.
                clmTypeCell.Value = null;
                // An empty hint leaves the type unselected.
                if (!sType.Equals(""))
                {
                    // Only an exact TYPE match is accepted.
                    DataRow[] selectRow = dtComboType.Select("TYPE = '" + sType.Replace("'", "''") + "'");
                    // A hint that is not in the list leaves the value null.
                    if (selectRow.Count() > 0)
                    {
                        // The matching type from the list is used as the cell value.
                        clmTypeCell.Value = selectRow[0]["TYPE"].ToString();
                    }

                }
            }
            // A list of exactly one item is selected automatically and the cascade continues. This
            // includes the single " " case, so setTypeAfter_Bulk then reloads the encoder list.
            // The empty hint passed on means no encoder is preselected.
            if (clmTypeCell.Items.Count == 1)
            {
                // The single type becomes the value before the next step reads it.
                clmTypeCell.Value = clmTypeCell.Items[0].ToString();
                // Runs the next step of the cascade for the type.
                setTypeAfter_Bulk(dgvActuator, "", iTabNo, m_sLanguage);
            }
        }

        /// <summary>
        /// 「アクチュエータ情報」の指定タブのタイプコンボボックスを設定の処理をします。
        /// </summary>
        /// <param name="dgvActuator">アクチュエータが入っているDataGridView</param>
        /// <param name="sEncoder">エンコ－ダ</param>
        /// <param name="iTabNo">タブの番号</param>
        /// <param name="m_sLanguage">言語</param>
        private void setTypeAfter_Bulk(DataGridView dgvActuator, string sEncoder, int iTabNo, string m_sLanguage)
        {
            //コンボ設定用辞書
            Dictionary<string, string> dicCmb = new Dictionary<string, string>();
            // Uses the same fixed cell layout as setSeriesAfter_Bulk, one-based iTabNo.
            DataGridViewComboBoxCell clmSeriesCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1];
            DataGridViewComboBoxCell clmTypeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3];
            DataGridViewComboBoxCell clmEncoderCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5];
            DataGridViewComboBoxCell clmMotorCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7];
            DataGridViewComboBoxCell clmLeadCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            // Stroke is cell 11. This method can unlock it but never locks it.
            DataGridViewComboBoxCell clmStrokeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            DataGridViewComboBoxCell clmPostureCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[13];
            DataGridViewComboBoxCell clmBrakeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[14];
            // Boost is unlocked below like the other option cells.
            DataGridViewComboBoxCell clmBoostCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[15];
            //TYPEコンボ値選択時の処理
            //TYPEコンボの値がnullか空文字時は処理を抜ける。
            DataTable dtForm_Type = new DataTable();
            // dtFormType receives the detail rows for the type's form type.
            DataTable dtFormType = new DataTable();
            // dtEncoder holds the encoder list when the encoder applies.
            DataTable dtEncoder = new DataTable();
            // Without a chosen type, nothing below is reset.
            if (clmTypeCell.EditedFormattedValue == null || clmTypeCell.EditedFormattedValue.Equals(""))
            {
                // Returns early without clearing anything.
                return;
            }
            // The combos are unlocked before the form-type check decides the final lock state.
            clmEncoderCell.ReadOnly = false;
            clmMotorCell.ReadOnly = false;
            clmLeadCell.ReadOnly = false;
            clmPostureCell.ReadOnly = false;
            clmBrakeCell.ReadOnly = false;
            clmBoostCell.ReadOnly = false;
            //エンコーダ,モータ,ロードに文字列セット
            clmEncoderCell.Items.Clear();
            // The lists from motor down are cleared so that choices from the previous type do not
            // remain.
            clmMotorCell.Items.Clear();
            // Lead is cleared as well.
            clmLeadCell.Items.Clear();
            // Stroke is cleared as well.
            clmStrokeCell.Items.Clear();

            // Values are reset to match the empty lists.
            clmEncoderCell.Value = "";
            // The motor value is reset.
            clmMotorCell.Value = "";
            // The lead value is reset.
            clmLeadCell.Value = "";
            // The stroke value is reset.
            clmStrokeCell.Value = "";
            //コンボ設定用辞書
            dicCmb.Add("SERIES", clmSeriesCell.EditedFormattedValue.ToString());
            // Series and type together are the key for the type master lookup.
            dicCmb.Add("TYPE", clmTypeCell.EditedFormattedValue.ToString());

            // Reads FORM_TYPE from the first row of the type master result for this series and
            // type.
            DataTable dtSelect = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetDBMST_TYPE, dicCmb);
            // FORM_TYPE decides which combos apply to this type.
            string sFormType = dtSelect.Rows[0]["FORM_TYPE"].ToString();

            //分岐①コンボ設定用辞書
            Dictionary<string, string> dicBRANCH = new Dictionary<string, string>();
            // FORM_TYPE is the key for the detail rows.
            dicBRANCH.Add("FORM_TYPE", sFormType);
            //分岐を調査するために使用
            dtFormType = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetDBMST_FORM_TYPE_D, dicBRANCH);

            // Encoder, motor and lead are locked first. The loop then unlocks only the ones named
            // in the form type's detail rows, so a combo whose table is not listed stays
            // read-only.
            clmEncoderCell.ReadOnly = true;
            // Motor starts locked.
            clmMotorCell.ReadOnly = true;
            // Lead starts locked.
            clmLeadCell.ReadOnly = true;
            // The LIKE filter narrows the detail rows to the five table names that the switch
            // handles.
            foreach (DataRow dr in dtFormType.Select("TABLE_NAME LIKE '%ENCODER' OR TABLE_NAME LIKE '%MOTOR' "
                + "OR TABLE_NAME LIKE '%SLOW_RATIO' OR TABLE_NAME LIKE '%LEAD' OR TABLE_NAME LIKE '%STROKE'"))
            {
                // Maps each table name to the grid cell it enables.
                switch (dr["TABLE_NAME"].ToString())
                {
                    // An encoder table enables the encoder column.
                    case "DBMST_ENCODER":
                        clmEncoderCell.ReadOnly = false;
                        break;
                    // A motor table enables the motor column.
                    case "DBMST_MOTOR":
                        clmMotorCell.ReadOnly = false;
                        break;
                    // A slow-ratio table and a lead table both enable the lead column, so the same
                    // column holds either value.
                    case "DBMST_SLOW_RATIO":
                        clmLeadCell.ReadOnly = false;
                        break;
                    // A lead table enables the lead column.
                    case "DBMST_LEAD":
                        clmLeadCell.ReadOnly = false;
                        break;
                    // A stroke table unlocks stroke.
                    case "DBMST_STROKE":
                        clmStrokeCell.ReadOnly = false;
                        break;
                    // Any other name changes nothing.
                    default:
                        break;
                }
            }

            // The encoder list is loaded only when the form type includes an encoder table.
            if (!clmEncoderCell.ReadOnly)
            {
                //エンコーダに文字列セット

                //コンボ設定用辞書
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The encoder list is filtered by series and type.
                dic.Add("SERIES", clmSeriesCell.EditedFormattedValue.ToString());
                dic.Add("TYPE", clmTypeCell.EditedFormattedValue.ToString());
                // Loads the encoder list for this series and type in the current language.
                dtEncoder = DBFunc.GetcmbDataTable("cmbEncoder", m_sLanguage, dic);
                // Each result row adds its ENCODER text as a combo item.
                foreach (DataRow dr in dtEncoder.Rows)
                {
                    clmEncoderCell.Items.Add(dr["ENCODER"].ToString());
                }
                // The value is cleared, and sEncoder is preselected only if the new list contains
                // it.
                clmEncoderCell.Value = null;
                // An empty hint leaves the encoder unselected.
                if (!sEncoder.Equals(""))
                {
                    // Quotes are doubled for the Select filter.
                    DataRow[] selectRow = dtEncoder.Select("ENCODER = '" + sEncoder.Replace("'", "''") + "'");
                    // The match is taken only if a row is found.
                    if (selectRow.Count() > 0)
                    {
                        clmEncoderCell.Value = selectRow[0]["ENCODER"].ToString();
                    }

                }
            }
            // With encoder, motor and lead locked and stroke open, the cascade goes straight to
            // the stroke list. For example, a form type that lists only a stroke table reaches
            // this branch.
            if (clmEncoderCell.ReadOnly && clmMotorCell.ReadOnly && clmLeadCell.ReadOnly && !clmStrokeCell.ReadOnly)
            {
                //モータ,ロード,スライド比がNONEの場合かつストロークはNONEでない場合はStrokeコンボのみ更新
                update_cmb_Stroke_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);

                // A single stroke item is selected automatically.
                if (clmStrokeCell.Items.Count == 1)
                {
                    // The only stroke item becomes the value.
                    clmStrokeCell.Value = clmStrokeCell.Items[0].ToString();
                }
            }
            else if (clmEncoderCell.Items.Count == 1)
            {
                // A single encoder item is selected and the cascade moves on to the motor step
                // without a hint.
                clmEncoderCell.Value = clmEncoderCell.Items[0].ToString();
                // Runs the next step of the cascade for the encoder.
                setEncoderAfter_Bulk(dgvActuator, "", iTabNo, m_sLanguage);
            }
        }

        /// <summary>
        /// 「アクチュエータ情報」の指定タブのエンコーダーコンボボックスを設定の処理をします。
        /// </summary>
        /// <param name="dgvActuator">アクチュエータが入っているDataGridView</param>
        /// <param name="sMotor">モータ</param>
        /// <param name="iTabNo">タブの番号</param>
        /// <param name="m_sLanguage">言語</param>
        private void setEncoderAfter_Bulk(DataGridView dgvActuator, string sMotor, int iTabNo, string m_sLanguage)
        {
            //コンボ設定用辞書
            Dictionary<string, string> dicCmb = new Dictionary<string, string>();
            // The same one-based row and fixed cell layout as the other steps.
            DataGridViewComboBoxCell clmSeriesCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1];
            DataGridViewComboBoxCell clmTypeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3];
            DataGridViewComboBoxCell clmEncoderCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5];
            DataGridViewComboBoxCell clmMotorCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7];
            DataGridViewComboBoxCell clmLeadCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            DataGridViewComboBoxCell clmStrokeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            // The brake cell is cell 14.
            DataGridViewComboBoxCell clmBrakeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[14];
            // The boost cell is cell 15.
            DataGridViewComboBoxCell clmBoostCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[15];

            // The motor list is rebuilt only when setTypeAfter_Bulk left the motor combo open.
            if (!clmMotorCell.ReadOnly)
            {
                //エンコーダコンボ値選択時の処理
                //エンコーダコンボの値がnullか空文字時は処理を抜ける。
                if (clmEncoderCell.EditedFormattedValue == null || clmEncoderCell.EditedFormattedValue.Equals(""))
                {
                    // Without an encoder choice, the combos below are kept.
                    return;
                }

                //初期化
                clmMotorCell.Items.Clear();
                // Lead and stroke depend on the motor, so they are cleared with it.
                clmLeadCell.Items.Clear();
                // The stroke list is cleared.
                clmStrokeCell.Items.Clear();
                // Values are reset to match the cleared lists.
                clmMotorCell.Value = "";
                // The lead value is reset.
                clmLeadCell.Value = "";
                // The stroke value is reset.
                clmStrokeCell.Value = "";
                //コンボ設定用辞書
                dicCmb.Add("SERIES", clmSeriesCell.EditedFormattedValue.ToString());
                // Type is added to the key.
                dicCmb.Add("TYPE", clmTypeCell.EditedFormattedValue.ToString());
                // Series, type and encoder together filter the motor list.
                dicCmb.Add("ENCODER", clmEncoderCell.EditedFormattedValue.ToString());
                //モータコンボ
                DataTable dtMotor = DBFunc.GetcmbDataTable("cmbMotor", m_sLanguage, dicCmb);
                // Each result row adds its MOTOR text as a combo item.
                foreach (DataRow dr in dtMotor.Rows)
                {
                    clmMotorCell.Items.Add(dr["MOTOR"].ToString());
                }
                // The value is cleared, and sMotor is preselected only if the new list contains
                // it.
                clmMotorCell.Value = null;
                // An empty hint leaves the motor unselected.
                if (!sMotor.Equals(""))
                {
                    // Quotes are doubled for the Select filter.
                    DataRow[] selectRow = dtMotor.Select("MOTOR = '" + sMotor.Replace("'", "''") + "'");
                    // A hint that is not in the list leaves the value null.
                    if (selectRow.Count() > 0)
                    {
                        // The match from the list becomes the motor value.
                        clmMotorCell.Value = selectRow[0]["MOTOR"].ToString();
                    }

                }
            }

            // With motor and lead locked and stroke open, the cascade goes straight to the stroke
            // list.
            if (clmMotorCell.ReadOnly && clmLeadCell.ReadOnly && !clmStrokeCell.ReadOnly)
            {
                //モータがNONE場合でスライド比がNONE,ストロークがNONEでない場合はストロークコンボのみ更新
                update_cmb_Stroke_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);

                // A single stroke item is selected automatically.
                if (clmStrokeCell.Items.Count == 1)
                {
                    // The only stroke item becomes the value.
                    clmStrokeCell.Value = clmStrokeCell.Items[0].ToString();
                }
            }
            else if (clmMotorCell.Items.Count == 1)
            {
                // A single motor item is selected automatically, and the lead step runs next.
                clmMotorCell.Value = clmMotorCell.Items[0].ToString();
                // Runs the next step with an empty lead hint.
                setMotorAfter_Bulk(dgvActuator, "", iTabNo, m_sLanguage);
            }
        }

        /// <summary>
        /// 「アクチュエータ情報」の指定タブのモータ回転速度コンボボックスを設定の処理をします。
        /// </summary>
        /// <param name="dgvActuator">アクチュエータが入っているDataGridView</param>
        /// <param name="sLead">リード</param>
        /// <param name="iTabNo">タブの番号</param>
        /// <param name="m_sLanguage">言語</param>
        private void setMotorAfter_Bulk(DataGridView dgvActuator, string sLead, int iTabNo, string m_sLanguage)
        {
            // The cells are reached through the same fixed layout, one-based iTabNo.
            DataGridViewComboBoxCell clmSeriesCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1];
            DataGridViewComboBoxCell clmTypeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3];
            DataGridViewComboBoxCell clmEncoderCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5];
            DataGridViewComboBoxCell clmMotorCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7];
            DataGridViewComboBoxCell clmLeadCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            // The stroke cell is cell 11.
            DataGridViewComboBoxCell clmStrokeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];

            // The lead list is rebuilt only when the lead combo applies to this form type.
            if (!clmLeadCell.ReadOnly)
            {
                //モータコンボ値選択時の処理
                //モータコンボの値がnullか空文字時は処理を抜ける。
                if (clmMotorCell.EditedFormattedValue == null || clmMotorCell.EditedFormattedValue.Equals(""))
                {
                    // Without a motor choice, lead and stroke are kept.
                    return;
                }
                //リードコンボ
                //初期化
                clmLeadCell.Items.Clear();
                // Stroke depends on lead, so it is cleared as well.
                clmStrokeCell.Items.Clear();

                // Values are reset to match the cleared lists.
                clmLeadCell.Value = "";
                // The stroke value is reset.
                clmStrokeCell.Value = "";

                // update_cmb_Lead_Option_Bulk fills the lead items for this row.
                update_cmb_Lead_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);
                // The value is cleared before the hint is applied.
                clmLeadCell.Value = null;
                // sLead is matched against the combo items themselves rather than a DataTable, by
                // exact text.
                if (!sLead.Equals(""))
                {
                    // A linear search that stops at the first match.
                    for (int i = 0; i < clmLeadCell.Items.Count; i++)
                    {
                        // An exact string comparison.
                        if (clmLeadCell.Items[i].ToString().Equals(sLead))
                        {
                            // The hint is used only if it appears in the list.
                            clmLeadCell.Value = sLead;
                            // The search stops at the first match.
                            break;
                        }
                    }
                }
            }

            // A locked lead with an open stroke sends the cascade straight to the stroke list.
            if (clmLeadCell.ReadOnly && !clmStrokeCell.ReadOnly)
            {
                //リードがNONEでストロークがNONEでない場合はストロークコンボのみ更新
                update_cmb_Stroke_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);

                // A single stroke item is selected automatically.
                if (clmStrokeCell.Items.Count == 1)
                {
                    // The only stroke item becomes the value.
                    clmStrokeCell.Value = clmStrokeCell.Items[0].ToString();
                }
            }
            else if (clmLeadCell.Items.Count == 1)
            {
                // A single lead item is selected automatically, and setLeadAfter_Bulk runs next
                // with no hint.
                clmLeadCell.Value = clmLeadCell.Items[0].ToString();
                // Runs the final step of the cascade for the lead.
                setLeadAfter_Bulk(dgvActuator, "", iTabNo, m_sLanguage);
            }
        }

        /// <summary>
        /// 「アクチュエータ情報」の指定タブの機能付加コンボボックスを設定の処理をします。
        /// </summary>
        /// <param name="dgvActuator">アクチュエータが入っているDataGridView</param>
        /// <param name="iTabNo">タブの番号</param>
        /// <param name="m_sLanguage">言語</param>
        private void setBoostAfter_Bulk(DataGridView dgvActuator, int iTabNo, string m_sLanguage)
        {
            // Only type, motor, lead and stroke are needed to decide whether the lists can be
            // refreshed.
            DataGridViewComboBoxCell clmTypeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3];
            // The motor cell is cell 7.
            DataGridViewComboBoxCell clmMotorCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7];
            // The lead cell is cell 9.
            DataGridViewComboBoxCell clmLeadCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            // The stroke cell is cell 11.
            DataGridViewComboBoxCell clmStrokeCell = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            //機能付加に影響するコンボ
            //モータ,リード,ストローク
            if (clmStrokeCell.ReadOnly)
            {
                // A locked stroke means there is nothing to refresh.
                return;
            }

            // The guards check the nearest open combo above stroke. Lead is checked if it is open,
            // motor if lead is locked, and type if motor is locked. An empty value there stops the
            // refresh.
            if (!clmLeadCell.ReadOnly)
            {
                //リードコンボの値がnullか空時は処理を抜ける。
                if (clmLeadCell.EditedFormattedValue == null || clmLeadCell.EditedFormattedValue.Equals(""))
                {
                    // An open lead with no value stops the refresh.
                    return;
                }
            }
            // This applies only when lead is locked and motor is open. For example, an empty motor
            // returns here.
            if (clmLeadCell.ReadOnly && !clmMotorCell.ReadOnly)
            {
                //モータコンボの値がnullか空時は処理を抜ける。
                if (clmMotorCell.EditedFormattedValue == null || clmMotorCell.EditedFormattedValue.Equals(""))
                {
                    // Returns when the motor has no value.
                    return;
                }
            }
            // A locked motor falls back to checking type.
            if (clmMotorCell.ReadOnly)
            {
                //タイプコンボの値がnullか空時は処理を抜ける。
                if (clmTypeCell.EditedFormattedValue == null || clmTypeCell.EditedFormattedValue.Equals(""))
                {
                    // Returns when the type has no value.
                    return;
                }
            }

            // The lead list is refreshed even when the lead cell is read-only, and stroke follows
            // only when the lead's edited value is not null.
            update_cmb_Lead_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);
            // A null lead value stops the stroke refresh.
            if (clmLeadCell.EditedFormattedValue != null)
            {
                // Refreshes the stroke list for this row after the lead.
                update_cmb_Stroke_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);
            }
        }
        #endregion
    }
}
