/*
 * Builds and fills the per-position tab controls of a position-setting form for one axis.
 * SetControlInit runs first: it selects this axis's position rows and computes chart geometry. It
 * also picks the panel and combo boxes for the actuator shape in m_iShapeAct, fills the combos,
 * creates the tab pages and prepares the redo/undo table. SetControlValue loads one position row
 * into the text boxes and combos, and setOldValue rebuilds the record for every row. Both record
 * each shown string in m_dicOldValue under the control name plus "_" and a 1-based tab number.
 * Every control lookup searches m_pnlPage by name with the m_sCtrlAddName suffix, so m_pnlPage
 * must be set before any of them runs. initTabPage copies a template tab's control tree onto
 * another tab, and setObjectEvent_of_RedoUndo re-runs the side effects of a text box after its
 * value is restored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using calculatorUI.common;
using calculatorUI.lib;
using calculatorUI.Properties;
using static calculatorUI.lib.libUI;
using System.Windows.Forms;


namespace calculatorUI.form
{
  public partial class CALF070_PositionSetting : calculatorUI.common.MdiTopForm
  {
    /// <summary>
    /// Picks the follow-up work from the text box's name prefix; iTabNo is 1-based here, while the
    /// Calc methods and drawChart take the 0-based tab index.
    /// </summary>
    private void setObjectEvent_of_RedoUndo(TextBox txtTarget, int iTabNo)
    {

      // The suffixed "txtPos" test runs first, so the final plain "txtPos" branch only gets names
      // that start with "txtPos" but do not continue with the suffix, and treats their text as a
      // position number.
      if (txtTarget.Name.StartsWith("txtPos" + m_sCtrlAddName))
      {
        InputPosFix(iTabNo, txtTarget);
      }

      else if (txtTarget.Name.StartsWith("txtAccele" + m_sCtrlAddName))
      {
        // double.Parse throws on empty or non-numeric text; the chart is redrawn only after the
        // recalculation so it shows the restored value.
        CalcChangeAccel(iTabNo - 1, double.Parse(txtTarget.Text));
        drawChart(iTabNo - 1);
      }

      else if (txtTarget.Name.StartsWith("txtSpeed" + m_sCtrlAddName))
      {
        CalcChangeSpeed(iTabNo - 1, double.Parse(txtTarget.Text));
        drawChart(iTabNo - 1);
      }

      else if (txtTarget.Name.StartsWith("txtDeccele" + m_sCtrlAddName))
      {
        CalcChangeDeccel(iTabNo - 1, double.Parse(txtTarget.Text));
        drawChart(iTabNo - 1);
      }

      else if (txtTarget.Name.StartsWith("txtPos"))
      {
        // int.Parse throws on non-integer text; the tab caption is renamed, then the save handler
        // is invoked with null sender and null event args.
        tabPosition.TabPages[iTabNo - 1].Text = SetPositionName(int.Parse(txtTarget.Text));
        btnSave_Click(null, null);
      }
      // Runs after every branch, including when no prefix matched, so the restored box's tab is
      // shown and the box gets focus.
      tabPosition.SelectedIndex = iTabNo - 1;
      txtTarget.Focus();
    }

    /// <summary>
    /// Rebuilds m_dicOldValue from m_drmPositionData_tmp in its PositionID order, giving row n the
    /// key suffix "_n"; the formats match what SetControlValue writes to the boxes, so the stored
    /// strings can equal the box text.
    /// </summary>
    private void setOldValue()
    {
      List<TextBox> lstCtrls = getTextBox();
      List<calculatorUI.common.VisualComboBox> lstCombo = getCombo();

      int iTmp = 1;
      // Clearing also drops the display-toggle entry that SetControlInit stored with a tab suffix;
      // the next line stores it again under the bare control name.
      m_dicOldValue.Clear();
      // Tag must already be set (SetControlInit assigns it), otherwise ToString on a null Tag
      // throws.
      m_dicOldValue[tsbDispChange.Name] = tsbDispChange.Tag.ToString();
      foreach (var row in m_drmPositionData_tmp)
      {
        m_dicOldValue[lstCtrls[0].Name + "_" + iTmp.ToString()] = row[libUI.enPositionSetting.PositionID.ToString()].ToString();
        m_dicOldValue[lstCtrls[1].Name + "_" + iTmp.ToString()] = row[libUI.enPositionSetting.Comment.ToString()].ToString();
        // Each number goes through a string and back to double before formatting, e.g. a stored
        // 0.5 becomes "0.50", the same text that "0.00" gives in SetControlValue.
        m_dicOldValue[lstCtrls[2].Name + "_" + iTmp.ToString()] = string.Format("{0:F2}", Convert.ToDouble(row[libUI.enPositionSetting.Acceleration.ToString()].ToString()));
        m_dicOldValue[lstCtrls[3].Name + "_" + iTmp.ToString()] = string.Format("{0:F2}", Convert.ToDouble(row[libUI.enPositionSetting.Speed.ToString()].ToString()));
        m_dicOldValue[lstCtrls[4].Name + "_" + iTmp.ToString()] = string.Format("{0:F2}", Convert.ToDouble(row[libUI.enPositionSetting.Deceleration.ToString()].ToString()));

        // The weight precision comes from GetDecimalDigit, e.g. a result of 3 gives "{0:F3}" and
        // turns 1.5 into "1.500", the same format SetControlValue uses for the weight box.
        string sFormat = "{0:F" + GetDecimalDigit("txtWeight") + "}";
        m_dicOldValue[lstCtrls[5].Name + "_" + iTmp.ToString()] = string.Format(sFormat, Convert.ToDouble(row[libUI.enPositionSetting.Weight.ToString()].ToString()));
        m_dicOldValue[lstCtrls[6].Name + "_" + iTmp.ToString()] = string.Format("{0:F2}", Convert.ToDouble(row[libUI.enPositionSetting.Width.ToString()].ToString()));
        // F0 rounds to a whole number, e.g. 12.0 gives "12", matching the int text SetControlValue
        // shows for the pushing force.
        m_dicOldValue[lstCtrls[7].Name + "_" + iTmp.ToString()] = string.Format("{0:F0}", Convert.ToDouble(row[libUI.enPositionSetting.PushingForce.ToString()].ToString()));
        m_dicOldValue[lstCtrls[8].Name + "_" + iTmp.ToString()] = string.Format("{0:F3}", Convert.ToDouble(row[libUI.enPositionSetting.PressingTime.ToString()].ToString()));
        m_dicOldValue[lstCtrls[9].Name + "_" + iTmp.ToString()] = string.Format("{0:F2}", Convert.ToDouble(row[libUI.enPositionSetting.Position.ToString()].ToString()));

        // Column 3 (action mode) and column 10 (acceleration mode) are read by position, the same
        // columns SetControlValue reads.
        int iVal = (int)lib.comFuncUI.chgNumeric(row[3].ToString());
        // An ID that is not in the action-mode table is stored as "-1", the value SetControlValue
        // gives SelectedIndex for no selection, so both record the same string for the same row.
        if (m_dtblActionMode.Select("ID_ACTION_MODE = " + iVal).Length != 0)
        {
          m_dicOldValue[lstCombo[0].Name + "_" + iTmp.ToString()] = iVal.ToString();
        }
        else
        {
          m_dicOldValue[lstCombo[0].Name + "_" + iTmp.ToString()] = "-1";
        }

        int iVal1 = (int)lib.comFuncUI.chgNumeric(row[10].ToString());
        if (m_dtblAccelarationMode.Select("ID_ACCELERATION_MODE = " + iVal1).Length != 0)
        {
          m_dicOldValue[lstCombo[1].Name + "_" + iTmp.ToString()] = iVal1.ToString();
        }
        else
        {
          m_dicOldValue[lstCombo[1].Name + "_" + iTmp.ToString()] = "-1";
        }

        iTmp++;
      }
      MainForm.setlabelHighlighting();
    }

    /// <summary>
    /// コントールの初期化
    /// </summary>
    private void SetControlInit()
    {
      // Keeps only this axis's rows, ordered by PositionID; the length of this array limits which
      // tabs SetControlValue fills and sets the row order used by setOldValue.
      m_drmPositionData_tmp = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis, libUI.enPositionSetting.PositionID.ToString());
      m_pStart.X = (int)m_iStartX;
      m_pStart.Y = (int)m_iStartY;
      m_pEnd.X = (int)m_iEndX;
      m_pEnd.Y = (int)m_iEndY;
      // P1Max and P2Min sit m_iAdjustment on each side of the midpoint between P1 and P2, using
      // integer division: P1X=100, P2X=300, adjustment 10 gives 190 and 210.
      m_P1Max.X = (int)m_iP1X + (((int)m_iP2X - (int)m_iP1X) / 2) - m_iAdjustment;
      m_P1Max.Y = (int)m_iP1Y;
      m_P2Min.X = (int)m_iP1X + (((int)m_iP2X - (int)m_iP1X) / 2) + m_iAdjustment;
      m_P2Min.Y = (int)m_iP1Y;
      // Both slopes rise from the start point to height P1Y, with the x difference negated: start
      // (50,250), P1Y=50, P1X=100, P2X=300, adjustment 10 give min 200/140≈1.43 and max 200/50=4;
      // a zero x difference yields infinity, not an exception.
      m_dMinInclination = (double)(m_pStart.Y - m_iP1Y) / (double)((m_pStart.X - ((int)m_iP1X + (((int)m_iP2X - (int)m_iP1X) / 2) - m_iAdjustment)) * -1);
      m_dMaxInclination = (double)(m_pStart.Y - m_iP1Y) / (double)((m_pStart.X - (int)m_iP1X) * -1);

      // Black is kept when ColorSet matches none of the named sets; the default and black sets
      // share one color.
      Pen pen = new Pen(Color.Black, 3f);
      if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault) || Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sBlack))
      {
        pen = new Pen(System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sColorF0F0FF), 3);
      }
      else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
      {
        pen = new Pen(System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite01), 3);
      }
      else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
      {
        pen = new Pen(System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sRed01), 3);
      }
      pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
      // A 3×120 bitmap with a dashed vertical line at x=2, as long as the slider's left picture
      // box is tall; the same bitmap object is later shown in both picture boxes of the chosen
      // shape.
      Bitmap bmp = new Bitmap(3, 120);
      System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
      Point p_1 = new Point(2, 0);
      Point p_2 = new Point(2, (int)(pbAbridgmentLSlider.Height));
      g.DrawLine(pen, p_1, p_2);

      SetClippingAxisImage();

      lib.comFuncUI.setAllComboDropDownSize(this);
      // Must happen before setOldValue, which reads this Tag.
      tsbDispChange.Tag = m_iDispType;

      // Keyed with the currently selected tab's 1-based number, unlike setOldValue, which uses the
      // bare name.
      m_dicOldValue[tsbDispChange.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = m_iDispType.ToString();

      // Values 1–7 each select a panel (5 and 6 share the gripper panel); any other value leaves
      // both combos null, so the SetcmbData and RemoveAt calls below would work on null.
      ComboBox ActionModeItem = null;
      ComboBox AcceleModeItem = null;
      switch (m_iShapeAct)
      {
        // スライダー
        case 1:
          {
            // m_pnlPage must be set here, before CreateTabPage and any getTextBox, getCombo or
            // getLabel call, because those search only inside it.
            m_pnlPage = pnlSlider;
            ActionModeItem = cmbActionModeSlider;
            AcceleModeItem = cmbAcceleModeSlider;
            pbAbridgmentLSlider.Image = bmp;
            pbAbridgmentRSlider.Image = bmp;
            break;
          }

        // テーブル
        case 3:
          {
            m_pnlPage = pnlTable;
            ActionModeItem = cmbActionModeTable;
            AcceleModeItem = cmbAcceleModeTable;
            pbAbridgmentLTable.Image = bmp;
            pbAbridgmentRTable.Image = bmp;
            break;
          }

        // ストローク
        case 2:
          {
            m_pnlPage = pnlRod;
            ActionModeItem = cmbActionModeRod;
            AcceleModeItem = cmbAcceleModeRod;
            pbAbridgmentLRod.Image = bmp;
            pbAbridgmentRRod.Image = bmp;
            break;
          }

        // グリッパ
        case 5:
        case 6:
          {
            m_pnlPage = pnlGripper;
            ActionModeItem = cmbActionModeGrip;
            AcceleModeItem = cmbAcceleModeGrip;
            pbAbridgmentLGrip.Image = bmp;
            pbAbridgmentRGrip.Image = bmp;
            break;
          }

        // アーム
        case 4:
          {
            m_pnlPage = pnlArm;
            ActionModeItem = cmbActionModeArm;
            AcceleModeItem = cmbAcceleModeArm;
            pbAbridgmentLArm.Image = bmp;
            pbAbridgmentRArm.Image = bmp;
            break;
          }

        // 回転
        case 7:
          {
            m_pnlPage = pnlRotary;
            ActionModeItem = cmbActionModeRotary;
            AcceleModeItem = cmbAcceleModeRotary;
            pbAbridgmentLRotary.Image = bmp;
            pbAbridgmentRRotary.Image = bmp;
            break;
          }
      }

      // 駆動パターンコンボボックスの設定
      lib.comFuncUI.SetcmbData(ActionModeItem, m_sLanguage, null);

      // 押しつけサポート状態
      if (!m_IsSupportPress)
      {
        // Removes the second action-mode item when pressing is not supported; SetControlValue then
        // forces action mode 0 so the removed entry is never selected.
        ActionModeItem.Items.RemoveAt(1);
      }

      // 加減速モードコンボボックスの設定
      lib.comFuncUI.SetcmbData(AcceleModeItem, m_sLanguage, null);

      // タブページ作成
      CreateTabPage();

      // 一時テーブルを作成
      lib.comFuncUI.CreateDataTable("CALF070_RedoUndo", ref m_dtblPositionData_RedoUndo);
    }

    /// <summary>
    /// データ設定
    /// </summary>
    /// <param name="iTabNo"></param>
    /// <param name="iPosID"></param>
    private void SetControlValue(int iTabNo, int iPosID)
    {
      // テンポラリデータベースを登録する
      if (iTabNo == 0)
      {
        // 「初期値に戻す」ボタンを押さない場合、前回のデータが残って、２、３ステーション目が表示されない対応
        iPosID = 1;
        // Both arguments are replaced, so a call with tab 0 always loads position 1 into tab 1,
        // after AddTempDB(1).
        iTabNo = 1;
        AddTempDB(iPosID);
      }

      // Each list is built fresh on every call from controls found by name in m_pnlPage; a missing
      // name throws.
      List<TextBox> lstCtrls = getTextBox();
      List<System.Windows.Forms.Label> lstLbls = getLabel();
      List<calculatorUI.common.VisualComboBox> lstCombo = getCombo();

      // 表示件数を超えた場合、描画しない
      if (m_drmPositionData_tmp.Length >= iTabNo)
      {
        // データ設定
        DataRow[] findrow = MainForm.m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + m_iNoAxis + " and " +
                                                                           libUI.enPositionSetting.PositionID.ToString() + " = " + iPosID);

        // findrow[0] throws when no row matches this axis and position; the columns are read by
        // ordinal: 13 comment, 7 accel, 6 speed, 8 decel, 4 weight, 9 width, 14 force, 15 time, 5
        // position.
        string sComment = findrow[0][13].ToString();
        double dblAccel = Convert.ToDouble(findrow[0][7].ToString());
        double dblSpeed = Convert.ToDouble(findrow[0][6].ToString());
        double dblDecel = Convert.ToDouble(findrow[0][8].ToString());
        double dblWeight = Convert.ToDouble(findrow[0][4].ToString());
        double dblWidth = Convert.ToDouble(findrow[0][9].ToString());
        // Convert.ToInt32 on a string throws FormatException for text with a fraction such as
        // "12.5".
        int iPushingForce = Convert.ToInt32(findrow[0][14].ToString());
        double dblPressingTime = Convert.ToDouble(findrow[0][15].ToString());
        double dblPos = Convert.ToDouble(findrow[0][5].ToString());
        int iActionMode = (int)lib.comFuncUI.chgNumeric(findrow[0][3].ToString());
        // Matches the removal of action-mode item 1 in SetControlInit when pressing is not
        // supported.
        if (!m_IsSupportPress) { iActionMode = 0; }
        int iAccelaration = (int)lib.comFuncUI.chgNumeric(findrow[0][10].ToString());

        // タブのポジション名を設定
        tabPosition.TabPages[iTabNo - 1].Text = SetPositionName(iPosID);
        lstCtrls[0].Text = iPosID.ToString();
        lstCtrls[1].Text = sComment;
        // MaxLength limits only what the user types; text set in code, like the comment above, is
        // not cut.
        lstCtrls[1].MaxLength = 100;
        lstCtrls[2].Text = dblAccel.ToString("0.00");
        lstCtrls[3].Text = dblSpeed.ToString("0.00");
        lstCtrls[4].Text = dblDecel.ToString("0.00");

        // The Calc methods get the 0-based tab index together with the values just shown in the
        // boxes.
        CalcChangeAccel(iTabNo - 1, dblAccel);

        CalcChangeSpeed(iTabNo - 1, dblSpeed);

        CalcChangeDeccel(iTabNo - 1, dblDecel);

        string sFormat = "{0:F" + GetDecimalDigit("txtWeight") + "}";
        lstCtrls[5].Text = string.Format(sFormat, dblWeight);
        lstCtrls[6].Text = dblWidth.ToString("0.00");
        lstCtrls[7].Text = iPushingForce.ToString();
        lstCtrls[8].Text = dblPressingTime.ToString("0.000");
        lstCtrls[9].Text = dblPos.ToString("0.00");

        // Records the same key and text format that setOldValue writes for this tab, so both agree
        // on the stored values for a tab.
        m_dicOldValue[lstCtrls[0].Name + "_" + iTabNo.ToString()] = iPosID.ToString();
        m_dicOldValue[lstCtrls[1].Name + "_" + iTabNo.ToString()] = sComment;
        m_dicOldValue[lstCtrls[2].Name + "_" + iTabNo.ToString()] = dblAccel.ToString("0.00");
        m_dicOldValue[lstCtrls[3].Name + "_" + iTabNo.ToString()] = dblSpeed.ToString("0.00");
        m_dicOldValue[lstCtrls[4].Name + "_" + iTabNo.ToString()] = dblDecel.ToString("0.00");
        // Taken from the box text so the weight keeps the GetDecimalDigit precision.
        m_dicOldValue[lstCtrls[5].Name + "_" + iTabNo.ToString()] = lstCtrls[5].Text;
        m_dicOldValue[lstCtrls[6].Name + "_" + iTabNo.ToString()] = dblWidth.ToString("0.00");
        m_dicOldValue[lstCtrls[7].Name + "_" + iTabNo.ToString()] = iPushingForce.ToString();
        m_dicOldValue[lstCtrls[8].Name + "_" + iTabNo.ToString()] = dblPressingTime.ToString("0.000");
        m_dicOldValue[lstCtrls[9].Name + "_" + iTabNo.ToString()] = dblPos.ToString("0.00");

        // 周期位置入力をチェック
        InputPosFix(iTabNo, lstCtrls[9]);

        // ストローク
        if (m_iShapeAct != 7)
        {
          // getLabel returns an empty list for shape 7, so this same guard keeps lstLbls[0] from
          // throwing.
          lstLbls[0].Text = m_dblMaxStroke.ToString("0.00") + "[mm]";
        }

        // アクションモードコンボボックスの設定
        if (m_dtblActionMode.Select("ID_ACTION_MODE = " + iActionMode).Length != 0)
        {
          // The ID is used directly as the item position; the check only confirms the ID is in the
          // table, so the combo must hold at least ID+1 items.
          lstCombo[0].SelectedIndex = iActionMode;
          m_dicOldValue[lstCombo[0].Name + "_" + iTabNo.ToString()] = iActionMode.ToString();
        }
        else
        {
          lstCombo[0].SelectedIndex = -1;
          m_dicOldValue[lstCombo[0].Name + "_" + iTabNo.ToString()] = "-1";
        }

        // 加減速コンボボックスの設定
        if (m_dtblAccelarationMode.Select("ID_ACCELERATION_MODE = " + iAccelaration).Length != 0)
        {
          lstCombo[1].SelectedIndex = iAccelaration;
          m_dicOldValue[lstCombo[1].Name + "_" + iTabNo.ToString()] = iAccelaration.ToString();
        }
        else
        {
          lstCombo[1].SelectedIndex = -1;
          m_dicOldValue[lstCombo[1].Name + "_" + iTabNo.ToString()] = "-1";
        }

      }
    }

    /// <summary>
    /// The order of this list is fixed: setOldValue and SetControlValue address the fields by index
    /// 0–9, so reordering it would put values into the wrong boxes.
    /// </summary>
    private List<TextBox> getTextBox()
    {
      List<TextBox> lstCtrls = new List<TextBox>()
    {
        getTextName("txtPosNo" + m_sCtrlAddName),
        getTextName("txtComment" + m_sCtrlAddName),
        getTextName("txtAccele" + m_sCtrlAddName),
        getTextName("txtSpeed" + m_sCtrlAddName),
        getTextName("txtDeccele" + m_sCtrlAddName),
        getTextName("txtWeight" + m_sCtrlAddName),
        getTextName("txtWidth" + m_sCtrlAddName),
        getTextName("txtPushingForce" + m_sCtrlAddName),
        getTextName("txtPressingTime" + m_sCtrlAddName),
        getTextName("txtPos" + m_sCtrlAddName)
    };

      return lstCtrls;
    }

    /// <summary>
    /// Returns an empty list for shape 7 (rotary), which has no stroke label.
    /// </summary>
    private List<System.Windows.Forms.Label> getLabel()
    {
      List<System.Windows.Forms.Label> lstLbls = new List<System.Windows.Forms.Label>();
      if (m_iShapeAct != 7)
      {
        lstLbls.Add(getLabelName("lblStroke" + m_sCtrlAddName));
      }

      return lstLbls;
    }

    /// <summary>
    /// Index 0 is the action-mode combo and index 1 the acceleration-mode combo, as both callers
    /// expect.
    /// </summary>
    private List<calculatorUI.common.VisualComboBox> getCombo()
    {
      List<calculatorUI.common.VisualComboBox> lstCombo = new List<calculatorUI.common.VisualComboBox>()
    {
        getComboName("cmbActionMode" + m_sCtrlAddName),
        getComboName("cmbAcceleMode" + m_sCtrlAddName)
    };

      return lstCombo;
    }

    /// <summary>
    /// Find searches every descendant of m_pnlPage and takes the first match; no match throws
    /// IndexOutOfRangeException and a control of another type throws InvalidCastException.
    /// </summary>
    private calculatorUI.common.VisualComboBox getComboName(string sComboName)
    {
      return (calculatorUI.common.VisualComboBox)m_pnlPage.Controls.Find(sComboName, true)[0];
    }

    private System.Windows.Forms.TextBox getTextName(string sTextName)
    {
      return (System.Windows.Forms.TextBox)m_pnlPage.Controls.Find(sTextName, true)[0];
    }

    private System.Windows.Forms.Label getLabelName(string sLabelName)
    {
      return (System.Windows.Forms.Label)m_pnlPage.Controls.Find(sLabelName, true)[0];
    }

    /// <summary>
    /// Same lookup as the helpers above, for picture boxes.
    /// </summary>
    private System.Windows.Forms.PictureBox getPictureBoxName(string sPictureBoxName)
    {
      return (System.Windows.Forms.PictureBox)m_pnlPage.Controls.Find(sPictureBoxName, true)[0];
    }

    /// <summary>
    /// 条件でタブページを一括で作成
    /// </summary>
    /// <param name="tabPageTmp"></param>
    /// <param name="tabPageTarget"></param>
    public void initTabPage(TabPage tabPageTmp, TabPage tabPageTarget, int iTabIndex)
    {
      // Copies a limited set of properties and renames each copy with "_" plus iTabIndex. Each
      // top-level control and each control under it is copied. Below a VisualGroupBox only its
      // child containers and their TextBoxes are copied; below a Panel each child is copied, but
      // of a VisualGroupBox only its containers and TextBoxes, and nothing under a nested Panel.
      // Event handlers and data bindings are not copied.
      try
      {
        // Each top-level template control is later cast to Panel when its children are added, so
        // one that is not a Panel throws InvalidCastException.
        foreach (Control ctrl in tabPageTmp.Controls)
        {
          // パネル初期化
          var clonepanel = Activator.CreateInstance(ctrl.GetType());
          ((Control)clonepanel).Text = ctrl.Text;
          ((Control)clonepanel).Location = ctrl.Location;
          ((Control)clonepanel).Size = ctrl.Size;
          ((Control)clonepanel).BackColor = ctrl.BackColor;
          ((Control)clonepanel).Name = ctrl.Name + "_" + iTabIndex.ToString();
          ((Control)clonepanel).AutoSize = ctrl.AutoSize;
          ((Control)clonepanel).Font = ctrl.Font;
          ((Control)clonepanel).TabIndex = ctrl.TabIndex;

          // At this depth Anchor is copied as well, which the top-level copy does not do.
          foreach (Control inctrl in ctrl.Controls)
          {
            // 子コンポーネント初期化
            Type ctrlType = inctrl.GetType();
            // Activator.CreateInstance needs a public parameterless constructor for the control's
            // type.
            var clonectrl = Activator.CreateInstance(ctrlType);
            ((Control)clonectrl).Text = inctrl.Text;
            ((Control)clonectrl).Location = inctrl.Location;
            ((Control)clonectrl).Size = inctrl.Size;
            ((Control)clonectrl).BackColor = inctrl.BackColor;
            ((Control)clonectrl).Name = inctrl.Name + "_" + iTabIndex.ToString();
            ((Control)clonectrl).AutoSize = inctrl.AutoSize;
            ((Control)clonectrl).Font = inctrl.Font;
            ((Control)clonectrl).TabIndex = inctrl.TabIndex;
            ((Control)clonectrl).Anchor = inctrl.Anchor;

            // コンポーネントがグループボックス
            if (ctrlType == typeof(VisualGroupBox))
            {
              // グループボックス内のコンポーネントを取得
              foreach (Control inctrlBox in inctrl.Controls)
              {
                // グループボックスの子パネル初期化
                var clonectrlBoxpanel = Activator.CreateInstance(inctrlBox.GetType());
                ((Control)clonectrlBoxpanel).Text = inctrlBox.Text;
                ((Control)clonectrlBoxpanel).Location = inctrlBox.Location;
                ((Control)clonectrlBoxpanel).Size = inctrlBox.Size;
                ((Control)clonectrlBoxpanel).BackColor = inctrlBox.BackColor;
                ((Control)clonectrlBoxpanel).Name = inctrlBox.Name + "_" + iTabIndex.ToString();
                ((Control)clonectrlBoxpanel).AutoSize = inctrlBox.AutoSize;
                ((Control)clonectrlBoxpanel).Font = inctrlBox.Font;
                ((Control)clonectrlBoxpanel).TabIndex = inctrlBox.TabIndex;

                // コンポーネントがtextBoxである場合
                foreach (Control inctrlBoxPanel in inctrlBox.Controls)
                {
                  // Only TextBoxes inside a group box's child are cloned, and that child is cast
                  // to Panel when they are added, so it must be a Panel.
                  Type ctrlBoxpanelType = inctrlBoxPanel.GetType();
                  // テキストボックス
                  if (ctrlBoxpanelType == typeof(TextBox))
                  {
                    // At this depth TextAlign and BorderStyle are carried over, but Multiline and
                    // Anchor are not.
                    TextBox ctrl1 = (TextBox)Activator.CreateInstance(ctrlBoxpanelType);
                    TextBox ctrl2 = (TextBox)inctrlBoxPanel;
                    ctrl1.Text = ctrl2.Text;
                    ctrl1.TextAlign = ctrl2.TextAlign;
                    ctrl1.Location = ctrl2.Location;
                    ctrl1.Size = ctrl2.Size;
                    ctrl1.BackColor = ctrl2.BackColor;
                    ctrl1.Name = ctrl2.Name + "_" + iTabIndex.ToString();
                    ctrl1.AutoSize = ctrl2.AutoSize;
                    ctrl1.BorderStyle = ctrl2.BorderStyle;
                    ctrl1.Font = ctrl2.Font;
                    ctrl1.TabIndex = ctrl2.TabIndex;
                    ((Panel)clonectrlBoxpanel).Controls.Add(ctrl1);
                  }
                }

                ((VisualGroupBox)clonectrl).Controls.Add((Control)clonectrlBoxpanel);
              }
            }
            // コンポーネントがパネルである場合
            else if (ctrlType == typeof(Panel))
            {
              // 子パネルの自動調節を有効にする
              ((Panel)clonectrl).AutoScroll = ((Panel)inctrl).AutoScroll;

              // パネル内のコンポーネントを取得
              foreach (Control inctrlPanel in inctrl.Controls)
              {
                // 子コンポーネント初期化

                Type ctrlPaneltype = inctrlPanel.GetType();
                // For TextBoxes in this branch Size is assigned again after Multiline, because a
                // single-line TextBox keeps a font-based height and only takes the template's
                // height once it is multiline.
                var clonectrlPanel = Activator.CreateInstance(ctrlPaneltype);
                ((Control)clonectrlPanel).Text = inctrlPanel.Text;
                ((Control)clonectrlPanel).Location = inctrlPanel.Location;
                ((Control)clonectrlPanel).Size = inctrlPanel.Size;
                ((Control)clonectrlPanel).BackColor = inctrlPanel.BackColor;
                ((Control)clonectrlPanel).Name = inctrlPanel.Name + "_" + iTabIndex.ToString();
                ((Control)clonectrlPanel).AutoSize = inctrlPanel.AutoSize;
                ((Control)clonectrlPanel).Font = inctrlPanel.Font;
                ((Control)clonectrlPanel).TabIndex = inctrlPanel.TabIndex;
                ((Control)clonectrlPanel).Anchor = inctrlPanel.Anchor;

                // コンポーネントがテキストボックスである場合
                if (ctrlPaneltype == typeof(TextBox))
                {
                  ((TextBox)clonectrlPanel).BorderStyle = ((TextBox)inctrlPanel).BorderStyle;
                  ((TextBox)clonectrlPanel).TextAlign = ((TextBox)inctrlPanel).TextAlign;
                  ((TextBox)clonectrlPanel).Multiline = ((TextBox)inctrlPanel).Multiline;
                  ((TextBox)clonectrlPanel).Size = ((TextBox)inctrlPanel).Size;
                }
                // コンポーネントがピクチャーボックスである場合
                else if (ctrlPaneltype == typeof(PictureBox))
                {
                  ((PictureBox)clonectrlPanel).Image = ((PictureBox)inctrlPanel).Image;
                  ((PictureBox)clonectrlPanel).Region = ((PictureBox)inctrlPanel).Region;
                  ((PictureBox)clonectrlPanel).SizeMode = ((PictureBox)inctrlPanel).SizeMode;
                  ((PictureBox)clonectrlPanel).BackColor = ((PictureBox)inctrlPanel).BackColor;
                }
                // コンポーネントがグループボックスである場合
                else if (ctrlPaneltype == typeof(VisualGroupBox))
                {
                  // グループボックス内のコンポーネントを取得
                  foreach (Control inctrlPanevlBox in inctrlPanel.Controls)
                  {
                    // グループボックスの子パネル初期化
                    var clonectrlPanelPanel = Activator.CreateInstance(inctrlPanevlBox.GetType());
                    ((Control)clonectrlPanelPanel).Text = inctrlPanevlBox.Text;
                    ((Control)clonectrlPanelPanel).Location = inctrlPanevlBox.Location;
                    ((Control)clonectrlPanelPanel).Size = inctrlPanevlBox.Size;
                    ((Control)clonectrlPanelPanel).BackColor = inctrlPanevlBox.BackColor;
                    ((Control)clonectrlPanelPanel).Name = inctrlPanevlBox.Name + "_" + iTabIndex.ToString();
                    ((Control)clonectrlPanelPanel).AutoSize = inctrlPanevlBox.AutoSize;
                    ((Control)clonectrlPanelPanel).Font = inctrlPanevlBox.Font;
                    ((Control)clonectrlPanelPanel).TabIndex = inctrlPanevlBox.TabIndex;

                    // コンポーネントがtextBoxである場合
                    foreach (Control inctrlPanelBoxPanel in inctrlPanevlBox.Controls)
                    {
                      // Same rule as for group boxes directly under the top-level control: only
                      // TextBox children are copied, into a child that must be a Panel.
                      Type ctrlpanelBoxpanelType = inctrlPanelBoxPanel.GetType();
                      // テキストボックス
                      if (ctrlpanelBoxpanelType == typeof(TextBox))
                      {
                        TextBox ctrl1 = (TextBox)Activator.CreateInstance(ctrlpanelBoxpanelType);
                        TextBox ctrl2 = (TextBox)inctrlPanelBoxPanel;
                        ctrl1.Text = ctrl2.Text;
                        ctrl1.TextAlign = ctrl2.TextAlign;
                        ctrl1.Location = ctrl2.Location;
                        ctrl1.Size = ctrl2.Size;
                        ctrl1.BackColor = ctrl2.BackColor;
                        ctrl1.Name = ctrl2.Name + "_" + iTabIndex.ToString();
                        ctrl1.AutoSize = ctrl2.AutoSize;
                        ctrl1.BorderStyle = ctrl2.BorderStyle;
                        ctrl1.Font = ctrl2.Font;
                        ctrl1.TabIndex = ctrl2.TabIndex;
                        ((Panel)clonectrlPanelPanel).Controls.Add(ctrl1);
                      }
                    }
                    ((VisualGroupBox)clonectrlPanel).Controls.Add((Control)clonectrlPanelPanel);
                  }
                }
                // コンポーネントがパネルである場合
                else if (ctrlPaneltype == typeof(Panel))
                {
                  // 子パネルの自動調節を有効にする
                  ((Panel)clonectrlPanel).AutoScroll = ((Panel)inctrlPanel).AutoScroll;
                }

                // 2貼り付け
                ((Panel)clonectrl).Controls.Add((Control)clonectrlPanel);
              }

            }
            // コンポーネントがピクチャーボックスである場合
            else if (ctrlType == typeof(PictureBox))
            {
              ((PictureBox)clonectrl).Image = ((PictureBox)inctrl).Image;
              ((PictureBox)clonectrl).Region = ((PictureBox)inctrl).Region;
              ((PictureBox)clonectrl).SizeMode = ((PictureBox)inctrl).SizeMode;
              ((PictureBox)clonectrl).BackColor = ((PictureBox)inctrl).BackColor;
            }
            // コンポーネントがコンボボックスである場合
            else if (ctrlType == typeof(VisualComboBox))
            {
              ((VisualComboBox)clonectrl).DropDownStyle = ((VisualComboBox)inctrl).DropDownStyle;
              ((VisualComboBox)clonectrl).TabIndex = ((VisualComboBox)inctrl).TabIndex;

              // Every item must be a MyComboBoxItem or the cast throws; the same item objects end
              // up in both combos, and the selection is not copied.
              foreach (MyComboBoxItem tmp in ((VisualComboBox)inctrl).Items)
              {
                ((VisualComboBox)clonectrl).Items.Add(tmp);
              }
            }
            // コンポーネントがテキストボックスである場合
            else if (ctrlType == typeof(TextBox))
            {
              ((TextBox)clonectrl).BorderStyle = ((TextBox)inctrl).BorderStyle;
            }

            // 1貼り付け
            ((Panel)clonepanel).Controls.Add((Control)clonectrl);
          }
          // A top-level copy is attached only after its whole subtree is built.
          tabPageTarget.Controls.Add((Control)clonepanel);
        }
      }
      catch (Exception ex)
      {
        // The exception goes on to the caller; copies already added to tabPageTarget stay there.
        throw ex;
      }
    }

    /// <summary>
    /// 軸イメージクリッピング
    /// </summary>
    private void SetClippingAxisImage()
    {
      //アーム-取付タイプ画像を作成
      System.Drawing.Drawing2D.GraphicsPath parts1 = new System.Drawing.Drawing2D.GraphicsPath();
      // The outline is the 392×97 rectangle with its top-right corner cut: a diagonal from (335,0)
      // to (365,30), then a step right to x=392.
      parts1.AddLine(0, 0, 335, 0);
      parts1.AddLine(335, 0, 365, 30);
      parts1.AddLine(365, 30, 392, 30);
      parts1.AddLine(392, 30, 392, 97);
      parts1.AddLine(392, 97, 0, 97);
      parts1.AddLine(0, 97, 0, 0);
      parts1.CloseFigure();
      // Clipping to this region means pbArmTypeBase paints nothing outside the outline.
      pbArmTypeBase.Region = new System.Drawing.Region(parts1);

      // 回転-取付タイプ
      System.Drawing.Drawing2D.GraphicsPath parts7_2 = new System.Drawing.Drawing2D.GraphicsPath();
      // The outer ellipse is inset 2 px; a second ellipse at (30,30) sized 40% minus 4 px is
      // added, e.g. 150×150 gives 2,2,147,147 and 30,30,56,56.
      parts7_2.AddEllipse(new Rectangle(2, 2, this.pb_RotaryType_Parts.Width - 3, this.pb_RotaryType_Parts.Height - 3));
      parts7_2.AddEllipse(new Rectangle(30, 30, (int)(this.pb_RotaryType_Parts.Width * 0.4 - 4), (int)(this.pb_RotaryType_Parts.Height * 0.4 - 4)));
      parts7_2.CloseFigure();
      // With the path's default alternate fill mode the area inside both ellipses is left out, so
      // the region is a ring.
      this.pb_RotaryType_Parts.Region = new System.Drawing.Region(parts7_2);
    }

    /// <summary>
    /// 背景回転
    /// </summary>
    /// <param name="bmp"></param>
    /// <param name="angle"></param>
    /// <returns></returns>
    private Bitmap RotateImage(Image bmp, float angle)
    {
      // The output keeps the source size, so rotated corners fall outside and are cut off;
      // uncovered areas stay black from the Clear call.
      Bitmap rotateImg = new Bitmap(bmp.Width, bmp.Height);
      int cx = rotateImg.Width / 2;
      int cy = rotateImg.Height / 2;
      System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(rotateImg);
      // 背景を黒に塗りつぶし
      g.Clear(Color.Black);
      // With Append order the net transform moves the image so its center is at the origin,
      // rotates it, then moves it back, so the image turns around its own center.
      g.TranslateTransform(-cx, -cy);
      g.RotateTransform(angle, System.Drawing.Drawing2D.MatrixOrder.Append);
      g.TranslateTransform(cx, cy, System.Drawing.Drawing2D.MatrixOrder.Append);
      g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
      g.DrawImageUnscaled(bmp, 0, 0);
      g.Dispose();

      return rotateImg;
    }
    /// <summary>
    /// 回転前後の画像角度を計算
    /// </summary>
    /// <param name="center"></param>
    /// <param name="startPoint"></param>
    /// <param name="endPoint"></param>
    /// <returns></returns>
    private float CalcAngle(Point center, Point startPoint, Point endPoint)
    {
      // 中心点(center)から開始点(startPoint), 終了点(endPoint)へ向かうベクトル間の角度 [deg]を
      // 実数で取得する
      System.Windows.Vector line1 = new System.Windows.Vector(startPoint.X - center.X, startPoint.Y - center.Y);
      // Both vectors start at center; AngleBetween gives a signed angle in degrees, e.g. center
      // (0,0), start (1,0), end (0,1) gives 90, rounded to two decimals.
      System.Windows.Vector line2 = new System.Windows.Vector(endPoint.X - center.X, endPoint.Y - center.Y);
      return (float)Math.Round(System.Windows.Vector.AngleBetween(line1, line2), 2);
    }
  }
}
