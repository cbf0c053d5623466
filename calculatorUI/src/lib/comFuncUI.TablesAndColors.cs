/*
 * Deletes one actuator axis and everything tied to it across the DataTables held in an
 * InfoConditionPositionOperation, renumbers display orders, and paints WinForms controls from
 * DefaultColorSet. Delete_Axis clears the axis from the actuator, details, controller-axis,
 * position and operation tables, and drops controllers and operation patterns that no longer have
 * a user. It then calls setController_Default, which uses DeleteControllerAxisUnnecessary and
 * keeps the controller list from ending up with no ordered row. DisplayReOrder renumbers orders
 * from 1 and replaces several tables with sorted copies, using sortDtblController to move
 * unordered controllers to the end, while SetControlColor and SetControlColorItem apply the colour
 * scheme by exact control type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using static calculatorUI.lib.libUI;



namespace calculatorUI.lib
{
    //**********************************************************
    //comFuncUIクラス
    //画面間に依存して処理内容が変わる処理を集める
    public partial class comFuncUI
    {
        /// <summary>
        /// モジュール：アクチュエータ削除 Delete_Axis
        /// </summary>
        /// <param name="stArgValues"></param>
        /// <param name="iAxis"></param>
        public static void Delete_Axis(InfoConditionPositionOperation stArgValues, int iAxis)
        {
            //選択行の情報のみ削除
            try
            {
                // The filter compares Axis as a quoted string, and only the first matching row is
                // removed. When nothing matches, R_Actuator[0] throws and the empty catch skips
                // the step, as every step below does, so a failure in one table never stops the
                // others.
                DataRow[] R_Actuator = stArgValues.dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + "='" + iAxis.ToString() + "'");
                stArgValues.dtblActuator.Rows.Remove(R_Actuator[0]);
            }
            catch (Exception) { }

            //アクチュエータ情報の削除
            try
            {
                // Here the axis is compared as an unquoted number, and again only the first
                // matching details row is removed.
                DataRow[] R_Details = stArgValues.dtblDetails.Select(libUI.CondSetFile.enDetails.Axis.ToString() + " = " + iAxis);
                //とりあえずアクチュエータのリストの最初の行を削除
                stArgValues.dtblDetails.Rows.Remove(R_Details[0]);
            }
            catch (Exception) { }

            //制御対象リスト
            try
            {
                // A controller is dropped only when this axis is its last user. This step must
                // therefore run before the controller-axis rows for the axis are removed below;
                // otherwise the count would already be zero and no controller would be deleted.
                DataRow[] R_Actuator = stArgValues.dtblController_Axis.Select(
                    libUI.CondSetFile.enControllerColAxis.Axis + " = " + iAxis);
                foreach (var row in R_Actuator)
                {
                    // Counts how many controller-axis rows share this row's controller, taken from
                    // column 1; a count of 1 means only the axis being deleted still uses it.
                    int ctrlbefore_cnt = stArgValues.dtblController_Axis.Select(
                    libUI.CondSetFile.enControllerColAxis.Controller + " = " + row[1]).Length;

                    if (ctrlbefore_cnt == 1)
                    {
                        //削除対象のコントローラの表示順を格納
                        DataRow[] detRow = stArgValues.dtblController.Select(
                            libUI.CondSetFile.enControllerCol.Controller + " = " + row[1]);
                        for (int i = 0; i < detRow.Length; ++i)
                        {
                            // Column 2 holds the controller's display order. It is read before
                            // Delete because the current values of a deleted row can no longer be
                            // read.
                            DataRow dels = detRow[i];
                            //表示順
                            int threshold = int.Parse(dels[2].ToString());
                            // Delete marks the row so Select no longer returns it. That keeps it
                            // out of the renumbering below and out of the DisplayOrder IS NOT NULL
                            // check in setController_Default.
                            dels.Delete();
                            //削除したコントローラの表示順から下のコントローラの表示順を-1する
                            foreach (DataRow odr in stArgValues.dtblController.Select(libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + " > " + threshold.ToString()))
                            {
                                // Closes the gap left by the deleted controller: with orders 1, 2,
                                // 3 and the controller at 2 removed, the row at 3 becomes 2.
                                odr[2] = int.Parse(odr[2].ToString()) - 1;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            //対象のアクチュエータを使用している項目の行情報を削除
            try
            {
                // Removes every controller-axis row for the axis, taking the matches from last to
                // first.
                DataRow[] R_ControllerAxis = stArgValues.dtblController_Axis.Select(libUI.CondSetFile.enDetails.Axis + " = " + iAxis);
                for (int i = R_ControllerAxis.Length; i > 0; i--)
                {
                    stArgValues.dtblController_Axis.Rows.Remove(R_ControllerAxis[i - 1]);
                }
            }
            catch (Exception) { }

            stArgValues.dtblController.Select(libUI.CondSetFile.enControllerCol.DisplayOrder.ToString() + " IS NOT NULL");
            // If no controller still has a display order, for example after the axis's only
            // controller was deleted above, a default controller row is added. The returned flag
            // is not used here.
            setController_Default(stArgValues.dtblController, stArgValues.dtblController_Axis);

            //アクチュエータの座標情報を削除
            try
            {
                // Position, operation-axis and operation-ope rows for the axis are removed the
                // same way, each in its own try, so an empty or failing match only skips that
                // table.
                DataRow[] R_PositionData = stArgValues.dtblPositionData.Select(enPositionSetting.Axis + "='" + iAxis + "'");
                for (int i = R_PositionData.Length; i > 0; i--)
                {
                    stArgValues.dtblPositionData.Rows.Remove(R_PositionData[i - 1]);
                }
            }
            catch (Exception) { }

            //対象のアクチュエータを使用している項目の行情報を削除
            try
            {
                DataRow[] R_OperationSetting_Axis = stArgValues.dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Axis + "='" + iAxis + "'");
                for (int i = R_OperationSetting_Axis.Length; i > 0; i--)
                {
                    stArgValues.dtblOperationSetting_Axis.Rows.Remove(R_OperationSetting_Axis[i - 1]);
                }
            }
            catch (Exception) { }

            //対象のアクチュエータを使用している項目の行情報を削除
            try
            {
                DataRow[] R_OperationSetting_Ope = stArgValues.dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Axis + "='" + iAxis + "'");
                for (int i = R_OperationSetting_Ope.Length; i > 0; i--)
                {
                    stArgValues.dtblOperationSetting_Ope.Rows.Remove(R_OperationSetting_Ope[i - 1]);
                }
            }
            catch (Exception) { }

            //対象のアクチュエータを使用している項目の情報を削除
            try
            {
                // Commits pending row deletions first, so Rows holds exactly the current rows and
                // Rows[i] lines up with the count taken from Select.
                stArgValues.dtblOperationSetting.AcceptChanges();
                // Walks the rows by physical index from last to first, so deleting Rows[i] shifts
                // only rows already visited. The sort passed to Select only affects the array
                // whose length is used.
                for (int i = stArgValues.dtblOperationSetting.Select("", enOperationSetting.DisplayOrderPattern.ToString()).Length - 1; i >= 0; i--)
                {
                    int iPattern = System.Convert.ToInt32(stArgValues.dtblOperationSetting.Rows[i][enOperationSetting.Pattern.ToString()]);
                    // A pattern survives only while it still has at least one operation-axis row
                    // with AxisKbn 0. Once the deletions above leave none, the pattern row and all
                    // its axis and ope rows are removed.
                    if (stArgValues.dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern + " = " + iPattern + " AND " + enOperationSetting_Axis.AxisKbn + " = " + "0").Length == 0)
                    {
                        try
                        {
                            // The pattern's rows are cleared from both child tables before the
                            // pattern row itself is deleted.
                            DataRow[] R_OperationSetting_Axis = stArgValues.dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern + " = " + iPattern);
                            for (int j = R_OperationSetting_Axis.Length; j > 0; j--)
                            {
                                stArgValues.dtblOperationSetting_Axis.Rows.Remove(R_OperationSetting_Axis[j - 1]);
                            }
                        }
                        catch (Exception) { }

                        try
                        {
                            DataRow[] R_OperationSetting_Ope = stArgValues.dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern + " = " + iPattern);
                            for (int j = R_OperationSetting_Ope.Length; j > 0; j--)
                            {
                                stArgValues.dtblOperationSetting_Ope.Rows.Remove(R_OperationSetting_Ope[j - 1]);
                            }
                        }
                        catch (Exception) { }

                        // Sets column 2 of rows i through the last to their own index just before
                        // row i is removed. The rows after it then shift down by one and hold
                        // index plus one: with three rows ordered 1, 2, 3 and i = 1, rows 1 and 2
                        // get 1 and 2, row 1 is deleted, and the remaining orders read 1, 2.
                        for (int j = i + 1; j <= stArgValues.dtblOperationSetting.Rows.Count; j++)
                        {
                            stArgValues.dtblOperationSetting.Rows[j - 1][2] = j - 1;
                        }

                        stArgValues.dtblOperationSetting.Rows[i].Delete();
                        // AcceptChanges turns the Delete into a physical removal, so the next pass
                        // sees a shorter Rows collection with no deleted row at a lower index.
                        stArgValues.dtblOperationSetting.AcceptChanges();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// モジュール：アクチュエータ対象外コントローラ情報削除
        /// </summary>
        /// <param name="dtblActuator"></param>
        /// <param name="dtblController"></param>
        /// <param name="dtblControllerAxis"></param>
        public static void DeleteControllerAxisUnnecessary(DataTable dtblActuator, DataTable dtblController, DataTable dtblControllerAxis)
        {
            //１．アクチュエータの表より削除されたアクチュエータと連携する情報を削除する
            if (dtblActuator != null)
            {
                // Each controller-axis row whose Axis text has no matching actuator row is
                // removed. A null actuator table skips this pass.
                DataTable dtblActuatorCopy = dtblActuator.Copy();
                for(int i =0; i < dtblControllerAxis.Rows.Count; ++i)
                {
                    DataRow dr = dtblControllerAxis.Rows[i];
                    string strAxis = dr[libUI.CondSetFile.enControllerColAxis.Axis.ToString()].ToString();
                    if (dtblActuatorCopy.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + "= '" + strAxis + "'").Length == 0)
                    {
                        dtblControllerAxis.Rows.Remove(dr);
                        // Rows.Remove shifts the following rows down, so the index steps back to
                        // revisit the same position.
                        i--;
                    }
                }
            }

            //２．コントローラの表より削除されたアクチュエータと連携する情報を削除する
            if (dtblController != null)
            {
                // In this second pass, rows whose controller is not among the controller table's
                // current rows are removed. Since Select skips rows marked Deleted, controllers
                // deleted in Delete_Axis count as absent here. dtblControllerAxis itself must not
                // be null in either pass.
                DataTable dtblControllerCopy = dtblController.Copy();
                for(int j =0; j < dtblControllerAxis.Rows.Count; ++j)
                {
                    DataRow dr= dtblControllerAxis.Rows[j];
                    string strControl = dr[libUI.CondSetFile.enControllerColAxis.Controller.ToString()].ToString();
                    if (dtblControllerCopy.Select(libUI.CondSetFile.enControllerCol.Controller.ToString() + "= '" + strControl + "'").Length == 0)
                    {
                        dtblControllerAxis.Rows.Remove(dr);
                        j--;
                    }
                }
            }
        }

        /// <summary>
        /// モジュール：並び順付け直し
        /// </summary>
        /// <param name="stArgValues"></param>
        public static void DisplayReOrder(InfoConditionPositionOperation stArgValues)
        {
            //***アクチュエータリスト(Actuatorを更新する)
            DataRow[] R_Actuator = stArgValues.dtblActuator.Select("", libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()); ;
            // The new orders 1..n follow the current display order.
            for (int i = 0; i < R_Actuator.Length; i++)
            {
                R_Actuator[i][2] = (i + 1);
            }

            //***アクチュエータ詳細情報(Detailsを更新する)
            for (int i = 0; i < stArgValues.dtblDetails.Rows.Count; i++)
            {
                // Each details row takes the new order of its actuator, found through the axis in
                // column 1. A details row whose axis has no actuator row makes the [0] index
                // throw, and nothing here catches it.
                int Axis = System.Convert.ToInt32(stArgValues.dtblDetails.Rows[i][1]);
                int DisplayOrderNew = System.Convert.ToInt32(stArgValues.dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis + " = " + "'" + Axis + "'")[0][2]);
                stArgValues.dtblDetails.Rows[i][2] = DisplayOrderNew;
            }

            //***制御機器リスト(Controllerを更新する)
            //表示順が付加されていない制御対象は一番下に集約しておく
            R_Actuator = stArgValues.dtblController.Select("DisplayOrder IS NOT NULL");
            // Controllers that have an order are renumbered 1..n in the order Select returns them,
            // which is not sorted by their old order.
            for (int i = 0; i < R_Actuator.Length; i++)
            {
                R_Actuator[i][2] = (i + 1);
            }
            stArgValues.dtblController.Select(CondSetFile.enControllerCol.ControllerID.ToString() + " <> ''", libUI.CondSetFile.enControllerCol.DisplayOrder.ToString());

            //***操作パターンリスト(OperationSettingを更新する)
            DataRow[] r0 = stArgValues.dtblOperationSetting.Select("", libUI.enOperationSetting.DisplayOrderPattern.ToString());
            for (int i = 0; i < r0.Length; i++)
            {
                // For each pattern, taken from column 0 in pattern display order, its
                // operation-axis rows are sorted by DisplayOrderPattern and column 1 is renumbered
                // from 1: orders 2, 7, 9 within one pattern become 1, 2, 3.
                R_Actuator = stArgValues.dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern + " = " + r0[i][0], libUI.enOperationSetting_Axis.DisplayOrderPattern.ToString());
                for (int j = 0; j < R_Actuator.Length; j++)
                {
                    R_Actuator[j][1] = (j + 1);
                }
            }

            //***アクチュエータ表を表示順でソートする
            DataView dv_Actuator = new DataView(stArgValues.dtblActuator);
            // The sorts run after the renumbering above, so they follow the new orders. ToTable
            // builds a new table holding only current rows, and the matching field of stArgValues
            // is replaced with it.
            dv_Actuator.Sort = libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString();
            stArgValues.dtblActuator = dv_Actuator.ToTable();

            //***アクチュエータ詳細表を表示順でソートする
            DataView dv_Details = new DataView(stArgValues.dtblDetails);
            dv_Details.Sort = libUI.CondSetFile.enDetails.DisplayOrder.ToString();
            stArgValues.dtblDetails = dv_Details.ToTable();

            //***制御機器リスト(Controller)
            stArgValues.dtblController = sortDtblController(stArgValues.dtblController);

            //***制御機器リスト(ControllerAxis)
            DataView dv_Controller = new DataView(stArgValues.dtblController_Axis);
            // No sort is set here, so this copy keeps the row order and only drops rows marked
            // Deleted.
            stArgValues.dtblController_Axis = dv_Controller.ToTable();

            //***操作パターンリスト(OperationSetting)
            DataView dv_OperationSetting_Axis = new DataView(stArgValues.dtblOperationSetting_Axis);
            dv_OperationSetting_Axis.Sort = libUI.enOperationSetting_Axis.DisplayOrderPattern.ToString();
            stArgValues.dtblOperationSetting_Axis = dv_OperationSetting_Axis.ToTable();
        }

        /// <summary>
        /// TBLコントローラ情報の整理
        /// </summary>
        /// <param name="dtblController"></param>
        /// <returns></returns>
        public static DataTable sortDtblController(DataTable dtblController)
        {
            // Works on a copy, so the caller's table is left as it is and the caller must take the
            // returned table.
            DataTable dtblTmp = dtblController.Copy();
            DataView DataView1 = new DataView(dtblTmp);
            DataView1.Sort = libUI.CondSetFile.enControllerCol.DisplayOrder.ToString();
            // In an ascending DataView sort, null orders come first, so the rows without a
            // DisplayOrder sit at the top of dtblTmp.
            dtblTmp = DataView1.ToTable();
            //表示順が付加されていない制御対象は一番下に集約しておく
            DataRow[] R_Actuator = dtblTmp.Select("DisplayOrder IS NOT NULL");
            // cnt is the number of rows with no order, which is how many rows must move from the
            // top to the bottom.
            int cnt = dtblTmp.Rows.Count - R_Actuator.Length;
            for (int i = 0; i < cnt; i++)
            {
                // Each pass copies the top row to the end and deletes the top one. This relies on
                // Delete removing the row outright so the next unordered row moves to index 0:
                // orders null, null, 1, 2 become 1, 2, null, null.
                DataRow dr3 = dtblTmp.NewRow();
                DataRow dr = dtblTmp.Rows[0];
                dr3.ItemArray = dr.ItemArray;
                dtblTmp.Rows.Add(dr3);
                dtblTmp.Rows[0].Delete();
            }

            return dtblTmp;
        }

        /// <summary>
        /// コントローラ情報のデフォルトセット
        /// </summary>
        /// <param name="dtblController"></param>
        /// <param name="dtblController_Axis"></param>
        public static bool setController_Default(DataTable dtblController, DataTable dtblController_Axis)
        {
            bool isDefault = false;

            // Acts only when no controller row has a DisplayOrder; otherwise the tables are left
            // untouched and false is returned.
            if (dtblController.Select("DisplayOrder IS NOT NULL").Length == 0)
            {
                removeDataTableRconDriver(dtblController);
                // With a null actuator table only the second pass runs, removing controller-axis
                // rows whose controller is no longer present.
                DeleteControllerAxisUnnecessary(null, dtblController, dtblController_Axis);
                // The default row is filled by column index. Column 2, the display order used
                // elsewhere in this file, becomes 1, so this row is the first and only ordered
                // controller, and column 9 is named Ctrl1.
                DataRow drow = dtblController.NewRow();
                drow.SetField(0, 2);
                drow.SetField(1, 1);
                drow.SetField(2, 1);
                drow.SetField(3, "");
                drow.SetField(4, "");
                drow.SetField(5, "");
                drow.SetField(8, "");
                drow.SetField(6, 1);
                drow.SetField(7, 1);
                drow.SetField(9, "Ctrl1");
                dtblController.Rows.Add(drow);

                isDefault = true;
            }
            return isDefault;
        }

        /// <summary>
        /// モジュール：画面色を一括で設定する
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetControlColor(Control ctrl)
        {
            Control[] cCtrl = GetAllControls(ctrl);
            // The starting control gets the form background unless its exact type is TabPage. The
            // controls returned by GetAllControls are then painted in the loop.
            if (!ctrl.GetType().Equals(typeof(TabPage)))
            {
                ctrl.BackColor = DefaultColorSet.BackColor.colForm;
            }
            foreach (Control c in cCtrl)
            {
                // Every branch matches the exact runtime type, so a subclass that is not listed is
                // left unpainted, and the first matching branch wins. That is why the DataGridView
                // branch names the derived grid types one by one.
                if (c.GetType().Equals(typeof(Form)))
                {
                    ((Form)c).BackColor = DefaultColorSet.BackColor.colForm;
                }
                else if (c.GetType().Equals(typeof(TreeView)))
                {
                    ((TreeView)c).BackColor = DefaultColorSet.BackColor.colTreeView;
                    ((TreeView)c).ForeColor = DefaultColorSet.ForeColor.colTreeView;
                }
                else if (c.GetType().Equals(typeof(TabControl)))
                {
                    ((TabControl)c).BackColor = DefaultColorSet.BackColor.colTabCtl;
                    ((TabControl)c).ForeColor = DefaultColorSet.ForeColor.colTabCtl;
                }
                else if (c.GetType().Equals(typeof(calculatorUI.common.VisualGroupBox)))
                {
                    ((calculatorUI.common.VisualGroupBox)c).BackColor = DefaultColorSet.BackColor.colGrpBox;
                    ((calculatorUI.common.VisualGroupBox)c).ForeColor = DefaultColorSet.ForeColor.colGrpBox;
                    ((calculatorUI.common.VisualGroupBox)c).BorderColor = DefaultColorSet.BorderColor.colGrpBox;
                }
                else if (c.GetType().Equals(typeof(TextBox)))
                {
                    ((TextBox)c).BackColor = DefaultColorSet.BackColor.colTxtBox;
                    ((TextBox)c).ForeColor = DefaultColorSet.ForeColor.colTxtBox;
                }
                else if (c.GetType().Equals(typeof(Button)))
                {
                    ((Button)c).BackColor = DefaultColorSet.BackColor.colButton;
                    ((Button)c).ForeColor = DefaultColorSet.ForeColor.colButton;
                    ((Button)c).FlatAppearance.BorderColor = DefaultColorSet.BorderColor.colButton;
                    ((Button)c).FlatAppearance.BorderSize = DefaultColorSet.BorderWidth.icolButton;
                }
                else if (c.GetType().Equals(typeof(DataGridView)) ||
                     c.GetType().Equals(typeof(calculatorUI.common.VisualDataGridView)) ||
                     c.GetType().Equals(typeof(calculatorUI.form.VisualDataGridView1)) ||
                     c.GetType().Equals(typeof(calculatorUI.form.DataGridViewConditionsEasyCalcPowerConsumption))
                    )
                {
                    ((DataGridView)c).EnableHeadersVisualStyles = false;
                    ((DataGridView)c).BackgroundColor = DefaultColorSet.BackColor.colGridView;
                    ((DataGridView)c).GridColor = DefaultColorSet.BorderColor.colGridView;
                    ((DataGridView)c).ColumnHeadersDefaultCellStyle.BackColor = DefaultColorSet.BackColor.colGridViewColHeader;
                    ((DataGridView)c).ColumnHeadersDefaultCellStyle.ForeColor = DefaultColorSet.ForeColor.colGridViewColHeader;
                    ((DataGridView)c).RowHeadersDefaultCellStyle.BackColor = DefaultColorSet.BackColor.colGridViewRowHeader;
                    ((DataGridView)c).RowHeadersDefaultCellStyle.ForeColor = DefaultColorSet.ForeColor.colGridViewRowHeader;
                    ((DataGridView)c).RowsDefaultCellStyle.BackColor = DefaultColorSet.BackColor.colGridViewCell1;
                    ((DataGridView)c).RowsDefaultCellStyle.ForeColor = DefaultColorSet.ForeColor.colGridViewCell1;
                    ((DataGridView)c).AlternatingRowsDefaultCellStyle.BackColor = DefaultColorSet.BackColor.colGridViewCell2;
                    ((DataGridView)c).AlternatingRowsDefaultCellStyle.ForeColor = DefaultColorSet.ForeColor.colGridViewCell2;
                    // Only columns whose exact type is DataGridViewComboBoxColumn are switched to
                    // the flat style.
                    for (int i = 0; i < ((DataGridView)c).Columns.Count; i++)
                    {
                        if (((DataGridView)c).Columns[i].GetType().Equals(typeof(System.Windows.Forms.DataGridViewComboBoxColumn)))
                        {
                            ((DataGridViewComboBoxColumn)((DataGridView)c).Columns[i]).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        }
                    }
                }
                else if (c.GetType().Equals(typeof(TableLayoutPanel)))
                {
                    ((TableLayoutPanel)c).BackColor = DefaultColorSet.BackColor.colTlp;
                    ((TableLayoutPanel)c).ForeColor = DefaultColorSet.ForeColor.colTlp;
                }
                else if (c.GetType().Equals(typeof(TabPage)))
                {
                    ((TabPage)c).BackColor = DefaultColorSet.BackColor.colTabPage;
                }
                else if (c.GetType().Equals(typeof(Panel)))
                {
                    ((Panel)c).BackColor = DefaultColorSet.BackColor.colPanel;
                }
                else if (c.GetType().Equals(typeof(CheckBox)))
                {
                    ((CheckBox)c).BackColor = System.Drawing.Color.Transparent;
                    ((CheckBox)c).ForeColor = DefaultColorSet.ForeColor.colChkBox;
                    ((CheckBox)c).FlatStyle = FlatStyle.Flat;
                }
                else if (c.GetType().Equals(typeof(ListBox)))
                {
                    ((ListBox)c).BackColor = DefaultColorSet.BackColor.colListBox;
                    ((ListBox)c).ForeColor = DefaultColorSet.ForeColor.colListBox;
                }
                else if (c.GetType().Equals(typeof(Label)))
                {
                    ((Label)c).BackColor = DefaultColorSet.BackColor.colLabel;
                    ((Label)c).ForeColor = DefaultColorSet.ForeColor.colLabel;
                }
                else if (c.GetType().Equals(typeof(RichTextBox)))
                {
                    ((RichTextBox)c).BackColor = DefaultColorSet.BackColor.colRichTxtBox;
                }
                else if (c.GetType().Equals(typeof(RadioButton)))
                {
                    ((RadioButton)c).BackColor = System.Drawing.Color.Transparent;
                    ((RadioButton)c).ForeColor = DefaultColorSet.ForeColor.colRadioButton;
                    ((RadioButton)c).FlatStyle = FlatStyle.Flat;
                }
                else if (c.GetType().Equals(typeof(calculatorUI.common.VisualComboBox)))
                {
                    ((calculatorUI.common.VisualComboBox)c).FlatStyle = FlatStyle.Flat;
                    ((calculatorUI.common.VisualComboBox)c).BackColor = DefaultColorSet.BackColor.colComboBox;
                    ((calculatorUI.common.VisualComboBox)c).ForeColor = DefaultColorSet.ForeColor.colComboBox;
                }
                else if (c.GetType().Equals(typeof(HScrollBar)))
                {
                    ((HScrollBar)c).BackColor = DefaultColorSet.BackColor.colHScrollBar;
                }
                else if (c.GetType().Equals(typeof(VScrollBar)))
                {
                    ((VScrollBar)c).BackColor = DefaultColorSet.BackColor.colVScrollBar;
                }
                else if (c.GetType().Equals(typeof(Splitter)))
                {
                    ((Splitter)c).BackColor = DefaultColorSet.BackColor.colSplitter;
                }
                else if (c.GetType().Equals(typeof(SplitContainer)))
                {
                    ((SplitContainer)c).BackColor = DefaultColorSet.BackColor.colSplitContainer;
                    ((SplitContainer)c).SplitterWidth = DefaultColorSet.BorderWidth.icolSplitContainer;
                }
                else if (c.GetType().Equals(typeof(SplitterPanel)))
                {
                    ((SplitterPanel)c).BackColor = DefaultColorSet.BackColor.colSplitterPanel;
                }
                else if (c.GetType().Equals(typeof(PictureBox)))
                {
                    ((PictureBox)c).BackColor = DefaultColorSet.BackColor.colPictureBox;
                }
                else if (c is calculatorUI.common.CalculatorChart)
                {
                    // This is the only branch that uses is, so classes derived from
                    // CalculatorChart are painted too.
                    c.BackColor = DefaultColorSet.BackColor.colChart;
                }


            }
        }

        /// <summary>
        /// モジュール：画面色を一括で設定する(ToolStrip用←バグFIX)
        /// </summary>
        /// <param name="ctl"></param>
        public static void SetControlColorItem(Control ctl)
        {
            ((ToolStrip)ctl).BackColor = DefaultColorSet.BackColor.colTStrip;
            ((ToolStrip)ctl).ForeColor = DefaultColorSet.ForeColor.colTStrip;
            // ctl must be a ToolStrip, because every access casts it. Only the strip's direct
            // Items are visited, matched by exact type: buttons get both colours, separators get
            // the button back colour, and drop-down buttons get only a fore colour. Items inside
            // drop-downs are not reached.
            for (int i = 0; i < ((ToolStrip)ctl).Items.Count; i++)
            {
                if (((ToolStrip)ctl).Items[i].GetType().Equals(typeof(ToolStripButton)))
                {
                    ((ToolStripButton)((ToolStrip)ctl).Items[i]).BackColor = DefaultColorSet.BackColor.colTStripButton;
                    ((ToolStripButton)((ToolStrip)ctl).Items[i]).ForeColor = DefaultColorSet.ForeColor.colTStripButton;
                }
                else if (((ToolStrip)ctl).Items[i].GetType().Equals(typeof(ToolStripSeparator)))
                {
                    ((ToolStripSeparator)((ToolStrip)ctl).Items[i]).BackColor = DefaultColorSet.BackColor.colTStripButton;
                }
                else if (((ToolStrip)ctl).Items[i].GetType().Equals(typeof(ToolStripDropDownButton)))
                {
                    ((ToolStripDropDownButton)((ToolStrip)ctl).Items[i]).ForeColor = DefaultColorSet.ForeColor.colTStripDDownButton;
                }
            }
        }
    }
}
