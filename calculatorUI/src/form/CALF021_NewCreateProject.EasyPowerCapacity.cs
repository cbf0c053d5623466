/*
 * Collects power input for a row of controller tabs and turns it into rated and peak wattage
 * totals and unit counts. All tabs share one input panel (pnlConditionEasyPower), which is moved
 * onto whichever tab is entered. Leaving a tab saves the panel into
 * m_InfoEasyPower[m_NoPageEasyPower], and entering one loads that page's saved entry back. The
 * series, type and axis-count combo boxes cascade: each change handler detaches the next box's
 * handler, refills that box, calls its handler directly and then reattaches it. A trailing add tab
 * creates new controller pages and is removed once the sixteenth exists, while deleting a page
 * shifts later entries up; any input change bolds the calculate button and a finished calculation
 * sets it back to regular.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using calculatorUI.lib;
using calculatorUI.common;
using TabControl = System.Windows.Forms.TabControl;
using MessageBox = System.Windows.Forms.MessageBox;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        #region easypower

        #region "内部クラス"
        /// <summary>
        /// Holds one controller page's input, stored per page in m_InfoEasyPower and indexed by tab
        /// position; the actuator slots past CountAxis are kept but ignored by every loop here,
        /// which all stop at CountAxis.
        /// </summary>
        private class InfoEasyPower
        {
            // EC指定 : true EC指定しない : false
            public bool isEc { get; set; }

            // ブレーキ使用 : true ブレーキ不使用 : false
            public bool isUseBrake { get; set; }

            // コントローラ
            public string Series { get; set; }

            // コントローラ型
            public string Type { get; set; }

            // 軸数
            public int CountAxis { get; set; }

            // アクチュエータ情報配列
            public InfoActuatorEasyPower[] Actuator { get; set; }

            public InfoEasyPower()
            {
                // Delegates to Clear so a new instance already has 16 non-null actuator objects,
                // which Copy and the form's loops index into directly.
                Clear();
            }

            public void Clear()
            {
                isEc = false;
                Series = "";
                Type = "";
                CountAxis = 0;
                isUseBrake = false;
                // Sixteen slots are allocated whatever CountAxis is; Clear replaces the array with
                // fresh objects rather than resetting the old ones.
                Actuator = new InfoActuatorEasyPower[16];
                for (int Cnt = 0; Cnt < Actuator.Length; Cnt++)
                {
                    // Each new slot starts with FlgBoost and FlgPowerSaving at -1 (unselected),
                    // and its string fields stay null until SetDataFromInputFormEasyPower writes
                    // them.
                    Actuator[Cnt] = new InfoActuatorEasyPower();
                }
            }

            /// <summary>
            /// Overwrites this entry from purpose; actuator values are copied into this instance's
            /// own objects, so the two entries never share an actuator array. The loop runs over
            /// this.Actuator.Length, so purpose needs at least as many slots, which Clear
            /// guarantees (16).
            /// </summary>
            public void Copy(InfoEasyPower purpose)
            {
                this.isEc = purpose.isEc;
                this.Series = purpose.Series;
                this.Type = purpose.Type;
                this.CountAxis = purpose.CountAxis;
                this.isUseBrake = purpose.isUseBrake;
                for (int Cnt = 0; Cnt < Actuator.Length; Cnt++)
                {
                    this.Actuator[Cnt].Copy(purpose.Actuator[Cnt]);
                }
            }

            /// <summary>
            /// One axis's selection; -1 in either flag means nothing was chosen, and
            /// CheckNotInputEasyPower reports -1 as missing input.
            /// </summary>
            public class InfoActuatorEasyPower
            {
                // アクチュエータ型式 
                public string Series { get; set; }

                // アクチュエータ型式 
                public string Type { get; set; }

                // ドライバ情報
                public string Motor { get; set; }

                // ブースト
                public Int32 FlgBoost { get; set; } = -1;

                // 省電力
                public Int32 FlgPowerSaving { get; set; } = -1;

                /// <summary>
                /// Copies all five values, which DeleteController relies on when it moves a page's
                /// axes up one slot.
                /// </summary>
                public void Copy(InfoActuatorEasyPower purpose)
                {
                    this.Series = purpose.Series;
                    this.Type = purpose.Type;
                    this.Motor = purpose.Motor;
                    this.FlgBoost = purpose.FlgBoost;
                    this.FlgPowerSaving = purpose.FlgPowerSaving;
                }
            }
        }
        #endregion


        /// <summary>
        /// コントローラ型式変更
        /// </summary>
        private void cmbCtlSeriesEasyPower_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The type box is made visible first because it may be hidden again below, when its
            // only entry is a single space.
            this.cmbCtlTypeEasyPower.Visible = true;

            // Any input change marks the shown results as stale by bolding the calculate button.
            SetBoldBtnCalculateEasyPower(true);

            // アイテムが未指定の場合は
            if (this.cmbCtlSeriesEasyPower.Items.Count == 0 || this.cmbCtlSeriesEasyPower.SelectedIndex == -1 || this.cmbCtlSeriesEasyPower.Text.Length == 0)
            {
                // コントローラ型式Comboboxを初期化する。
                this.cmbCtlTypeEasyPower.DataSource = null;
                // The binding is removed before Items.Clear, since WinForms does not allow editing
                // Items while DataSource is set.
                this.cmbCtlTypeEasyPower.Items.Clear();
                // コントローラ型式ComboboxのSelectedIndexを-1にする。
                cmbCtlTypeEasyPower.SelectedIndex = -1;
                return;
            }

            // The current type text is kept so the same type can be reselected if the new series
            // still lists it. The type handler is detached during the refill so it runs exactly
            // once, by the direct call below, and is then reattached.
            string _ctrlType = this.cmbCtlTypeEasyPower.Text;

            // コントローラ型式ComboBoxのSelectedIndexChangedを無効にする
            this.cmbCtlTypeEasyPower.SelectedIndexChanged -= new System.EventHandler(this.cmbCtlTypeEasyPower_SelectedIndexChanged);

            // キー情報を取得
            Dictionary<string, string> dicwhere = new Dictionary<string, string>();
            // SelectedValue is the bound series ID, used as the filter that builds the type list.
            dicwhere.Add("ID_SERIES_CONTROLLER", this.cmbCtlSeriesEasyPower.SelectedValue.ToString());

            // コンボボックス作成
            comFuncUI.SetcmbData(cmbCtlTypeEasyPower, this.m_sLanguage, dicwhere);

            // 初期見せ状態は表示しない
            if (this.cmbCtlTypeEasyPower.Items.Count == 1)
            {
                // A single candidate is selected automatically; when its text is one space, the
                // box is hidden so no type choice is shown.
                this.cmbCtlTypeEasyPower.SelectedIndex = 0;
                if (this.cmbCtlTypeEasyPower.Text == " ")
                {
                    this.cmbCtlTypeEasyPower.Visible = false;
                }
            }
            else
            {
                // With several candidates, the earlier type is reselected by its text. If the new
                // list does not hold it, the resulting state is whatever SetSelectedIndexFromText
                // leaves.
                this.cmbCtlTypeEasyPower.SetSelectedIndexFromText(_ctrlType);
            }

            // コントローラ型式Comboboxの変更時イベントを呼び出す
            cmbCtlTypeEasyPower_SelectedIndexChanged(this.cmbCtlTypeEasyPower, null);

            // コントローラ型式ComboBoxのSelectedIndexChangedを有効にする
            this.cmbCtlTypeEasyPower.SelectedIndexChanged += new System.EventHandler(this.cmbCtlTypeEasyPower_SelectedIndexChanged);
        }

        /// <summary>
        /// コントローラ型式変更
        /// </summary>
        private void cmbCtlTypeEasyPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks the results stale, as every input handler does.
            SetBoldBtnCalculateEasyPower(true);

            // アイテムが未指定の場合は
            // コントローラ型式が未選択の場合
            if (this.cmbCtlTypeEasyPower.SelectedIndex == -1 || this.cmbCtlTypeEasyPower.Text.Length == 0)
            {
                // 軸数ComboboxのSelectedIndexを-1にする。
                this.cmbCountAxisEasyPower.SelectedIndex = -1;
                // 軸数Comboboxを初期化し、空文字を設定しておく。
                this.cmbCountAxisEasyPower.Items.Clear();
                // After clearing, one empty item is added so the axis box holds a blank entry
                // instead of no items.
                this.cmbCountAxisEasyPower.Items.Add("");
                return;
            }

            // The previous axis selection is stored one-based, so 0 means there is nothing to
            // restore; for example, index 2 (three axes) is saved as 3.
            int saveSelectIndex = 0;
            if ((this.cmbCountAxisEasyPower.Items.Count != 0) && (this.cmbCountAxisEasyPower.SelectedIndex != -1))
            {
                saveSelectIndex = this.cmbCountAxisEasyPower.SelectedIndex + 1;
            }

            // Stays 0 if the lookup returns no row or an empty MAX_QNT_AXIS, which leaves the axis
            // box empty and unselected.
            int intCountAxis = 0;

            // 軸数ComboBoxのSelectedIndexChangedを無効にする
            this.cmbCountAxisEasyPower.SelectedIndexChanged -= new System.EventHandler(this.cmbCountAxisEasyPower_SelectedIndexChanged);


            //軸数取得
            Dictionary<string, string> dicwhere = new Dictionary<string, string>();
            // Series and type IDs together pick the controller row; only the first returned row is
            // read.
            dicwhere.Add("ID_SERIES_CONTROLLER", this.cmbCtlSeriesEasyPower.SelectedValue.ToString());
            dicwhere.Add("ID_TYPE_CONTROLLER", this.cmbCtlTypeEasyPower.SelectedValue.ToString());
            DataTable _dtMaxQuantityAxis = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_TYPE_CONTROLLER, dicwhere);
            if (_dtMaxQuantityAxis.Rows.Count >= 1)
            {
                if (!_dtMaxQuantityAxis.Rows[0]["MAX_QNT_AXIS"].ToString().Equals(""))
                {
                    // MAX_QNT_AXIS must be integer text here, because int.Parse throws on anything
                    // else.
                    intCountAxis = int.Parse(_dtMaxQuantityAxis.Rows[0]["MAX_QNT_AXIS"].ToString()); // 軸数取得
                }
            }

            // 軸数設定
            this.cmbCountAxisEasyPower.Items.Clear(); // 初期化

            // Items are "1" to intCountAxis, so item index + 1 always equals the axis count;
            // CountAxis = SelectedIndex + 1 elsewhere depends on this.
            for (int Cnt = 1; Cnt <= intCountAxis; Cnt++)
            {
                this.cmbCountAxisEasyPower.Items.Add(Cnt.ToString());
            }

            // Example: three axes were chosen (saveSelectIndex 3). With a new maximum of 8, index
            // 2 is kept; with a maximum of 2, 3 > 2, so the maximum (index 1) is chosen. With a
            // maximum of 0 the else branch sets -1, so nothing is selected.
            if (saveSelectIndex > 0 && saveSelectIndex <= intCountAxis)
            {
                // 以前の選択を復元
                this.cmbCountAxisEasyPower.SelectedIndex = saveSelectIndex - 1;
            }
            else
            {
                // 最大軸
                this.cmbCountAxisEasyPower.SelectedIndex = intCountAxis - 1;
            }
            // 軸数Comboboxの変更時イベントを呼び出す
            cmbCountAxisEasyPower_SelectedIndexChanged(this.cmbCountAxisEasyPower, null);

            // 軸数ComboBoxのSelectedIndexChangedを有効にする
            this.cmbCountAxisEasyPower.SelectedIndexChanged += new System.EventHandler(this.cmbCountAxisEasyPower_SelectedIndexChanged);
        }

        /// <summary>
        /// 軸数変更
        /// </summary>
        private void cmbCountAxisEasyPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The count comes from the index, not the text; index 3 means four rows are shown, and
            // a blank or missing selection shows none.
            int axisCount = 0;
            // アイテムが未指定の場合、画面初期化を行わない
            if (this.cmbCountAxisEasyPower.SelectedIndex == -1 || this.cmbCountAxisEasyPower.Text.Length == 0)
            {
                axisCount = 0;
            }
            else
            {
                axisCount = this.cmbCountAxisEasyPower.SelectedIndex + 1;
            }
            SetBoldBtnCalculateEasyPower(true);
            // The sixteen rows are fixed, so ListActuatorLine must hold at least 16 entries.
            for (int i = 0; i < 16; i++)
            {
                if (i < axisCount)
                {
                    if (i >= 1)
                    {
                        // Each visible row is placed 2 pixels below the one above it; row 0 keeps
                        // its designer position.
                        ListActuatorLine[i].Top = ListActuatorLine[i - 1].Bottom + 2;
                    }

                    // Visible rows keep their current values. With EC checked, their series lists
                    // are not rebuilt, because cbEcEasyPower_CheckedChanged gives row 0 a fixed
                    // list.
                    ListActuatorLine[i].Visible = true;
                    // ECは選択不可
                    if (!cbEcEasyPower.Checked)
                    {
                        if (i == 0)
                        {
                            // Row 0's series list is filtered by the controller series and type
                            // IDs; later rows also receive row 0 as an extra argument.
                            ListActuatorLine[i].SetSeriesItemsFromController(cmbCtlSeriesEasyPower.SelectedValue.ToString(), cmbCtlTypeEasyPower.SelectedValue.ToString());
                        }
                        else
                        {
                            ListActuatorLine[i].SetSeriesItemsFromController(cmbCtlSeriesEasyPower.SelectedValue.ToString(), cmbCtlTypeEasyPower.SelectedValue.ToString(), ListActuatorLine[0]);
                        }
                    }
                }
                else
                {
                    // Rows past the count are hidden and cleared, so lowering the axis count
                    // discards their entries.
                    ListActuatorLine[i].Visible = false;
                    // Clearing here means that raising the count again shows those rows empty.
                    ListActuatorLine[i].Clear();
                }
            }
        }

        /// <summary>
        /// EC指定チェック
        /// </summary>
        private void cbEcEasyPower_CheckedChanged(object sender, EventArgs e)
        {
            // EC mode replaces the controller selection with fixed values (series "EC", type " ",
            // one axis, as written in SetDataFromInputFormEasyPower), so every controller widget
            // is hidden.
            SetBoldBtnCalculateEasyPower(true);

            lblCtlSeriesEasyPower.Visible = !cbEcEasyPower.Checked;
            lblCtlTypeEasyPower.Visible = !cbEcEasyPower.Checked;
            cmbCtlSeriesEasyPower.Visible = !cbEcEasyPower.Checked;
            cmbCtlTypeEasyPower.Visible = !cbEcEasyPower.Checked;
            lblHyphenCtl.Visible = !cbEcEasyPower.Checked;
            lblCountAxisEasyPower.Visible = !cbEcEasyPower.Checked;
            cmbCountAxisEasyPower.Visible = !cbEcEasyPower.Checked;

            if (cbEcEasyPower.Checked)
            {
                // The axis box is forced to the single item "1", so EC pages always have exactly
                // one axis.
                cmbCountAxisEasyPower.Items.Clear();
                cmbCountAxisEasyPower.Items.Add("1");
                cmbCountAxisEasyPower.SelectedIndex = 0;
                ListActuatorLine[0].Visible = true;
                // Row 0's series box is unbound before its items are replaced with the two fixed
                // entries, and the first entry is selected.
                ListActuatorLine[0].cmbSeries.DataSource = null;
                ListActuatorLine[0].cmbSeries.Items.Clear();
                ListActuatorLine[0].cmbSeries.Items.Add("EC");
                ListActuatorLine[0].cmbSeries.Items.Add("CCM");
                ListActuatorLine[0].cmbSeries.SelectedIndex = 0;
            }
            else
            {
                // Unchecking hides and clears row 0, resets the controller series and empties the
                // axis box, so the controller choice starts over.
                ListActuatorLine[0].Visible = false;
                ListActuatorLine[0].Clear();
                cmbCtlSeriesEasyPower.SelectedIndex = -1;
                cmbCountAxisEasyPower.Items.Clear();
                cmbCountAxisEasyPower.SelectedIndex = -1;
            }
            // Row 0's motor and power-saving boxes are hidden under EC.
            // SetDataFromInputFormEasyPower then stores Motor as " " and power saving as 0, and
            // CheckNotInputEasyPower skips those checks for EC.
            ListActuatorLine[0].cmbMotor.Visible = !cbEcEasyPower.Checked;
            ListActuatorLine[0].cmbPowerSaving.Visible = !cbEcEasyPower.Checked;
            lblActPowerSavingEasyPower.Visible = !cbEcEasyPower.Checked;

            // EC指定時のブーストタイトル対応
            if (cbEcEasyPower.Checked)
            {
                // The boost caption is backed up before being replaced with the POWER_SAVING text,
                // and it is restored on uncheck. m_sLanguage is parsed to an int that indexes the
                // localized text arrays.
                m_sBackUpBoostTitleEasyPower = lblActBoostEasyPower.Text;
                lblActBoostEasyPower.Text = libUI.CALF021.POWER_SAVING[int.Parse(this.m_sLanguage)];
            }
            else
            {
                lblActBoostEasyPower.Text = m_sBackUpBoostTitleEasyPower;
            }
        }

        /// <summary>
        /// ブレーキ使用チェック
        /// </summary>
        private void cbBrakeExsitsEasyPower_CheckedChanged(object sender, EventArgs e)
        {
            // The brake choice only affects the result, so the handler just marks the results
            // stale.
            SetBoldBtnCalculateEasyPower(true);
        }

        /// <summary>
        /// 入力されたデータをデータに書込
        /// </summary>
        private void SetDataFromInputFormEasyPower()
        {
            // Saves the panel into the current page's entry. It must run before m_NoPageEasyPower
            // changes (it runs in the Leave handler) and before any calculation reads the entries.
            m_InfoEasyPower[this.m_NoPageEasyPower].isEc = this.cbEcEasyPower.Checked;
            if (this.cbEcEasyPower.Checked)
            {
                // EC pages store fixed controller values instead of reading the hidden controller
                // boxes.
                m_InfoEasyPower[this.m_NoPageEasyPower].Series = "EC";
                m_InfoEasyPower[this.m_NoPageEasyPower].Type = " ";
                m_InfoEasyPower[this.m_NoPageEasyPower].CountAxis = 1;
            }
            else
            {
                m_InfoEasyPower[this.m_NoPageEasyPower].Series = cmbCtlSeriesEasyPower.Text;
                m_InfoEasyPower[this.m_NoPageEasyPower].Type = cmbCtlTypeEasyPower.Text;
                // With no axis selected, SelectedIndex -1 gives CountAxis 0, which
                // CheckNotInputEasyPower reports as missing.
                m_InfoEasyPower[this.m_NoPageEasyPower].CountAxis = this.cmbCountAxisEasyPower.SelectedIndex + 1;
            }
            m_InfoEasyPower[this.m_NoPageEasyPower].isUseBrake = this.cbBrakeExsitsEasyPower.Checked;
            // Only the first CountAxis slots are overwritten; older values in higher slots stay
            // but are never read.
            for (int i = 0; i < m_InfoEasyPower[this.m_NoPageEasyPower].CountAxis; i++)
            {
                this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Series = ListActuatorLine[i].cmbSeries.Text;
                this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Type = ListActuatorLine[i].cmbType.Text;
                // A hidden motor box stores a single space rather than its text.
                if (ListActuatorLine[i].cmbMotor.Visible)
                {
                    this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Motor = ListActuatorLine[i].cmbMotor.Text;
                }
                else
                {
                    this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Motor = " ";
                }
                // A null SelectedValue is stored as -1 (unselected); otherwise the bound value is
                // parsed as an integer.
                if (ListActuatorLine[i].cmbBoost.SelectedValue != null)
                {
                    this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgBoost = int.Parse(ListActuatorLine[i].cmbBoost.SelectedValue.ToString());
                }
                else
                {
                    this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgBoost = -1;
                }
                if (cbEcEasyPower.Checked)
                {
                    // Power saving is stored as 0 under EC, because its box is hidden in that
                    // mode.
                    this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgPowerSaving = 0;
                }
                else
                {
                    if (ListActuatorLine[i].cmbPowerSaving.SelectedValue != null)
                    {
                        this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgPowerSaving = int.Parse(ListActuatorLine[i].cmbPowerSaving.SelectedValue.ToString());
                    }
                    else
                    {
                        this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgPowerSaving = -1;
                    }
                }
            }
        }

        /// <summary>
        /// 表示タブまたはページの入力条件を取得しセットする
        /// </summary>
        private void SetInputFormFromDataEasyPower()
        {
            // The panel is reset before loading, so the saved page is applied over a blank state
            // rather than the previous page's values.
            int cnt;
            // EC is unchecked first, so assigning the saved isEc below always raises
            // CheckedChanged when it is true, which rebuilds the EC layout.
            this.cbEcEasyPower.Checked = false;
            cmbCtlSeriesEasyPower.SelectedIndex = -1;
            cbBrakeExsitsEasyPower.Checked = false;

            // All 16 rows are cleared, including those the saved page does not use.
            for (cnt = 0; cnt < 16; cnt++)
            {
                ListActuatorLine[cnt].Clear();
            }

            this.cbEcEasyPower.Checked = m_InfoEasyPower[m_NoPageEasyPower].isEc;
            if (!this.cbEcEasyPower.Checked)
            {
                // The series is restored before the type, and the type before the axis count,
                // because the change handlers build each box's list from the one before it.
                this.cmbCtlSeriesEasyPower.SetSelectedIndexFromText(this.m_InfoEasyPower[m_NoPageEasyPower].Series);
                this.cmbCtlTypeEasyPower.SetSelectedIndexFromText(this.m_InfoEasyPower[m_NoPageEasyPower].Type);
                // Without both a series and a type, the axis count cannot be set, so it is left
                // unselected.
                if (this.cmbCtlSeriesEasyPower.Text.Length == 0 || this.cmbCtlTypeEasyPower.Text.Length == 0)
                {
                    // どちらかがあいていた場合は軸数決定不可能なので未決定を設定しておく
                    this.cmbCountAxisEasyPower.SelectedIndex = -1;
                }
                else if (cmbCountAxisEasyPower.Items.Count == 1)
                {
                    // When the axis box offers only one choice, that choice is selected regardless
                    // of the saved count.
                    this.cmbCountAxisEasyPower.SelectedIndex = 0;
                }
                else
                {
                    // The saved count is converted back to an index; for example, CountAxis 4
                    // selects index 3.
                    this.cmbCountAxisEasyPower.SelectedIndex = this.m_InfoEasyPower[m_NoPageEasyPower].CountAxis - 1;
                }
                // cnt is reused as the number of actuator rows to fill from the saved data.
                cnt = this.m_InfoEasyPower[m_NoPageEasyPower].CountAxis;
            }
            else
            {
                // EC pages always restore exactly one row.
                cnt = 1;
            }
            this.cbBrakeExsitsEasyPower.Checked = this.m_InfoEasyPower[m_NoPageEasyPower].isUseBrake;

            for (int i = 0; i < cnt; i++)
            {
                // Series, type and motor are restored by text; the two flags are restored by
                // SelectedValue.
                this.ListActuatorLine[i].cmbSeries.Text = this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Series;
                this.ListActuatorLine[i].cmbType.Text = this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Type;
                this.ListActuatorLine[i].cmbMotor.Text = this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].Motor;
                // -1 maps back to no selection, mirroring the save side, where a null
                // SelectedValue is stored as -1.
                if (m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgBoost != -1)
                {
                    this.ListActuatorLine[i].cmbBoost.SelectedValue = this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgBoost;
                }
                else
                {
                    this.ListActuatorLine[i].cmbBoost.SelectedIndex = -1;
                }
                if (m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgPowerSaving != -1)
                {
                    this.ListActuatorLine[i].cmbPowerSaving.SelectedValue = this.m_InfoEasyPower[m_NoPageEasyPower].Actuator[i].FlgPowerSaving;
                }
                else
                {
                    this.ListActuatorLine[i].cmbPowerSaving.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// ページの追加を行うためのテンポラリを作成
        /// </summary>
        private void CreateTabForAddPagesEasyPower()
        {
            // The add tab is appended last with a localized caption; entering it creates a
            // controller page.
            TabPage AddTabPage = new TabPage(libUI.CALF000.ADD_TAB_PAGE[int.Parse(this.m_sLanguage)]);
            AddTabPage.BackColor = this.grpControlerEasyPower.BackColor;
            // The tab's Enter event, not a click, triggers page creation, so selecting it by
            // keyboard also adds a page.
            AddTabPage.Enter += new System.EventHandler(this.tabPageAddEasyPower_Enter);
            this.TabEasyPower.TabPages.Add(AddTabPage);
        }

        /// <summary>
        /// 追加ページの選択時発生イベント
        /// </summary>
        private void tabPageAddEasyPower_Enter(object sender, System.EventArgs e)
        {
            // Adding a page marks the results stale.
            SetBoldBtnCalculateEasyPower(true);
            // 最終タブのページが選択された時は新規のページを追加する
            int _noNewPage = this.m_CountCtrlEasyPower;
            // The new page goes at index m_CountCtrlEasyPower, just before the add tab; for
            // example, with 3 pages the new page is index 3 and the add tab moves to 4.
            AddNewController(_noNewPage);
            // Selecting the new page fires its Enter handler, which loads its freshly cleared
            // entry into the panel.
            this.TabEasyPower.SelectedIndex = _noNewPage;
            // Index 15 is the sixteenth page, so the add tab is removed and no more pages can be
            // added; btnDeleteCtrlEasyPower_Click recreates it when the count drops back to 15.
            if (_noNewPage == 15)
            {
                // 最大数になった場合作成ページ用のページを削除する
                this.TabEasyPower.TabPages.RemoveAt(this.TabEasyPower.TabCount - 1);
            }
        }

        /// <summary>
        /// 新規コントローラを作成する
        /// </summary>
        private void AddNewController(int noController)
        {
            // The caption is the one-based page number followed by a localized suffix.
            TabPage PageCtrl = new TabPage(Convert.ToString(noController + 1) + libUI.CALF000.CTRL_ORDER[int.Parse(m_sLanguage)]);
            PageCtrl.BackColor = this.grpControlerEasyPower.BackColor;
            PageCtrl.Enter += new System.EventHandler(this.tabPageCtrlEasyPower_Enter);
            PageCtrl.Leave += new System.EventHandler(this.tabPageCtrlEasyPower_Leave);
            // Inserting at noController keeps tab index i matched to m_InfoEasyPower[i]; callers
            // pass the current count.
            this.TabEasyPower.TabPages.Insert(noController, PageCtrl);

            // The entry at the old count, the same index as the new tab, is cleared before the
            // count grows, so the new page starts empty.
            m_InfoEasyPower[this.m_CountCtrlEasyPower].Clear();

            this.m_CountCtrlEasyPower++;
        }

        /// <summary>
        /// 通常ページが保管したときのイベント
        /// </summary>
        private void tabPageCtrlEasyPower_Enter(object sender, System.EventArgs e)
        {
            // sender is the page being entered.
            TabPage selpage = (TabPage)sender;
            // When the recorded page already equals the selected tab, nothing is reloaded, so the
            // panel keeps its current input instead of having saved data written over it.
            if (this.m_NoPageEasyPower == this.TabEasyPower.SelectedIndex)
            {
                //001811の対応。タブ追加後フォーカスを移動しない場合の対策
                return;
            }

            // 入力フォームの表示データをセットする。
            // 基本条件
            FontStyle fontBackUp = this.btnCalculateEasyPower.Font.Style;
            // The page index is updated before the reload, so SetInputFormFromDataEasyPower reads
            // the newly selected page's entry.
            this.m_NoPageEasyPower = this.TabEasyPower.SelectedIndex;
            // The single shared panel is moved onto the entered page.
            pnlConditionEasyPower.Parent = selpage;
            SetInputFormFromDataEasyPower();
            // Reloading fires change handlers that bold the button. If the results were current
            // before, the button is set back, so switching tabs alone does not mark them stale.
            if (fontBackUp == FontStyle.Regular)
            {
                SetBoldBtnCalculateEasyPower(false);
            }
        }

        /// <summary>
        /// easy指定ページが他へ渡るときの処理
        /// </summary>
        private void tabPageCtrlEasyPower_Leave(object sender, System.EventArgs e)
        {
            // 入力された値をデータにセット
            SetDataFromInputFormEasyPower();
        }

        /// <summary>
        /// コントローラを削除
        /// </summary>
        private void btnDeleteCtrlEasyPower_Click(object sender, System.EventArgs e)
        {
            // Confirmation is asked only when the page has input, meaning EC is checked, a series
            // is selected or the brake is checked.
            if (cbEcEasyPower.Checked || cmbCtlSeriesEasyPower.SelectedIndex != -1 || cbBrakeExsitsEasyPower.Checked)
            {
                if (MessageBox.Show(this, libUI.Message.E000_026[int.Parse(this.m_sLanguage)],
                libUI.Message.W[int.Parse(this.m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            SetBoldBtnCalculateEasyPower(true);
            // Deletion targets the page currently shown in the panel.
            int _noPage = this.m_NoPageEasyPower;
            // A TabCount of 2 means one controller page plus the add tab; the last page is never
            // removed, only reset.
            if (TabEasyPower.TabCount == 2)
            {
                // 残りがタブ設定ページのみの場合はクリアするのみ
                this.cbEcEasyPower.Checked = false;
                cmbCtlSeriesEasyPower.SelectedIndex = -1;
                this.cbBrakeExsitsEasyPower.Checked = false;
                return;
            }
            //追加ページ分を見た上で判定 && 削除対象タブが最大 || 追加タブを見ない場合 && 削除対象タブが最大の１つ下
            if (((this.m_CountCtrlEasyPower >= 16) && (_noPage == TabEasyPower.TabCount - 1))
                || ((this.m_CountCtrlEasyPower < 16) && (_noPage == TabEasyPower.TabCount - 2)))
            {
                // A neighbour is selected before deleting. Example: three pages plus the add tab
                // (TabCount 4); deleting page 2 selects page 1, and deleting page 0 selects page
                // 1. With 16 pages and no add tab, deleting page 15 selects 14. The switch fires
                // Leave, so the page being deleted is saved first and then overwritten by the
                // shift.
                TabEasyPower.SelectedIndex = _noPage - 1;
            }
            else
            {
                // Any page that is not last selects the page after it, which moves into the
                // deleted slot.
                TabEasyPower.SelectedIndex = _noPage + 1;
            }

            //現在のコントローラを削除する。
            DeleteController(_noPage);

            //削除した結果、最大数ー１の時は最終位置にページ追加用のタブを作成
            if (this.m_CountCtrlEasyPower == 15)
            {
                // A count of 15 after deleting means it was 16, when the add tab had been removed,
                // so the add tab is appended again.
                CreateTabForAddPagesEasyPower();
            }
        }

        /// <summary>
        /// コントローラ削除処理
        /// </summary>
        private void DeleteController(int noController)
        {
            // 削除対象以下のコントローラを１つ上に上げる
            for (int i = noController; i < this.m_CountCtrlEasyPower - 1; i++)
            {
                // Entries after the deleted one move up one slot. The old last entry keeps a stale
                // copy beyond the count, which AddNewController clears before reuse.
                this.m_InfoEasyPower[i].Copy(this.m_InfoEasyPower[i + 1]);
            }
            this.m_CountCtrlEasyPower--;
            if (this.m_NoPageEasyPower > noController)
            {
                // Keeps m_NoPageEasyPower on the same page. Example: deleting 0 after selecting 1
                // sets it to 1, and it becomes 0, where that tab now sits.
                this.m_NoPageEasyPower--;
            }
            // The tab is removed after the data shift, so tab index i still matches
            // m_InfoEasyPower[i].
            TabEasyPower.TabPages.RemoveAt(noController);

            for (int i = noController; i < this.m_CountCtrlEasyPower; i++)
            {
                // Only tabs from the deleted index onward change number, so only those captions
                // are renumbered.
                TabEasyPower.TabPages[i].Text = Convert.ToString(i + 1) + calculatorUI.lib.libUI.CALF000.CTRL_ORDER[int.Parse(this.m_sLanguage)];
            }
        }

        /// <summary>
        /// 算出
        /// </summary>
        private void btnCalculateEasyPower_Click(object sender, EventArgs e)
        {
            // Results are computed from m_InfoEasyPower, not from the controls, so the current
            // page is saved first.
            decimal _capacitorTotal = 0;
            int _psa24No50;
            int _psa24No100;
            decimal _peekTotalWattage;
            int _psa24PeekNo;

            // 入力情報をデータオブジェクトに書き込み
            SetDataFromInputFormEasyPower();

            // 軸構成を確認して、ノータッチのところがないかをチェックする
            if (CheckNotInputEasyPower())
            {
                // ノータッチがある場合は入力をうながすダイアログを表示して終了
                this.lblTotalRatingWattageValue.Text = "";
                // A failed check blanks every result label, so no earlier results stay on screen.
                this.lblPsa24FanValue.Text = "";
                this.lblPsa24NoFanValue.Text = "";
                this.lblTotalPeekWattageValue.Text = "";
                this.lblPsa24PeekValue.Text = "";

                // The checker has already selected the incomplete tab and focused its control;
                // this only reports the error.
                MessageBox.Show(this, libUI.Message.E000_025[int.Parse(this.m_sLanguage)],
                    libUI.Message.E[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // カスケード最大接続数を超えてないかチェックする

            for (int nowc = 0; nowc < m_CountCtrlEasyPower; nowc++)
            {
                // Each controller's axis configuration is checked in page order; the first failure
                // blanks the results, shows that tab and stops the calculation.
                if (!(CheckAxisConfiguration(nowc)))
                {
                    this.lblTotalRatingWattageValue.Text = "";
                    this.lblPsa24FanValue.Text = "";
                    this.lblPsa24NoFanValue.Text = "";
                    this.lblTotalPeekWattageValue.Text = "";
                    this.lblPsa24PeekValue.Text = "";
                    this.TabEasyPower.SelectedIndex = nowc;

                    return;
                }
            }


            // Both totals accumulate across all controller pages.
            _capacitorTotal = 0;
            _peekTotalWattage = 0;
            for (int i = 0; i < m_CountCtrlEasyPower; i++)
            {
                decimal _ratingTotal = 0;
                decimal _peekTotal = 0;
                decimal _brakeWattageTotal = 0;
                decimal _ctrlWattage = 0;
                decimal _fbWattage = 0;
                decimal _unitWattage = 0;

                // Controller, FB and brake wattages come from one lookup by controller series and
                // type.
                calculatorUI.lib.S_InfoControllerWattageEasyPower wariva = calculatorUI.lib.DBFunc.GetControllerWattageEasyPower(m_InfoEasyPower[i].Series, m_InfoEasyPower[i].Type);
                _ctrlWattage = wariva.WattageController;
                _fbWattage = wariva.WattageFB;

                if (m_InfoEasyPower[i].isUseBrake)
                {
                    for (int j = 0; j < m_InfoEasyPower[i].CountAxis; j++)
                    {
                        // A non-zero driver type adds the 24V brake value per axis, and type 0
                        // adds the 200V value; without the brake, nothing is added.
                        if (calculatorUI.lib.comFuncUI.GetDrvTypeActuator(m_InfoEasyPower[i].Actuator[j].Series, m_InfoEasyPower[i].Actuator[j].Type, m_InfoEasyPower[i].Actuator[j].Motor) != 0)
                        {
                            _brakeWattageTotal = _brakeWattageTotal + wariva.WattageBrake24V;
                        }
                        else
                        {
                            _brakeWattageTotal += wariva.WattageBrake200V;
                        }
                    }
                }

                // Non-zero only for the RCON series; see GetWattageDriverUnit.
                _unitWattage = GetWattageDriverUnit(i); // 電源ベース代

                // 軸情報取得
                for (int j = 0; j < m_InfoEasyPower[i].CountAxis; j++)
                {
                    decimal[] TempWattage;
                    // Returns per-axis wattage, where element 0 is rated and element 1 is peak.
                    TempWattage = DBFunc.GetActuatorWattageEasyPower(
                        m_InfoEasyPower[i].Series,
                        m_InfoEasyPower[i].Type,
                        m_InfoEasyPower[i].Actuator[j].Series,
                        m_InfoEasyPower[i].Actuator[j].Type,
                        m_InfoEasyPower[i].Actuator[j].Motor,
                        m_InfoEasyPower[i].Actuator[j].FlgBoost,
                        m_InfoEasyPower[i].Actuator[j].FlgPowerSaving);
                    _ratingTotal += TempWattage[0]; // 定格消費電力
                    _peekTotal += TempWattage[1]; // 瞬時消費電力
                }

                // The rated and peak totals share the controller, FB, brake and unit parts; only
                // the actuator part differs. Example: controller 10, FB 2, brake 0, unit 9.6,
                // actuator rated 50 and peak 120 give 71.6 rated and 141.6 peak.
                _capacitorTotal = _capacitorTotal + _ctrlWattage + _fbWattage + _brakeWattageTotal + _unitWattage + _ratingTotal;
                _peekTotalWattage = _peekTotalWattage + _ctrlWattage + _fbWattage + _brakeWattageTotal + _unitWattage + _peekTotal;

            }

            // 必要台数計算
            if (_capacitorTotal > 0)
            {
                // The count is 1 while the total is at most the rated value; above it, the total
                // is divided by rated × 0.9 and rounded up. Example: rated 300 and total 500 give
                // 500 > 300, so ceil(500 / 270) = 2; a total of 290 stays 1.
                _psa24No50 = 1;
                if (_capacitorTotal > ListPSA24[1].wattageRated)
                {
                    _psa24No50 = (int)(Math.Ceiling(_capacitorTotal / (ListPSA24[1].wattageRated * (decimal)0.9)));
                }
                _psa24No100 = 1;
                if (_capacitorTotal > ListPSA24[0].wattageRated)
                {
                    // The same rule, using ListPSA24[0] instead of ListPSA24[1].
                    _psa24No100 = (int)(Math.Ceiling(_capacitorTotal / (ListPSA24[0].wattageRated * (decimal)0.9)));
                }
            }
            else
            {
                // A zero total gives zero units instead of one.
                _psa24No50 = 0;
                _psa24No100 = 0;
            }

            if (_peekTotalWattage > 0)
            {
                _psa24PeekNo = 1;
                // The peak count uses only ListPSA24[0].wattagePeek, with the same rule: 1 up to
                // the peak value, then the total divided by peak × 0.9, rounded up.
                if (_peekTotalWattage > ListPSA24[0].wattagePeek)
                {
                    _psa24PeekNo = (int)(Math.Ceiling(_peekTotalWattage / (ListPSA24[0].wattagePeek * (decimal)0.9)));
                }
            }
            else
            {
                _psa24PeekNo = 0;
            }

            // Totals are formatted with m_FormatDecimalBasic_EasyCalcPowerConsumption.
            this.lblTotalRatingWattageValue.Text = (_capacitorTotal.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption));
            // Exactly 5 shows yellow, more than 5 shows red, and anything else takes the total
            // label's colour; the same rule is applied to each count.
            if (_psa24No50 == 5)
            {
                this.lblPsa24FanValue.ForeColor = Color.Yellow;
            }
            else if (_psa24No50 > 5)
            {
                this.lblPsa24FanValue.ForeColor = Color.Red;
            }
            else
            {
                this.lblPsa24FanValue.ForeColor = this.lblTotalRatingWattageValue.ForeColor;
            }

            this.lblPsa24FanValue.Text = (_psa24No50.ToString());
            if (_psa24No100 == 5)
            {
                this.lblPsa24NoFanValue.ForeColor = Color.Yellow;
            }
            else if (_psa24No100 > 5)
            {
                this.lblPsa24NoFanValue.ForeColor = Color.Red;
            }
            else
            {
                this.lblPsa24NoFanValue.ForeColor = this.lblTotalRatingWattageValue.ForeColor;
            }

            this.lblPsa24NoFanValue.Text = (_psa24No100.ToString());
            this.lblTotalPeekWattageValue.Text = (_peekTotalWattage.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption));

            if (_psa24PeekNo == 5)
            {
                this.lblPsa24PeekValue.ForeColor = Color.Yellow;
            }
            else if (_psa24PeekNo > 5)
            {
                this.lblPsa24PeekValue.ForeColor = Color.Red;
            }
            else
            {
                this.lblPsa24PeekValue.ForeColor = this.lblTotalPeekWattageValue.ForeColor;
            }

            this.lblPsa24PeekValue.Text = (_psa24PeekNo.ToString());

            // ０付加が４桁になった場合はフォントサイズ調整
            if (_capacitorTotal < 10000)
            {
                // Totals below 10000 use the panel font plus 3 points, and larger totals plus 1
                // point, so their longer text takes less width.
                this.lblTotalRatingWattageValue.Font = new Font(this.pnlEasyPower.Font.Name, this.pnlEasyPower.Font.Size + 3, FontStyle.Bold);
            }
            else
            {
                this.lblTotalRatingWattageValue.Font = new Font(this.pnlEasyPower.Font.Name, this.pnlEasyPower.Font.Size + 1, FontStyle.Bold);
            }

            if (_peekTotalWattage < 10000)
            {
                this.lblTotalPeekWattageValue.Font = new Font(this.pnlEasyPower.Font.Name, this.pnlEasyPower.Font.Size + 3, FontStyle.Bold);
            }
            else
            {
                this.lblTotalPeekWattageValue.Font = new Font(this.pnlEasyPower.Font.Name, this.pnlEasyPower.Font.Size + 1, FontStyle.Bold);
            }

            // Results now match the input, so the button returns to regular.
            SetBoldBtnCalculateEasyPower(false);
        }

        /// <summary>
        /// 軸構成入力チェック処理
        /// </summary>
        /// <returns>false：入力OK true：入力NG</returns>
        private bool CheckNotInputEasyPower()
        {
            // Returns true at the first missing item after selecting its tab and focusing its
            // control. Selecting the tab fires Leave and Enter, so the panel shows that page
            // before focus moves. Order: controller series, type, axis count, then for each axis
            // its series, type, motor, boost and power saving.
            for (int i = 0; i < m_CountCtrlEasyPower; i++)
            {
                // EC pages skip the controller checks and check exactly one axis.
                int _tmpAxis = 1;
                if (!m_InfoEasyPower[i].isEc)
                {
                    if (m_InfoEasyPower[i].Series.Length == 0)
                    {
                        TabEasyPower.SelectedIndex = i;
                        cmbCtlSeriesEasyPower.Focus();
                        return true;

                    }
                    if (m_InfoEasyPower[i].Type.Length == 0)
                    {
                        TabEasyPower.SelectedIndex = i;
                        cmbCtlTypeEasyPower.Focus();
                        return true;
                    }
                    if (m_InfoEasyPower[i].CountAxis == 0)
                    {
                        TabEasyPower.SelectedIndex = i;
                        cmbCountAxisEasyPower.Focus();
                        return true;
                    }
                    // For non-EC pages, only the CountAxis rows are checked, matching what the
                    // calculation reads.
                    _tmpAxis = m_InfoEasyPower[i].CountAxis;
                }
                for (int j = 0; j < _tmpAxis; j++)
                {
                    if (m_InfoEasyPower[i].Actuator[j].Series.Length == 0)
                    {
                        TabEasyPower.SelectedIndex = i;
                        ListActuatorLine[j].cmbSeries.Focus();
                        return true;
                    }
                    if (m_InfoEasyPower[i].Actuator[j].Type.Length == 0)
                    {
                        TabEasyPower.SelectedIndex = i;
                        ListActuatorLine[j].cmbType.Focus();
                        return true;
                    }
                    if (!m_InfoEasyPower[i].isEc)
                    {
                        // Motor and power saving are not checked for EC, since their boxes are
                        // hidden there and fixed values are stored.
                        if (m_InfoEasyPower[i].Actuator[j].Motor.Length == 0)
                        {
                            TabEasyPower.SelectedIndex = i;
                            ListActuatorLine[j].cmbMotor.Focus();
                            return true;
                        }
                    }
                    if (m_InfoEasyPower[i].Actuator[j].FlgBoost == -1)
                    {
                        TabEasyPower.SelectedIndex = i;
                        ListActuatorLine[j].cmbBoost.Focus();
                        return true;
                    }
                    if (!m_InfoEasyPower[i].isEc)
                    {
                        if (m_InfoEasyPower[i].Actuator[j].FlgPowerSaving == -1)
                        {
                            TabEasyPower.SelectedIndex = i;
                            ListActuatorLine[j].cmbPowerSaving.Focus();
                            return true;
                        }
                    }
                }
            }
            // false means every page is complete.
            return false;
        }

        /// <summary>
        /// 電源ユニットの消費電力を計算して返す
        /// </summary>
        private decimal GetWattageDriverUnit(int noCtrl)
        {
            // One counter per driver type, indexed by the value GetDrvTypeActuator returns, so
            // that value must be between 0 and 5.
            int[] _drvCount = new int[6];  // COUNT(0) 計算不可項目用
            decimal _RetWattage;           // 電源ベース部消費電力

            // The comparison is exact, so only the series text "RCON" gets a unit wattage; every
            // other series adds 0.
            if (m_InfoEasyPower[noCtrl].Series != "RCON")
            {
                // 該当しないコントローラならば0を返して終了。
                return 0;
            }

            // ドライバタイプ別に台数を取得する。
            for (int i = 0; i < m_InfoEasyPower[noCtrl].CountAxis; i++)
            {
                // Axes are counted by driver type so each type can be grouped into whole drivers.
                int _drvtype = calculatorUI.lib.comFuncUI.GetDrvTypeActuator(m_InfoEasyPower[noCtrl].Actuator[i].Series, m_InfoEasyPower[noCtrl].Actuator[i].Type, m_InfoEasyPower[noCtrl].Actuator[i].Motor);
                _drvCount[_drvtype]++;
            }

            // ドライバタイプ別消費電力合算
            _RetWattage = 0;
            for (int i = 0; i < _drvCount.Length; i++)
            {
                if (_drvCount[i] > 0)
                {
                    // ドライバ数取得
                    int _unitDriverNumber = (int.Parse(DBFunc.GetCtrlDriverInfo(m_InfoEasyPower[noCtrl].Series, i).Rows[0]["MAX_QNT_AXIS"].ToString()));

                    // ドライバ消費電力取得
                    decimal _unitDriverWattage = (decimal)4.8;

                    // ドライバ数で割った商を算定
                    int _driverCtr = (_drvCount[i] + _unitDriverNumber - 1) / _unitDriverNumber;

                    // 消費電力をトータルに追加
                    _RetWattage += (_driverCtr * _unitDriverWattage);
                }
            }

            return _RetWattage;

        }

        /// <summary>
        /// タブページを右クリックでリスト表示
        /// </summary>
        private void TabEasyPower_MouseDown(object sender, MouseEventArgs e)
        {
            TabControl s = (TabControl)sender;

            // The flag is reset on every press and set only when a right press lands on a
            // controller tab. Indices stop at m_CountCtrlEasyPower, which excludes the add tab.
            m_bRequestContextMenuEasyPower = false;

            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < m_CountCtrlEasyPower; i++)
                {
                    if (s.GetTabRect(i).Contains(e.X, e.Y))
                    {
                        m_bRequestContextMenuEasyPower = true;
                        // Selecting the tab fires its Enter handler, so the panel shows the page
                        // the menu will delete.
                        s.SelectedTab = (TabPage)s.GetControl(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// TabPageのContextMenuを表示する
        /// </summary>
        private void TabEasyPower_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only if the matching press hit a controller tab; the caption is
            // localized each time the menu is shown.
            if (e.Button == MouseButtons.Right && m_bRequestContextMenuEasyPower)
            {
                tsmiDeleteTabPageEasyPower.Text = libUI.CALF021.MENU_DELETE[int.Parse(this.m_sLanguage)];
                this.cmsTabPageEasyPower.Show((TabControl)sender, e.Location);
            }

            // Cleared on every release, so a later right click on empty space cannot reuse an old
            // press.
            m_bRequestContextMenuEasyPower = false;
        }

        /// <summary>
        /// ContextMenuのItemを押したときのイベント
        /// </summary>
        private void cmsTabPageEasyPower_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;

            // Delete is routed through the button's click, so it gets the same confirmation and
            // neighbour selection as the button.
            if (e.ClickedItem == tsmiDeleteTabPageEasyPower)
            {
                btnDeleteCtrlEasyPower.PerformClick();
            }
        }

        /// <summary>
        /// 算出ボタンのフォントスタイル変更
        /// </summary>
        private void SetBoldBtnCalculateEasyPower(bool isNeedCalc)
        {
            // The button grows by 3 points when bolded and shrinks by 3 when set back to regular.
            // The style checks stop repeated calls from changing the size again; for example, 9pt
            // becomes 12pt bold, then 9pt regular.
            if (isNeedCalc)
            {
                if (this.btnCalculateEasyPower.Font.Style != FontStyle.Bold)
                {
                    this.btnCalculateEasyPower.Font = new Font(this.btnCalculateEasyPower.Font.FontFamily, this.btnCalculateEasyPower.Font.Size + 3, FontStyle.Bold);
                }
            }
            else
            {
                if (this.btnCalculateEasyPower.Font.Style != FontStyle.Regular)
                {
                    this.btnCalculateEasyPower.Font = new Font(this.btnCalculateEasyPower.Font.FontFamily, this.btnCalculateEasyPower.Font.Size - 3, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// 再計算する条件
        /// </summary>
        private void EasyPowerActuatorInputLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change in an actuator row marks the results stale.
            SetBoldBtnCalculateEasyPower(true);
        }
        #endregion easypower
    }
}
