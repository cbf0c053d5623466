/*
 * Sizes the condition-setting form's grid columns, drives tree and tab navigation, filters numeric
 * key input and blocks some pastes. setDataGridViewPosition measures every cell and each header in
 * the actuator and controller grids, then sets each column to the wider of the two plus padding.
 * The tree handlers share form fields. KeyDown records the arrow key and a snapshot of the current
 * tab and category, and BeforeSelect reads one-shot flags that KeyDown and MouseCaptureChanged set
 * to cancel or allow a selection. AfterSelect turns the node name into tab and category numbers
 * before it calls nodeSelectChange.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using libUI = calculatorUI.lib.libUI;

namespace calculatorUI.form
{
    /// <summary>
    /// 条件設定画面
    /// </summary>
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        /// <summary>
        /// テーブルの列幅を、文字列が収まるようにする。
        /// </summary>
        private void setDataGridViewPosition()
        {
            //基準になるアクチュエータのフォント
            int bas_tab_index = 1;//1-indexedの場合
            // Control names are 1-based, so this finds "cmbType_1" anywhere under the form. Find
            // returns an empty array when nothing matches, and [0] then throws. That combo box's
            // font, not the grid's own font, is the font used to measure all cell text below.
            ComboBox pCmbTemp = (ComboBox)this.Controls.Find("cmbType_" + bas_tab_index, true)[0];
            Font bas_fnt = pCmbTemp.Font;
            //追加文字数
            int add_tex = 10;
            //ハイフン幅のマージン
            double hyphen_mar = 1.5;

            //作業用
            Size max_size = new Size(0, 0);
            // base_siz holds each measured size in turn and max_size keeps the running maximum
            // width for the current column. Both are reset before each column.
            Size base_siz = new Size(0, 0);

            //列幅の自動調整にはどうしても必要というかなり適当な数字。行ヘッダーを漢字3文字分の幅は空けておく
            int max_num_kan = 0;
            // 6 + "...".Length gives 9, so max_kan becomes 10 full-width 'Ｗ' characters. That
            // string is the fixed sample that sets the row header width.
            max_num_kan = 6 + "...".Length;
            string max_kan = new string('Ｗ', max_num_kan + 1);

            //レイアウトの作成
            Graphics g = dgvActuator.CreateGraphics();
            // The row header width is the floor of that sample's width in the grid font, measured
            // with GDI+ MeasureString. The cell widths below use TextRenderer (GDI) instead, so
            // the two measurements can differ slightly for the same text.
            dgvActuator.RowHeadersWidth = (int)Math.Floor(g.MeasureString(max_kan, dgvActuator.Font).Width);
            

            //アクチュエータタブ
            //モータースペック=モータ種類
            max_size = new Size(0, 0);
            // Finds the widest motor-type cell text over all rows. Convert.ToString turns a null
            // cell value into an empty string. With zero rows the maximum stays 0, so the header
            // alone decides the width.
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmMotorType.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            int max_width = max_size.Width; //最大値を求める

            // Measures the header caption in the header font through comFuncUI.getLabelSize. The
            // column is looked up by the enum member's name, so each column's Name must equal its
            // endgvActuatorCol member name, while cells are read by the column field's Index.
            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmMotorType.ToString()].HeaderText.ToString());

            //ヘッダーとセルの大きい方を選んで設定する
            if (base_siz.Width > max_width)
            {
                // Header wider than every cell: for example, a header of 80 and cells of at most
                // 70 give 80 + 10 = 90.
                dgvActuator.Columns[endgvActuatorCol.clmMotorType.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                // Cells at least as wide as the header, ties included: for example, a header of 80
                // and a widest cell of 95 give 95 + 10 = 105.
                dgvActuator.Columns[endgvActuatorCol.clmMotorType.ToString()].Width = max_width + add_tex;
            }
            //形式_コード        
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Same maximum-then-compare pattern for the series column. Every later column
                // repeats it with the same add_tex padding.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmSeries.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width; //最大値を求める

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmSeries.ToString()].HeaderText.ToString());

            //ヘッダーとセルの大きい方を選んで設定する
            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmSeries.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmSeries.ToString()].Width = max_width + add_tex;
            }

            // Hyphen columns measure only row 0, so the grid needs at least one row or Rows[0]
            // throws. The width is the text width times 1.5, rounded up: a 7-pixel hyphen gives
            // ceil(10.5) = 11.
            dgvActuator.Columns[endgvActuatorCol.clmHyphen1.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[0].Cells[clmHyphen1.Index].Value), bas_fnt).Width * hyphen_mar);

            
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Type column, which sits between the second and third hyphen columns.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmType.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmType.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmType.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmType.ToString()].Width = max_width + add_tex;
            }
            // Second hyphen column, sized from row 0 like the first.
            dgvActuator.Columns[endgvActuatorCol.clmHyphen2.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[0].Cells[clmHyphen2.Index].Value), bas_fnt).Width * hyphen_mar);
            
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Encoder column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmEncoder.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmEncoder.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmEncoder.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmEncoder.ToString()].Width = max_width + add_tex;
            }
            // Third hyphen column.
            dgvActuator.Columns[endgvActuatorCol.clmHyphen3.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[0].Cells[clmHyphen3.Index].Value), bas_fnt).Width * hyphen_mar);
            
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Motor column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmMotor.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmMotor.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmMotor.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmMotor.ToString()].Width = max_width + add_tex;
            }
            // Fourth hyphen column.
            dgvActuator.Columns[endgvActuatorCol.clmHyphen4.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[0].Cells[clmHyphen4.Index].Value), bas_fnt).Width * hyphen_mar);
            
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Lead column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmLead.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmLead.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmLead.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmLead.ToString()].Width = max_width + add_tex;
            }
            // Fifth hyphen column, which comes before the stroke column.
            dgvActuator.Columns[endgvActuatorCol.clmHyphen5.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[0].Cells[clmHyphen5.Index].Value), bas_fnt).Width * hyphen_mar);
            
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Stroke column. It has no hyphen column after it.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmStroke.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmStroke.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmStroke.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmStroke.ToString()].Width = max_width + add_tex;
            }
            //姿勢
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Posture column, measured in the combo box font like the other cells.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmPosture.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmPosture.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmPosture.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmPosture.ToString()].Width = max_width + add_tex;
            }
            //ブレーキ
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Brake column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmBrake.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmBrake.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmBrake.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmBrake.ToString()].Width = max_width + add_tex;
            }
            //ブースト
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // Boost column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmBoost.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmBoost.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmBoost.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmBoost.ToString()].Width = max_width + add_tex;
            }
            //HA/LA
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvActuator.Rows.Count; j++)
            {
                // HA/LA column, the last actuator column sized here.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvActuator.Rows[j].Cells[clmHALA.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvActuator.ColumnHeadersDefaultCellStyle.Font, dgvActuator.Columns[endgvActuatorCol.clmHALA.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvActuator.Columns[endgvActuatorCol.clmHALA.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvActuator.Columns[endgvActuatorCol.clmHALA.ToString()].Width = max_width + add_tex;
            }

            //コントローラタブ
            dgvController.RowHeadersWidth = dgvActuator.RowHeadersWidth;

            //シリーズ型式
            max_size = new Size(0, 0);
            //シリーズ名称
            for (int j = 0; j < dgvController.Rows.Count; j++)
            {
                // The controller grid reuses the actuator's row header width, font and padding, so
                // both tabs line up. Its columns are found through endgvControllerCol names.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvController.Rows[j].Cells[clmControllerSeries.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            // The header for the controller series column, measured in the controller grid's
            // header font.
            base_siz = comFuncUI.getLabelSize(dgvController.ColumnHeadersDefaultCellStyle.Font, dgvController.Columns[endgvControllerCol.clmControllerSeries.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvController.Columns[endgvControllerCol.clmControllerSeries.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvController.Columns[endgvControllerCol.clmControllerSeries.ToString()].Width = max_width + add_tex;
            }

            // Like the actuator hyphens, this reads row 0 of the controller grid, which must
            // therefore have at least one row.
            dgvController.Columns[endgvControllerCol.clmControllerHyphen.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvController.Rows[0].Cells[clmControllerHyphen.Index].Value), bas_fnt).Width * hyphen_mar);

            max_size = new Size(0, 0);
            //形式_コード
            for (int j = 0; j < dgvController.Rows.Count; j++)
            {
                // Controller type column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvController.Rows[j].Cells[clmControllerType.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvController.ColumnHeadersDefaultCellStyle.Font, dgvController.Columns[endgvControllerCol.clmControllerType.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvController.Columns[endgvControllerCol.clmControllerType.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvController.Columns[endgvControllerCol.clmControllerType.ToString()].Width = max_width + add_tex;
            }

            // Second controller hyphen column, also taken from row 0.
            dgvController.Columns[endgvControllerCol.clmControllerHyphen2.ToString()].Width = (int)Math.Ceiling(TextRenderer.MeasureText(Convert.ToString(dgvController.Rows[0].Cells[clmControllerHyphen2.Index].Value), bas_fnt).Width * hyphen_mar);

            max_size = new Size(0, 0);
            for (int j = 0; j < dgvController.Rows.Count; j++)
            {
                // Power supply voltage column.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvController.Rows[j].Cells[clmPowerSupplyVoltage.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvController.ColumnHeadersDefaultCellStyle.Font, dgvController.Columns[endgvControllerCol.clmPowerSupplyVoltage.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvController.Columns[endgvControllerCol.clmPowerSupplyVoltage.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvController.Columns[endgvControllerCol.clmPowerSupplyVoltage.ToString()].Width = max_width + add_tex;
            }

            //コモンタブのIO種別
            max_size = new Size(0, 0);
            for (int j = 0; j < dgvController.Rows.Count; j++)
            {
                // IO type column, held in the controller grid.
                base_siz = TextRenderer.MeasureText(Convert.ToString(dgvController.Rows[j].Cells[clmIOType.Index].Value), bas_fnt);
                if (max_size.Width < base_siz.Width)
                {
                    max_size.Width = base_siz.Width;
                }
            }
            max_width = max_size.Width;

            base_siz = comFuncUI.getLabelSize(dgvController.ColumnHeadersDefaultCellStyle.Font, dgvController.Columns[endgvControllerCol.clmIOType.ToString()].HeaderText.ToString());

            if (base_siz.Width > max_width)
            {
                dgvController.Columns[endgvControllerCol.clmIOType.ToString()].Width = base_siz.Width + add_tex;
            }
            else
            {
                dgvController.Columns[endgvControllerCol.clmIOType.ToString()].Width = max_width + add_tex;
            }
        }

        /// <summary>
        /// 他軸を反映するボタンクリック
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void btnAnotherAxis_Click(object sender, EventArgs e)
        {
            string sModelSeries = "";
            // Opens the axis-selection dialog modally with the current language, the working
            // actuator table and the current tab number. Its results are read from the dialog's
            // public fields after it closes.
            CALF042_ReflectAnotherAxis _subForm = new CALF042_ReflectAnotherAxis(m_sLanguage, m_dtblActuator_tmp, m_iNoTabSelected);
            _subForm.ShowDialog();

            // A cancelled dialog returns before the update flag or any actuator data changes.
            if (_subForm.m_bCancelFlg)
            {
                return;
            }

            //選択したアクチュエータ、軸
            sModelSeries = _subForm.m_sSelectActuator;
            // The selected axis number is kept as a string and handed to setActuatorData
            // unchanged.
            string selectAxisNo = _subForm.m_sSelectAxisNo;

            //中断処理用フラグ
            MainForm.m_blUpdate = true;

            // The selected model string is split on '-' into its code parts. For example "A-B-C"
            // gives three entries. setActuatorCD must run before setActuatorData so the codes are
            // in place when the axis data is loaded.
            string[] sCDList = sModelSeries.Split('-');

            //アクチュエータコードの設定
            setActuatorCD("ReflectAnotherAxis", sCDList);

            // アクチュエータの情報
            setActuatorData(selectAxisNo);
        }

        private void pnlTable_SizeChanged(object sender, EventArgs e)
        {
            // The tab control fills the panel below its own top edge and leaves a 20-pixel bottom
            // margin and a 50-pixel right margin. For example, a 600-high panel with the tab
            // control at Y 40 gives a height of 540.
            tabBulk.Height = pnlTable.Height - (tabBulk.Location.Y) - 20;
            tabBulk.Width = pnlTable.Width - 50;

            // Only the selected page resizes with the control, so its size is copied to the other
            // page. This assumes exactly two pages at indexes 0 and 1.
            if (tabBulk.SelectedIndex == 0)
            {
                tabBulk.TabPages[1].Width = tabBulk.TabPages[0].Width;
                tabBulk.TabPages[1].Height = tabBulk.TabPages[0].Height;
            }
            else
            {
                tabBulk.TabPages[0].Width = tabBulk.TabPages[1].Width;
                tabBulk.TabPages[0].Height = tabBulk.TabPages[1].Height;
            }

        }

        #region フォームのサイズ変更時
        /// <summary>
        /// フォームのサイズ変更時
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void pnlOuterPanel_SizeChanged(object sender, EventArgs e)
        {
            // The inner panel follows the outer panel. Its own SizeChanged then resizes tabBulk
            // through pnlTable_SizeChanged.
            pnlTable.Height = pnlOuterPanel.Height;
            pnlTable.Width = pnlOuterPanel.Width;
        }
        #endregion

        #region ツリービューのノード選択後処理
        /// <summary>
        /// ツリービューのノード選択後処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void treConfiguration_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names are "Prefix" or "Prefix_N", where N is a 1-based tab number. For example
            // "NodeControllerAxis_3" gives tab 3 in category 2. int.Parse throws if the part after
            // the first underscore is not a number.
            string[] sNodeName = e.Node.Name.Split('_');

            //選択タブ番号の決定
            if (sNodeName.Length > 1)
            {
                // A node with a number always selects that tab directly.
                m_iNoTabSelected = int.Parse(sNodeName[1]);
            }
            else if (m_sTreeDownKey == Keys.Up.ToString())
            {
                //上キーで前のカテゴリの最終タブへ移動
                if (sNodeName[0].Equals("NodeControllerAxis"))
                {
                    // A category parent node reached with the Up arrow steps back to the last
                    // actuator tab, in category 1.
                    m_iNoCategorySelected = 1;
                    m_iNoTabSelected = tabActuatorAxis.TabCount;
                }
                else if (sNodeName[0].Equals("NodeDetailAxis"))
                {
                    m_iNoCategorySelected = 2;
                    // With 16 controller tabs whose last page is not the add page, all 16 are
                    // axes, so the last tab number is 16. Otherwise the last page is taken to be
                    // the add page and is skipped: for example, 5 tabs give tab 4.
                    if (tabControllerAxis.TabCount == 16 && !tabControllerAxis.TabPages[15].Name.Equals("tabControllerAxisAdd"))
                    {
                        m_iNoTabSelected = tabControllerAxis.TabCount;
                    }
                    else
                    {
                        m_iNoTabSelected = tabControllerAxis.TabCount - 1;
                    }
                }
            }
            else
            {
                // A parent node reached by mouse, Down or any other key opens tab 1.
                m_iNoTabSelected = 1;
            }

            //選択カテゴリの決定
            if (sNodeName[0].Equals("NodeActuaterAxis"))
            {
                // Every actuator node, with or without a number, sets category 1.
                m_iNoCategorySelected = 1;
            }
            else if (sNodeName[0].Equals("NodeControllerAxis"))
            {
                // A numbered node, or the parent reached by any way other than Up, belongs to
                // category 2. The parent reached by Up keeps the category 1 already set above.
                if (sNodeName.Length > 1)
                {
                    m_iNoCategorySelected = 2;
                }
                else if (m_sTreeDownKey != Keys.Up.ToString())
                {
                    m_iNoCategorySelected = 2;
                }
            }
            else if (sNodeName[0].Equals("NodeDetailAxis"))
            {
                // Same rule for the detail category: reaching its parent with Up keeps category 2
                // from the block above.
                if (sNodeName.Length > 1)
                {
                    m_iNoCategorySelected = 3;
                }
                else if (m_sTreeDownKey != Keys.Up.ToString())
                {
                    m_iNoCategorySelected = 3;
                }
            }
            else if (sNodeName[0].Equals("NodeControllerAxisAdd"))
            {
                // The add node only switches the controller tabs to the add page and reapplies
                // language text with mode 1. It leaves the tab and category numbers as set above.
                tabControllerAxis.SelectedTab = (TabPage)Controls.Find("tabControllerAxisAdd", true)[0];
                comFuncUI.SetLanguageData(this, m_sLanguage, 1);
            }
            else if (sNodeName[0].Equals("NodeOther"))
            {
                // The other-settings node hides the three axis panels, shows only pnlOther, forces
                // tab 1 and category 4, and refreshes language and guide text before
                // nodeSelectChange runs.
                m_iNoCategorySelected = 4;
                pnlController.Visible = false;
                pnlActuator.Visible = false;
                pnlDetailSetting.Visible = false;
                pnlOther.Visible = true;
                m_iNoTabSelected = 1;
                m_iNoCategorySelected = 4;
                comFuncUI.SetLanguageData(this, m_sLanguage, 0);
                setFormGuide();
            }

            // Runs for every node, including unrecognized prefixes, using whatever tab and
            // category numbers were set above.
            nodeSelectChange();
        }
        #endregion

        #region テキストボックスのキー入力
        /// <summary>
        /// テキストボックスのキー入力
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender must be a TextBox; any other control makes the cast throw.
            TextBox txtTarget = (TextBox)sender;
            //選択範囲の前後の文字列
            string sBefore = txtTarget.Text.Substring(0, txtTarget.SelectionStart);
            // The text is split around the current selection, so chkTextValue judges the text as
            // it would be after the key replaces the selection. For example, "12|34|5" with "34"
            // selected gives "12" and "5".
            string sAfter = txtTarget.Text.Substring(txtTarget.SelectionStart + txtTarget.SelectionLength);
            //整数部と小数部の桁数
            int iIntegerLength = 0;
            // Boxes not matched below keep 0 integer digits and 2 decimal digits. How chkTextValue
            // reads a 0 is decided inside that helper.
            int iDecimalLength = 2;

            // Names are matched by prefix, so numbered copies of these boxes on each axis tab get
            // the same limits: 3 integer digits and no decimals.
            if (txtTarget.Name.StartsWith("txtHomeReturnCurrentLimit") || txtTarget.Name.StartsWith("txtStopCurrentLimit") || txtTarget.Name.StartsWith("txtPositionGain") || txtTarget.Name.StartsWith("txtPositionFeedForwardGain") || txtTarget.Name.StartsWith("txtSShapeMotionRatio"))
            {
                iIntegerLength = 3;
                iDecimalLength = 0;
            }
            else if (txtTarget.Name.StartsWith("txtServoOnDelayTimeAdjustment"))
            {
                // Allows 4 integer digits with no decimals.
                iIntegerLength = 4;
                iDecimalLength = 0;
            }
            else if (txtTarget.Name.StartsWith("txtPrimaryFilterTimeConstant"))
            {
                iIntegerLength = 3;
                // Allows 3 integer digits and 1 decimal digit.
                iDecimalLength = 1;
            }
            else if (txtTarget.Name.StartsWith("txtPressingSpeed"))
            {
                //押付け速度の上限値の桁数
                int iPressingSpeed = comFuncUI.getPressingSpeed(m_dtblActuator_tmp.Select(libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString() + " = " + m_iNoTabSelected.ToString())[0]);
                // The digit count comes from the limit: a limit of 150 allows 3 digits and a limit
                // of 80 allows 2. The value itself is not compared here.
                iIntegerLength = iPressingSpeed.ToString().Length;
                iDecimalLength = 0;
            }

            if (comFuncUI.chkTextValue(e.KeyChar, iDecimalLength, sBefore, sAfter, iIntegerLength))
            {
                // When chkTextValue returns true, setting Handled stops the character from
                // reaching the box.
                e.Handled = true;
            }
        }
        #endregion

        #region ウィンドウメッセージ処理
        /// <summary>
        /// 貼り付け時、IME無効の場合は全角文字を含む文字列を受け付けない
        /// </summary>
        /// <param name="m">ウィンドウメッセージ</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 0x0302 is the standard Win32 WM_PASTE message.
            const int WM_PASTE = 0x0302;

            if (m.Msg == WM_PASTE)
            {
                object objClip = Clipboard.GetDataObject().GetData(DataFormats.Text);
                // With no text on the clipboard the method returns without calling base.WndProc,
                // so the paste message is not processed at all.
                if (objClip == null)
                {
                    return;
                }
                // The full-width check applies only while the form's ImeMode is Disable. In every
                // other mode text pastes through.
                if (this.ImeMode == ImeMode.Disable)
                {
                    string sClip = objClip.ToString();
                    // In Shift_JIS, half-width characters take one byte and full-width characters
                    // take two, so any difference between byte count and character count means a
                    // full-width character is present. For example, "12３" has length 3 and 4
                    // bytes, so the paste is dropped.
                    int iByteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(sClip);
                    if (sClip.Length != iByteCount)
                    {
                        return;
                    }
                }
            }
            // Every other message, and any paste that passed the checks above, reaches the normal
            // handling.
            base.WndProc(ref m);
        }
        #endregion

        #region ツリービューのノード選択前処理
        /// <summary>
        /// ツリービューのノード選択前処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void treConfiguration_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // m_bAfterSelectCancel is set by KeyDown or MouseCaptureChanged when they show the
            // busy warning. It cancels exactly one selection and also clears the capture flag so
            // that flag does not carry over.
            if (m_bAfterSelectCancel)
            {
                m_bAfterSelectCancel = false;
                e.Cancel = true;
                m_bTreeCaptureChangedFlg = false;
                return;
            }
            // A selection that follows a mouse capture change with no busy warning is allowed
            // once. The flag is cleared here, and the busy check below is skipped for it.
            if (m_bTreeCaptureChangedFlg)
            {
                m_bTreeCaptureChangedFlg = false;
                return;
            }
            //選択データ更新中の場合は選択させない
            if (m_bIsUpdateActuator)
            {
                // Keyboard and programmatic selections are blocked while actuator data is being
                // updated.
                e.Cancel = true;
            }
        }
        #endregion

        #region ツリービューのキー ダウン
        /// <summary>
        /// ツリービューのキー ダウン
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void treConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            //選択データ更新中の場合はメッセージボックスを表示
            if (m_bIsUpdateActuator)
            {
                //メッセージボックス表示
                MessageBox.Show(this, string.Format(libUI.Message.W060_003[int.Parse(m_sLanguage)], libUI.CALF060.ACTUATER), libUI.Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The warning text is indexed by m_sLanguage parsed as an int. The flag set here
                // makes BeforeSelect cancel the selection this key would cause.
                m_bAfterSelectCancel = true;
                return;
            }
            //選択位置をRECのみ
            setTmpTable(false);
            // Up and Down store the key and snapshot the current tab and category before the
            // selection moves. AfterSelect reads m_sTreeDownKey to pick the last tab of the
            // previous category.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    m_sTreeDownKey = Keys.Up.ToString();
                    m_iNoTabSelected_KeyPress = m_iNoTabSelected;
                    m_iNoCategorySelected_KeyPress = m_iNoCategorySelected;
                    break;
                case Keys.Down:
                    m_sTreeDownKey = Keys.Down.ToString();
                    m_iNoTabSelected_KeyPress = m_iNoTabSelected;
                    m_iNoCategorySelected_KeyPress = m_iNoCategorySelected;
                    break;
                default:
                    // Other keys clear the stored key but leave the _KeyPress snapshot unchanged,
                    // so the switch below uses the last snapshot taken on Up or Down.
                    m_sTreeDownKey = "";
                    break;
            }

            // Based on the category that was current before the arrow key, the first page of the
            // following category is rebuilt from its template and loaded for axis 1. Category 0,
            // and categories 3 and above, prepare nothing.
            switch (m_iNoCategorySelected_KeyPress)
            {
                case 0:

                    break;
                //コントローラ
                case 1:
                    // Coming from the actuator category (1): the first controller tab is rebuilt
                    // from tabControllerAxisTmp and filled for axis 1.
                    initTabPage(tabControllerAxisTmp, tabControllerAxis.TabPages[0], 1);
                    setControllerData(1);
                    break;
                //詳細設定
                case 2:
                    // Coming from the controller category (2): the first detail tab is rebuilt,
                    // its IME modes are set, and then detail data for axis 1 is loaded.
                    initTabPage(tabDetailAxisTmp, tabDetailAxis.TabPages[0], 1);
                    setIMEMode(tabDetailAxis.TabPages[0], 1);
                    setDetailsData(1);
                    break;
            }
        }
        #endregion

        private void dgvActuator_KeyDown(object sender, KeyEventArgs e)
        {
            // Only combo box cells are handled. The sender is assumed to have a current cell,
            // since CurrentCell is dereferenced directly.
            if (((DataGridView)sender).CurrentCell.GetType().Equals(typeof(DataGridViewComboBoxCell)))
            {
                //リストが無い場合
                if (((DataGridViewComboBoxCell)((DataGridView)sender).CurrentCell).Items.Count == 0)
                {
                    // An empty list would have nothing to move to, so Up and Down are swallowed.
                    // Up is tested with KeyCode but Down with KeyData, so Down pressed with a
                    // modifier key is not swallowed.
                    if (e.KeyCode == Keys.Up || e.KeyData == Keys.Down)
                    {
                        e.Handled = true;
                    }
                }
                //リストが読取専用の場合
                else if (((DataGridViewComboBoxCell)((DataGridView)sender).CurrentCell).ReadOnly)
                {
                    // A read-only list gets the same arrow-key swallowing, so its value cannot be
                    // changed from the keyboard.
                    if (e.KeyCode == Keys.Up || e.KeyData == Keys.Down)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        #region テーブル内セレクト内のシリーズのIDを取得

        /// <summary>
        /// テーブル内セレクト内のシリーズのIDを取得
        /// </summary>
        /// <param name="sValue">名称</param>
        /// <param name="iRowNo">行番号</param>
        /// <returns>ID</returns>
        private string getIdSeriesController(string sValue, Int32 iRowNo)
        {
            // The result stays "" when no series name in that row's table matches.
            string sRet = "";

            // Each grid row has its own series table, indexed by row number. The search is linear
            // and returns the ID of the first row whose NAME_SERIES equals sValue, so duplicate
            // names resolve to the earliest one.
            for (Int32 i = 0; i < dtDgvControllerSeries[iRowNo].Rows.Count; i++)
            {
                if (((string)sValue).Equals(dtDgvControllerSeries[iRowNo].Rows[i]["NAME_SERIES"].ToString()))
                {
                    sRet = dtDgvControllerSeries[iRowNo].Rows[i]["ID_SERIES_CONTROLLER"].ToString();
                    break;
                }
            }

            return sRet;
        }
        #endregion

        #region テーブル内セレクト内の形式・コードのIDを取得

        /// <summary>
        /// テーブル内セレクト内の形式・コードのIDを取得
        /// </summary>
        /// <param name="sValue">名称</param>
        /// <param name="iRowNo">行番号</param>
        /// <returns>ID</returns>
        private string getIdTypeController(string sValue, Int32 iRowNo)
        {
            // Returns "" when no type name matches or when this row has no type table.
            string sRet = "";

            // A row whose type table is null is skipped without error.
            if (dtDgvControllerType[iRowNo] != null)
            {
                for (Int32 i = 0; i < dtDgvControllerType[iRowNo].Rows.Count; i++)
                {
                    // The first exact match on NAME_TYPE_CONTROLLER wins, and its
                    // ID_TYPE_CONTROLLER is returned as a string.
                    if (((string)sValue).Equals(dtDgvControllerType[iRowNo].Rows[i]["NAME_TYPE_CONTROLLER"].ToString()))
                    {
                        sRet = dtDgvControllerType[iRowNo].Rows[i]["ID_TYPE_CONTROLLER"].ToString();
                        break;
                    }
                }
            }

            return sRet;
        }
        #endregion

        #region コントローラ軸タブのKeyDown
        /// <summary>
        /// コントローラ軸タブのKeyDown
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に渡されるデータ</param>
        private void tabControllerAxis_KeyDown(object sender, KeyEventArgs e)
        {
            var tabControl = (TabControl)sender;
            // Only a Right arrow pressed while the tab strip itself has focus is handled here.
            if (tabControl.Focused && e.KeyCode == Keys.Right)
            {
                // Right is swallowed on the second-to-last page, so the last page can't be reached
                // this way. For example, with 5 pages the arrow stops at index 3.
                if (tabControl.SelectedIndex == tabControl.TabCount - 2)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        private void tabControllerAxis_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+PageUp on the first page sets a flag for other handlers to read and keeps both
            // flags as they were.
            if (e.KeyCode == Keys.PageUp && e.Control && (((VisualTabControl)sender).TabPages.IndexOf(((VisualTabControl)sender).SelectedTab) == 0))
            {
                m_bPressedCtrlAndPageUpOnTopPos = true;
                return;
            }
            // Ctrl+PageDown on the second-to-last page sets the matching flag. As with the Right
            // arrow, the last page counts as the end.
            if (e.KeyCode == Keys.PageDown && e.Control && (((VisualTabControl)sender).TabPages.IndexOf(((VisualTabControl)sender).SelectedTab) == ((VisualTabControl)sender).TabCount - 2))
            {
                m_bPressedCtrlAndPageDownOnLastPos = true;
                return;
            }
            // Any other key clears both flags, so each flag describes only the most recent key
            // press.
            m_bPressedCtrlAndPageUpOnTopPos = false;
            m_bPressedCtrlAndPageDownOnLastPos = false;
        }

        private void treConfiguration_MouseCaptureChanged(object sender, EventArgs e)
        {
            // The flag is set before the busy check so BeforeSelect treats the next selection as
            // mouse-driven in both cases.
            m_bTreeCaptureChangedFlg = true;

            //選択データ更新中の場合はメッセージボックスを表示
            if (m_bIsUpdateActuator)
            {
                //メッセージボックス表示
                MessageBox.Show(this, string.Format(libUI.Message.W060_003[int.Parse(m_sLanguage)], libUI.CALF060.ACTUATER), libUI.Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // When busy, the warning is shown here and the cancel flag makes BeforeSelect
                // reject the click's selection, taking precedence over the capture flag.
                m_bAfterSelectCancel = true;
                return;
            }
        }

        #region アクチュエータ名称の入力チェック
        /// <summary>
        /// アクチュエータ名称の入力チェック
        /// </summary>
        /// <param name="sender">チェック対象のテキストボックス</param>
        /// <returns>入力ありの場合true</returns>
        public bool txtActuatorCheck(object sender)
        {
            // The sender must be a RichTextBox; any other control makes the cast throw.
            RichTextBox txtActuator = (RichTextBox)sender;
            if (txtActuator.Text == "")
            {
                //未入力メッセージはタイマーで表示
                if (!timer.Enabled)
                {
                    // The message is built in the current language only when the timer is idle, so
                    // repeated failed checks don't restart it or replace a message waiting to be
                    // shown.
                    m_sValidatingMessage = string.Format(libUI.Message.E060_001[int.Parse(m_sLanguage)], libUI.CALF060.ACTUATER_NAME[int.Parse(m_sLanguage)]);
                    timer.Start();
                }
                // Selecting all the text keeps the empty box ready for new input. A false result
                // tells the caller that no name was entered.
                txtActuator.SelectAll();
                return false;
            }
            return true;
        }
        #endregion
    }
}
