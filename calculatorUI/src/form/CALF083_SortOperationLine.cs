/*
 * Shows a small dialog where the user reorders the axis and user-IO rows that belong to one
 * operation pattern of the parent operation-setting form. On load it takes that pattern's rows
 * from the parent's axis table, sorted by their current display order, and lists them by actuator
 * name or IO name. It also keeps a parallel array that maps each list position to a row. The ▲ and
 * ▼ buttons swap neighbouring list items and the matching array entries together. The update
 * button then writes the new 1-based order back into those rows and closes with OK. Layout is
 * recomputed in code after load, and the client area is sized to fit the right-most and
 * bottom-most controls.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.lib;
using calculatorUI.Properties;

namespace calculatorUI.form
{
    public partial class CALF083_SortOperationLine : Form
    {
        /// <summary>
        /// Parent form; its axis table is read here, and btnUpdate_Click edits that table's rows in
        /// place.
        /// </summary>
        private CALF080_OperationSetting m_frmCALF080;
        /// <summary>
        /// Rows returned by DataTable.Select are the table's own DataRow objects, so writing to
        /// them changes the parent's data directly.
        /// </summary>
        private DataRow[] m_DtRowAxis;
        private string m_sLanguage;
        /// <summary>
        /// Entry i is the index in m_DtRowAxis of the row shown at list position i; it must stay
        /// the same length as AxisList.Items and be permuted in step with it.
        /// </summary>
        private int[] m_iDisplayOrder;
        private int m_iOperationNo;
        private System.Drawing.Size sMinLstSignal = new System.Drawing.Size(231, 158);
        private System.Drawing.Size sMinBtnMoveUp = new System.Drawing.Size(74, 24);
        private System.Drawing.Size sMinBtnMoveDown = new System.Drawing.Size(88, 24);
        private System.Drawing.Size sMinBtnUpdate = new System.Drawing.Size(40, 24);
        private System.Drawing.Size sMinBtnCancel = new System.Drawing.Size(77, 24);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent"></param>
		public CALF083_SortOperationLine(CALF080_OperationSetting parent, int iOperationNo)
        {
            // Controls must exist before the constructor or the Load handler touches them.
            InitializeComponent();
            this.m_frmCALF080 = parent;
            this.m_iOperationNo = iOperationNo;
            // With Cancel hidden, the update button is the only in-form way to close the dialog
            // with a result.
            this.btnCancel.Visible = false;
        }

        /// <summary>
        /// 並べ替え設定一覧 表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF083_SortOperationLine_Load(object sender, System.EventArgs e)
        {
            // Language texts are set first, but SetPosition later overwrites the move buttons'
            // texts with ▲ and ▼. setConrtolPosition must run after SetPosition because it
            // measures the final control bounds.
            SetControlLanguage();
            SetListBox();
            lib.comFuncUI.SetControlColor((Control)this);
            SetColorSet();
            lib.comFuncUI.SetControlFont((Control)this, null);
            SetPosition();
            setConrtolPosition();
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var rm = new System.Resources.ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);
            // The icon is fetched by resource name from this assembly's Properties.Resources.
            this.Icon = (System.Drawing.Icon)rm.GetObject("条件設定_ポジション_動作パターン画面アイコン");
        }

        /// <summary>コントロールへの言語データの設定</summary>
        private void SetControlLanguage()
        {
            this.m_sLanguage = Settings.Default.Language;
            lib.comFuncUI.SetLanguageData((Control)this, m_sLanguage, 0);
        }

        /// <summary>
        /// リストボックス設定処理
        /// </summary>
        private void SetListBox()
        {
            this.AxisList.Items.Clear();
            // Builds a filter such as "Pattern=3" when m_iOperationNo is 3, and sorts the result
            // ascending by DisplayOrderPattern, so the list starts in the saved order.
            this.m_DtRowAxis = this.m_frmCALF080.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + "=" + this.m_iOperationNo.ToString(), libUI.enOperationSetting_Axis.DisplayOrderPattern.ToString());
            this.m_iDisplayOrder = new int[this.m_DtRowAxis.Length];
            for (int i = 0; i < this.m_DtRowAxis.Length; i++)
            {
                // An axis value of -1 marks a row with no actuator, so its user IO name is shown
                // instead.
                if (this.m_DtRowAxis[i].Field<int>(libUI.enOperationSetting_Axis.Axis.ToString()) != -1)
                {
                    // Looks up the actuator whose Axis column matches this row's axis, with the
                    // value quoted as text. The first matching row supplies the name.
                    DataRow[] dtrowActuator = this.m_frmCALF080.m_frmCALF050.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + this.m_DtRowAxis[i].Field<int>(libUI.enOperationSetting_Axis.Axis.ToString()) + "'");
                    this.AxisList.Items.Add(comFuncUI.setAxisName(dtrowActuator[0].Field<string>(libUI.CondSetFile.enActuatorCol.ActuatorName.ToString())));
                }
                else
                {
                    this.AxisList.Items.Add(this.m_DtRowAxis[i].Field<string>(libUI.enOperationSetting_Axis.UserIOName.ToString()));
                }
                // Starts as the identity mapping: position i shows row i.
                this.m_iDisplayOrder[i] = i;
            }
        }

        /// <summary>
        /// ▲ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveUp_Click(object sender, System.EventArgs e)
        {
            // Refits the client size, then ignores the click when nothing is selected (-1) or the
            // top item is selected (0).
            setConrtolPosition();
            if (this.AxisList.SelectedIndex <= 0)
                return;

            // Example: list A,B,C with order [0,1,2]. Selecting C (index 2) and clicking ▲ gives
            // A,C,B and order [0,2,1], and the selection follows C to index 1.
            object iSeletedItem = this.AxisList.SelectedItem;
            int iIndex = this.AxisList.SelectedIndex;
            this.AxisList.Items.RemoveAt(this.AxisList.SelectedIndex);
            this.AxisList.Items.Insert(iIndex - 1, iSeletedItem);
            this.AxisList.SelectedIndex = iIndex - 1;
            int iTempDisplayOrder = this.m_iDisplayOrder[iIndex - 1];
            this.m_iDisplayOrder[iIndex - 1] = this.m_iDisplayOrder[iIndex];
            this.m_iDisplayOrder[iIndex] = iTempDisplayOrder;
        }

        /// <summary>
        /// ▼ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveDown_Click(object sender, System.EventArgs e)
        {
            // Ignores the click when nothing is selected or the last item is selected, because
            // there is no lower neighbour to swap with.
            if (this.AxisList.SelectedIndex < 0 || this.AxisList.SelectedIndex == this.AxisList.Items.Count - 1)
                return;

            object iSeletedItem = this.AxisList.SelectedItem;
            int iIndex = this.AxisList.SelectedIndex;
            this.AxisList.Items.RemoveAt(this.AxisList.SelectedIndex);
            this.AxisList.Items.Insert(iIndex + 1, iSeletedItem);
            this.AxisList.SelectedIndex = iIndex + 1;
            // Swaps the mapping entries exactly as the list items were swapped, so position and
            // row stay paired.
            int iTempDisplayOrder = this.m_iDisplayOrder[iIndex + 1];
            this.m_iDisplayOrder[iIndex + 1] = this.m_iDisplayOrder[iIndex];
            this.m_iDisplayOrder[iIndex] = iTempDisplayOrder;
        }

        /// <summary>
        /// CANCELボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// OKボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.m_DtRowAxis.Length; i++)
            {
                // Gives the row shown at position i the value i+1 in column index 1. With order
                // [0,2,1], row 0 gets 1, row 2 gets 2 and row 1 gets 3.
                this.m_DtRowAxis[this.m_iDisplayOrder[i]][1] = i + 1;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// カラーセット設定処理
        /// </summary>
        private void SetColorSet()
        {
            // BackColorを設定
            if (calculatorUI.Properties.Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sDefault) == true)
            {
                // Only the white colour set also changes the form background. A colour set that
                // matches none of these keeps the designer colours.
                this.pnlAxisList.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor787878);
            }
            else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sWhite) == true)
            {
                this.pnlAxisList.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite04);
                this.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
            }
            else if (Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed) == true)
            {
                this.pnlAxisList.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
            }
        }

        /// <summary>
        /// コントロール配置
        /// </summary>
        private void SetPosition()
        {
            // 軸一覧を囲むパネルの左上を基準に配置する
            this.pnlAxisList.Location = new System.Drawing.Point(23, 21);
            // パネル枠線分の大きさ
            this.pnlAxisList.Size = new System.Drawing.Size(this.AxisList.Width + 2, this.AxisList.Height + 2);
            this.btnMoveUp.Location = new System.Drawing.Point(this.pnlAxisList.Location.X + this.pnlAxisList.Width + 19, 69);
            // Keeps the window non-resizable, with no minimize or maximize box.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;

            //ｵﾌﾞｼﾞｪｸﾄの位置
            this.pnlAxisList.Location = new System.Drawing.Point(10, 10);
            // The panel is 2 pixels larger than the borderless list at (1,1), so its back colour
            // shows as a 1-pixel frame: a 312x200 list gives a 314x202 panel at (10,10).
            this.AxisList.Size = new System.Drawing.Size(312, 200);
            //ｵﾌﾞｼﾞｪｸﾄの表示位置決め
            this.pnlAxisList.Size = new System.Drawing.Size(this.AxisList.Width + 2, this.AxisList.Height + 2);
            // AutoSize is turned off so that the fixed 90x36 size holds instead of shrinking to
            // the text.
            this.btnUpdate.AutoSize = false;
            this.btnUpdate.Size = new System.Drawing.Size(90, 36);

            // The move buttons sit 5 pixels right of the panel, with ▲ level with the panel top
            // and ▼ 5 pixels below it.
            this.btnMoveUp.Left = this.pnlAxisList.Right + 5;
            this.btnMoveDown.Left = this.btnMoveUp.Left;
            this.btnMoveUp.Top = this.pnlAxisList.Top;
            this.btnMoveDown.Top = this.btnMoveUp.Bottom + 5;
            this.btnMoveUp.Text = "▲";
            this.btnMoveDown.Text = "▼";

            // Right-aligns the update button with the ▼ button. Its top is panel bottom (212) plus
            // panel top (10) = 222, which repeats the top margin below the list.
            this.btnUpdate.Left = this.btnMoveDown.Right - this.btnUpdate.Width;
            this.btnUpdate.Top = this.pnlAxisList.Bottom + this.pnlAxisList.Top;
        }
        /// <summary>
        /// 再配置
        /// </summary>
        private void setConrtolPosition()
        {
            // Collects the right edges of all placed controls; after sorting, the last entry is
            // the largest.
            List<int> lstWidth = new List<int>();
            lstWidth.Add(this.pnlAxisList.Right);
            lstWidth.Add(this.btnMoveUp.Right);
            lstWidth.Add(this.btnMoveDown.Right);
            lstWidth.Add(this.btnUpdate.Right);
            lstWidth.Sort();

            List<int> lstHeight = new List<int>();
            lstHeight.Add(this.pnlAxisList.Bottom);
            lstHeight.Add(this.btnMoveUp.Bottom);
            lstHeight.Add(this.btnMoveDown.Bottom);
            lstHeight.Add(this.btnUpdate.Bottom);
            lstHeight.Sort();

            lstWidth.Sort();
            lstHeight.Sort();
            // Adds the panel's left and top offsets to the largest right and bottom edges, so the
            // right and bottom margins match the left and top ones. Example: the update button's
            // bottom is 222+36=258, so the client height is 268.
            this.ClientSize = new Size(lstWidth[lstWidth.Count - 1] + this.pnlAxisList.Left,
                                       lstHeight[lstHeight.Count - 1] + this.pnlAxisList.Top);
        }
    }
}
