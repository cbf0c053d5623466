/*
 * Lays out the position-setting page for the current shape in m_iShapeAct. It can first restore
 * base widths, coordinates and drag bounds, then finds the page's controls by base name plus
 * m_sCtrlAddName and measures labels, text boxes and combo boxes from their own text or from
 * sample values built from the first row of database lists. A per-shape switch then arranges the
 * parameter group boxes, works out a widening amount kf from how far they overrun the space they
 * have, and grows the form, tab, panels and chart by kf while shifting the shape images,
 * origin/stroke labels and m_i...PosX bounds. Each case calls drawChart once the sizes are final,
 * and setDataGridViewPosition runs last. The case code adds kf to the current values, so without
 * bResetPos=true the growth builds on whatever the previous call left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static calculatorUI.lib.comFuncUI;
using static System.Math;
using Label = System.Windows.Forms.Label;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;
using ShapeAct = calculatorUI.lib.libUI.Const.ShapeAct;

namespace calculatorUI.form
{
    /// <summary>
    /// 位置設定
    /// </summary>
    public partial class CALF070_PositionSetting : common.MdiTopForm
    {
        /// <summary>
        /// 各アクション共通位置調整
        /// </summary>
        /// <param name="bResetPos"></param>
        private void setPosition(bool bResetPos = false)
        {
            //共通の位置調整
            if (bResetPos)
            {
                // These fixed values are the base that the kf growth further down is added to.
                // Without the reset, the += steps in each case grow the form, tab and panels again
                // on every call.
                this.Width = 1117;
                // Restores the outer panel and the tab control to the same base width of 1101
                // before any widening.
                pnlNormalType.Width = 1101;
                tabPosition.Width = 1101;
                ((Panel)m_pnlPage.Controls.Find("pnlPb" + m_sCtrlAddName, true)[0]).Width = 680;
                ((PictureBox)m_pnlPage.Controls.Find("pbChart" + m_sCtrlAddName, true)[0]).Width = 680;
                // Each branch restores only its own shape's tab, panel and drag bounds.
                // Gripper_Slide and Gripper_Lever share one branch, and Rotary resets only its tab
                // width.
                if (m_iShapeAct == ShapeAct.Slider)
                {
                    // Slider restores its widths and bounds but no image positions, because the
                    // Slider case below moves no images.
                    tabSlider.Width = 1093;
                    pnlSlider.Width = 1093;
                    // The slider min/max X bounds are not shifted in the ShapeAct.Slider case below,
                    // but m_iMaxSliderPosX is read there to decide how far to widen.
                    m_iMinSliderPosX = 226;
                    // The Slider case reads this upper bound to decide how much to widen.
                    m_iMaxSliderPosX = 465;
                }
                else if (m_iShapeAct == ShapeAct.Rod)
                {
                    // The Rod case below grows pnlRod by kf, so its base width is restored here
                    // along with the tab.
                    tabRod.Width = 1093;
                    pnlRod.Width = 1093;
                    // Rod X bounds 231..387 are restored but not shifted later; the Rod case only
                    // reads m_iMaxRodPosX when measuring its widest row.
                    m_iMinRodPosX = 231;
                    m_iMaxRodPosX = 387;
                }
                else if (m_iShapeAct == ShapeAct.Table)
                {
                    tabTable.Width = 1093;
                    pnlTable.Width = 1093;
                    // The Table case shifts these three images and both labels right by kf, so
                    // they go back to their base coordinates first.
                    pb_TabType_Base.Location = new Point(6, 51);
                    pb_TabType_Rod.Location = new Point(6, 51);
                    pb_TabType_Slider.Location = new Point(48, 52);
                    lblOriginTable.Location = new Point(331, 179);
                    lblStrokeTable.Location = new Point(541, 179);
                    // Both Table bounds get kf added later. Resetting them keeps the shift from
                    // building up from one call to the next.
                    m_iMinTablePosX = 50;
                    m_iMaxTablePosX = 222;
                }
                else if (m_iShapeAct == ShapeAct.Arm)
                {
                    tabArm.Width = 1093;
                    pnlArm.Width = 1093;
                    // The Arm case moves the base and rod images and both labels by kf. This puts
                    // them back at their unshifted spots.
                    pbArmTypeBase.Location = new Point(17, 55);
                    pb_ArmType_Rod.Location = new Point(78, 61);
                    lblOriginArm.Location = new Point(378, 170);
                    lblStrokeArm.Location = new Point(534, 170);
                    // The Arm range 78..238 (a span of 160) also feeds the Arm kf formula, so a
                    // reset changes how much the form widens.
                    m_iMinArmPosX = 78;
                    m_iMaxArmPosX = 238;
                }
                else if (m_iShapeAct == ShapeAct.Gripper_Slide || m_iShapeAct == ShapeAct.Gripper_Lever)
                {
                    tabGripper.Width = 1093;
                    // The Gripper case shifts pictureBox8, both slider images and both labels by
                    // kf. Its own kf test compares against pictureBox8.Left, so that control must
                    // be back at 138 for the test to be correct.
                    pictureBox8.Location = new Point(138, 77);
                    pb_GripType_Slider_L.Location = new Point(138, 40);
                    pb_GripType_Slider_R.Location = new Point(448, 40);
                    lblOriginGrip.Location = new Point(164, 13);
                    lblStrokeGrip.Location = new Point(299, 13);
                    // The 137..223 range is shifted by kf in the Gripper case along with the
                    // images.
                    m_iMinGripPosX = 137;
                    m_iMaxGripPosX = 223;     //移動方向右の座標上限
                }
                else if (m_iShapeAct == ShapeAct.Rotary)
                {
                    // Rotary keeps no drag bounds or image coordinates to restore, so only the tab
                    // width returns to its base.
                    tabRotary.Width = 1093;
                }
            }
            //それまでのスクロール位置で正しく表示できないことがあるので、一番上、左にスクロールする
            this.AutoScrollPosition = new Point(0, 0);

            // 元のサイズを測る(+2はpictureboxにborderつけてるから)
            Panel pnltxtPosNo = (Panel)m_pnlPage.Controls.Find("pnltxtPosNo" + m_sCtrlAddName, true)[0];
            // Controls.Find searches all nested children of m_pnlPage, and [0] takes the first
            // match. A control with the built name must exist, because an empty result makes the
            // index throw.
            Panel pnltxtComment = (Panel)m_pnlPage.Controls.Find("pnltxtComment" + m_sCtrlAddName, true)[0];
            Panel pnltxtAccele = (Panel)m_pnlPage.Controls.Find("pnltxtAccele" + m_sCtrlAddName, true)[0];
            Panel pnltxtSpeed = (Panel)m_pnlPage.Controls.Find("pnltxtSpeed" + m_sCtrlAddName, true)[0];
            Panel pnltxtDeccele = (Panel)m_pnlPage.Controls.Find("pnltxtDeccele" + m_sCtrlAddName, true)[0];
            Panel pnltxtPushingForce = (Panel)m_pnlPage.Controls.Find("pnltxtPushingForce" + m_sCtrlAddName, true)[0];
            Panel pnltxtPressingTime = (Panel)m_pnlPage.Controls.Find("pnltxtPressingTime" + m_sCtrlAddName, true)[0];
            Panel pnltxtWeight = (Panel)m_pnlPage.Controls.Find("pnltxtWeight" + m_sCtrlAddName, true)[0];
            Panel pnltxtWidth = (Panel)m_pnlPage.Controls.Find("pnltxtWidth" + m_sCtrlAddName, true)[0];
            Panel pnltxtPos = (Panel)m_pnlPage.Controls.Find("pnltxtPos" + m_sCtrlAddName, true)[0];
            Panel pnlAbridgment = (Panel)m_pnlPage.Controls.Find("pnlAbridgment" + m_sCtrlAddName, true)[0];

            // The text boxes are found the same way. Their sizes are set directly, and each
            // wrapping panel found above gets a size 2 pixels larger in each direction.
            TextBox txtPosNo = (TextBox)m_pnlPage.Controls.Find("txtPosNo" + m_sCtrlAddName, true)[0];
            TextBox txtComment = (TextBox)m_pnlPage.Controls.Find("txtComment" + m_sCtrlAddName, true)[0];
            TextBox txtAccele = (TextBox)m_pnlPage.Controls.Find("txtAccele" + m_sCtrlAddName, true)[0];
            TextBox txtSpeed = (TextBox)m_pnlPage.Controls.Find("txtSpeed" + m_sCtrlAddName, true)[0];
            TextBox txtDeccele = (TextBox)m_pnlPage.Controls.Find("txtDeccele" + m_sCtrlAddName, true)[0];
            TextBox txtPushingForce = (TextBox)m_pnlPage.Controls.Find("txtPushingForce" + m_sCtrlAddName, true)[0];
            TextBox txtPressingTime = (TextBox)m_pnlPage.Controls.Find("txtPressingTime" + m_sCtrlAddName, true)[0];
            TextBox txtWeight = (TextBox)m_pnlPage.Controls.Find("txtWeight" + m_sCtrlAddName, true)[0];
            TextBox txtWidth = (TextBox)m_pnlPage.Controls.Find("txtWidth" + m_sCtrlAddName, true)[0];
            TextBox txtPos = (TextBox)m_pnlPage.Controls.Find("txtPos" + m_sCtrlAddName, true)[0];

            // Labels whose own text drives their measured size.
            Label lblPos = (Label)m_pnlPage.Controls.Find("lblPos" + m_sCtrlAddName, true)[0];
            Label lblActionMode = (Label)m_pnlPage.Controls.Find("lblActionMode" + m_sCtrlAddName, true)[0];
            Label lblSpeed = (Label)m_pnlPage.Controls.Find("lblSpeed" + m_sCtrlAddName, true)[0];
            Label lblAccele = (Label)m_pnlPage.Controls.Find("lblAccele" + m_sCtrlAddName, true)[0];
            Label lblSpeed2 = (Label)m_pnlPage.Controls.Find("lblSpeed2" + m_sCtrlAddName, true)[0];
            Label lblDeccele = (Label)m_pnlPage.Controls.Find("lblDeccele" + m_sCtrlAddName, true)[0];
            Label lblTime = (Label)m_pnlPage.Controls.Find("lblTime" + m_sCtrlAddName, true)[0];
            Label lblPushingForce = (Label)m_pnlPage.Controls.Find("lblPushingForce" + m_sCtrlAddName, true)[0];
            Label lblPressingTime = (Label)m_pnlPage.Controls.Find("lblPressingTime" + m_sCtrlAddName, true)[0];
            Label lblWeight = (Label)m_pnlPage.Controls.Find("lblWeight" + m_sCtrlAddName, true)[0];
            Label lblSign = (Label)m_pnlPage.Controls.Find("lblSign" + m_sCtrlAddName, true)[0];
            Label lblWidth = (Label)m_pnlPage.Controls.Find("lblWidth" + m_sCtrlAddName, true)[0];
            Label lblPos2 = (Label)m_pnlPage.Controls.Find("lblPos2" + m_sCtrlAddName, true)[0];
            Label lblOrigin = (Label)m_pnlPage.Controls.Find("lblOrigin" + m_sCtrlAddName, true)[0];
            Label lblStroke = null;
            // lblStroke stays null for Rotary. The later setLabelSize call on it has the same
            // Rotary guard.
            if (m_iShapeAct != ShapeAct.Rotary) { lblStroke = (Label)m_pnlPage.Controls.Find("lblStroke" + m_sCtrlAddName, true)[0]; }
            Label lblComment = (Label)m_pnlPage.Controls.Find("lblComment" + m_sCtrlAddName, true)[0];

            // Both combo boxes are sized from their item lists for the current language further
            // down.
            ComboBox cmbActionMode = (ComboBox)m_pnlPage.Controls.Find("cmbActionMode" + m_sCtrlAddName, true)[0];
            ComboBox cmbAcceleMode = (ComboBox)m_pnlPage.Controls.Find("cmbAcceleMode" + m_sCtrlAddName, true)[0];

            // pbChart is the chart found by name for the current page. Its position and edges
            // anchor the accel-mode box, the speed and time labels, the abridgment panel and the
            // three motion group boxes.
            PictureBox pbChart = (PictureBox)m_pnlPage.Controls.Find("pbChart" + m_sCtrlAddName, true)[0];
            GroupBox gbAccele = (GroupBox)m_pnlPage.Controls.Find("gbAccele" + m_sCtrlAddName, true)[0];
            GroupBox gbSpeed = (GroupBox)m_pnlPage.Controls.Find("gbSpeed" + m_sCtrlAddName, true)[0];
            GroupBox gbDeccele = (GroupBox)m_pnlPage.Controls.Find("gbDeccele" + m_sCtrlAddName, true)[0];
            GroupBox gbPushingForce = (GroupBox)m_pnlPage.Controls.Find("gbPushingForce" + m_sCtrlAddName, true)[0];
            GroupBox gbPressingTime = (GroupBox)m_pnlPage.Controls.Find("gbPressingTime" + m_sCtrlAddName, true)[0];
            GroupBox gbWeight = (GroupBox)m_pnlPage.Controls.Find("gbWeight" + m_sCtrlAddName, true)[0];
            GroupBox gbWidth = (GroupBox)m_pnlPage.Controls.Find("gbWidth" + m_sCtrlAddName, true)[0];
            GroupBox gbPos = (GroupBox)m_pnlPage.Controls.Find("gbPos" + m_sCtrlAddName, true)[0];

            //グラフ下のパネルをグラフのすぐ下に配置する
            switch (m_iShapeAct)
            {
                // Each shape's panel sits 2 pixels below its chart's bottom edge, aligned to the
                // chart's left. The second switch further down changes only X and keeps this Y.
                case ShapeAct.Slider:
                    pnlPbSlider.Location = new Point(pbChartSlider.Location.X, pbChartSlider.Bottom + 2);
                    break;
                case ShapeAct.Rod:
                    pnlPbRod.Location = new Point(pbChartRod.Location.X, pbChartRod.Bottom + 2);
                    break;
                case ShapeAct.Table:
                    pnlPbTable.Location = new Point(pbChartTable.Location.X, pbChartTable.Bottom + 2);
                    break;
                case ShapeAct.Arm:
                    pnlPbArm.Location = new Point(pbChartArm.Location.X, pbChartArm.Bottom + 2);
                    break;
                // Both gripper kinds share one chart and panel, so they fall through to one
                // placement.
                case ShapeAct.Gripper_Slide:
                case ShapeAct.Gripper_Lever:
                    pnlPbGrip.Location = new Point(pbChartGrip.Location.X, pbChartGrip.Bottom + 2);
                    break;
                case ShapeAct.Rotary:
                    pnlPbRotary.Location = new Point(pbChartRotary.Location.X, pbChartRotary.Bottom + 2);
                    break;
            }

            //Form中の各要素のサイズをあらかじめ探しておく
            Size sLblPos = calculatorUI.lib.comFuncUI.setLabelSize(lblPos, lblPos.Font, lblPos.Text, sMinLblPos);
            // setLabelSize's return value is kept where the width or height is compared later.
            // Calls whose result is dropped (comment, speed, time, sign, origin, stroke) rely only
            // on the call itself.
            Size sLblActionMode = calculatorUI.lib.comFuncUI.setLabelSize(lblActionMode, lblActionMode.Font, lblActionMode.Text, sMinLblActionMode);
            // The position-number box is measured from the two-character sample "64".
            Size sTxtPosNo = calculatorUI.lib.comFuncUI.getTextBoxSize_Num(txtPosNo.Font, sMinTxtPosNo, "64");
            // m_sLanguage must parse as an int; int.Parse throws on any other text.
            calculatorUI.lib.comFuncUI.setCmbSizeByItem_Lang(cmbActionMode, cmbActionMode.Font, sMinCmbActionMode, "ACTION_MODE", int.Parse(m_sLanguage));

            // lblComment is sized against sMinLblPos, the same minimum used for lblPos.
            calculatorUI.lib.comFuncUI.setLabelSize(lblComment, lblComment.Font, lblComment.Text, sMinLblPos);

            calculatorUI.lib.comFuncUI.setLabelSize(lblSpeed, lblSpeed.Font, lblSpeed.Text, sMinLblSpeed);
            calculatorUI.lib.comFuncUI.setLabelSize(lblTime, lblTime.Font, lblTime.Text, sMinLblTime);

            calculatorUI.lib.comFuncUI.setCmbSizeByItem_Lang(cmbAcceleMode, cmbAcceleMode.Font, sMinCmbAcceleMode, "ACCELE_MODE", int.Parse(m_sLanguage));

            // Reads the first column of the first row of the "ACCELL" list, passes it through
            // getAcc_G, then rounds to 0 decimals. decimal rounding with no mode given is to even,
            // so 2.5 gives 2 and 3.5 gives 4. An empty list makes the [0] index throw.
            decimal dAcce = Round(getAcc_G(Convert.ToDecimal(calculatorUI.lib.comFuncUI.getDbList_Pos("ACCELL")[0].ItemArray[0])), 0);
            // Appending ".00" makes the sample always show two decimals. For example, a rounded 3
            // becomes "3.00", so the box is measured wide enough for a two-decimal value of that
            // size.
            string sAccele = dAcce.ToString() + ".00";
            Size sAccele2 = calculatorUI.lib.comFuncUI.getTextBoxSize_Dml(txtAccele.Font, sMinTxtAccele, sAccele);
            // The padded size goes to pnltxtAccele and the unpadded sAccele2 goes to txtAccele
            // itself.
            Size sTxtAccele = new Size(sAccele2.Width + 2, sAccele2.Height + 2);

            Size sLblAccele = calculatorUI.lib.comFuncUI.setLabelSize(lblAccele, lblAccele.Font, lblAccele.Text, sMinLblAccele);

            // Speed follows the same pattern: the first "SPEED" value is rounded to an integer and
            // ".00" is added before measuring.
            decimal dbSpeed = Round(Convert.ToDecimal(calculatorUI.lib.comFuncUI.getDbList_Pos("SPEED")[0].ItemArray[0]), 0);
            string sSpeed = dbSpeed.ToString() + ".00";
            Size sSpeed2 = calculatorUI.lib.comFuncUI.getTextBoxSize_Dml(txtSpeed.Font, sMinTxtSpeed, sSpeed);
            Size sTxtSpeed = new Size(sSpeed2.Width + 2, sSpeed2.Height + 2);

            Size sLblSpeed2 = calculatorUI.lib.comFuncUI.setLabelSize(lblSpeed2, lblSpeed2.Font, lblSpeed2.Text, sMinLblSpeed2);

            // The deceleration box reuses the acceleration sample sAccele rather than reading its
            // own list.
            Size sUp = calculatorUI.lib.comFuncUI.getTextBoxSize_Dml(txtDeccele.Font, sMinTxtDeccele, sAccele);
            Size sTxtDeccele = new Size(sUp.Width + 2, sUp.Height + 2);

            Size sLblDeccele = calculatorUI.lib.comFuncUI.setLabelSize(lblDeccele, lblDeccele.Font, lblDeccele.Text, sMinLblDeccele);

            // The first "WEIGHT" value is divided by 1000 and rounded to an integer. For example,
            // 5000 gives 5 and 12600 gives 13.
            decimal dWeight = Round(Convert.ToDecimal(calculatorUI.lib.comFuncUI.getDbList_Pos("WEIGHT")[0].ItemArray[0]) / 1000m, 0);
            // The decimal count comes from GetDecimalDigit with the name "txtWeight". With 2
            // digits the value 5 is formatted as "5.00".
            string sWeight = string.Format("{0:F" + GetDecimalDigit(nameof(txtWeight)) + "}", dWeight);
            Size sUp1 = calculatorUI.lib.comFuncUI.getTextBoxSize_Dml(txtWeight.Font, sMinTxtWeight, sWeight);
            Size sTxtWeight = new Size(sUp1.Width + 2, sUp1.Height + 2);

            Size sLblWeight = calculatorUI.lib.comFuncUI.setLabelSize(lblWeight, lblWeight.Font, lblWeight.Text, sMinLblWeight);
            calculatorUI.lib.comFuncUI.setLabelSize(lblSign, lblSign.Font, lblSign.Text, sMinLblSign);

            List<DataRow> rowDb = new List<DataRow>();
            // Rotary takes its sample from the "POS2" list and every other shape from "POS". The
            // result feeds both txtWidth and txtPos.
            if (m_iShapeAct.Equals(ShapeAct.Rotary))
            {
                rowDb = calculatorUI.lib.comFuncUI.getDbList_Pos("POS2");
            }
            else
            {
                rowDb = calculatorUI.lib.comFuncUI.getDbList_Pos("POS");
            }

            // The comment below mentions one decimal place, but the sample is padded with ".00",
            // giving two.
            decimal dbyotei = Round(Convert.ToDecimal(rowDb[0].ItemArray[0]), 0);
            //小数第一位まで動作する予定
            string syotei = dbyotei.ToString() + ".00";
            Size sUp2 = calculatorUI.lib.comFuncUI.getTextBoxSize_Dml(txtWidth.Font, sMinTxtWidth, syotei);
            Size sTxtWidth = new Size(sUp2.Width + 2, sUp2.Height + 2);

            Size sLblWidth = calculatorUI.lib.comFuncUI.setLabelSize(lblWidth, lblWidth.Font, lblWidth.Text, sMinLblWidth);

            // Pushing force is converted to an int and measured with the integer variant
            // getTextBoxSize_Num, with no decimal suffix.
            int iaatu = Convert.ToInt32(calculatorUI.lib.comFuncUI.getDbList_Pos("PUSHING_FORCE")[0].ItemArray[0]);
            string saatu = iaatu.ToString();
            Size sUp3 = calculatorUI.lib.comFuncUI.getTextBoxSize_Num(txtPushingForce.Font, sMinTxtPushingForce, saatu);
            Size sTxtPushingForce = new Size(sUp3.Width + 2, sUp3.Height + 2);

            Size sLblPushingForce = calculatorUI.lib.comFuncUI.setLabelSize(lblPushingForce, lblPushingForce.Font, lblPushingForce.Text, sMinLblPushingForce);

            // Pressing time uses the fixed sample "600.000", not a database value.
            Size sUp4 = calculatorUI.lib.comFuncUI.getTextBoxSize_Num(txtPressingTime.Font, sMinTxtPressingTime, 600.ToString("0.000"));
            Size sTxtPressingTime = new Size(sUp4.Width + 2, sUp4.Height + 2);

            Size sLblPressingTime = calculatorUI.lib.comFuncUI.setLabelSize(lblPressingTime, lblPressingTime.Font, lblPressingTime.Text, sMinLblPressingTime);

            //絶対座標・作指原点座標・ストローク幅
            Size sUp5 = calculatorUI.lib.comFuncUI.getTextBoxSize_Dml(txtPos.Font, sMinTxtPos, syotei);
            Size sTxtPos = new Size(sUp5.Width + 2, sUp5.Height + 2);

            Size sLblPos2 = calculatorUI.lib.comFuncUI.setLabelSize(lblPos2, lblPos2.Font, lblPos2.Text, sMinLblPos2);
            calculatorUI.lib.comFuncUI.setLabelSize(lblOrigin, lblOrigin.Font, lblOrigin.Text, sMinLblOrigin);
            // The same Rotary guard as the lblStroke lookup, which keeps the null reference from
            // being touched.
            if (!m_iShapeAct.Equals(ShapeAct.Rotary))
            {
                calculatorUI.lib.comFuncUI.setLabelSize(lblStroke, lblStroke.Font, lblStroke.Text, sMinLblStroke);
            }

            // lblShowDetail is measured here but placed later, next to chkShowDetail on the
            // toolbar row.
            Size sLblShowDetail = calculatorUI.lib.comFuncUI.setLabelSize(lblShowDetail, lblShowDetail.Font, lblShowDetail.Text, sMinLblShowDetail);

            //工程表示部すべての箇所の高さと幅を、各行同士で比較したときの一番長い高さと幅を計算する
            List<int> iHeight = new List<int>();
            // Sorting ascending puts the larger value last, so iHeight[Count - 1] is the taller of
            // the position label and the number box. That value sets the row step below.
            iHeight.Add(sLblPos.Height);
            iHeight.Add(sTxtPosNo.Height);
            iHeight.Sort();

            List<int> iWidth1 = new List<int>();
            // iWidth1 picks the wider of the two row labels, which decides where the input column
            // starts.
            iWidth1.Add(sLblPos.Width);
            iWidth1.Add(sLblActionMode.Width);
            iWidth1.Sort();
            List<int> iWidth2 = new List<int>();
            // iWidth2 picks the wider of the number box and the action combo. It is read after the
            // combo has been resized from its items, and it decides how far right the chart
            // starts.
            iWidth2.Add(sTxtPosNo.Width);
            iWidth2.Add(cmbActionMode.Width);
            iWidth2.Sort();

            //工程表示の文字の大きさから、工程番号,工程名のサイズ、座標を調整
            lblPos.Size = sLblPos;
            lblActionMode.Size = sLblActionMode;
            txtPosNo.Size = sTxtPosNo;
            // The panel is sized from txtPosNo after the new size is assigned, so it is 2 pixels
            // larger in each direction.
            pnltxtPosNo.Size = new Size(txtPosNo.Width + 2, txtPosNo.Height + 2);

            //加速度の項目のサイズ、座標を調整
            txtAccele.Size = sAccele2;
            // Each text box gets its measured size and its wrapping panel the padded one.
            // setGroupBoxSize later takes the panel, not the text box.
            pnltxtAccele.Size = sTxtAccele;
            lblAccele.Size = sLblAccele;

            //速度指令の項目のサイズ、座標を調整
            txtSpeed.Size = sSpeed2;
            pnltxtSpeed.Size = sTxtSpeed;
            lblSpeed2.Size = sLblSpeed2;

            // The same pairing as above, for the deceleration box.
            txtDeccele.Size = sUp;
            pnltxtDeccele.Size = sTxtDeccele;
            lblDeccele.Size = sLblDeccele;

            // The same pairing for weight. The Table and Arm cases size their own ...Table and
            // ...Arm copies instead.
            txtWeight.Size = sUp1;
            pnltxtWeight.Size = sTxtWeight;
            lblWeight.Size = sLblWeight;

            // The same pairing for the width box.
            txtWidth.Size = sUp2;
            pnltxtWidth.Size = sTxtWidth;
            lblWidth.Size = sLblWidth;

            // The same pairing for pushing force.
            txtPushingForce.Size = sUp3;
            pnltxtPushingForce.Size = sTxtPushingForce;
            lblPushingForce.Size = sLblPushingForce;

            // The same pairing for pressing time.
            txtPressingTime.Size = sUp4;
            pnltxtPressingTime.Size = sTxtPressingTime;
            lblPressingTime.Size = sLblPressingTime;

            // The same pairing for the absolute position box.
            txtPos.Size = sUp5;
            pnltxtPos.Size = sTxtPos;
            lblPos2.Size = sLblPos2;

            //詳細表示の項目のサイズ、座標を調整
            lblShowDetail.Size = sLblShowDetail;

            //各アクションの場合分けで、調整
            int lll = 15;//工程名と数字パネルの幅はコメントボックスの幅と一致させたい
            // The action-mode row starts one row step below lblPos: the taller of label and box
            // plus 10. For example, with lblPos at Y 10 and a tallest height of 24, it lands at Y
            // 44.
            lblActionMode.Location = new Point(lblPos.Location.X, lblPos.Location.Y + iHeight[iHeight.Count - 1] + 10);
            // X is the widest label plus 10. Y centers the panel on lblPos using integer halves.
            // For example, lblPos at Y 10 with height 20 and a panel height of 24 gives 10 + (10 -
            // 12) = 8.
            pnltxtPosNo.Location = new Point(lblPos.Location.X + iWidth1[iWidth1.Count - 1] + 10, lblPos.Location.Y + (lblPos.Height / 2 - pnltxtPosNo.Height / 2));
            // The combo shares the number panel's X and is centered vertically on lblActionMode,
            // matching the row above.
            cmbActionMode.Location = new Point(pnltxtPosNo.Location.X, lblActionMode.Location.Y + (lblActionMode.Height / 2 - cmbActionMode.Height / 2));

            // Top is lblActionMode.Top plus (lblActionMode.Bottom - lblPos.Bottom), repeating the
            // step between the first two rows. For example, lblPos 10..30 and lblActionMode 40..60
            // give a top of 70.
            lblComment.Location = new Point(lblActionMode.Left, lblActionMode.Top - lblPos.Bottom + lblActionMode.Bottom);
            // The vertical offset added is lblPos.Top - pnltxtPosNo.Top. With the numbers above
            // (10 and 8) the comment panel sits 2 pixels below lblComment's top.
            pnltxtComment.Location = new Point(pnltxtPosNo.Left, lblComment.Top + lblPos.Top - pnltxtPosNo.Top);//txtCommentはtxtPosNoに横そろえ

            // The chart starts to the right of the input column: the column's X, plus the wider of
            // the number box and the combo, plus the 15-pixel gap in lll.
            pbChart.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pbChart.Location.Y);

            // Keeps the accel-mode combo 3 pixels inside the chart's right edge and 3 below its
            // top. The Slider, Rod, Gripper and Rotary cases repeat this after the chart width
            // changes.
            cmbAcceleMode.Location = new Point(pbChart.Right - 3 - cmbAcceleMode.Width, pbChart.Location.Y + 3);

            // These offsets are fixed pixel distances from the chart's top-left corner, so they
            // move with the chart but not with its width.
            lblSpeed.Location = new Point(pbChart.Location.X + 8, pbChart.Location.Y + 27);
            lblTime.Location = new Point(pbChart.Location.X + 550, pbChart.Location.Y + 144);

            pnlAbridgment.Location = new Point(pbChart.Location.X + 376, pbChart.Location.Y + 19);

            // gbAccele is placed first. gbSpeed then reads gbAccele.Right only after
            // setGroupBoxSize has run, so it follows whatever width that call leaves.
            gbAccele.Location = new Point(pbChart.Location.X + 76, pbChart.Location.Y + 123);
            calculatorUI.lib.comFuncUI.setGroupBoxSize(gbAccele, pnltxtAccele, lblAccele, sMinGbAccele);

            gbSpeed.Location = new Point(gbAccele.Right + 10, gbAccele.Location.Y);
            calculatorUI.lib.comFuncUI.setGroupBoxSize(gbSpeed, pnltxtSpeed, lblSpeed2, sMinGbSpeed);

            // Deceleration is placed 40 pixels past the abridgment panel, on the same line as
            // gbAccele.
            gbDeccele.Location = new Point(pnlAbridgment.Right + 40, gbAccele.Location.Y);
            calculatorUI.lib.comFuncUI.setGroupBoxSize(gbDeccele, pnltxtDeccele, lblDeccele, sMinGbDeccele);

            // The left margin becomes 50, and the other three sides take tsbDispChange's padding
            // values. The button's Bounds are read on the next line, after this change.
            tsbDispChange.Margin = new Padding(50, tsbDispChange.Padding.Top, tsbDispChange.Padding.Right, tsbDispChange.Padding.Bottom);
            // The checkbox goes 15 pixels right of the button's right edge, at a fixed Y of 37.
            int chkPoint = tsbDispChange.Bounds.Left + tsbDispChange.Bounds.Width + 15;
            chkShowDetail.Location = new Point(chkPoint, 37);
            // The detail label sits 3 pixels right of the checkbox and is centered vertically on
            // it.
            lblShowDetail.Location = new Point(chkShowDetail.Right + 3, chkShowDetail.Location.Y + (chkShowDetail.Height / 2) - (lblShowDetail.Height / 2));

            // kf is the number of pixels each case widens by. It stays 0 when everything fits, and
            // the += steps then leave the sizes unchanged.
            int kf = 0;
            //工程表示
            txtComment.Width = cmbActionMode.Width;
            pnltxtComment.Width = txtComment.Width;

            //各アクションの場合分けで、調整
            switch (m_iShapeAct)
            {
                case ShapeAct.Slider:
                    // Only X changes here; the Y set by the first switch, just under the chart, is
                    // kept.
                    pnlPbSlider.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pnlPbSlider.Location.Y);

                    // Weight and pushing force both start at (3, 5), with width and pressing time
                    // 10 pixels to their right. The two pairs overlap in the same area.
                    gbWeight.Location = new Point(3, 5);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWeight, pnltxtWeight, lblWeight, sMinGbWeight);

                    gbWidth.Location = new Point(gbWeight.Right + 10, gbWeight.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWidth, lblSign, pnltxtWidth, lblWidth, sMinGbWidth);

                    gbPushingForce.Location = new Point(3, 5);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPushingForce, pnltxtPushingForce, lblPushingForce, sMinGbPushingForce);

                    gbPressingTime.Location = new Point(gbPushingForce.Right + 10, gbPushingForce.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPressingTime, pnltxtPressingTime, lblPressingTime, sMinGbPressingTime);

                    // The position box hangs 1 pixel below the slider image, at the image's left.
                    gbPos.Location = new Point(pb_SliderType_Slider.Location.X, pb_SliderType_Slider.Bottom + 1);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPos, pnltxtPos, lblPos2, sMinGbPos);

                    kf = 0;
                    // The test uses the top of the drag range plus the position box width. For
                    // example, a max X of 465 with gbPos 250 wide gives 715, which is over a
                    // 680-wide panel. With pbChart also 680 wide, kf = 715 - 680 + 71 = 106.
                    if (m_iMaxSliderPosX + gbPos.Width > pnlPbSlider.Width)
                    {
                        kf = m_iMaxSliderPosX + gbPos.Width - pbChart.Width + 71;
                    }
                    //各要素のサイズ変更（パラメータの長さに合わせて、広げてあげる）
                    this.Width += kf;
                    pnlNormalType.Width = pnlNormalType.Width + kf;
                    tabPosition.Width = tabPosition.Width + kf;
                    pnlPbSlider.Width = pnlPbSlider.Width + kf;
                    // The chart is set equal to the widened panel width rather than incremented.
                    // Unlike the Rod case, pnlSlider itself is not widened here.
                    pbChartSlider.Width = pnlPbSlider.Width;
                    cmbAcceleMode.Location = new Point(pbChart.Right - 3 - cmbAcceleMode.Width, pbChart.Location.Y + 3);
                    // drawChart is called with the current tab number after all sizes are final.
                    drawChart(m_iSelectCurrTabNo);
                    break;

                case ShapeAct.Rod:
                    pnlPbRod.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pnlPbRod.Location.Y);

                    // Rod places weight and pushing force at a fixed X of 425 in the same spot,
                    // with their partner boxes 10 pixels to the right.
                    gbWeight.Location = new Point(425, 5);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWeight, pnltxtWeight, lblWeight, sMinGbWeight);

                    gbWidth.Location = new Point(gbWeight.Right + 10, gbWeight.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWidth, lblSign, pnltxtWidth, lblWidth, sMinGbWidth);

                    gbPushingForce.Location = new Point(425, 5);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPushingForce, pnltxtPushingForce, lblPushingForce, sMinGbPushingForce);

                    gbPressingTime.Location = new Point(gbPushingForce.Right + 10, gbPushingForce.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPressingTime, pnltxtPressingTime, lblPressingTime, sMinGbPressingTime);

                    // The position box starts 50 pixels left of the rod image's right edge, 1
                    // pixel below it. The same 50 is subtracted again in the third extent below.
                    gbPos.Location = new Point(pb_RodType_Rod.Right - 50, pb_RodType_Rod.Bottom + 1);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPos, pnltxtPos, lblPos2, sMinGbPos);

                    // Collects three candidate right extents: the weight/width pair, the
                    // pushing-force/pressing-time pair, and the rod at its max drag X plus the
                    // position box. The largest decides the growth.
                    List<int> irr = new List<int>();
                    irr.Add(gbWeight.Right + 4 + gbWidth.Width);//Width,Weight
                    irr.Add(gbPushingForce.Right + 4 + gbPressingTime.Width);//PushingForce,PressingTime
                    irr.Add(m_iMaxRodPosX + pb_RodType_Rod.Width + gbPos.Width - 50);
                    irr.Sort();

                    kf = 0;
                    // For example, a largest extent of 750 against a 680-wide pnlPbRod gives kf =
                    // 750 - 680 + 71 = 141.
                    if (irr[irr.Count - 1] > pnlPbRod.Width)
                    {
                        kf = irr[irr.Count - 1] - pnlPbRod.Width + 71;
                    }

                    //各要素のサイズ変更（パラメータの長さに合わせて、広げてあげる）
                    this.Width += kf;
                    pnlNormalType.Width = pnlNormalType.Width + kf;
                    tabPosition.Width = tabPosition.Width + kf;
                    // Unlike the Slider case, the outer pnlRod also grows by kf.
                    pnlRod.Width = pnlRod.Width + kf;
                    pnlPbRod.Width = pnlPbRod.Width + kf;
                    pbChartRod.Width = pnlPbRod.Width;
                    cmbAcceleMode.Location = new Point(pbChart.Right - 3 - cmbAcceleMode.Width, pbChart.Location.Y + 3);
                    drawChart(m_iSelectCurrTabNo);
                    break;

                case ShapeAct.Table:
                    pnlPbTable.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pnlPbTable.Location.Y);

                    // Table uses its own ...Table group boxes with a 4-pixel gap, but shares the
                    // sMinGb... minimum sizes with the other shapes.
                    gbWeightTable.Location = new Point(2, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWeightTable, pnltxtWeightTable, lblWeightTable, sMinGbWeight);

                    gbWidthTable.Location = new Point(gbWeightTable.Right + 4, gbWeightTable.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWidthTable, lblSignTable, pnltxtWidthTable, lblWidthTable, sMinGbWidth);

                    gbPushingForceTable.Location = new Point(2, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPushingForceTable, pnltxtPushingForceTable, lblPushingForceTable, sMinGbPushingForce);

                    gbPressingTimeTable.Location = new Point(gbPushingForceTable.Right + 4, gbPushingForceTable.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPressingTimeTable, pnltxtPressingTimeTable, lblPressingTimeTable, sMinGbPressingTime);

                    // This aligns the box's right edge with the rod image using the width it has
                    // before setGroupBoxSize. The alignment is redone after the shift below.
                    gbPosTable.Location = new Point(pb_TabType_Rod.Right - gbPosTable.Width, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPosTable, pnltxtPosTable, lblPos2Table, sMinGbPos);

                    List<int> jt = new List<int>();
                    // Each row's extent is its left X, both boxes and the position box, with
                    // 4-pixel gaps between them.
                    jt.Add(gbWeightTable.Location.X + gbWeightTable.Width + 4 + gbWidthTable.Width + 4 + gbPosTable.Width);
                    jt.Add(gbPushingForceTable.Location.X + gbPushingForceTable.Width + 4 + gbPressingTimeTable.Width + 4 + gbPosTable.Width);
                    jt.Sort();

                    kf = 0;
                    // The limit is the slider image's width past the lower drag bound. For
                    // example, with a min of 50 and an image 150 wide the limit is 200, and a
                    // widest row of 260 gives kf = 60.
                    if (jt[jt.Count - 1] > m_iMinTablePosX + pb_TabType_Slider.Width)
                    {
                        kf = jt[jt.Count - 1] - (m_iMinTablePosX + pb_TabType_Slider.Width);
                    }
                    // All shape images and both labels move right by kf so the rows of boxes to
                    // their left fit. The drag bounds move with them, so the example turns 50..222
                    // into 110..282.
                    pb_TabType_Base.Location = new Point(pb_TabType_Base.Location.X + kf, pb_TabType_Base.Location.Y);
                    pb_TabType_Rod.Location = new Point(pb_TabType_Rod.Location.X + kf, pb_TabType_Rod.Location.Y);
                    pb_TabType_Slider.Location = new Point(pb_TabType_Slider.Location.X + kf, pb_TabType_Slider.Location.Y);
                    // Re-aligns the position box with the shifted rod image now that its final
                    // width is known.
                    gbPosTable.Location = new Point(pb_TabType_Rod.Right - gbPosTable.Width, gbPosTable.Location.Y);
                    lblOriginTable.Location = new Point(lblOriginTable.Location.X + kf, lblOriginTable.Location.Y);
                    lblStrokeTable.Location = new Point(lblStrokeTable.Location.X + kf, lblStrokeTable.Location.Y);
                    m_iMinTablePosX = m_iMinTablePosX + kf;
                    m_iMaxTablePosX = m_iMaxTablePosX + kf;

                    //各要素のサイズ変更（パラメータの長さに合わせて、広げてあげる）
                    this.Width += kf;
                    pnlNormalType.Width += kf;
                    tabPosition.Width += kf;
                    pnlTable.Width += kf;
                    pnlPbTable.Width += kf;
                    // Here the chart grows by kf rather than being set to the panel width, and
                    // cmbAcceleMode is not repositioned in this case.
                    pbChartTable.Width += kf;

                    drawChart(m_iSelectCurrTabNo);
                    break;

                case ShapeAct.Arm:
                    pnlPbArm.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pnlPbArm.Location.Y);

                    // Arm mirrors Table with its own ...Arm group boxes and 4-pixel gaps.
                    gbWeightArm.Location = new Point(2, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWeightArm, pnltxtWeightArm, lblWeightArm, sMinGbWeight);

                    gbWidthArm.Location = new Point(gbWeightArm.Right + 4, gbWeightArm.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWidthArm, lblSignArm, pnltxtWidthArm, lblWidthArm, sMinGbWidth);

                    gbPushingForceArm.Location = new Point(2, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPushingForceArm, pnltxtPushingForceArm, lblPushingForceArm, sMinGbPushingForce);

                    gbPressingTimeArm.Location = new Point(gbPushingForceArm.Right + 4, gbPushingForceArm.Location.Y);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPressingTimeArm, pnltxtPressingTimeArm, lblPressingTimeArm, sMinGbPressingTime);

                    gbPosArm.Location = new Point(pb_ArmType_Rod.Right - gbPosArm.Width, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPosArm, pnltxtPosArm, lblPos2Arm, sMinGbPos);

                    List<int> ikk = new List<int>();
                    // Unlike Table, these row sums leave out the boxes' left X and count only
                    // widths and gaps.
                    ikk.Add(gbWeightArm.Width + 4 + gbWidthArm.Width + 4 + gbPosArm.Width);
                    ikk.Add(gbPushingForceArm.Width + 4 + gbPressingTimeArm.Width + 4 + gbPosArm.Width);
                    ikk.Sort();

                    kf = 0;
                    if (ikk[ikk.Count - 1] > m_iMinArmPosX + pb_ArmType_Rod.Width)
                    {
                        // The full drag span is added on top of the overrun. For example, with
                        // bounds 78..238, a rod 100 wide and a widest row of 300: 300 - 178 + 160
                        // = 282.
                        kf = ikk[ikk.Count - 1] - (m_iMinArmPosX + pb_ArmType_Rod.Width) + (m_iMaxArmPosX - m_iMinArmPosX);
                    }
                    pbArmTypeBase.Location = new Point(pbArmTypeBase.Location.X + kf, pbArmTypeBase.Location.Y);
                    pb_ArmType_Rod.Location = new Point(pb_ArmType_Rod.Location.X + kf, pb_ArmType_Rod.Location.Y);
                    // This shift of gbPosArm is replaced below, where the box is re-aligned to the
                    // rod image after all widths change.
                    gbPosArm.Location = new Point(gbPosArm.Location.X + kf, gbPosArm.Location.Y);
                    lblOriginArm.Location = new Point(lblOriginArm.Location.X + kf, lblOriginArm.Location.Y);
                    lblStrokeArm.Location = new Point(lblStrokeArm.Location.X + kf, lblStrokeArm.Location.Y);
                    m_iMinArmPosX += kf;
                    m_iMaxArmPosX += kf;

                    //各要素のサイズ変更（パラメータの長さに合わせて、広げてあげる）
                    this.Width += kf;
                    pnlNormalType.Width += kf;
                    tabPosition.Width += kf;
                    pnlArm.Width += kf;
                    pnlPbArm.Width += kf;
                    pbChartArm.Width += kf;
                    // Puts the position box's right edge on the shifted rod image's right edge.
                    gbPosArm.Location = new Point(pb_ArmType_Rod.Right - gbPosArm.Width, gbPosArm.Location.Y);

                    drawChart(m_iSelectCurrTabNo);
                    break;
                case ShapeAct.Gripper_Slide:     //いまのところいっしょ
                case ShapeAct.Gripper_Lever:
                    // Both gripper kinds run the same layout.
                    pnlPbGrip.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pnlPbGrip.Location.Y);

                    // The gripper boxes form one column at X 2: weight above width, and pushing
                    // force above pressing time. Each pair overlaps the other in the same column.
                    gbWeight.Location = new Point(2, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWeight, pnltxtWeight, lblWeight, sMinGbWeight);

                    gbWidth.Location = new Point(2, gbWeight.Bottom + 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWidth, lblSign, pnltxtWidth, lblWidth, sMinGbWidth);

                    gbPushingForce.Location = new Point(2, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPushingForce, pnltxtPushingForce, lblPushingForce, sMinGbPushingForce);

                    gbPressingTime.Location = new Point(2, gbPushingForce.Bottom + 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPressingTime, pnltxtPressingTime, lblPressingTime, sMinGbPressingTime);

                    // The position box goes 3 pixels below the left slider image and is shifted
                    // with it below.
                    gbPos.Location = new Point(pb_GripType_Slider_L.Left, pb_GripType_Slider_L.Bottom + 3);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPos, pnltxtPos, lblPos2, sMinGbPos);


                    // The widest of the four column boxes decides whether the column overruns the
                    // gripper images.
                    List<int> li = new List<int>();
                    li.Add(gbWeight.Width);
                    li.Add(gbWidth.Width);
                    li.Add(gbPushingForce.Width);
                    li.Add(gbPressingTime.Width);
                    li.Sort();

                    kf = 0;
                    // 10 pixels are needed between the column and pictureBox8. For example, a
                    // widest box of 180 against pictureBox8.Left = 138 gives kf = 52.
                    if (li[li.Count - 1] + 10 > pictureBox8.Left)
                    {
                        kf = li[li.Count - 1] + 10 - pictureBox8.Left;
                    }

                    // Both slider images, pictureBox8, both labels and the position box move
                    // together by kf, so their relative layout is kept.
                    pb_GripType_Slider_L.Location = new Point(pb_GripType_Slider_L.Location.X + kf, pb_GripType_Slider_L.Location.Y);
                    pb_GripType_Slider_R.Location = new Point(pb_GripType_Slider_R.Location.X + kf, pb_GripType_Slider_R.Location.Y);
                    pictureBox8.Location = new Point(pictureBox8.Location.X + kf, pictureBox8.Location.Y);
                    lblOriginGrip.Location = new Point(lblOriginGrip.Location.X + kf, lblOriginGrip.Location.Y);
                    lblStrokeGrip.Location = new Point(lblStrokeGrip.Location.X + kf, lblStrokeGrip.Location.Y);
                    gbPos.Location = new Point(gbPos.Location.X + kf, gbPos.Location.Y);

                    // The drag bounds shift by the same kf so they match the moved images.
                    m_iMinGripPosX += kf;
                    m_iMaxGripPosX += kf;

                    //各要素のサイズ変更（パラメータの長さに合わせて、広げてあげる）
                    this.Width += kf;
                    pnlNormalType.Width = pnlNormalType.Width + kf;
                    tabPosition.Width = tabPosition.Width + kf;
                    pnlPbGrip.Width = pnlPbGrip.Width + kf;
                    pbChartGrip.Width = pnlPbGrip.Width;
                    cmbAcceleMode.Location = new Point(pbChart.Right - 3 - cmbAcceleMode.Width, pbChart.Location.Y + 3);
                    drawChart(m_iSelectCurrTabNo);
                    break;
                case ShapeAct.Rotary:
                    // Rotary has no drag bounds or shape images to shift; it only widens when its
                    // boxes overrun the chart panel.
                    pnlPbRotary.Location = new Point(pnltxtPosNo.Location.X + iWidth2[iWidth2.Count - 1] + lll, pnlPbRotary.Location.Y);

                    // The position box has a fixed spot at (191, 19).
                    gbPos.Location = new Point(191, 19);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPos, pnltxtPos, lblPos2, sMinGbPos);

                    gbWeight.Location = new Point(551, 2);
                    // This spot is replaced below once the column X is known.
                    gbPushingForce.Location = gbWeight.Location;
                    // The column of weight and pushing-force boxes starts 10 pixels past the
                    // furthest of: the position box's right edge, X 551, and lblOrigin's right
                    // edge. X 551 is therefore the lowest start.
                    List<int> list = new List<int>();
                    list.Add(gbPos.Right);
                    list.Add(gbWeight.Left);
                    list.Add(lblOrigin.Right);
                    list.Sort();

                    gbWeight.Location = new Point(list[list.Count - 1] + 10, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWeight, pnltxtWeight, lblWeight, sMinGbWeight);
                    // Width is stacked 2 pixels under weight, and pressing time 2 pixels under
                    // pushing force, as in the gripper layout.
                    gbWidth.Location = new Point(gbWeight.Location.X, gbWeight.Bottom + 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbWidth, lblSign, pnltxtWidth, lblWidth, sMinGbWidth);

                    gbPushingForce.Location = new Point(list[list.Count - 1] + 10, 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPushingForce, pnltxtPushingForce, lblPushingForce, sMinGbPushingForce);

                    gbPressingTime.Location = new Point(gbPushingForce.Location.X, gbPushingForce.Bottom + 2);
                    calculatorUI.lib.comFuncUI.setGroupBoxSize(gbPressingTime, pnltxtPressingTime, lblPressingTime, sMinGbPressingTime);

                    // The furthest right edge of the four boxes decides whether pnlPbRotary must
                    // grow.
                    List<int> iro = new List<int>();
                    iro.Add(gbWeight.Right);//weight width
                    iro.Add(gbWidth.Right);
                    iro.Add(gbPushingForce.Right);
                    iro.Add(gbPressingTime.Right);
                    iro.Sort();

                    kf = 0;
                    // Since Right is Left + Width, this holds when the furthest right edge plus 5
                    // exceeds the panel width. For example, a width of 680 and a furthest edge of
                    // 700 give kf = 25.
                    if (pnlPbRotary.Left + iro[iro.Count - 1] + 5 > pnlPbRotary.Right)
                    {
                        kf = pnlPbRotary.Left + iro[iro.Count - 1] + 5 - pnlPbRotary.Right;
                    }

                    //各要素のサイズ変更（パラメータの長さに合わせて、広げてあげる）
                    this.Width += kf;
                    pnlNormalType.Width = pnlNormalType.Width + kf;
                    tabPosition.Width = tabPosition.Width + kf;
                    pnlPbRotary.Width = pnlPbRotary.Width + kf;
                    pbChartRotary.Width = pnlPbRotary.Width;
                    cmbAcceleMode.Location = new Point(pbChart.Right - 3 - cmbAcceleMode.Width, pbChart.Location.Y + 3);
                    drawChart(m_iSelectCurrTabNo);

                    break;
            }
            // Called after the switch, once the form and panel widths have their final values.
            setDataGridViewPosition();
        }
    }
}
