/*
 * Edits the owning window's axis list on private copies of its eight configuration tables. Load
 * copies the tables from Owner into m_infoCPO. Each button then edits only those copies and
 * rebuilds the list through setAxisList. OK renumbers the display orders before handing the copies
 * back to Owner. The list index is tied to the Actuator rows sorted by DisplayOrder, so each edit
 * maps a selection to a row through getAxisRows. Owner must be the window type that matches the
 * caller number, because Load and OK cast it to that type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using calculatorUI.Properties;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.CondSetFile;

namespace calculatorUI.form
{
    /// <summary>
    /// 軸構成変更フォームクラス
    /// Changes the axis configuration of the caller: the order of the axes, adding an axis and
    /// deleting one. Caller 50 (main window) edits the main window's tables, caller 60 the
    /// working tables of the open condition setting window. All edits are made on copies; OK
    /// writes them back and closes with DialogResult.OK, Cancel (or closing the window) leaves
    /// the caller's tables as they were and returns DialogResult.Cancel.
    /// </summary>
    public class CALF903_AxisBaseSetting : Form
    {
        /// <summary>
        /// 呼出元画面番号（50:メイン画面, 60:条件設定）
        /// </summary>
        private int m_iCallerNo;

        /// <summary>
        /// 言語
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// 編集中の条件・位置データ・運転設定（呼出元テーブルの複製）
        /// </summary>
        private InfoConditionPositionOperation m_infoCPO;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These controls are created in InitializeComponent, so they are null until the
        /// constructor has called it.
        /// </summary>
        private ListBox lstAxis;
        private Button btnUp;
        private Button btnDown;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnOK;
        private Button btnCancel;

        /*---コンストラクタ---*/
        /// <summary>
        /// callerNo is Const.FormNo.CALF050_Main (50) or Const.FormNo.CALF060_ConditionSetting
        /// (60). The caller must pass itself to ShowDialog, because the tables are read from Owner.
        /// </summary>
        public CALF903_AxisBaseSetting(int callerNo)
        {
            // The controls must exist before the language texts below are written to them.
            InitializeComponent();
            m_iCallerNo = callerNo;
            m_sLanguage = Settings.Default.Language;

            // 本文言設定処理（btnOK, btnCancel は全画面共通の項目名称）
            comFuncUI.SetLanguageData(this, m_sLanguage);
            // The language setting is parsed as an index into the per-language text arrays, so a
            // non-numeric setting makes int.Parse throw. These lines come after SetLanguageData so
            // that they override whatever it set for the title and the two buttons.
            this.Text = FormName.CALF903[int.Parse(m_sLanguage)];
            this.btnAdd.Text = CALF060.CONTROLLER_ADD[int.Parse(m_sLanguage)];
            this.btnDelete.Text = CALF060.DELETE[int.Parse(m_sLanguage)];
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF903_AxisBaseSetting_Load(object sender, EventArgs e)
        {
            /*---配色設定---*/
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);

            /*---呼出元テーブルの複製---*/
            m_infoCPO = new InfoConditionPositionOperation();
            // Any caller number other than 60 is treated as the main window, and an Owner of
            // another type makes the cast throw.
            if (m_iCallerNo == Const.FormNo.CALF060_ConditionSetting)
            {
                getTables((CALF060_ConditionSetting)this.Owner);
            }
            else
            {
                getTables((CALF050_Main)this.Owner);
            }

            // Selects the first axis once the list has been filled from the copied tables.
            setAxisList(0);
        }

        #region 呼出元テーブル
        /// <summary>
        /// 条件設定画面の仮テーブルを複製する
        /// </summary>
        private void getTables(CALF060_ConditionSetting frm060)
        {
            // DataTable.Copy duplicates both schema and rows, so the edits made here do not reach
            // the condition setting window unless OK is pressed.
            m_infoCPO.dtblActuator = frm060.m_dtblActuator_tmp.Copy();
            m_infoCPO.dtblController = frm060.m_dtblController_tmp.Copy();
            m_infoCPO.dtblController_Axis = frm060.m_dtblControllerAxis_tmp.Copy();
            m_infoCPO.dtblDetails = frm060.m_dtblDetails_tmp.Copy();
            m_infoCPO.dtblPositionData = frm060.m_dtblPositionData_tmp.Copy();
            m_infoCPO.dtblOperationSetting = frm060.m_dtblOperationSetting_tmp.Copy();
            m_infoCPO.dtblOperationSetting_Axis = frm060.m_dtblOperationSetting_Axis_tmp.Copy();
            m_infoCPO.dtblOperationSetting_Ope = frm060.m_dtblOperationSetting_Ope_tmp.Copy();
        }

        /// <summary>
        /// メイン画面のテーブルを複製する
        /// </summary>
        private void getTables(CALF050_Main frm050)
        {
            m_infoCPO.dtblActuator = frm050.m_dtblActuator.Copy();
            m_infoCPO.dtblController = frm050.m_dtblController.Copy();
            m_infoCPO.dtblController_Axis = frm050.m_dtblController_Axis.Copy();
            m_infoCPO.dtblDetails = frm050.m_dtblDetails.Copy();
            m_infoCPO.dtblPositionData = frm050.m_dtblPositionData.Copy();
            m_infoCPO.dtblOperationSetting = frm050.m_dtblOperationSetting.Copy();
            m_infoCPO.dtblOperationSetting_Axis = frm050.m_dtblOperationSetting_Axis.Copy();
            m_infoCPO.dtblOperationSetting_Ope = frm050.m_dtblOperationSetting_Ope.Copy();
        }

        /// <summary>
        /// 条件設定画面の仮テーブルへ戻す（メイン画面へは条件設定画面の更新で反映される）
        /// </summary>
        private void setTables(CALF060_ConditionSetting frm060)
        {
            // The dialog's own tables are handed over by reference, not copied again, and the
            // dialog stops editing them once it closes.
            frm060.m_dtblActuator_tmp = m_infoCPO.dtblActuator;
            frm060.m_dtblController_tmp = m_infoCPO.dtblController;
            frm060.m_dtblControllerAxis_tmp = m_infoCPO.dtblController_Axis;
            frm060.m_dtblDetails_tmp = m_infoCPO.dtblDetails;
            frm060.m_dtblPositionData_tmp = m_infoCPO.dtblPositionData;
            frm060.m_dtblOperationSetting_tmp = m_infoCPO.dtblOperationSetting;
            frm060.m_dtblOperationSetting_Axis_tmp = m_infoCPO.dtblOperationSetting_Axis;
            frm060.m_dtblOperationSetting_Ope_tmp = m_infoCPO.dtblOperationSetting_Ope;
        }

        /// <summary>
        /// メイン画面のテーブルへ戻し、プロジェクトを変更あり・未計算にする
        /// </summary>
        private void setTables(CALF050_Main frm050)
        {
            frm050.m_dtblActuator = m_infoCPO.dtblActuator;
            frm050.m_dtblController = m_infoCPO.dtblController;
            frm050.m_dtblController_Axis = m_infoCPO.dtblController_Axis;
            frm050.m_dtblDetails = m_infoCPO.dtblDetails;
            frm050.m_dtblPositionData = m_infoCPO.dtblPositionData;
            frm050.m_dtblOperationSetting = m_infoCPO.dtblOperationSetting;
            frm050.m_dtblOperationSetting_Axis = m_infoCPO.dtblOperationSetting_Axis;
            frm050.m_dtblOperationSetting_Ope = m_infoCPO.dtblOperationSetting_Ope;
            // The axis count is the number of Actuator rows, so it reflects the additions and
            // deletions made here.
            frm050.m_iAxis = m_infoCPO.dtblActuator.Rows.Count;
            frm050.m_blUpdate = true;
            frm050.IsCalculated = false;
        }
        #endregion

        #region 軸リスト
        /// <summary>
        /// Actuator rows in display order; list index i is row i.
        /// </summary>
        private DataRow[] getAxisRows()
        {
            // An empty filter selects all rows, sorted ascending on DisplayOrder.
            return m_infoCPO.dtblActuator.Select("", enActuatorCol.DisplayOrder.ToString());
        }

        /// <summary>
        /// 軸リストへデータセット（「軸名 : シリーズ-タイプ-…-ストローク」、空欄は省く）
        /// </summary>
        private void setAxisList(int iSelectedIndex)
        {
            this.lstAxis.Items.Clear();
            foreach (DataRow dr in getAxisRows())
            {
                string sModel = "";
                // The loop relies on the columns from Series to Stroke being consecutive in
                // enActuatorCol. Blank cells are skipped and a dash goes only between non-empty
                // parts, so Series A, a blank cell and Stroke 100 give A-100.
                for (int iCol = (int)enActuatorCol.Series; iCol <= (int)enActuatorCol.Stroke; iCol++)
                {
                    if (!dr[iCol].ToString().Trim().Equals(""))
                    {
                        sModel = sModel + (sModel.Equals("") ? "" : "-") + dr[iCol].ToString();
                    }
                }
                this.lstAxis.Items.Add(dr[(int)enActuatorCol.ActuatorName].ToString() + " : " + sModel);
            }
            // Clamps the requested index to the last item, so deleting the last of three axes
            // (index 2) selects the new last one (index 1). An empty list gives -1, which means no
            // selection.
            this.lstAxis.SelectedIndex = Math.Min(iSelectedIndex, this.lstAxis.Items.Count - 1);

            // 軸は1軸以上、最大軸数以下
            this.btnAdd.Enabled = this.lstAxis.Items.Count < Const.MAX_AXIS;
            this.btnDelete.Enabled = this.lstAxis.Items.Count > 1;
        }

        /// <summary>
        /// 選択軸と隣の軸の表示順を入れ替える
        /// </summary>
        private void moveAxis(int iOffset)
        {
            DataRow[] drAxis = getAxisRows();
            int iFrom = this.lstAxis.SelectedIndex;
            int iTo = iFrom + iOffset;
            // With no selection, or when moving the first row up or the last row down, nothing
            // happens.
            if (iFrom < 0 || iTo < 0 || iTo >= drAxis.Length)
            {
                return;
            }
            // Swaps the DisplayOrder values of the two rows rather than moving the rows
            // themselves. The list is then rebuilt from the new sort, and the moved axis stays
            // selected at its new index.
            object objDisplayOrder = drAxis[iFrom][(int)enActuatorCol.DisplayOrder];
            drAxis[iFrom][(int)enActuatorCol.DisplayOrder] = drAxis[iTo][(int)enActuatorCol.DisplayOrder];
            drAxis[iTo][(int)enActuatorCol.DisplayOrder] = objDisplayOrder;
            setAxisList(iTo);
        }

        /// <summary>
        /// 軸を最後に追加する（軸番号は未使用の最小番号、名称は「Axis」＋軸番号）
        /// </summary>
        private void addAxis()
        {
            int iAxis = 1;
            // Finds the smallest axis number that has no Actuator row, comparing as text. With
            // axes 1, 2 and 4 the loop stops at 3.
            while (m_infoCPO.dtblActuator.Select(enActuatorCol.Axis.ToString() + " = '" + iAxis + "'").Length > 0)
            {
                iAxis++;
            }
            // Read before the new row is added, so it is one past the current count and places the
            // axis last.
            int iDisplayOrder = m_infoCPO.dtblActuator.Rows.Count + 1;

            DataRow drNewActuator = m_infoCPO.dtblActuator.NewRow();
            drNewActuator[(int)enActuatorCol.RecordID] = (int)enRecordID.Actuator;
            drNewActuator[(int)enActuatorCol.Axis] = iAxis.ToString();
            drNewActuator[(int)enActuatorCol.DisplayOrder] = iDisplayOrder;
            // The name is the enum member name Axis followed by the number, for example Axis3.
            drNewActuator[(int)enActuatorCol.ActuatorName] = enActuatorCol.Axis.ToString() + iAxis;
            drNewActuator[(int)enActuatorCol.Postural] = "0";
            drNewActuator[(int)enActuatorCol.Brake] = 0;
            drNewActuator[(int)enActuatorCol.Boost] = 1;
            drNewActuator[(int)enActuatorCol.AccelerationDeceleration] = 0;
            m_infoCPO.dtblActuator.Rows.Add(drNewActuator);

            // Each new axis also gets a Details row that carries the same axis number and display
            // order.
            DataRow drNewDetail = m_infoCPO.dtblDetails.NewRow();
            drNewDetail[(int)enDetails.RecordID] = (int)enRecordID.Details;
            drNewDetail[(int)enDetails.Axis] = iAxis;
            drNewDetail[(int)enDetails.DisplayOrder] = iDisplayOrder;
            m_infoCPO.dtblDetails.Rows.Add(drNewDetail);

            // With display orders 1..n the new axis is at list index n, which equals iDisplayOrder
            // - 1.
            setAxisList(iDisplayOrder - 1);
        }

        /// <summary>
        /// 選択軸を削除する（位置データ・運転設定からも削除し、表示順を詰める）
        /// </summary>
        private void deleteAxis()
        {
            int iIndex = this.lstAxis.SelectedIndex;
            if (iIndex < 0)
            {
                return;
            }
            // Maps the selected list index to its row through the same DisplayOrder sort used to
            // build the list, then reads that row's axis number.
            int iAxis = int.Parse(getAxisRows()[iIndex][(int)enActuatorCol.Axis].ToString());
            comFuncUI.Delete_Axis(m_infoCPO, iAxis);
            // Renumbering after the delete keeps the display orders gapless, which the Rows.Count
            // + 1 order in addAxis and the index-to-row mapping rely on.
            comFuncUI.DisplayReOrder(m_infoCPO);
            // Reselects the same index, which setAxisList clamps when the last row was removed.
            setAxisList(iIndex);
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 「▲」ボタンクリック時
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            moveAxis(-1);
        }

        /// <summary>
        /// 「▼」ボタンクリック時
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            moveAxis(1);
        }

        /// <summary>
        /// 「追加」ボタンクリック時
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            addAxis();
        }

        /// <summary>
        /// 「削除」ボタンクリック時
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            deleteAxis();
        }

        /// <summary>
        /// 「OK」ボタンクリック時：呼出元へ反映して閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 表示順を 1..n に振り直し、詳細・コントローラ・運転設定の表示順を合わせる
            comFuncUI.DisplayReOrder(m_infoCPO);
            if (m_iCallerNo == Const.FormNo.CALF060_ConditionSetting)
            {
                setTables((CALF060_ConditionSetting)this.Owner);
            }
            else
            {
                setTables((CALF050_Main)this.Owner);
            }
            // Setting DialogResult before Close is what makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 「キャンセル」ボタンクリック時：呼出元は変更しない
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Because CancelButton points to this button, pressing Esc also runs this handler.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The AcceptButton and CancelButton set at the end bind Enter to OK and Esc to Cancel. The
        /// Load handler wired here is where the tables are copied.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstAxis = new System.Windows.Forms.ListBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstAxis
            // 
            this.lstAxis.FormattingEnabled = true;
            this.lstAxis.ItemHeight = 17;
            this.lstAxis.Location = new System.Drawing.Point(12, 12);
            this.lstAxis.Name = "lstAxis";
            this.lstAxis.Size = new System.Drawing.Size(294, 293);
            this.lstAxis.TabIndex = 0;
            // 
            // btnUp
            // 
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Location = new System.Drawing.Point(318, 12);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(100, 33);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Location = new System.Drawing.Point(318, 55);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(100, 33);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "▼";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(318, 108);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 33);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(318, 151);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 33);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(318, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 33);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(318, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 33);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CALF903_AxisBaseSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 317);
            this.Controls.Add(this.lstAxis);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF903_AxisBaseSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CALF903_AxisBaseSetting_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
