/*
 * Manages the main form's child windows and the ribbon buttons that lead to them. OpenChildForm
 * picks a branch by form number and either reactivates an open settings or result window or
 * creates one. It keeps each window in a per-kind slot array and registers it through
 * AddMdiChildTabpage, which keeps TabList and the tcMdiForm tab strip at the same index for the
 * same window. When a child closes, its CloseMdiChild overload removes the tab, clears the slot so
 * the next open creates a new window, and refreshes the guide. CalculateStart runs the calculation
 * behind a modal loader and then calls SetRibbon_Result so the result buttons match the result
 * lists, while OpenAnotherPrj closes all children before switching projects.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Forms;
using Threading = System.Threading;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class CALF050_Main : Form1
    {
        #region Method

        /// <summary>
        /// 計算結果ボタンの表示
        /// </summary>
        public void SetRibbon_Result()
        {
            // 計算結果表示メニュー
            if (m_blProjectExists)
            {
                // With a project open, both result groups start enabled. The blocks below show or
                // hide their own buttons, and the check after them sets the final state of
                // rgPrj_ShowResult.
                this.CALW052_Ribbon.rgPrj_CalcResult.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = true;
                // サイクルタイム計算定義有の場合
                if (m_blCycleTime)
                {
                    // The cycle-time split button is shown whenever the definition flag is set.
                    // The next check then decides whether it is enabled.
                    this.CALW052_Ribbon.rsbMenuCycleTime.Visibility = Visibility.Visible;
                    this.CALW052_Ribbon.rsbMenuCycleTime.IsEnabled = true;
                    this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = true;

                    // A missing or empty cycle-time list leaves the button visible but disabled.
                    // Otherwise its items are cleared and rebuilt, so repeated calls do not pile
                    // up duplicate items.
                    if (m_lCycletime == null || m_lCycletime.Count == 0)
                    {
                        this.CALW052_Ribbon.rsbMenuCycleTime.IsEnabled = false;
                    }
                    else
                    {
                        this.CALW052_Ribbon.rsbMenuCycleTime.IsEnabled = true;
                        this.CALW052_Ribbon.rsbMenuCycleTime.Items.Clear();
                        // Actuator rows are walked in DisplayOrder, so the menu items appear in
                        // that order. Column 1 of each row is compared as a string with element 2
                        // of each cycle-time entry.
                        foreach (DataRow dr in m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
                        {
                            bool blneuji = false;

                            // The search stops at the first match. For example, an actuator row
                            // whose column 1 is 3 gets a menu item only if some cycle-time entry
                            // holds "3" at index 2.
                            foreach (List<string> lCycletime in m_lCycletime)
                            {
                                if (lCycletime[2].Equals(dr[1].ToString()))
                                {
                                    blneuji = true;
                                }
                                if (blneuji) break;
                            }

                            // Actuators with no matching cycle-time entry get no menu item, so the
                            // menu lists only axes that have results.
                            if (blneuji)
                            {
                                RibbonSplitMenuItem menuitem = new RibbonSplitMenuItem();

                                // The item name carries the actuator key, such as Axis3, and
                                // column 10 of the row supplies the header. Every item shares the
                                // ribbon's CycleTime2_Click handler.
                                menuitem.Name = "Axis" + dr[1].ToString();
                                menuitem.Header = dr[10];
                                menuitem.Click += new RoutedEventHandler(CALW052_Ribbon.CycleTime2_Click);

                                this.CALW052_Ribbon.rsbMenuCycleTime.Items.Add(menuitem);
                            }
                        }
                    }
                }
                else
                {
                    // Without a cycle-time definition the button is collapsed rather than only
                    // disabled, so it takes no space on the ribbon.
                    this.CALW052_Ribbon.rsbMenuCycleTime.Visibility = Visibility.Collapsed;
                    this.CALW052_Ribbon.rsbMenuCycleTime.IsEnabled = false;
                }
                // 電圧容量計算定義有の場合
                if (m_blPowerCapacity)
                {
                    // This follows the cycle-time pattern: the button is visible whenever the
                    // definition flag is set, and is enabled only when the check below finds data.
                    this.CALW052_Ribbon.rbPowCapacity.Visibility = Visibility.Visible;
                    this.CALW052_Ribbon.rbPowCapacity.IsEnabled = true;

                    // A result list whose first row has every one of columns 4 to 19 (axes 1 to 16)
                    // null counts as having no power-capacity result. Any single non-null value in that range
                    // enables the button.
                    if (m_lPowercapacity == null || m_lPowercapacity.Count == 0 || (m_lPowercapacity[0][4] == null && m_lPowercapacity[0][5] == null && m_lPowercapacity[0][6] == null && m_lPowercapacity[0][7] == null && m_lPowercapacity[0][8] == null && m_lPowercapacity[0][9] == null && m_lPowercapacity[0][10] == null && m_lPowercapacity[0][11] == null && m_lPowercapacity[0][12] == null && m_lPowercapacity[0][13] == null && m_lPowercapacity[0][14] == null && m_lPowercapacity[0][15] == null && m_lPowercapacity[0][16] == null && m_lPowercapacity[0][17] == null && m_lPowercapacity[0][18] == null && m_lPowercapacity[0][19] == null))
                    {
                        this.CALW052_Ribbon.rbPowCapacity.IsEnabled = false;
                    }
                    else
                    {
                        this.CALW052_Ribbon.rbPowCapacity.IsEnabled = true;
                        this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = true;
                    }
                }
                else
                {
                    this.CALW052_Ribbon.rbPowCapacity.Visibility = Visibility.Collapsed;
                    this.CALW052_Ribbon.rbPowCapacity.IsEnabled = false;
                }
                // タイミングチャート計算定義有の場合
                if (m_blTimingChart)
                {
                    // The timing chart button is visible with the definition and enabled once the
                    // timing chart list has at least one entry.
                    this.CALW052_Ribbon.rbTimingChart.Visibility = Visibility.Visible;
                    this.CALW052_Ribbon.rbTimingChart.IsEnabled = true;

                    if (m_lTimingchart == null || m_lTimingchart.Count == 0)
                    {
                        this.CALW052_Ribbon.rbTimingChart.IsEnabled = false;
                    }
                    else
                    {
                        this.CALW052_Ribbon.rbTimingChart.IsEnabled = true;
                        this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = true;
                    }
                }
                else
                {
                    this.CALW052_Ribbon.rbTimingChart.Visibility = Visibility.Collapsed;
                    this.CALW052_Ribbon.rbTimingChart.IsEnabled = false;
                }
                // ユニット抵抗計算定義有の場合
                if (m_blUnitResist)
                {
                    // The unit resistance button is enabled based on the regenerative power
                    // information list. When that list has entries, the per-controller menu is
                    // refreshed too.
                    this.CALW052_Ribbon.rmbUnitResist.Visibility = Visibility.Visible;
                    this.CALW052_Ribbon.rmbUnitResist.IsEnabled = true;

                    if (m_InformationRegenerativePower == null || m_InformationRegenerativePower.Count == 0)
                    {
                        this.CALW052_Ribbon.rmbUnitResist.IsEnabled = false;
                    }
                    else
                    {
                        this.CALW052_Ribbon.rmbUnitResist.IsEnabled = true;
                        this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = true;
                        // コントローラごとの結果メニューを作り直す
                        RefreshUnitResist();
                    }
                }
                else
                {
                    this.CALW052_Ribbon.rmbUnitResist.Visibility = Visibility.Collapsed;
                    this.CALW052_Ribbon.rmbUnitResist.IsEnabled = false;
                }
                //　消費電力計算定義有の場合
                if (m_blPowerConsumption)
                {
                    this.CALW052_Ribbon.rbPowerConsumption.Visibility = Visibility.Visible;
                    this.CALW052_Ribbon.rbPowerConsumption.IsEnabled = true;
                    // Power consumption results are held as one object rather than a list, so only
                    // null disables the button.
                    if (m_clssResult_PowerConsumption == null)
                    {
                        this.CALW052_Ribbon.rbPowerConsumption.IsEnabled = false;
                    }
                    else
                    {
                        this.CALW052_Ribbon.rbPowerConsumption.IsEnabled = true;
                    }
                }
                else
                {
                    this.CALW052_Ribbon.rbPowerConsumption.Visibility = Visibility.Collapsed;
                    this.CALW052_Ribbon.rbPowerConsumption.IsEnabled = false;
                }

                // rgPrj_ShowResult is decided here from the definition flags alone, overriding
                // every assignment to it above. With any definition present it stays enabled even
                // when no result exists yet.
                if (m_blCycleTime || m_blPowerCapacity || m_blTimingChart || m_blUnitResist || m_blPowerConsumption)
                {
                    this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = true;
                }
                else
                {
                    this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = false;
                }
            }
            else
            {
                // Without an open project both result groups are disabled, and the per-kind
                // buttons keep whatever state they already had.
                this.CALW052_Ribbon.rgPrj_CalcResult.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = false;
            }
            // The result tab is enabled whether or not a project is open.
            this.CALW052_Ribbon.rtResult.IsEnabled = true;
        }
        /// <summary>
        /// 新規作成を設定する。
        /// </summary>
        /// <param name="sPatternName"></param>
        public void SetNewOperation(string sPatternName)
        {
            // Passes the pattern name straight to the docking window.
            frm051_DockingWindow.SetNewOperation(sPatternName);
        }
        /// <summary>
        /// 計算結果フォームを開く
        /// </summary>
        /// <param name="iNoForm">開くフォーム番号</param>
        public void OpenChildForm(int iNoForm)
        {
            // The shorter overloads pass 0 for each omitted sub number.
            OpenChildForm(iNoForm, 0, 0);
        }
        /// <summary>
        /// 計算結果フォームを開く
        /// </summary>
        /// <param name="iNoForm">開くフォーム番号</param>
        public void OpenChildForm(int iNoForm, int inoSub)
        {
            OpenChildForm(iNoForm, inoSub, 0);
        }
        /// <summary>
        /// 計算結果フォームを開く
        /// </summary>
        /// <param name="iNoForm">開くフォーム番号</param>
        public void OpenChildForm(int iNoForm, int inoSub, int inoSub2)
        {
            // This is the slot index into the per-kind arrays. For axis, pattern and controller
            // numbers inoSub is 1-based, so axis 3 maps to slot 2. The 100, 110, 111 and 130
            // branches add 1 back, so their slot equals inoSub itself: 0 for the in-app result and
            // 1 for a result read from file.
            int iNo = inoSub - 1;
            if (iNoForm == 60)
            {
                bool blnExist = false;
                // Condition setting cannot coexist with position, operation or new-operation
                // windows. The request is refused with an error if any registered child is of one
                // of those types.
                for (int iCnt = 0; iCnt < TabList.Count; ++iCnt)
                {
                    if (TabList[iCnt].GetType().Equals(typeof(CALF070_PositionSetting))
                        || TabList[iCnt].GetType().Equals(typeof(CALF080_OperationSetting))
                        || TabList[iCnt].GetType().Equals(typeof(CALF087_NewCreateNewOperation)))
                    {
                        blnExist = true;
                        break;
                    }
                }
                if (blnExist)
                {
                    // m_sLanguage holds a numeric index into the localized message and title
                    // arrays. int.Parse throws a FormatException if it is not a number.
                    System.Windows.Forms.MessageBox.Show(this, Message.E050_004[int.Parse(m_sLanguage)],
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 条件設定
                if (frm060_ConditionSetting != null)
                {
                    // An existing condition window is reused. Input is validated first, and
                    // nothing changes if validation fails.
                    if (!checkValidation())
                    {
                        return;
                    }
                    // 表示モードの変更
                    frm060_ConditionSetting.Activate();
                    // Sub number 903 asks for axis setting. The window switches to display mode 0,
                    // and its axis setting button handler is called with a null sender and
                    // arguments.
                    if (inoSub == 903)
                    {
                        frm060_ConditionSetting.ChangeDispMode(0);
                        frm060_ConditionSetting.Activate();
                        // 条件設定の軸設定ボタンを押下
                        frm060_ConditionSetting.BtnSettingAxis_Click(null, null);
                    }
                    else
                    {
                        frm060_ConditionSetting.ChangeDispMode(inoSub);
                    }
                }
                else
                {
                    // With no condition window open, 903 instead shows the axis base setting
                    // dialog modally, disposes it, and then calls SetCalSuppo.
                    if (inoSub == 903)
                    {
                        CALF903_AxisBaseSetting frCALF903_AxisBaseSetting = new CALF903_AxisBaseSetting(50);
                        frCALF903_AxisBaseSetting.ShowDialog(this);
                        frCALF903_AxisBaseSetting.Dispose();

                        SetCalSuppo();
                    }
                    else
                    {
                        // A maximized active child is first restored to normal, so
                        // ChangeMdiChildWindowState finds nothing maximized here. After Show, the
                        // maximized state is reapplied to whichever child is then active.
                        bool blMax = false;
                        if (ActiveMdiChild != null && ActiveMdiChild.WindowState == FormWindowState.Maximized)
                        {
                            blMax = true;
                            ActiveMdiChild.WindowState = FormWindowState.Normal;
                        }
                        frm060_ConditionSetting = new CALF060_ConditionSetting(this);
                        frm060_ConditionSetting.MdiParent = this;
                        ChangeMdiChildWindowState(frm060_ConditionSetting);
                        AddMdiChildTabpage(frm060_ConditionSetting, FormName.CALF060_Tab[int.Parse(m_sLanguage)]);
                        frm060_ConditionSetting.Show();
                        // The display mode is applied after Show, once the window and its tab
                        // already exist.
                        frm060_ConditionSetting.ChangeDispMode(inoSub);
                        if (blMax)
                        {
                            ActiveMdiChild.WindowState = FormWindowState.Maximized;
                        }
                    }
                }
            }
            else if (iNoForm == 70)
            {
                // Position setting is refused while the condition setting window is open.
                if (frm060_ConditionSetting != null)
                {
                    System.Windows.Forms.MessageBox.Show(this, Message.E050_002[int.Parse(m_sLanguage)],
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                // An existing window for this axis is kept: only its display type is updated from
                // inoSub2 before it is activated.
                if (frm070_Position[iNo] != null)
                {
                    frm070_Position[iNo].SetDispType(inoSub2);
                    frm070_Position[iNo].Activate();
                }
                else
                {
                    frm070_Position[iNo] = new CALF070_PositionSetting(this, inoSub, inoSub2);
                    frm070_Position[iNo].MdiParent = this;
                    // This branch handles the maximized state itself instead of calling
                    // ChangeMdiChildWindowState, and re-maximizes the new window after Show.
                    bool blMax = false;
                    if (ActiveMdiChild != null && ActiveMdiChild.WindowState == FormWindowState.Maximized)
                    {
                        blMax = true;
                        ActiveMdiChild.WindowState = FormWindowState.Normal;
                    }
                    // The tab title uses the axis name held by the new window, so the window must
                    // be built before its tab is added.
                    string tabTitle = comFuncUI.setAxisName(frm070_Position[iNo].m_sAxisName);
                    AddMdiChildTabpage(frm070_Position[iNo], FormName.CALF070_Tab[int.Parse(m_sLanguage)] + tabTitle);
                    frm070_Position[iNo].Show();
                    if (blMax)
                    {
                        frm070_Position[iNo].WindowState = FormWindowState.Maximized;
                    }
                }
            }
            else if (iNoForm == 87)
            {
                // 運転パターン設定画面(新規作成)
                if (frm060_ConditionSetting != null)
                {
                    System.Windows.Forms.MessageBox.Show(this, Message.E050_003[int.Parse(m_sLanguage)],
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!checkValidation())
                {
                    return;
                }

                if (frm087_NewCreateNewOperation != null)
                {
                    frm087_NewCreateNewOperation.Activate();
                }
                else
                {
                    // The operation setting tables are passed by ref, so the dialog can replace
                    // the table references this form holds.
                    frm087_NewCreateNewOperation = new CALF087_NewCreateNewOperation(this, 0, false, ref m_dtblOperationSetting, ref m_dtblOperationSetting_Axis, m_dtblOperationSetting_Ope);
                    frm087_NewCreateNewOperation.ShowDialog();
                }
            }
            else if (iNoForm == 80)
            {
                // 運転パターン設定
                if (frm060_ConditionSetting != null)
                {
                    System.Windows.Forms.MessageBox.Show(this, Message.E050_003[int.Parse(m_sLanguage)],
                                Message.E[int.Parse(m_sLanguage)],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A pattern window that is already open is only activated, with no new tab.
                if (frm080_Operation[iNo] != null)
                {
                    frm080_Operation[iNo].Activate();
                }
                else
                {
                    frm080_Operation[iNo] = new CALF080_OperationSetting(this, inoSub, tcMdiForm);
                    frm080_Operation[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm080_Operation[iNo]);
                    string sOPname;
                    // The tab title takes the pattern name from column 1 of the first operation
                    // setting row whose Pattern equals inoSub. If no row matches, the number is
                    // zero-padded, so pattern 5 gives "05".
                    DataRow[] ds = m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = " + inoSub);
                    if (ds.Length != 0)
                    {
                        sOPname = ds[0][1].ToString();
                    }
                    else
                    {
                        sOPname = inoSub.ToString("D2");
                    }
                    string tabTitle = comFuncUI.setAxisName(sOPname);
                    AddMdiChildTabpage(frm080_Operation[iNo], FormName.CALF080_Tab[int.Parse(m_sLanguage)] + tabTitle);
                    frm080_Operation[iNo].Show();
                }
            }
            else if (iNoForm == 90)
            {
                // Here inoSub2 carries the file flag. A value of 0 clears the stored result file
                // name for the in-app result. A value of 1 always opens a new window even if the
                // slot is occupied, replacing the slot reference.
                if (inoSub2.Equals(0))
                {
                    m_sResultFileName = "";
                }
                if (frm090_CycleTime[iNo] != null && !inoSub2.Equals(1))
                {
                    frm090_CycleTime[iNo].Activate();
                }
                else
                {
                    // A second window with this title is refused. TabList holds forms, so each
                    // entry's Text is the child form's caption, not the tab page text.
                    string sTitle = FormName.CALF090[int.Parse(m_sLanguage)] + Path.GetFileName(m_sResultFileName);
                    for (int i = 0; i < TabList.Count; ++i)
                    {
                        if (TabList[i].Text.Equals(sTitle))
                        {
                            System.Windows.Forms.MessageBox.Show(this, string.Format(Message.E000_018[int.Parse(m_sLanguage)], Path.GetFileName(m_sResultFileName)),
                                        Message.E[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    frm090_CycleTime[iNo] = new CALF090_CycleTime(this, inoSub, inoSub2);
                    frm090_CycleTime[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm090_CycleTime[iNo]);
                    // In file mode the tab is named after the result file; otherwise it is named
                    // after the axis the new window reports.
                    if (inoSub2 == 1)
                    {
                        AddMdiChildTabpage(frm090_CycleTime[iNo], comFuncUI.setCalcResultName(FormName.CALF090_Tab[int.Parse(m_sLanguage)].ToString() + Path.GetFileName(m_sResultFileName)));
                    }
                    else
                    {
                        string tabTitle = comFuncUI.setAxisName(frm090_CycleTime[iNo].m_sAxisName);
                        AddMdiChildTabpage(frm090_CycleTime[iNo], comFuncUI.setCalcResultName(FormName.CALF090_Tab[int.Parse(m_sLanguage)] + tabTitle));
                    }
                    frm090_CycleTime[iNo].Show();
                }
            }
            else if (iNoForm == 100)
            {
                // Here inoSub, not inoSub2, carries the file flag. A value of 0 clears the result
                // file name before validation runs.
                if (inoSub.Equals(0))
                {
                    m_sResultFileName = "";
                }

                if (!checkValidation())
                {
                    return;
                }
                ++iNo;
                if (frm100_VoltCapacity[iNo] != null && !inoSub.Equals(1))
                {
                    frm100_VoltCapacity[iNo].Activate();
                }
                else
                {
                    // The duplicate title puts a colon between the localized name and the file
                    // name, so in-app results compare against a title ending in the colon.
                    string sTitle = FormName.CALF100[int.Parse(m_sLanguage)] + ":" + Path.GetFileName(m_sResultFileName);
                    for (int i = 0; i < TabList.Count; ++i)
                    {
                        if (TabList[i].Text.Equals(sTitle))
                        {
                            System.Windows.Forms.MessageBox.Show(this, string.Format(Message.E000_018[int.Parse(m_sLanguage)], Path.GetFileName(m_sResultFileName)),
                                        Message.E[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    frm100_VoltCapacity[iNo] = new CALF100_PowerCapacity(this, inoSub);
                    frm100_VoltCapacity[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm100_VoltCapacity[iNo]);
                    // A file-mode tab title adds the file name after " : ", while the in-app title
                    // is only the localized name.
                    if (inoSub == 1)
                    {
                        AddMdiChildTabpage(frm100_VoltCapacity[iNo], comFuncUI.setCalcResultName(FormName.CALF100_Tab[int.Parse(m_sLanguage)] + " : " + Path.GetFileName(m_sResultFileName)));
                    }
                    else
                    {
                        AddMdiChildTabpage(frm100_VoltCapacity[iNo], comFuncUI.setCalcResultName(FormName.CALF100_Tab[int.Parse(m_sLanguage)]));
                    }
                    frm100_VoltCapacity[iNo].Show();
                }
            }
            else if (iNoForm == 110)
            {
                // タイミングチャート
                ++iNo;
                // The timing chart branch skips the validation, result file reset and duplicate
                // title check that the neighbouring branches perform.
                if (frm110_TimeChart[iNo] != null && !inoSub.Equals(1))
                {
                    frm110_TimeChart[iNo].Activate();
                }
                else
                {
                    frm110_TimeChart[iNo] = new CALF110_TimingChart(this, inoSub);
                    frm110_TimeChart[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm110_TimeChart[iNo]);
                    if (inoSub.Equals(1))
                    {
                        AddMdiChildTabpage(frm110_TimeChart[iNo], comFuncUI.setCalcResultName(FormName.CALF110_Tab[int.Parse(m_sLanguage)] + " : " + Path.GetFileName(m_sResultFileName)));
                    }
                    else
                    {
                        AddMdiChildTabpage(frm110_TimeChart[iNo], comFuncUI.setCalcResultName(FormName.CALF110_Tab[int.Parse(m_sLanguage)]));
                    }
                    frm110_TimeChart[iNo].Show();
                }
            }
            else if (iNoForm == 111)
            {
                // タイミングチャート（信号選択）
                if (inoSub.Equals(0))
                {
                    m_sResultFileName = "";
                }

                if (!checkValidation())
                {
                    return;
                }
                ++iNo;
                if (frm111_SignalSelect[iNo] != null && !inoSub.Equals(1))
                {
                    frm111_SignalSelect[iNo].Activate();
                }
                else
                {
                    // The duplicate check runs only while m_bSignalSelect is false. It refuses the
                    // request if either the timing chart or the signal select caption for the same
                    // file is already open.
                    if (!this.m_bSignalSelect)
                    {
                        string sTitle1 = FormName.CALF110[int.Parse(m_sLanguage)] + ":" + System.IO.Path.GetFileName(m_sResultFileName);
                        string sTitle2 = FormName.CALF111[int.Parse(m_sLanguage)] + ":" + System.IO.Path.GetFileName(m_sResultFileName);
                        for (int i = 0; i < TabList.Count; ++i)
                        {
                            if (TabList[i].Text.Equals(sTitle1) || TabList[i].Text.Equals(sTitle2))
                            {
                                System.Windows.Forms.MessageBox.Show(this, string.Format(Message.E000_018[int.Parse(m_sLanguage)], Path.GetFileName(m_sResultFileName)),
                                            Message.E[int.Parse(m_sLanguage)],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }

                    frm111_SignalSelect[iNo] = new CALF111_SignalSelect(this, inoSub);
                    frm111_SignalSelect[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm111_SignalSelect[iNo]);
                    if (inoSub == 1)
                    {
                        AddMdiChildTabpage(frm111_SignalSelect[iNo], comFuncUI.setCalcResultName(FormName.CALF111_Tab[int.Parse(m_sLanguage)] + " : " + Path.GetFileName(m_sResultFileName)));
                    }
                    else
                    {
                        AddMdiChildTabpage(frm111_SignalSelect[iNo], comFuncUI.setCalcResultName(FormName.CALF111_Tab[int.Parse(m_sLanguage)]));
                    }
                    frm111_SignalSelect[iNo].Show();
                    // The window state adjustment is applied a second time after Show.
                    ChangeMdiChildWindowState(frm111_SignalSelect[iNo]);
                }
            }
            else if (iNoForm == 120)
            {
                // ユニット抵抗値結果画面
                if (inoSub2.Equals(0))
                {
                    m_sResultFileName = "";
                }

                if (!checkValidation())
                {
                    return;
                }
                // Unit resistance windows are indexed per controller, with slot inoSub minus 1.
                // inoSub2 decides between reusing the window and opening a new one from file.
                if (frm120_UnitResist[iNo] != null && !inoSub2.Equals(1))
                {
                    frm120_UnitResist[iNo].Activate();
                }
                else
                {
                    string sTitle = FormName.CALF120[int.Parse(m_sLanguage)] + ":" + System.IO.Path.GetFileName(m_sResultFileName);
                    for (int i = 0; i < TabList.Count; ++i)
                    {
                        if (TabList[i].Text.Equals(sTitle))
                        {
                            System.Windows.Forms.MessageBox.Show(this, string.Format(Message.E000_018[int.Parse(m_sLanguage)], Path.GetFileName(m_sResultFileName)),
                                        Message.E[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    frm120_UnitResist[iNo] = new CALF120_UnitResist(this, inoSub, inoSub2);
                    frm120_UnitResist[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm120_UnitResist[iNo]);
                    if (inoSub2 == 1)
                    {
                        AddMdiChildTabpage(frm120_UnitResist[iNo], comFuncUI.setCalcResultName(FormName.CALF120_Tab[int.Parse(m_sLanguage)] + Path.GetFileName(m_sResultFileName)));
                    }
                    else
                    {
                        // Outside file mode the tab is titled with the controller name read from
                        // the newly built window.
                        string tabTitle = frm120_UnitResist[iNo].m_sCtrlName;
                        AddMdiChildTabpage(frm120_UnitResist[iNo], comFuncUI.setCalcResultName(FormName.CALF120_Tab[int.Parse(m_sLanguage)] + tabTitle));
                    }
                    frm120_UnitResist[iNo].Show();
                }
            }
            else if (iNoForm == 130)
            {
                // 消費電力値結果画面
                if (inoSub.Equals(0))
                {
                    m_sResultFileName = "";
                }

                if (!checkValidation())
                {
                    return;
                }
                ++iNo;
                // Power consumption follows the voltage capacity branch: the file flag is the slot
                // index, and file mode always creates a new window.
                if (frm130_PowerConsumption[iNo] != null && !inoSub.Equals(1))
                {
                    frm130_PowerConsumption[iNo].Activate();
                }
                else
                {
                    string sTitle = FormName.CALF130[int.Parse(m_sLanguage)] + ":" + System.IO.Path.GetFileName(m_sResultFileName);
                    for (int i = 0; i < TabList.Count; ++i)
                    {
                        if (TabList[i].Text.Equals(sTitle))
                        {
                            System.Windows.Forms.MessageBox.Show(this, string.Format(Message.E000_018[int.Parse(m_sLanguage)], Path.GetFileName(m_sResultFileName)),
                                        Message.E[int.Parse(m_sLanguage)],
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    frm130_PowerConsumption[iNo] = new CALF130_PowerConsumption(this, inoSub);
                    frm130_PowerConsumption[iNo].MdiParent = this;
                    ChangeMdiChildWindowState(frm130_PowerConsumption[iNo]);
                    if (inoSub.Equals(1))
                    {
                        AddMdiChildTabpage(frm130_PowerConsumption[iNo], comFuncUI.setCalcResultName(FormName.CALF130_Tab[int.Parse(m_sLanguage)] + " : " + Path.GetFileName(m_sResultFileName)));
                    }
                    else
                    {
                        AddMdiChildTabpage(frm130_PowerConsumption[iNo], comFuncUI.setCalcResultName(FormName.CALF130_Tab[int.Parse(m_sLanguage)]));
                    }
                    frm130_PowerConsumption[iNo].Show();
                }
            }
            // Runs after every branch that finishes normally. The early returns for refusals,
            // duplicates and failed validation skip it.
            SetVisibleMenuStripMdi();
        }
        /// <summary>
        /// 子画面のサイズを親画面に合わせる
        /// </summary>
        /// <param name="frm">子画面</param>
        private void ChangeMdiChildWindowState(Form frm)
        {
            bool blMax = false;
            // If the active child is maximized, it is set to normal, the MDI menu strip is shown,
            // and the given form is maximized instead, so the new child inherits the maximized
            // view. Otherwise the form keeps its own state.
            if (ActiveMdiChild != null && ActiveMdiChild.WindowState == FormWindowState.Maximized)
            {
                blMax = true;
                ActiveMdiChild.WindowState = FormWindowState.Normal;
                menuStripForMdi.Visible = true;
            }
            if (blMax)
            {
                frm.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// 子画面のタブを追加する
        /// </summary>
        /// <param name="mdiChild">MDI 子ウィンドウ</param>
        /// <param name="strTitle">タイトル</param>
        private void AddMdiChildTabpage(Form mdiChild, string strTitle)
        {
            
            // TabList and tcMdiForm.TabPages grow together, so a form's index in TabList is its
            // tab page index. RemoveMdiChildTabpage and ChangeActiveChild rely on this. The
            // project settings button stays disabled while any child tab exists.
            TabList.Add(mdiChild);
            this.CALW052_Ribbon.rbSettingPrj.IsEnabled = false;
            tcMdiForm.TabPages.Add(strTitle);
            // The newly added tab, always the last one, becomes selected.
            tcMdiForm.SelectTab(tcMdiForm.TabCount - 1);
        }
        /// <summary>
        /// フォームを閉じる際の処理
        /// </summary>
        /// <param name="mdiChild">MDI 子ウィンドウ</param>
        private void RemoveMdiChildTabpage(Form mdiChild)
        {
            // Precondition: mdiChild must be in TabList. Otherwise IndexOf returns -1 and RemoveAt
            // throws ArgumentOutOfRangeException.
            int i = TabList.IndexOf(mdiChild);
            // m_bTabDelete is true only while the tab page and list entry are being removed.
            m_bTabDelete = true;
            tcMdiForm.TabPages.RemoveAt(i);
            TabList.RemoveAt(i);
            // With no tabs left, the project settings button is re-enabled. Otherwise, through the
            // shared index, the form behind the tab that is now selected is activated.
            if (TabList.Count == 0)
            {
                this.CALW052_Ribbon.rbSettingPrj.IsEnabled = true;
            }
            else
            {
                TabList[tcMdiForm.SelectedIndex].Activate();
            }
            m_bTabDelete = false;
            SetVisibleMenuStripMdi();
        }
        /// <summary>
        /// 詳細条件初期値設定定義Form削除処理
        /// </summary>
        /// <param name="form"></param>
        public void CloseMdiChild(CALF060_ConditionSetting form)
        {
            // Clearing the reference lets the next OpenChildForm(60) create a new window instead
            // of activating the closed one.
            RemoveMdiChildTabpage(form);
            frm060_ConditionSetting = null;
            setFormGuide();
        }
        /// <summary>
        /// 軸設定定義Form削除処理
        /// </summary>
        /// <param name="form"></param>
        public void CloseMdiChild(CALF070_PositionSetting form, int noAxis)
        {
            RemoveMdiChildTabpage(form);
            // The axis, pattern, cycle-time and controller overloads receive 1-based numbers and
            // subtract 1 to reach the slot that OpenChildForm filled.
            frm070_Position[noAxis - 1] = null;
            setFormGuide();
        }
        /// <summary>
        /// 運転パターン設定Form削除処理
        /// </summary>
        /// <param name="form"></param>
        public void CloseMdiChild(CALF080_OperationSetting form, int noPattern)
        {
            RemoveMdiChildTabpage(form);
            frm080_Operation[noPattern - 1] = null;
            setFormGuide();
        }
        /// <summary>
        /// 運転パターン設定（新規作成）Form削除処理
        /// </summary>
        /// <param name="form">運転パターン設定（新規作成）画面</param>
        public void CloseMdiChild(CALF087_NewCreateNewOperation form)
        {
            // No tab is removed, because this window is shown modally and never registered in
            // TabList.
            frm087_NewCreateNewOperation = null;
            setFormGuide();
        }
        /// <summary>
        /// サイクルタイム結果フォーム削除処理
        /// </summary>
        /// <param name="form"></param>
        public void CloseMdiChild(CALF090_CycleTime form, int noAxis)
        {
            RemoveMdiChildTabpage(form);
            frm090_CycleTime[noAxis - 1] = null;
            setFormGuide();
        }
        /// <summary>
        /// 電圧容量結果フォーム削除処理
        /// </summary>
        /// <param name="form">CALF100_PowerCapacity</param>
        /// <param name="iFileReadFLG">計算結果XMLファイル読込フラグ</param>
        public void CloseMdiChild(CALF100_PowerCapacity form, int iFileReadFLG)
        {
            RemoveMdiChildTabpage(form);
            // The file flag, 0 or 1, is used as the slot index directly. This matches the
            // incremented index used when these result windows are opened.
            frm100_VoltCapacity[iFileReadFLG] = null;
            setFormGuide();
        }
        /// <summary>
        /// タイミングチャートフォーム削除処理
        /// </summary>
        /// <param name="form">CALF110_TimingChart</param>
        /// <param name="iFileReadFLG">計算結果XMLファイル読込フラグ</param>
        public void CloseMdiChild(CALF110_TimingChart form, int iFileReadFLG)
        {
            RemoveMdiChildTabpage(form);
            frm110_TimeChart[iFileReadFLG] = null;
            setFormGuide();
        }
        /// <summary>
        /// 信号選択フォーム削除処理
        /// </summary>
        /// <param name="form">CALF111_SignalSelect</param>
        /// <param name="iFileReadFLG">計算結果XMLファイル読込フラグ</param>
        public void CloseMdiChild(CALF111_SignalSelect form, int iFileReadFLG)
        {
            RemoveMdiChildTabpage(form);
            frm111_SignalSelect[iFileReadFLG] = null;
            setFormGuide();
        }
        /// <summary>
        /// ユニット抵抗値結果フォーム削除処理
        /// </summary>
        /// <param name="form">CALF120_UnitResist</param>
        /// <param name="noCtrl">コントローラー番号</param>
        public void CloseMdiChild(CALF120_UnitResist form, int noCtrl)
        {
            RemoveMdiChildTabpage(form);
            frm120_UnitResist[noCtrl - 1] = null;
            setFormGuide();
        }
        /// <summary>
        /// 消費電力結果フォーム削除処理
        /// </summary>
        /// <param name="form">CALF130_PowerConsumption</param>
        /// <param name="iFileReadFLG">計算結果XMLファイル読込フラグ</param>
        public void CloseMdiChild(CALF130_PowerConsumption form, int iFileReadFLG)
        {
            RemoveMdiChildTabpage(form);
            frm130_PowerConsumption[iFileReadFLG] = null;
            setFormGuide();
        }
        /// <summary>
        /// クリック子画面変更時の処理
        /// </summary>
        /// <param name="mdiChild"></param>
        public void ChangeActiveChild(Form mdiChild)
        {
            // If the form is not registered, IndexOf gives -1 and no tab is selected, but
            // chgActWin_ActRibbon still receives -1.
            int i = TabList.IndexOf(mdiChild);
            // 子フォームが無いならタブを選択しない
            if (i != -1)
            {
                tcMdiForm.SelectTab(i);
            }
            chgActWin_ActRibbon(i);
        }
        /// <summary>
        /// 計算開始処理
        /// </summary>
        public void CalculateStart()
        {
            // 画面を半透明の赤画面でふさぐ
            Form wkFrm = new Form();
            wkFrm.ShowInTaskbar = false;                                                    //タスクバーを非表示
            wkFrm.FormBorderStyle = FormBorderStyle.None;                                   //境界線(とタイトルバー)を非表示
            wkFrm.StartPosition = FormStartPosition.Manual;                                 //座標指定に変更
            wkFrm.Size = this.Size;                                                         //親フォームと同じサイズに設定
            wkFrm.Location = this.Location;                                                 //親フォームと同じ座標位置に設定
            wkFrm.Opacity = 0.1d;                                                           //透明度(0.0:透明～1.0:不透明)
            wkFrm.BackColor = System.Drawing.Color.Red;                                   //背景色
            wkFrm.Show(this);                                                               //半透明フォームを最前面に表示

            // The loader runs modally with the red overlay as its owner, so the main form cannot
            // be used until it returns. CALF050_MainObj hands it this form.
            using (CALF901_Loader frm = new CALF901_Loader(true))
            {
                frm.ShowInTaskbar = false;
                frm.CALF050_MainObj = this;
                frm.ShowDialog(wkFrm);

                // After the loader returns, the overlay is closed, the tree view is refreshed and
                // rebuilt, and the result buttons are reset to match whatever results are now
                // held.
                wkFrm.Close();

                frm051_DockingWindow.RefreshTreeView();
                frm051_DockingWindow.CreateTreeView();

                SetRibbon_Result();
            }
        }
        /// <summary>
        /// 計算実行
        /// </summary>
        private void ExecuteCalc()
        {
            // A private wrapper that only runs CalculateStart.
            CalculateStart();
        }
        /// <summary>
        /// 別のプロジェクトを開く
        /// </summary>
        private void OpenAnotherPrj()
        {
            // 新規作成せずに終了したとき、設定変更分を保存するか確認
            if (m_blProjectExists && m_blUpdate)
            {
                // Yes saves first and stops if saving fails, Cancel stops, and No continues
                // without saving.
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, Message.W050_001[int.Parse(m_sLanguage)],
                            Message.W[int.Parse(m_sLanguage)],
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result.Equals(DialogResult.Cancel))
                {
                    return;
                }
                else if (result.Equals(DialogResult.Yes) && !SavePrjOverWrite())
                {
                    return;
                }
            }
            // 「新規&実行」ボタン押下
            m_iCALF020_Select = 2;
            using (CALF021_NewCreateProject frm021_Form = new CALF021_NewCreateProject(101, this, 1))
            {
                frm021_Form.ShowInTaskbar = false;

                // The wait cursor is set just before the modal dialog and restored once it
                // returns.
                Cursor preCursor = Cursor.Current;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string sResult = frm021_Form.ShowDialog(this).ToString();
                System.Windows.Forms.Cursor.Current = preCursor;

                // The dialog result is compared through its string form, so only OK continues the
                // project switch.
                if (sResult.Equals(DialogResult.OK.ToString()))
                {
                    // プロジェクトtopへ戻る
                    m_bProjectClosed = true;
                    // m_bProjectClosed stays true while CloseChildren runs. If m_bFormCloseCancel
                    // is set afterwards, the switch is abandoned and the flag is reset here,
                    // because this return skips the reset at the end.
                    CloseChildren(true);
                    if (m_bFormCloseCancel)
                    {
                        m_bProjectClosed = false;
                        return;
                    }
                    // A new project is set up only when m_blFlgNewProject is set, while
                    // SetCalSuppo runs for both new and opened projects.
                    if (m_blFlgNewProject)
                    {
                        SetNewProject();
                    }
                    SetCalSuppo();

                    //frm051_DockingWindowの要素確認
                    if (frm051_DockingWindow == null)
                    {
                        // The tree and guide are hidden when no docking window exists and shown
                        // otherwise, and then the ribbon is rebuilt.
                        HideTreeAndGuide();
                    }
                    else
                    {
                        ShowTreeAndGuide();
                    }

                    SetRibbon("");
                }
            }
            // Every path that raised m_bProjectClosed ends here, apart from the cancelled close,
            // which resets it itself.
            m_bProjectClosed = false;
        }
        #endregion
    }
}
