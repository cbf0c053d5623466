/*
 * Ribbon-side partial of the main MDI form. It rebuilds the ribbon's dynamic menus from the
 * actuator, operation-pattern, cycle-time and unit-resist tables, and opens child screens by
 * passing numeric codes to OpenChildForm. It sends copy, cut and paste to the active child form,
 * and routes a chosen result file to a screen by the code in its header. It also shows or hides
 * the tree and guide panels, and enables or disables ribbon groups to match the active tab, using
 * the TabList, the ribbon check boxes and a few flag fields that the other parts of this class
 * share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Controls.Ribbon;
using System.Windows.Forms;

using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Calculator.Vidar;  // vidarデータ管理クラス

namespace calculatorUI.form
{
  public partial class CALF050_Main : calculatorUI.form.Form1
  {
    #region"制御系"

    /// <summary>
    /// RefreshTablePos
    /// 表位置設定メニュー更新
    /// </summary>
    private void RefreshTablePos()
    {
      // Clearing first matters because this is called again whenever the actuator table changes;
      // without it, items from the previous build would stay and be duplicated.
      CALW052_Ribbon.rsbTablePosSet.Items.Clear();

      // An empty filter string returns every row, and the second argument sorts the rows by the
      // DisplayOrder column, so the menu follows display order and not table order.
      foreach (DataRow row in m_dtblActuator.Select("", calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()))
      {
        System.Windows.Controls.Ribbon.RibbonSplitMenuItem w_MenuItem = new RibbonSplitMenuItem();
        // The item name carries the value of column 1, and the header shows column 10;
        // OpenPosTable2_Click is the single handler shared by every item.
        w_MenuItem.Name = "MenuPosTableAxis" + row[1].ToString();
        w_MenuItem.Header = row[10].ToString();
        w_MenuItem.Click += this.CALW052_Ribbon.OpenPosTable2_Click;
        CALW052_Ribbon.rsbTablePosSet.Items.Add(w_MenuItem);
      }
    }

    /// <summary>
    /// NewAction
    /// 動作設定（新規作成）
    /// </summary>
    private void NewAction()
    {
      // Takes no pattern number, unlike OpenAction, because it hands OpenChildForm only the code
      // 87.
      OpenChildForm(87);
    }

    /// <summary>
    /// OpenAction
    /// 動作設定（開く）
    /// </summary>
    /// <param name="noPattern">動作パターンNo</param>
    public void OpenAction(Int32 noPattern)
    {
      // The pattern number is passed as the extra argument after the code 80.
      OpenChildForm(80, noPattern);
    }

    /// <summary>
    /// setlabelHighlighting()
    /// </summary>
    public void setlabelHighlighting()
    {
      // The check is an exact GetType comparison, so a form derived from CALF080_OperationSetting
      // would be skipped; hidden operation forms are left alone as well.
      for (int i = 0; i < TabList.Count; i++)
      {
        if (TabList[i].GetType().Equals(typeof(calculatorUI.form.CALF080_OperationSetting)))
        {
          if (((calculatorUI.form.CALF080_OperationSetting)TabList[i]).Visible)
            ((calculatorUI.form.CALF080_OperationSetting)TabList[i]).labelHighlighting();
        }
      }
    }

    /// <summary>
    /// CloseAction
    /// 動作設定（閉じる）
    /// </summary>
    /// <param name="noPattern">動作パターンNo</param>
    public void CloseAction(Int32 noPattern)
    {
      // The count is read once and the loop runs from the end, so if closing a form removes it
      // from TabList, the indices still to be visited do not shift.
      Int32 cntClose = TabList.Count;

      for (int i = cntClose - 1; i >= 0; i--)
      {
        if (TabList[i].GetType().Equals(typeof(calculatorUI.form.CALF080_OperationSetting)))
        {
          if (((calculatorUI.form.CALF080_OperationSetting)TabList[i]).m_iOperationNo == noPattern)
          {
            ((calculatorUI.form.CALF080_OperationSetting)TabList[i]).Close();
          }
        }
      }
    }

    /// <summary>
    /// RefreshAction
    /// 動作設定メニュー更新
    /// </summary>
    private void RefreshAction()
    {
      // 開く更新
      CALW052_Ribbon.rsbOperationOpen.Items.Clear();

      // 削除更新
      CALW052_Ribbon.rsbOperationDelete.Items.Clear();

      // 機械性能評価->動作条件更新
      CALW052_Ribbon.rmbExecuteCalcAction.Items.Clear();

      // 機械性能評価->位置テーブル更新
      CALW052_Ribbon.rmbExecuteCalcPos.Items.Clear();

      // 機械性能評価->計算結果更新
      CALW052_Ribbon.rmbExecuteCalcResult.Items.Clear();


      // Each operation-pattern row, in DisplayOrderPattern order, adds one item to each of the
      // five menus cleared above, so all five menus always list the same patterns in the same
      // order.
      foreach (DataRow row in m_dtblOperationSetting.Select("", calculatorUI.lib.libUI.enOperationSetting.DisplayOrderPattern.ToString()))
      {
        // Column 0 becomes the suffix of every item name built in this pass, so the five items for
        // one pattern share the same Name, for example "MenuOpeNew3" when column 0 is 3.
        var tmpOperationSettingNo = row[0].ToString();

        // 開く更新
        System.Windows.Controls.Ribbon.RibbonSplitMenuItem MenuItem = new RibbonSplitMenuItem();
        MenuItem.Name = "MenuOpeNew" + tmpOperationSettingNo;//連番
        MenuItem.Header = row[1].ToString();
        // The open and delete menus each have their own handler, while the three calculation menus
        // below all share OpenAction_RibbonMenu_Click.
        MenuItem.Click += this.CALW052_Ribbon.OpenAction2_Click;
        CALW052_Ribbon.rsbOperationOpen.Items.Add(MenuItem);

        // 削除更新
        System.Windows.Controls.Ribbon.RibbonSplitMenuItem MenuItem2 = new RibbonSplitMenuItem();
        MenuItem2.Name = "MenuOpeNew" + tmpOperationSettingNo;//連番
        MenuItem2.Header = row[1].ToString();
        MenuItem2.Click += this.CALW052_Ribbon.DeleteAction2_Click;
        CALW052_Ribbon.rsbOperationDelete.Items.Add(MenuItem2);

        // 機械性能評価->動作条件更新
        System.Windows.Controls.Ribbon.RibbonMenuItem MenuItemAction = new RibbonMenuItem();
        MenuItemAction.Name = "MenuOpeNew" + tmpOperationSettingNo;//連番
        MenuItemAction.Header = row[1].ToString();
        MenuItemAction.Click += this.CALW052_Ribbon.OpenAction_RibbonMenu_Click;
        CALW052_Ribbon.rmbExecuteCalcAction.Items.Add(MenuItemAction);

        // 機械性能評価->位置テーブル更新
        System.Windows.Controls.Ribbon.RibbonMenuItem MenuItemPos = new RibbonMenuItem();
        MenuItemPos.Name = "MenuOpeNew" + tmpOperationSettingNo;//連番
        MenuItemPos.Header = row[1].ToString();
        MenuItemPos.Click += this.CALW052_Ribbon.OpenAction_RibbonMenu_Click;
        CALW052_Ribbon.rmbExecuteCalcPos.Items.Add(MenuItemPos);

        // 機械性能評価->計算結果更新
        System.Windows.Controls.Ribbon.RibbonMenuItem MenuItemResult = new RibbonMenuItem();
        MenuItemResult.Name = "MenuOpeNew" + tmpOperationSettingNo;//連番
        MenuItemResult.Header = row[1].ToString();
        MenuItemResult.Click += this.CALW052_Ribbon.OpenAction_RibbonMenu_Click;
        CALW052_Ribbon.rmbExecuteCalcResult.Items.Add(MenuItemResult);
      }
    }

    /// <summary>
    /// CopyAction
    /// コピー
    /// </summary>
    private void CopyAction()
    {
      // With no active MDI child there is nothing to copy from, so the method returns before the
      // type test.
      if (ActiveMdiChild == null)
      {
        return;
      }

      // Only an operation-setting form takes part in copy, cut and paste; for any other active
      // form these ribbon commands do nothing.
      if (ActiveMdiChild.GetType().Equals(typeof(calculatorUI.form.CALF080_OperationSetting)))
      {
        ((calculatorUI.form.CALF080_OperationSetting)ActiveMdiChild).CopyParts();
      }
    }


    /// <summary>
    /// CutAction
    /// 切り取り
    /// </summary>
    private void CutAction()
    {
      if (ActiveMdiChild == null)
      {
        return;
      }

      // After a cut the labels are highlighted again so the display matches the changed parts;
      // copy skips this because it changes nothing on screen.
      if (ActiveMdiChild.GetType().Equals(typeof(calculatorUI.form.CALF080_OperationSetting)))
      {
        ((calculatorUI.form.CALF080_OperationSetting)ActiveMdiChild).CutParts();

        ((calculatorUI.form.CALF080_OperationSetting)ActiveMdiChild).labelHighlighting();
      }
    }

    /// <summary>
    /// PasteAction
    /// 貼り付け
    /// </summary>
    private void PasteAction()
    {
      if (ActiveMdiChild == null)
      {
        return;
      }

      if (ActiveMdiChild.GetType().Equals(typeof(calculatorUI.form.CALF080_OperationSetting)))
      {
        ((calculatorUI.form.CALF080_OperationSetting)ActiveMdiChild).PasteParts();

        ((calculatorUI.form.CALF080_OperationSetting)ActiveMdiChild).labelHighlighting();
      }
    }

    /// <summary>
    /// CycleTime
    /// サイクルタイム計算
    /// </summary>
    /// <param name="noAxis">軸番号</param>
    public void CycleTime(Int32 noAxis, Int32 iFileReadFLG)
    {
      // Both arguments are passed on in order after the code 90; OpenResult uses the same code
      // with 1 as the last argument when it shows a cycle-time file read from disk.
      OpenChildForm(90, noAxis, iFileReadFLG);
    }

    /// <summary>
    /// RefreshCycleTime
    /// サイクルタイム計算メニュー更新
    /// </summary>
    private void RefreshCycleTime()
    {
      {
        // サイクルタイム計算メニュー更新
        CALW052_Ribbon.rsbMenuCycleTime.Items.Clear();

        // An actuator gets a cycle-time menu item only when its column 1 value matches element 2
        // of some entry in m_lCycletime.
        foreach (DataRow row in m_dtblActuator.Select("", calculatorUI.lib.libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()))
        {
          Boolean blFlg = false;
          // The loop stops at the first match, so one matching entry is enough; with an empty
          // m_lCycletime no actuator is listed.
          foreach (List<string> dr in m_lCycletime)
          {
            if (dr[2].Equals(row[1].ToString()))
            {
              blFlg = true;
            }
            if(blFlg) break;
          }

          if (blFlg)
          {
            System.Windows.Controls.Ribbon.RibbonSplitMenuItem MenuItem = new RibbonSplitMenuItem();
            MenuItem.Name = "Axis" + row[1].ToString();
            // Unlike RefreshTablePos, the header is set to the raw cell object and not to its
            // string.
            MenuItem.Header = row[10];
            MenuItem.Click += this.CALW052_Ribbon.CycleTime2_Click;
            CALW052_Ribbon.rsbMenuCycleTime.Items.Add(MenuItem);
          }
        }
      }
    }

    /// <summary>
    /// RibbonSizeChange
    /// リボンメニュー最大化・最小化
    /// </summary>
    private void RibbonSizeChange(int iParam)
    {
      // 0 collapses the ribbon panel to 22 pixels and ticks the hide box, and 1 restores 113
      // pixels and clears it; any other value leaves both as they are but still repaints.
      switch (iParam)
      {
        case 0:
          pnlRibbon.Height = 22;
          CALW052_Ribbon.rcbHideRibbon.IsChecked = true;
          break;

        case 1:
          pnlRibbon.Height = 113;
          CALW052_Ribbon.rcbHideRibbon.IsChecked = false;
          break;

        default:
          break;
      }

      // The repaint runs for every value, so the form redraws even when the switch changed
      // nothing.
      this.Refresh();
    }

    /// <summary>
    /// PowCapacity
    /// 必要能力計算
    /// </summary>
    private void PowCapacity(Int32 iFileReadFLG)
    {
      OpenChildForm(100, iFileReadFLG);
    }

    /// <summary>
    /// TimingChart
    /// タイミングチャート
    /// </summary>
    public void TimingChart(Int32 iFileReadFLG)
    {
      OpenChildForm(110, iFileReadFLG);
    }

    /// <summary>
    /// TimingChart_SelectSignal
    /// タイミングチャート　信号選択
    /// </summary>
    public void TimingChart_SelectSignal(Int32 iFileReadFLG)
    {
      OpenChildForm(111, iFileReadFLG);
    }

    /// <summary>
    /// UnitResist
    /// 帰還抵抗比計算
    /// </summary>
    /// <param name="noAxis">帰還抵抗比計算グループ番号</param>
    public void UnitResist(Int32 noAxis, Int32 iFileReadFLG)
    {
      OpenChildForm(120, noAxis, iFileReadFLG);
    }

    /// <summary>
    /// RefreshUnitResist
    /// 帰還抵抗比計算メニュー更新
    /// </summary>
    private void RefreshUnitResist()
    {
      {
        // 帰還抵抗比計算メニュー更新
        CALW052_Ribbon.rmbUnitResist.Items.Clear();

        // Each unit-resist row gets a menu item only if at least one axis of one of its
        // controllers has a cycle-time entry, checked through the chain row, then controllers,
        // then axes, then m_lCycletime.
        foreach (DataRow row in m_dtblCalculateUnitResist.Select("", calculatorUI.lib.libUI.CondSetFile.enCalculateUnitResistCol.DisplayOrder.ToString()))
        {
          Boolean blFlg = false;
          // Column 2 of the unit-resist row is the key handed to the helper, which returns a table
          // of controller rows from m_dtblController.
          System.Data.DataTable dtblControllerTemp = calculatorUI.lib.comFuncUI.GetMemberGroupUnitUsingNoController(row[2].ToString(),
             m_dtblController);

          for (int i = 0; i < dtblControllerTemp.Rows.Count ; i++)
          {
            // Rows with an empty controller name are skipped, so they add no axis lookup.
            if (!dtblControllerTemp.Rows[i][calculatorUI.lib.libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString().Equals(""))
            {
              // Single quotes in the controller name are doubled, as DataTable filter expressions
              // require: a name O'A becomes the filter Controller = 'O''A', so a quote in the name
              // cannot end the literal early.
              foreach (DataRow drAxis in m_dtblController_Axis.Select("Controller = '" + 
                dtblControllerTemp.Rows[i][calculatorUI.lib.libUI.CondSetFile.enControllerCol.Controller.ToString()].ToString().Replace("'", "''") + "'"))
              {
                // Column 2 of the axis row is compared with element 2 of each cycle-time entry,
                // the same element RefreshCycleTime matches against actuator column 1.
                foreach (List<string> dr in m_lCycletime)
                {
                  if (dr[2].Equals(drAxis[2].ToString()))
                  {
                    blFlg = true;
                  }
                }
              }
            }
          }


          if (blFlg)
          {
            System.Windows.Controls.Ribbon.RibbonSplitMenuItem MenuItem = new RibbonSplitMenuItem();
            // The name carries column 3 and the header shows column 1, so the name and the header
            // come from different columns here.
            MenuItem.Name = "Ctrl" + row[3].ToString();
            MenuItem.Header = row[1].ToString();
            MenuItem.Click += this.CALW052_Ribbon.UnitResist2_Click;
            CALW052_Ribbon.rmbUnitResist.Items.Add(MenuItem);
          }
        }
      }
    }
    /// <summary>
    /// PowConsumption
    /// 消費電力計算
    /// </summary>
    private void PowConsumption(Int32 iFileReadFLG)
    {
      OpenChildForm(130, iFileReadFLG);
    }

    /// <summary>
    /// OpenResult
    /// 結果を開く
    /// </summary>
    private void OpenResult()
    {
      // 計算結果ファイルを表示する
      OpenFileDialog openFileDialog1 = new OpenFileDialog();
      openFileDialog1.FileName = "";
      openFileDialog1.InitialDirectory = m_sDataFolderPath;
      // The filter and title strings are arrays indexed by the language number, so m_sLanguage
      // must parse as an integer inside their range; the same holds for every message lookup in
      // this file.
      openFileDialog1.Filter = calculatorUI.lib.libUI.CALF052.CALCULATION_RESULT_FILE[int.Parse(m_sLanguage)];
      openFileDialog1.FilterIndex = 1;
      openFileDialog1.Title = calculatorUI.lib.libUI.CALF052.SELECT_FILE_TO_OPEN[int.Parse(m_sLanguage)];
      openFileDialog1.RestoreDirectory = true;
      openFileDialog1.CheckFileExists = true;
      openFileDialog1.CheckPathExists = true;

      // Everything below runs only after the user picks an existing file, since both existence
      // checks are on.
      if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        // 可変データファイルの名前保持
        m_sResultFileName = openFileDialog1.FileName;

        // The file is read as Shift_JIS text, and this reader serves only to inspect the header;
        // each branch reads the file again through its own helper.
        StreamReader sr = new StreamReader(openFileDialog1.FileName,
                         System.Text.Encoding.GetEncoding("Shift_JIS"));


        //---ファイルヘッダーを読み込んで種類によって開く場所を変える

        //---ファイルオープンエラーで警告メッセージを表示して終了する
        if (sr.BaseStream.Length == 0)
        {
          // A zero-length file gets this error instead of being read, since ReadLine would have
          // nothing to return.
          MessageBox.Show(this,
          calculatorUI.lib.libUI.Message.E000_017[int.Parse(m_sLanguage)],
          calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        }
        else
        {
          // The first line of a non-empty file is split on commas, and its first field decides the
          // screen, for example a first line of "100,..." goes to the power-capacity branch.
          string line = sr.ReadLine();
          string[] datas = line.Split(',');

          switch (datas[0])
          {
            case "90":
              // Clone copies only the column layout of the live result table, so the file's rows
              // are loaded into a separate, empty table with matching columns and the live results
              // are left as they are.
              m_dtblResult_CycleTime_FRead = m_dtblResult_CycleTime.Clone();
              if (calculatorUI.lib.comFuncUI.SetCSV2Table(openFileDialog1.FileName, ref m_dtblResult_CycleTime_FRead))
              {
                // The last argument 1 sits where CycleTime passes iFileReadFLG, so the child
                // screen is opened on the data read from file.
                OpenChildForm(90, 17, 1);
              }
              else
              {
                MessageBox.Show(this,
                  string.Format(calculatorUI.lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF051.CYCLETIME[int.Parse(m_sLanguage)]),
                  calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
              }
              break;

            case "100":
              // Follows the cycle-time pattern: empty clone, fill from CSV, then open with 1 as
              // the file-read flag or show an error naming the result type.
              m_dtblResult_PowerCapacity_FRead = m_dtblResult_PowerCapacity.Clone();
              if (calculatorUI.lib.comFuncUI.SetCSV2Table(openFileDialog1.FileName, ref m_dtblResult_PowerCapacity_FRead))
              {
                OpenChildForm(100, 1);
              }
              else
              {
                MessageBox.Show(this,
                  string.Format(calculatorUI.lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF051.POWERCAPACITY[int.Parse(m_sLanguage)]),
                  calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
              }
              break;

            case "110":
              m_dtblResult_TimingChart_FRead = m_dtblResult_TimingChart.Clone();
              if (calculatorUI.lib.comFuncUI.SetCSV2Table(openFileDialog1.FileName, ref m_dtblResult_TimingChart_FRead))
              {
                // The saved signal selection is emptied before the selection screen opens, so it
                // starts with nothing picked for the newly loaded chart data.
                m_dtblTimingChart_SelectSignal.Clear();
                OpenChildForm(111, 1);
              }
              else
              {
                MessageBox.Show(this,
                  string.Format(calculatorUI.lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF051.TIMING[int.Parse(m_sLanguage)]),
                  calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
              }
              break;

            case "120":
              // Uses the same code and arguments as the cycle-time branch except for the code 120.
              m_dtblResult_UnitResist_FRead = m_dtblResult_UnitResist.Clone();
              if (calculatorUI.lib.comFuncUI.SetCSV2Table(openFileDialog1.FileName, ref m_dtblResult_UnitResist_FRead))
              {
                OpenChildForm(120, 17, 1);
              }
              else
              {
                MessageBox.Show(this,
                  string.Format(calculatorUI.lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF051.UNITRESIST[int.Parse(m_sLanguage)]),
                  calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
              }
              break;

            // A first line whose first field is not one of the four CSV codes is treated as a
            // key-value text file, handled below.
            default:

              // ReadToEnd starts after the line already consumed, and the split is on CRLF only,
              // so element 0 is the file's second line.
              line = sr.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.None)[0];
              // Quotes, commas and spaces are removed before splitting on the colon: a second line
              // such as   "type": "130", becomes type:130, giving "130" as the value.
              line = line.Replace("\"", "");
              line = line.Replace(",", "");
              line = line.Replace(" ", "");

              string[] keyValue = line.Split(':');

              // A line with no colon yields one element, so the empty string is used and falls to
              // the error case instead of indexing past the array.
              switch (keyValue.Length > 1 ? keyValue[1] : "")
              {
                case "130":
                  // A new, empty result object is filled from the file; it opens screen 130 on
                  // success, and shows an error naming the power-consumption result on failure.
                  m_clssResult_PowerConsumption_FRead = new InfoResultPowerConsumption();
                  if (calculatorUI.lib.comFuncUI.SetJSON2ClassResultPowerConsumption(openFileDialog1.FileName, ref m_clssResult_PowerConsumption_FRead))
                  {
                    OpenChildForm(130, 1);
                  }
                  else
                  {
                    MessageBox.Show(this,
                      string.Format(calculatorUI.lib.libUI.Message.E000_002[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.CALF051.POWERCONSUMPTION[int.Parse(m_sLanguage)]),
                      calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                  }
                  break;
                default:
                  // An unrecognised code gets the same message as an empty file.
                  MessageBox.Show(this,
                    calculatorUI.lib.libUI.Message.E000_017[int.Parse(m_sLanguage)],
                    calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                  break;
              }
              break;
          }
        }

        // The next open dialog starts in the folder of the file just chosen, whether or not it
        // loaded.
        sr.Close();
        // データ格納フォルダパスを取得
        m_sDataFolderPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
      }
    }

    /// <summary>
    /// WinArrangeSize
    /// ウィンドウサイズを合わせて表示
    /// </summary>
    private void WinArrangeSize()
    {
      LayoutMdi(MdiLayout.TileVertical);
    }

    /// <summary>
    /// WinArrangeLength
    /// ウィンドウの長さを合わせて表示
    /// </summary>
    private void WinArrangeLength()
    {
      LayoutMdi(MdiLayout.TileHorizontal);
    }

    /// <summary>
    /// WinMinimize
    /// 最小化
    /// </summary>
    private void WinMinimize()
    {
      // Every MDI child is minimized, not only the active one.
      foreach (Form childForm in this.MdiChildren)
      {
        childForm.WindowState = FormWindowState.Minimized;
      }
    }

    /// <summary>
    /// WinCascade
    /// 重ねて表示
    /// </summary>
    private void WinCascade()
    {
      LayoutMdi(MdiLayout.Cascade);
    }

    /// <summary>
    /// HideTree
    /// ツリー表示・非表示
    /// </summary>
    private void HideTree()
    {
      // The tree panel is visible only when its check box is enabled and not checked; IsChecked is
      // nullable, so a null state also hides it, and a disabled box always hides it.
      if (this.CALW052_Ribbon.rcbHideTree.IsEnabled == true)
      {
        if (this.CALW052_Ribbon.rcbHideTree.IsChecked == false)
        {
          pnlfrm051.Visible = true;
        }
        else
        {
          pnlfrm051.Visible = false;
        }
      }
      else
      {
        pnlfrm051.Visible = false;
      }

      // The MDI tab area is resized after the panel changes so it takes up or gives back the
      // tree's width; HideGuide does not do this.
      ResizeMdiTabControl();
    }

    /// <summary>
    /// HideGuide
    /// ガイド枠表示・非表示
    /// </summary>
    private void HideGuide()
    {
      // Same rule as HideTree: shown only when the guide box is enabled and unchecked.
      if (this.CALW052_Ribbon.rcbHideGuide.IsEnabled == true)
      {
        if (this.CALW052_Ribbon.rcbHideGuide.IsChecked == false)
        {
          pnlfrm055.Visible = true;
        }
        else
        {
          pnlfrm055.Visible = false;
        }
      }
      else
      {
        pnlfrm055.Visible = false;
      }
    }

    /// <summary>
    /// Tutorial
    /// チュートリアル
    /// </summary>
    private void Tutorial()
    {
    }

    /// <summary>
    /// Glossary
    /// 用語集
    /// </summary>
    private void Glossary()
    {
      // The glossary dialog is shown only when the DB_TERM.db file exists in the DB folder beside
      // the executable; otherwise a warning is shown and nothing opens.
      if (File.Exists(System.IO.Directory.GetParent(Application.ExecutablePath) + "\\DB\\DB_TERM.db") == false)
      {
        MessageBox.Show(this,
            calculatorUI.lib.libUI.Message.E050_007[int.Parse(m_sLanguage)],
            calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        return;
      }
      // The dialog is modal and disposed as soon as it closes.
      using (var Calf053 = new calculatorUI.form.CALF053_Glossary())
      {
        Calf053.ShowDialog(this);
      }
    }

    /// <summary>
    /// Version
    /// バージョン情報
    /// </summary>
    private void Version()
    {
      using (calculatorUI.form.CALF054_Version Calf054 = new calculatorUI.form.CALF054_Version())
      {
        Calf054.ShowDialog(this);
      }

    }

    /// <summary>
    /// TableCorrespondenceAxisAndFunction
    /// 軸と関数対応
    /// </summary>
    private void TableCorrespondenceAxisAndFunction()
    {
      //多重起動防止
      if (m_Calf905 != null)
      {
        // Any earlier window is closed before a new one is made, so at most one of these windows
        // is kept in m_Calf905.
        m_Calf905.Close();
      }
      // The window gets the language and the actuator table current at the time of the call, and
      // is shown modeless so the main form stays usable.
      m_Calf905 = new CALF905_TableCorrespondenceAxisAndFunction(m_sLanguage, m_dtblActuator);
      m_Calf905.Show();
    }

    /// <summary>
    /// f060_RibbonEditPosForm()
    /// 表示タイプがポジションの場合、位置設定に関するリボンメニューを使用不可の扱いにする
    /// </summary>
    /// <param name="bEnabled"></param>
    public void f060_RibbonEditPosForm(Boolean bEnabled)
    {
      //メインフォーム操作
      this.CALW052_Ribbon.rgCond_Open.IsEnabled = bEnabled;
      // The same flag drives all three condition groups, so they are always enabled or disabled
      // together.
      this.CALW052_Ribbon.rgCond_Guide.IsEnabled = bEnabled;
      this.CALW052_Ribbon.rgCond_Setting.IsEnabled = bEnabled;

    }

    /// <summary>
    /// f060_RibbonEditPos()
    /// アクチュエータ駆動条件位置のチェックボックス共通処理
    /// </summary>
    /// <param name="bEnabled"></param>
    public void f060_RibbonEditPos(Boolean bEnabled)
    {
      // Only the two condition buttons change; f060_RibbonEditPosForm handles the groups around
      // them.
      this.CALW052_Ribbon.rbConditionCategory.IsEnabled = bEnabled;
      this.CALW052_Ribbon.rbConditionAll.IsEnabled = bEnabled;

    }

    /// <summary>
    /// f060_RibbonEditGuide()
    /// ガイドチェックボックスの処理 
    /// </summary>
    /// <param name="bEnabled"></param>
    public void f060_RibbonEditGuide(Boolean bEnabled)
    {
      //ステータスストリップ　ガイド
      this.CALW052_Ribbon.rgCond_Guide.IsEnabled = bEnabled;
    }


    /// <summary>
    /// f060_RefreshTreeView()
    /// ツリー表示を再表示する
    /// </summary>
    public void f060_RefreshTreeView()
    {
      //CALF051の　ツリー更新メソッド呼び出し
      if (this.frm051_DockingWindow != null)
      {
        this.frm051_DockingWindow.RefreshTreeView();

        // ツリー表示を再表示する。
        this.frm051_DockingWindow.CreateTreeView();


        SetRibbon_Result();
      }
    }

    /// <summary>
    /// f070_RibbonEditPosForm()
    /// 表示タイプがポジションの場合、位置設定に関するリボンメニューを使用不可の扱いにする
    /// </summary>
    /// <param name="bDispType"></param>
    public void f070_RibbonEditPosForm(Boolean bDispType)
    {
      this.CALW052_Ribbon.rgPrj_Position.IsEnabled = bDispType;
    }

    /// <summary>
    /// f070_RibbonEditPos()
    /// アクチュエータ駆動条件位置設定の位置編集チェックボックスの処理 
    /// </summary>
    /// <param name="iDispType"></param>
    public void f070_RibbonEditPos(Int32 iDispType)
    {
      // Comparing with int.Parse("0") is the same as comparing with 0, so display type 0 disables
      // the edit-position group and any other value enables it.
      if (iDispType.Equals(int.Parse("0")))
      {
        this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = false;
        // Copy and paste of positions stay enabled in both branches; only the group state depends
        // on the display type.
        this.CALW052_Ribbon.rbCopyPosition.IsEnabled = true;
        this.CALW052_Ribbon.rbPastePosition.IsEnabled = true;
      }
      else
      {
        this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = true;
        this.CALW052_Ribbon.rbCopyPosition.IsEnabled = true;
        this.CALW052_Ribbon.rbPastePosition.IsEnabled = true;
      }
    }

    /// <summary>
    /// 動作設定フォームでのRibbon切り替え
    /// </summary>
    /// <param name="bDispType"></param>
    public void f080_RibbonEditOperationForm(Boolean bDispType)
    {
      this.CALW052_Ribbon.rgPrj_Action.IsEnabled = bDispType;
    }

    //「条件設定」で利用する
    /// <summary>
    /// ConditionCategory
    /// 条件設定（操作方法で選択）
    /// </summary>
    private void ConditionCategory()
    {
      // The argument 0 goes with the by-category view and 1 with the show-all view below.
      OpenChildForm(60, 0);
    }

    /// <summary>
    /// ConditionAll
    /// 条件設定（設定項目をすべて表示）
    /// </summary>
    private void ConditionAll()
    {
      OpenChildForm(60, 1);
    }

    /// <summary>
    /// SettingStartUp
    /// 新規プロジェクト作成画面へ遷移する
    /// </summary>
    private void SettingStartUp()
    {
      // 設定画面が開いている場合、プロジェクトを跨る処理を回避するため、新規作成ではなく警告を出してリターンする
      bool bChildFormIsOpen = false;
      // The loop stops at the first open tab of any of the four setting types; a match blocks the
      // new-project screen so no setting form stays open across a change of project.
      for (int i = 0; i<TabList.Count;i++)
      {
        if( TabList[i].GetType().Equals( typeof(calculatorUI.form.CALF060_ConditionSetting)) ||
            TabList[i].GetType().Equals( typeof(calculatorUI.form.CALF070_PositionSetting)) ||
            TabList[i].GetType().Equals( typeof(calculatorUI.form.CALF080_OperationSetting)) ||
            TabList[i].GetType().Equals( typeof(calculatorUI.form.CALF087_NewCreateNewOperation)) )
        {
        bChildFormIsOpen = true;
        break;
      }
      }
      if( bChildFormIsOpen )
      {
        MessageBox.Show(this,
          calculatorUI.lib.libUI.Message.E050_005[int.Parse(m_sLanguage)],
          calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)],
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        return;
      }

      // The using block disposes the dialog once it closes.
      using (calculatorUI.form.CALF021_NewCreateProject calf021 = new calculatorUI.form.CALF021_NewCreateProject(104, (CALF050_Main)this, 1))
      {
        calf021.ShowInTaskbar = false;

        // The current cursor is saved so it can be restored after the modal dialog returns, with
        // the wait cursor in between.
        Cursor tmpCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        calf021.ShowDialog(this);

        System.Windows.Forms.Cursor.Current = tmpCursor;
      }
    }

    /// <summary>
    /// SettingAxis
    /// 軸設定
    /// </summary>
    private void SettingAxis()
    {
      // The two refreshes run after the axis screen call, so they pick up whatever axis changes it
      // made.
      OpenChildForm(60, 903);
      // 軸の変更を条件設定に反映する。
      SetCalSuppo();
      // 軸の変更をリボンの軸メニューに反映する。
      SetRibbon("");
    }

    /// <summary>
    /// CopyPosition
    /// 機差上限下限コピー
    /// </summary>
    private void CopyPosition()
    {
      if (ActiveMdiChild == null)
      {
        return;
      }

      if (ActiveMdiChild.GetType().Equals(typeof(calculatorUI.form.CALF070_PositionSetting)))
      {
        //機差上限下限入力であることを確認する。
        Int32 iIndex = TabList.IndexOf(ActiveMdiChild);

        // The copy runs only when the position form's display button Tag is "1", the same value
        // for which chgActWin_ActRibbon enables the edit-position group; with "0" nothing is
        // copied.
        if (((calculatorUI.form.CALF070_PositionSetting)TabList[iIndex]).getTsbDispChange().Tag.ToString().Equals("1"))
        {
          ((calculatorUI.form.CALF070_PositionSetting)TabList[iIndex]).getDgvPosition01();
        }
      }

    }

    /// <summary>
    /// PastePosition
    /// 機差上限下限ペースト
    /// </summary>
    private void PastePosition()
    {
      if (ActiveMdiChild == null)
      {
        return;
      }

      if (ActiveMdiChild.GetType().Equals(typeof(calculatorUI.form.CALF070_PositionSetting)))
      {
        //機差上限下限入力であることを確認する。
        Int32 iIndex = TabList.IndexOf(ActiveMdiChild);

        // Mirrors CopyPosition: paste runs only in the Tag "1" display.
        if (((calculatorUI.form.CALF070_PositionSetting)TabList[iIndex]).getTsbDispChange().Tag.ToString().Equals("1"))
        {
          ((calculatorUI.form.CALF070_PositionSetting)TabList[iIndex]).setDgvPosition01();
        }
      }
    }

    /// <summary>
    /// OpenPosTable
    /// 位置テーブルを開く
    /// </summary>
    /// <param name="noAxis">軸番号</param>
    public void OpenPosTable(Int32 noAxis)
    {
      // The last argument is always 1 here, whatever the axis number.
      OpenChildForm(70, noAxis, 1);
    }

    /// <summary>
    /// DockSizeChanged
    /// ドッキングウィンドウのサイズ変更
    /// </summary>
    private void DockSizeChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// RefleshTreeView
    /// ツリービュー描画処理
    /// </summary>
    public void RefleshTreeView()
    {
      frm051_DockingWindow.CreateTreeView();
    }

    /// <summary>
    /// setCalf051Event
    /// 51イベントキャッチ
    /// </summary>
    private void setCalf051Event()
    {
      // Handlers are attached only when a project exists; since += adds another handler on every
      // call, this should run once per docking window, or each event would fire its handler more
      // than once.
      if (m_blProjectExists)
      {
        // メインフォームの上書き保存ボタン押下時
        frm051_DockingWindow.SavePrjOverWrite += SavePrjOverWrite;
        // メインフォームのプロジェクトを別名で保存ボタン押下時
        frm051_DockingWindow.SaveAnotherName += SaveAnotherName;
        // メインフォームの閉じるボタン押下時
        frm051_DockingWindow.CloseProject += CloseProject;
        // export button
        frm051_DockingWindow.Export += Export;
        // import button
        frm051_DockingWindow.Import += Import;
        // メインフォームの設定ボタン押下時
        frm051_DockingWindow.SettingPrj += SettingPrj;
        // メインフォームの設定/ツールボタン押下時
        frm051_DockingWindow.SettingTool += SettingTool;
        // メインフォームのツリー表示ボタン押下時
        frm051_DockingWindow.OpenTreeView += OpenTreeView;
        // メインフォームのツリー非表示ボタン押下時
        frm051_DockingWindow.CloseTreeView += CloseTreeView;
        // メインフォームのガイド枠の移動・リサイズ
        frm051_DockingWindow.ResizeWindow += ResizeWindow;
        // メインフォームの条件設定（操作方法で選択）
        frm051_DockingWindow.ConditionCategory += ConditionCategory;
        // メインフォームの条件設定（設定項目をすべて表示）
        frm051_DockingWindow.ConditionAll += ConditionAll;
        // メインフォームの設定（起動時の条件入力画面）
        frm051_DockingWindow.SettingStartUp += SettingStartUp;
        // メインフォームの位置設定（通常アクチュエータ）
        frm051_DockingWindow.OpenPosNormal += OpenPosNormal;
        // メインフォームの位置設定（表アクチュエータ）
        frm051_DockingWindow.OpenPosTable += OpenPosTable;
        // メインフォームの計算実行
        frm051_DockingWindow.ExecuteCalc += ExecuteCalc;
        // メインフォームの「DeletePattern」イベント
        frm051_DockingWindow.Open_calf081 += Open_calf081;
        // Open_calf081 and DeletePattern are separate events, each with its own handler.
        frm051_DockingWindow.DeletePattern += DeletePattern;
        // メインフォームの「CopyPattern」イベント
        frm051_DockingWindow.CopyPattern += CopyPattern;
      }
    }


    /// <summary>
    /// setFormGuide()
    /// ガイド初期表示準備処理
    /// </summary>
    private void setFormGuide()
    {
      // 画面のIDを抽出する
      String strConvert = calculatorUI.lib.comFuncUI.GetGuideData(this.Name, m_sLanguage, 50);

      // The guide text is set only when both the looked-up text and the guide form are not null;
      // otherwise the guide keeps its current text.
      if (!(strConvert == null))
      {
        if (!(frm055_Guide == null))
        {
          frm055_Guide.SetGuideText(strConvert);
        }
      }
    }
    #endregion

    #region"制御系イベント"
    /// <summary>
    /// MDI制御
    /// MDIページ遷移時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tcMdiForm_Selecting(object sender, TabControlCancelEventArgs e)
    {
      // The index comes from the tab control that raised the event.
      Int32 iSelect = ((calculatorUI.common.VisualTabControl)sender).SelectedIndex;

      // m_bTabDelete is a one-shot flag: when a tab is being deleted, -1 is passed so no form is
      // activated, and the flag is cleared so the next tab change is handled normally.
      if (m_bTabDelete)
      {
        iSelect = -1;
        m_bTabDelete = false;
      }

      // Ribbon group states are recomputed on every tab change.
      chgActWin_ActRibbon(iSelect);

    }

    /// <summary>
    /// MDI制御
    /// MDIフォーム追加時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tcMdiForm_ControlAdded(object sender, ControlEventArgs e)
    {
      Int32 iSelect = ((calculatorUI.common.VisualTabControl)sender).SelectedIndex;

      chgActWin_ActRibbon(iSelect);
    }

    /// <summary>
    /// アクティブ画面切替え時のリボンメニューの制御
    /// </summary>
    /// <param name="iSelect"></param>
    private void chgActWin_ActRibbon(Int32 iSelect)
    {
      // Both edit groups are disabled first, so a tab of any other type, or no selection (-1),
      // leaves them off.
      this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = false;
      this.CALW052_Ribbon.rgPrj_EditAction.IsEnabled = false;

      if (iSelect >= 0)
      {
        // The selected form is activated before its type is checked, so ActiveMdiChild refers to
        // it when the ribbon commands run.
        TabList[iSelect].Activate();

        if (TabList[iSelect].GetType().Equals(typeof(calculatorUI.form.CALF070_PositionSetting)))
        {
          ((calculatorUI.form.CALF070_PositionSetting)TabList[iSelect]).Activate();

          System.Windows.Forms.ToolStripButton pTsbDispChange = ((calculatorUI.form.CALF070_PositionSetting)TabList[iSelect]).getTsbDispChange();

          //Tag情報チェック
          if (pTsbDispChange.Tag == null)
          {
            // Without a Tag the display type is unknown, so the group stays disabled and the
            // method returns.
            this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = false;
            return;
          }

          // Tag "0" is the position-table display, where the group stays disabled; any other Tag
          // value, such as "1", enables it.
          if (pTsbDispChange.Tag.ToString().Equals("0"))
          {
            //位置テーブル
            this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = false;
          }
          else
          {
            //機差上限下限
            this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = true;
          }

        }
        else if (TabList[iSelect].GetType().Equals(typeof(calculatorUI.form.CALF080_OperationSetting)))
        {
          //動作設定
          this.CALW052_Ribbon.rgPrj_EditAction.IsEnabled = true;
        }

      }
    }

    /// <summary>
    /// HideTreeAndGuide()
    /// ツリー表示・ガイド枠枠を非表示にする
    /// </summary>
    private void HideTreeAndGuide()
    {
      //ツリー表示
      this.CALW052_Ribbon.rcbHideTree.IsEnabled = false;
      // Both check boxes are disabled as well as unchecked, so HideTree and HideGuide keep the
      // panels hidden until ShowTreeAndGuide enables them again.
      this.CALW052_Ribbon.rcbHideTree.IsChecked = false;

      //ガイド
      this.CALW052_Ribbon.rcbHideGuide.IsEnabled = false;
      this.CALW052_Ribbon.rcbHideGuide.IsChecked = false;

      pnlfrm051.Visible = false;
      pnlfrm055.Visible = false;
    }

    /// <summary>
    /// Shows both panels and puts both check boxes back into the enabled, unchecked state, the
    /// state in which HideTree and HideGuide keep the panels visible.
    /// </summary>
    private void ShowTreeAndGuide()
    {
      pnlfrm051.Visible = true;
      pnlfrm055.Visible = true;
     
      //ツリー表示
      this.CALW052_Ribbon.rcbHideTree.IsEnabled = true;
      this.CALW052_Ribbon.rcbHideTree.IsChecked = false;

      //ガイド
      this.CALW052_Ribbon.rcbHideGuide.IsEnabled = true;
      this.CALW052_Ribbon.rcbHideGuide.IsChecked = false;
    }

    /// <summary>
    /// MDI制御
    /// ウィンドウリサイズ時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CALF050_Main_SizeChanged(object sender, EventArgs e)
    {
      // ウィンドウ幅が初期表示サイズ以下の場合はヘタリ回避のため、
      // 左詰めにしてロゴを広げて表示する。
      if (this.Size.Width <= m_f050_DefaultWidth)
      {
        // At or below the default width the element is left-aligned and grows with the shortfall:
        // with a 150-pixel shortfall its width is 114 + 150 = 264 and its left margin is 94 + 150
        // / 3 = 144.
        this.CALW052_Ribbon.rec_FENROREX.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
        this.CALW052_Ribbon.rec_FENROREX.Width = 114 + (m_f050_DefaultWidth - this.Size.Width); ;
        this.CALW052_Ribbon.rec_FENROREX.Margin = new System.Windows.Thickness(94 + (m_f050_DefaultWidth - this.Size.Width) / 3, 0, 0, 0);
      }
      else
      {
        // Above the default width it goes back to right alignment, a fixed width of 114 and no
        // margin.
        this.CALW052_Ribbon.rec_FENROREX.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
        this.CALW052_Ribbon.rec_FENROREX.Width = 114;
        this.CALW052_Ribbon.rec_FENROREX.Margin = new System.Windows.Thickness(0, 0, 0, 0);
      }

      // Mdiフォームのセンターを設定する。
      ResizeMdiTabControl();
    }
    #endregion

  }
}
