/*
 * Handles selection changes on the actuator and controller combo boxes of one condition-setting
 * tab and keeps the dependent controls in step. Each tab's controls are found by name, as a fixed
 * prefix plus the 1-based tab number, and returned as ordered lists whose positions the other
 * methods rely on. The dependent-combo cascades run in comFuncUI, which gets the list, the
 * language index and m_bComboActionFlg by ref. The combo handlers only run their cascade when that
 * flag is true. Controller changes also rebuild the connecting-axis list and trim
 * m_dtblControllerAxis_tmp. Model-string input and getActuatorCD convert between a model code
 * string and the combo selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        /// <summary>
        /// The tab number passed on is SelectedIndex + 1 because control names carry a 1-based
        /// suffix: the first tab gives 1, matching names such as "cmbMotorType_1". With no tab
        /// selected, SelectedIndex is -1, which gives 0, and the set*After methods return at once
        /// for iTabNo &lt;= 0.
        /// </summary>
        private void cmbMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // m_bComboActionFlg is false while code fills or sets the combos. It is also passed by
            // ref into the comFuncUI cascades, so changes made during a cascade come back here and
            // are dropped instead of starting a second cascade.
            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            // The ribbon gets the same (now false) enabled state as btnDispChange, so both stay
            // disabled until the actuator is updated.
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            this.setMotorTypeAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        private void cmbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            // Clearing m_FlgInputModelText makes getActuatorCD take its creep and home-type
            // suffixes from the details table again, not from values parsed out of a typed model
            // string. The series and type handlers clear it; the motor type, encoder, motor, lead,
            // boost and acceleration-deceleration handlers leave it as it is.
            this.m_FlgInputModelText = false;
            this.setSeriesAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            // A type change drops any model-text origin in the same way as a series change, then
            // cascades from the type combo onward.
            this.m_FlgInputModelText = false;
            this.setTypeAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        private void cmbEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            // The encoder cascade runs for the selected tab only; the other tabs' combos are not
            // touched.
            this.setEncoderAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        private void cmbMotor_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            this.setMotorAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        private void cmbLead_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            this.setLeadAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        /// <summary>
        /// Boost and acceleration-deceleration changes both run setBoostAfter, so both go through
        /// comFuncUI.setBoostAfter with the same combo list.
        /// </summary>
        private void cmbBoost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            this.setBoostAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        private void cmbAccelerationDeceleration_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                // 読込等によりコンボボックスの値が設
                // 定されている場合は処理しない
                return;
            }

            //コンボボックスの値が変更されたらアクチュエータ更新ボタンを有効にする
            m_bIsUpdateActuator = true;
            this.btnUpdate.Enabled = true;

            //コンボボックスの値が変更されたらディスプレイ変更ボタンを無効にする
            this.btnDispChange.Enabled = false;
            MainForm.f060_RibbonEditPos(this.btnDispChange.Enabled);
            // This calls the same linkage as the boost handler, so both combos lead to an
            // identical comFuncUI call.
            this.setBoostAfter(this.tabActuatorAxis.SelectedIndex + 1); // 関連コンボボックス連動処理
        }

        /// <summary>
        /// モータタイプ関連値変更
        /// </summary>
        private void setMotorTypeAfter(int iTabNo)
        {
            // A zero or negative tab number has no matching controls, so nothing is done.
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            // A null list means at least one of the eleven named combos could not be found for
            // this tab; the cascade is skipped as a whole.
            if (cmbBox == null)
            {
                return;
            }

            // In WinForms a child's Visible reads false while its container is hidden. The panel
            // is therefore shown only for the cascade call, so any Visible read on the combos
            // during the call reflects their own setting. The saved value is restored afterward,
            // so the user sees no change.
            bool bVisible = pnlActuator.Visible; // 現在の表示状態保持 アクチュエータが非表示
            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            pnlActuator.Visible = true; // comFuncUIに表示状態変更関数が移ったため強制的に表示
            // The flag goes by ref so the cascade can hold off the SelectedIndexChanged handlers
            // while it fills child combos.
            comFuncUI.setMotorTypeAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            pnlActuator.Visible = bVisible; // 現在の表示状態にもどす アクチュエータが非表示
            //-------------------------------------------//
        }

        /// <summary>
        /// コンボシリーズ関連値変更
        /// </summary>
        private void setSeriesAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            // This uses the same save, show and restore of pnlActuator as setMotorTypeAfter,
            // wrapped around the series cascade.
            bool bVisible = pnlActuator.Visible; // 現在の表示状態保持 アクチュエータが非表示

            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            pnlActuator.Visible = true; // comFuncUIに表示状態変更関数が移ったため強制的に表示
            comFuncUI.setSeriesAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            pnlActuator.Visible = bVisible; // 現在の表示状態にもどす アクチュエータが非表示
            //-------------------------------------------//
        }

        /// <summary>
        /// タイプ関連値変更
        /// </summary>
        private void setTypeAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            bool bVisible = pnlActuator.Visible; // 現在の表示状態保持 アクチュエータが非表示
            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            pnlActuator.Visible = true; // comFuncUIに表示状態変更関数が移ったため強制的に表示
            // The type cascade gets the full eleven-combo list, so it can change any combo after
            // the type position.
            comFuncUI.setTypeAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            pnlActuator.Visible = bVisible; // 現在の表示状態にもどす アクチュエータが非表示
            //-------------------------------------------//
        }

        /// <summary>
        /// モータ関連値変更
        /// </summary>
        private void setMotorAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            bool bVisible = pnlActuator.Visible; // 現在の表示状態保持 アクチュエータが非表示
            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            pnlActuator.Visible = true; // comFuncUIに表示状態変更関数が移ったため強制的に表示
            // The panel visibility is restored right after this call, so the combos are only
            // forced visible for the length of the cascade.
            comFuncUI.setMotorAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            pnlActuator.Visible = bVisible; // 現在の表示状態にもどす アクチュエータが非表示
            //-------------------------------------------//
        }

        /// <summary>
        /// エンコーダ関連値変更
        /// </summary>
        private void setEncoderAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            bool bVisible = pnlActuator.Visible; // 現在の表示状態保持 アクチュエータが非表示
            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            pnlActuator.Visible = true; // comFuncUIに表示状態変更関数が移ったため強制的に表示
            // The encoder cascade uses the same visibility wrapper as the other actuator cascades.
            comFuncUI.setEncoderAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            pnlActuator.Visible = bVisible; // 現在の表示状態にもどす アクチュエータが非表示
            //-------------------------------------------//
        }

        /// <summary>
        /// リード関連値変更
        /// </summary>
        private void setLeadAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            bool bVisible = pnlActuator.Visible; // 現在の表示状態保持 アクチュエータが非表示
            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            pnlActuator.Visible = true; // comFuncUIに表示状態変更関数が移ったため強制的に表示
            // The lead cascade uses the same visibility wrapper as the other actuator cascades.
            comFuncUI.setLeadAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            pnlActuator.Visible = bVisible; // 現在の表示状態にもどす アクチュエータが非表示
            //-------------------------------------------//
        }

        /// <summary>
        /// 加速度関連値変更
        /// </summary>
        private void setBoostAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getActuatorComboBox(iTabNo); // コンボボックスのリスト取得
            // Unlike the other actuator cascades, this one runs without forcing pnlActuator
            // visible.
            if (cmbBox == null)
            {
                return;
            }
            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            comFuncUI.setBoostAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            //-------------------------------------------//
        }

        /// <summary>
        /// アクチュエータコンボボックス取得
        /// </summary>
        private List<ComboBox> getActuatorComboBox(int iTabNo)
        {
            // The order of this list is a contract read by position elsewhere: 0 motor type, 1
            // series, 2 type, 3 encoder, 4 motor, 5 lead, 6 stroke, 7 postural, 8 brake, 9 boost,
            // 10 acceleration-deceleration. For iTabNo 3 the first lookup is "cmbMotorType_3".
            List<ComboBox> cmbList = new List<ComboBox>();
            // getComboName throws when a name is missing, since GetValue(0) on an empty Find
            // result throws, or when the control is not a ComboBox. The catch turns any such
            // failure into a null for the whole list rather than a partial one.
            try
            {
                cmbList.Add(this.getComboName("cmbMotorType_", iTabNo));
                cmbList.Add(this.getComboName("cmbSeries_", iTabNo));
                cmbList.Add(this.getComboName("cmbType_", iTabNo));
                cmbList.Add(this.getComboName("cmbEncoder_", iTabNo));
                cmbList.Add(this.getComboName("cmbMotor_", iTabNo));
                cmbList.Add(this.getComboName("cmbLead_", iTabNo));
                cmbList.Add(this.getComboName("cmbStroke_", iTabNo));
                cmbList.Add(this.getComboName("cmbPostural_", iTabNo));
                cmbList.Add(this.getComboName("cmbBrake_", iTabNo));
                cmbList.Add(this.getComboName("cmbBoost_", iTabNo));
                cmbList.Add(this.getComboName("cmbAccelerationDeceleration_", iTabNo));
                return cmbList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void setControllerSeriesAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            // The controller cascade runs without the pnlActuator visibility wrapper used by the
            // actuator cascades.
            var cmbBox = this.getControllerComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            comFuncUI.setControllerSeriesAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            //-------------------------------------------//
        }

        /// <summary>
        /// The result has three positions: 0 home type, 1 creep, 2 operation method. As with the
        /// other lists, one missing control yields null.
        /// </summary>
        private List<ComboBox> getDetailsComboBox(int iTabNo)
        {
            List<ComboBox> cmbList = new List<ComboBox>();
            try
            {
                cmbList.Add(this.getComboName("cmbHomeType_", iTabNo));
                cmbList.Add(this.getComboName("cmbCreep_", iTabNo));
                cmbList.Add(this.getComboName("cmbOperationMethod_", iTabNo));
                return cmbList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The result has five positions read elsewhere by index: 0 controller series, 1 controller
        /// type, 2 IO type, 3 connecting axis, 4 power supply voltage.
        /// </summary>
        private List<ComboBox> getControllerComboBox(int iTabNo)
        {
            List<ComboBox> cmbList = new List<ComboBox>();
            try
            {
                cmbList.Add(this.getComboName("cmbControllerSeries_", iTabNo));
                cmbList.Add(this.getComboName("cmbControllerType_", iTabNo));
                cmbList.Add(this.getComboName("cmbIOType_", iTabNo));
                cmbList.Add(this.getComboName("cmbConnectingAxis_", iTabNo));
                cmbList.Add(this.getComboName("cmbPowerSupplyVoltage_", iTabNo));  // (耐環境機器追加)
                return cmbList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        ///  関連値変更
        /// </summary>
        private void setControllerTypeAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getControllerComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            // The controller type's SelectedValue is read further down, so nothing is done until a
            // type is selected.
            if (cmbBox[1].SelectedIndex == -1)
            {
                return;
            }

            DataTable dtbl = new DataTable();
            // IDController stays empty when no controller row matches the series and type
            // selection.
            string IDController = "";


            // 連動処理
            // comFuncUI移動
            //-------------------------------------------//
            comFuncUI.setControllerTypeAfter(cmbBox, m_sLanguage, ref m_bComboActionFlg);
            //-------------------------------------------//

            //アクチュエータの取得

            libUI.MyComboBoxItem li;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ID_SERIES_CONTROLLER", cmbBox[0].SelectedValue.ToString());
            dic.Add("ID_TYPE_CONTROLLER", cmbBox[1].SelectedValue.ToString());
            // The controller ID is found from the selected series and type IDs, and only the first
            // matching row is used.
            dtbl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dic); // control_view.sql
            if (dtbl.Rows.Count >= 1)
            {
                IDController = dtbl.Rows[0]["ID_CONTROLLER"].ToString();

            }

            // 接続軸のリストボックスを取得
            ListBox lstBox = this.getListName("LstConnectingAxis_", iTabNo);
            // Both the connecting-axis list and its backup list must exist; if either is missing,
            // the method stops before any list or table is changed.
            if (lstBox == null)
            {
                return;
            }

            // 前回選択状態のリストボックスを取得
            ListBox lstBoxBefor = this.getListName("LstConnectingAxisBK_", iTabNo);
            if (lstBoxBefor == null)
            {
                return;
            }

            // 前回選択状態のリストボックスの内容を全消去
            lstBoxBefor.Items.Clear();

            // dt is an empty copy of the actuator table's schema. It gets one row for each item
            // added to lstBox, so row i of dt always matches list item i. The selection loop below
            // depends on that.
            DataTable dt = m_dtblActuator_tmp.Clone();
            TextBox txtController = this.getTxtName("txtController_", iTabNo);
            lstBox.Items.Clear();

            // An empty filter takes all rows, and the sort argument is the DisplayOrder column
            // name, so list items appear in display order.
            foreach (DataRow dr in m_dtblActuator_tmp.Select("", libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                DataRow drH = dt.NewRow();

                // ItemArrayプロパティでまとめて代入
                drH.ItemArray = dr.ItemArray;
                Dictionary<string, string> dic2 = new Dictionary<string, string>();

                dic2.Add("ID_MODEL_DETAIL", dr["IDModelDetail"].ToString());
                dic2.Add("ID_CONTROLLER", IDController);
                // Any row returned means this model detail supports the chosen controller. Only
                // supported actuators are listed.
                dtbl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_ID_MODEL_DETAIL, dic2);  // actuator_support_controller_list.sql
                if (dtbl.Rows.Count >= 1)
                {


                    // The list item is built from positions 1 and 10 of the actuator row.
                    li = new libUI.MyComboBoxItem(dr[1].ToString(), dr[10].ToString());
                    lstBox.Items.Add(li);

                    // The row is added only together with its list item, which keeps the index
                    // alignment used for SetSelected.
                    dt.Rows.Add(drH);
                }
            }
            lstBox.ClearSelected();
            if (dt.Rows.Count > 0)
            {
                int I = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // Items are preselected when an axis row already assigns this actuator's Axis
                    // to this tab's controller number. For example, Axis "2" with controller text
                    // "1" gives the filter "Axis = '2' AND Controller = '1'".
                    var dV = m_dtblControllerAxis_tmp.Select("Axis = '" + dr["Axis"].ToString() + "' AND Controller = '" + txtController.Text + "'");
                    if (dV.Count() >= 1)
                    {
                        lstBox.SetSelected(I, true);
                    }
                    I++;
                }
                // The texts of the current selections are copied into the backup list, which is
                // cleared above, as the previous selection state.
                if (lstBox.SelectedItems.Count > 0)  	// 接続軸が未割り当てでないとき
                {
                    for (int i = 0; i < lstBox.SelectedItems.Count; i++)
                    {
                        lstBoxBefor.Items.Add(lstBox.SelectedItems[i].ToString());
                    }
                }
            }

            int ControllerAmount;
            // If the maximum-axis string does not parse, TryParse leaves ControllerAmount at 0,
            // and the title shows 0. A value of "4" gives 4.
            int.TryParse(comFuncUI.MaxAxisController(cmbBox[0].SelectedValue.ToString(), cmbBox[1].SelectedValue.ToString()), out ControllerAmount);
            // 接続軸の数の全角文字[○軸]を更新
            ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iTabNo.ToString(), true).ToArray().GetValue(0)).Text = libUI.CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)]
            + ControllerAmount.ToString() + libUI.CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];

            ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iTabNo.ToString(), true).ToArray().GetValue(0)).Width = getWidthGrpAxisAllocation(iTabNo);

            // Adding the single-quote char to the string gives a quoted filter; tab 2 becomes
            // "DisplayOrder = '2'". The first matching row holds this tab's controller number.
            var dtblConnectingAxis = m_dtblController_tmp.Select("DisplayOrder = " + '\u0027' + iTabNo + '\u0027');

            //並び順入れ替えのためソート
            DataView dataView = new DataView(MainForm.m_dtblController_Axis);
            dataView.Sort = libUI.CondSetFile.enControllerColAxis.Axis.ToString();
            MainForm.m_dtblController_Axis = dataView.ToTable();

            //コントローラのユニットを取得する
            Dictionary<string, string> dic3 = new Dictionary<string, string>();
            dic3.Add("ID_CONTROLLER", IDController);
            // The unit ID is taken from the first row returned for IDController, and it decides
            // actuator support in the loop below.
            string IDUnit = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.TBL_CONTROLLER, dic3).Rows[0]["ID_UNIT_CONTROLLER"].ToString();

            // Select returns an array snapshot, so rows can be removed from
            // m_dtblControllerAxis_tmp inside this loop without disturbing the iteration. The
            // controller number comes unquoted from position 1 of the tab's controller row.
            foreach (DataRow drAxis in m_dtblControllerAxis_tmp.Select("Controller = " + dtblConnectingAxis[0][1]))
            {
                // Position 2 of the axis row gives the axis. The first actuator on that axis
                // supplies position 1 for the support check.
                DataRow[] draActuator = m_dtblActuator_tmp.Select("Axis = '" + drAxis[2].ToString() + "'");

                if (comFuncUI.JudgeSupportActuator(m_dtblActuator_tmp, IDUnit, draActuator[0][1].ToString()) == false)
                {
                    //アクチュエータに対応していない場合は軸テーブルから削除
                    m_dtblControllerAxis_tmp.Rows.Remove(drAxis);
                }
            }


            //最大軸数オーバー分を削除
            comFuncUI.DeleteOverMaxAxis(int.Parse(dtblConnectingAxis[0][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                cmbBox[0].SelectedValue.ToString(), cmbBox[1].SelectedValue.ToString(), m_dtblActuator_tmp, m_dtblControllerAxis_tmp);
            // Slot pruning works on a copy, and the result then replaces m_dtblControllerAxis_tmp.
            // SetConnectList then redraws the tab from the trimmed table.
            DataTable i_Warning = m_dtblControllerAxis_tmp.Copy();
            //最大スロット数オーバー分を削除
            comFuncUI.DeleteOverMaxSlot(int.Parse(dtblConnectingAxis[0][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                cmbBox[0].SelectedValue.ToString(), cmbBox[1].SelectedValue.ToString(), m_dtblActuator_tmp, i_Warning);
            m_dtblControllerAxis_tmp = i_Warning.Copy();
            this.SetConnectList(iTabNo);
        }

        /// <summary>
        /// 電源電圧が変更された時の処理
        /// </summary>
        /// <param name="iTabNo">タブ番号（タブのIDは1から始まっている。）</param>

        private void setPowerSupplyVoltageAfter(int iTabNo)
        {
            if (iTabNo <= 0)
            {
                return;
            }
            var cmbBox = this.getControllerComboBox(iTabNo); // コンボボックスのリスト取得
            if (cmbBox == null)
            {
                return;
            }

            // Position 4 is the power supply voltage combo, and its SelectedValue is passed to the
            // wattage check below.
            if (cmbBox[4].SelectedIndex == -1)
            {
                return;
            }

            // The same quoted DisplayOrder lookup as in setControllerTypeAfter finds this tab's
            // controller row.
            var dtblConnectingAxis = m_dtblController_tmp.Select("DisplayOrder = " + '\u0027' + iTabNo + '\u0027');

            //並び順入れ替えのためソート
            DataView dataView = new DataView(m_dtblControllerAxis_tmp);
            dataView.Sort = libUI.CondSetFile.enControllerColAxis.Axis.ToString();
            m_dtblControllerAxis_tmp = dataView.ToTable();

            DataTable i_Warning = m_dtblControllerAxis_tmp.Copy();
            //接続アクチュエータの総消費電力オーバー分を削除
            comFuncUI.DeleteOverWattageTotalConnectAxis(int.Parse(dtblConnectingAxis[0][libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString()),
                cmbBox[0].SelectedValue.ToString(), cmbBox[1].SelectedValue.ToString(), cmbBox[4].SelectedValue.ToString(), m_dtblActuator_tmp, i_Warning, MainForm.m_sLanguage);

            // The pruned copy replaces the axis table before the connection list is redrawn.
            m_dtblControllerAxis_tmp = i_Warning.Copy();

            this.SetConnectList(iTabNo);
        }

        /// <summary>
        /// コンボボックスコントロール取得
        /// 特定の名前であることが分かっているコンボボックスを返却する
        /// </summary>
        /// <param name="sComboName">選択したタブページのコンボボックスのリスト</param>
        /// <param name="iTabNo">選択したタブのTagに設定されている番号</param>
        private ComboBox getComboName(string sComboName, int iTabNo)
        {
            // This getter has no catch. A missing name or a non-ComboBox control throws, and the
            // list builders above turn that into null.
            return (ComboBox)(this.Controls.Find(sComboName + iTabNo.ToString(), true).ToArray().GetValue(0));

        }

        /// <summary>
        /// リッチテキストボックスコントロール取得
        /// 特定の名前であることが分かっているリッチテキストボックスを返却する
        /// </summary>
        /// <param name="sRTxtName">選択したタブページのリッチテキストボックスのリスト</param>
        /// <param name="iTabNo">選択したタブのTagに設定されている番号</param>
        private RichTextBox getRTxtName(string sRTxtName, int iTabNo)
        {
            try
            {
                // Any failure, whether no control has the name or the control has another type,
                // returns null instead of throwing.
                return (RichTextBox)(this.Controls.Find(sRTxtName + iTabNo.ToString(), true).ToArray().GetValue(0));
            }

            catch
            {
                return null;
            }
        }

        /// <summary>
        /// テキストボックスコントロール取得
        /// 特定の名前であることが分かっているテキストボックスを返却する
        /// </summary>
        /// <param name="sTxtName">選択したタブページのテキストボックスのリスト</param>
        /// <param name="iTabNo">選択したタブのTagに設定されている番号</param>
        private TextBox getTxtName(string sTxtName, int iTabNo)
        {
            try
            {
                // Callers such as setControllerTypeAfter use the result without a null check.
                return (TextBox)(this.Controls.Find(sTxtName + iTabNo.ToString(), true).ToArray().GetValue(0));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// チェックボックスコントロール取得
        /// 特定の名前であることが分かっているチェックボックスを返却する
        /// </summary>
        /// <param name="sCheckName">選択したタブページのチェックボックスのリスト</param>
        /// <param name="iTabNo">選択したタブのTagに設定されている番号</param>
        private CheckBox getCheckName(string sCheckName, int iTabNo)
        {
            try
            {
                return (CheckBox)(this.Controls.Find(sCheckName + iTabNo.ToString(), true).ToArray().GetValue(0));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// リストボックスコントロール取得
        /// 特定の名前であることが分かっているリストボックスを返却する
        /// </summary>
        /// <param name="sListName">選択したタブページのリストボックスのリスト</param>
        /// <param name="iTabNo">選択したタブのTagに設定されている番号</param>
        private ListBox getListName(string sListName, int iTabNo)
        {
            try
            {
                // setControllerTypeAfter checks this result for null before using it.
                return (ListBox)(this.Controls.Find(sListName + iTabNo.ToString(), true).ToArray().GetValue(0));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// txt入力ボタン押下
        /// </summary>
        private void btnTextInput_Click(object sender, EventArgs e)
        {
            // 型式文字列初期化
            m_sTypeString = "";

            // 型式文字列入力FORM
            CALF041_InputType IType = new CALF041_InputType();
            // The current selection is packed by key for the model-string dialog. Hidden combos
            // give a single space, while brake and HALA give SelectedValue from positions 8 and 10
            // rather than their text.
            Dictionary<string, string> d = new Dictionary<string, string>();
            // m_iNoTabSelected picks the tab, and the list is indexed without a null check.
            var arrayCmb = this.getActuatorComboBox(m_iNoTabSelected);
            d.Add("SERIES", arrayCmb[1].Text);
            if (arrayCmb[2].Visible == true) d.Add("TYPE", arrayCmb[2].Text); else d.Add("TYPE", " ");
            if (arrayCmb[3].Visible == true) d.Add("ENCODER", arrayCmb[3].Text); else d.Add("ENCODER", " ");
            if (arrayCmb[4].Visible == true) d.Add("MOTOR", arrayCmb[4].Text); else d.Add("MOTOR", " ");
            if (arrayCmb[5].Visible == true) d.Add("LEAD", arrayCmb[5].Text); else d.Add("LEAD", " ");
            if (arrayCmb[6].Visible == true) d.Add("STROKE", arrayCmb[6].Text); else d.Add("STROKE", " ");
            d.Add("BRAKE", arrayCmb[8].SelectedValue.ToString());
            d.Add("HALA", arrayCmb[10].SelectedValue.ToString());
            IType.m_sInputModel = comFuncUI.ConvertTypeActuatorChoicesCmbToString(d);
            // The dialog is modal. Its edited string and cancel flag are read only after it
            // closes.
            IType.ShowDialog(this);
            m_sTypeString = IType.m_sInputModel;
            m_bCancelFlg_Text = IType.m_bCancelFlg;
            // キャンセルの場合は即リターン
            if (m_bCancelFlg_Text == true)
            {
                return;
            }
            // 変換処理
            Dictionary<string, string> dic = new Dictionary<string, string>();
            comFuncUI.ConvertTypeActuatorStringToChoicesCmb(m_sTypeString, out dic, m_sLanguage);
            // Keys are applied parent before child. Setting a combo's Text can raise
            // SelectedIndexChanged, whose handler (while m_bComboActionFlg is true) refreshes the
            // later combos before their own values are set.
            string[] keys = { "MOTORTYPE", "SERIES", "TYPE", "ENCODER", "MOTOR", "LEAD", "STROKE", "BRAKE", "CREEP", "HALA", "LS" };
            for (int i = 0; i < keys.Length; i++)
            {
                if (dic.ContainsKey(keys[i]))
                {
                    // A key parsed as "_error_" shows a warning naming that column, and the loop
                    // goes on to the remaining keys. CREEP, LS and unknown keys have no title, so
                    // their warning shows empty brackets.
                    if (dic[keys[i]].Equals("_error_"))
                    {
                        string colName = string.Empty;
                        switch (keys[i])
                        {
                            case "MOTORTYPE":
                                colName = libUI.CALF021.titleColumnMotorType[int.Parse(m_sLanguage)];
                                break;
                            case "SERIES":
                                colName = libUI.CALF021.titleColumnSeries[int.Parse(m_sLanguage)];
                                break;
                            case "TYPE":
                                colName = libUI.CALF021.titleColumnType[int.Parse(m_sLanguage)];
                                break;
                            case "ENCODER":
                                colName = libUI.CALF021.titleColumnEncoder[int.Parse(m_sLanguage)];
                                break;
                            case "MOTOR":
                                colName = libUI.CALF021.titleColumnMotor[int.Parse(m_sLanguage)];
                                break;
                            case "LEAD":
                                colName = libUI.CALF021.titleColumnLead[int.Parse(m_sLanguage)];
                                break;
                            case "STROKE":
                                colName = libUI.CALF021.titleColumnStroke[int.Parse(m_sLanguage)];
                                break;
                            case "BRAKE":
                                colName = libUI.CALF021.titleColumnBrake[int.Parse(m_sLanguage)];
                                break;
                            // 157回帰対応 ブレーキと原点タイプ削除
                            case "CREEP":
                                colName = string.Empty;
                                break;
                            case "HALA":
                                colName = libUI.CALF021.titleColumnAccelerationDeceleration[int.Parse(m_sLanguage)];
                                break;
                            case "LS":
                                // 157回帰対応 ブレーキと原点タイプ削除
                                colName = string.Empty;
                                break;
                            default:
                                // 157回帰対応 ブレーキと原点タイプ削除
                                colName = string.Empty;
                                break;
                        }
                        MessageBox.Show(this,
                                        libUI.Message.W021_010[int.Parse(m_sLanguage)]
                                        + Environment.NewLine + "[" + colName + "]", libUI.Message.W[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        switch (keys[i])
                        {

                            // LS, CREEP and unknown keys are skipped. The continue has the same
                            // effect as break here, because nothing follows the switch in the loop
                            // body.
                            case "LS":
                                continue;
                            case "MOTORTYPE":
                                arrayCmb[0].Text = dic[keys[i]];
                                break;
                            case "SERIES":
                                arrayCmb[1].Text = dic[keys[i]];
                                break;
                            case "TYPE":
                                arrayCmb[2].Text = dic[keys[i]];
                                break;
                            case "ENCODER":
                                arrayCmb[3].Text = dic[keys[i]];
                                break;
                            case "MOTOR":
                                arrayCmb[4].Text = dic[keys[i]];
                                break;
                            case "LEAD":
                                arrayCmb[5].Text = dic[keys[i]];
                                break;
                            case "STROKE":
                                arrayCmb[6].Text = dic[keys[i]];
                                break;
                            case "BRAKE":
                                // Brake and HALA are set by SelectedValue, matching how they were
                                // read into the dictionary. Postural (7) and boost (9) are never
                                // set from the string.
                                arrayCmb[8].SelectedValue = dic[keys[i]];
                                break;
                            // 157回帰対応 ブレーキと原点タイプ削除
                            case "CREEP":
                                continue;
                            case "HALA":
                                arrayCmb[10].SelectedValue = dic[keys[i]];
                                break;

                            default:
                                continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// タイプ名称取得
        /// </summary>
        private string getActuatorCD()
        {
            // The code joins series, then type, encoder, motor and lead when visible, then stroke,
            // with hyphens. For example, "S1", hidden type, "E", "20", "5", "100" gives
            // "S1-E-20-5-100".
            List<ComboBox> cmbList = getActuatorComboBox(m_iNoTabSelected);
            string sCD = "";

            // An empty series returns "" at once. A later empty combo returns what has been built
            // so far, ending in a hyphen, such as "S1-".
            if (cmbList[1].Text != "")
            {
                sCD = sCD + cmbList[1].Text;
            }
            else
            {
                return sCD;
            }
            sCD = sCD + "-";

            if (cmbList[2].Visible)  //タイプ
            {
                if (cmbList[2].Text != "")
                {
                    sCD = sCD + cmbList[2].Text;
                }
                else
                {
                    return sCD;
                }
                sCD = sCD + "-";
            }

            if (cmbList[3].Visible)  //エンコーダ名称
            {
                if (cmbList[3].Text != "")
                {
                    sCD = sCD + cmbList[3].Text;
                }
                else
                {
                    return sCD;
                }
                sCD = sCD + "-";
            }

            if (cmbList[4].Visible)
            {
                if (cmbList[4].Text != "")
                {
                    sCD = sCD + cmbList[4].Text;
                }
                else
                {
                    return sCD;
                }
                sCD = sCD + "-";
            }

            if (cmbList[5].Visible) //リード
            {
                if (cmbList[5].Text != "")
                {
                    sCD = sCD + cmbList[5].Text;
                }
                else
                {
                    return sCD;
                }
                sCD = sCD + "-";
            }

            // Stroke is appended whether or not it is visible, and only a complete code gets the
            // option suffixes.
            if (cmbList[6].Text != "")
            {
                sCD = sCD + cmbList[6].Text;
            }
            else
            {
                return sCD;
            }

            // 文字列入力による入力変更対応
            DataRow dr = m_dtblDetails_tmp.Select("DisplayOrder = " + '\u0027' + m_iNoTabSelected + '\u0027')[0];
            // The values are compared with the string "1". For the details-row columns this is
            // object equality, so only a stored string "1" counts.
            if (cmbList[8].SelectedValue.ToString().Equals(1.ToString()))
            {
                sCD = sCD + "-B";
            }
            // When the code came from typed model text, the creep and home-type suffixes use the
            // parsed values; otherwise they use positions 4 and 3 of the details row.
            if ((m_FlgInputModelText && m_CreepFromModelText == 1) || (m_FlgInputModelText == false && dr[4].Equals(1.ToString())))
            {
                sCD = sCD + "-C";
            }
            if (cmbList[10].SelectedValue.ToString().Equals(1.ToString()))
            {
                sCD = sCD + "-HA";
            }
            // Suffixes always come in the order -B, -C, -HA, -L. For example, brake 1, creep 1,
            // HALA 0 and home type 1 append "-B-C-L".
            if ((m_FlgInputModelText && m_HomeTypeFromModelText == 1) || (m_FlgInputModelText == false && dr[3].Equals(1.ToString())))
            {
                sCD = sCD + "-L";
            }

            return sCD;
        }
    }
}
