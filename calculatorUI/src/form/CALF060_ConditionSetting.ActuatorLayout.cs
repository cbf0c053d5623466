/*
 * Lays out one axis's actuator and detail-setting controls on the condition setting form. It sizes
 * combo boxes, buttons and text boxes to their content, then places each control relative to
 * controls already placed. Every control is looked up by its base name plus the axis number
 * through a recursive Controls.Find, so the same code serves each axis. Two independent blocks run
 * only when that axis's actuator type group or operation setting group exists. The results also
 * raise the form-wide sizes m_iActuatorWidth, m_iActuatorHeight, m_iWorkWidth, m_iWorkHeight,
 * m_iDetailWidth and m_iDetailHeight, which this code only ever increases, so calling it for
 * several axes leaves the largest requirement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region 

        /// <summary>
        /// Sizes and positions one axis's controls. iAxis is the suffix appended to every control
        /// name, so 2 selects grpActuatorType_2, cmbSeries_2 and so on. Only the two group boxes
        /// are checked for existence. Once a block runs, every other named control must exist,
        /// because indexing [0] on an empty Find result throws IndexOutOfRangeException. Within
        /// each block, sizes are set before positions, because later positions are computed from
        /// the Width, Height, Right and Bottom of controls handled earlier, and reordering steps
        /// would make them read stale values.
        /// </summary>
        private void setActuatorPositionAndSize(int iAxis)
        {
            // Right edge of the widest caption in the actuator info group. Once the horizontal
            // margin is added, it becomes the left X shared by the actuator text panel and the
            // four info combo boxes.
            int iRight;
            // Actuator block. It runs only when this axis has an actuator type group box. Passing
            // true to Controls.Find searches nested containers as well as direct children, which
            // lets controls inside tab pages and group boxes be found from the form.
            if (!Controls.Find("grpActuatorType_" + iAxis, true).Length.Equals(0))
            {
                // The motor type combo is sized to its items in the current language. int.Parse
                // throws FormatException if m_sLanguage is not an integer string. All combo sizing
                // must finish before the height lists and column widths below read the resulting
                // sizes.
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0]).Font, sMinCmbMotorType, "MOTOR_TYPE", int.Parse(m_sLanguage));
                // The remaining six part-number combos are sized to their items with no language
                // index. Each one has its own minimum size field, so the narrowest a combo can
                // become differs by column.
                comFuncUI.setCmbSizeByItem((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Font, sMinCmbSeries, "SERIES");
                comFuncUI.setCmbSizeByItem((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Font, sMinCmbType, "TYPE");
                comFuncUI.setCmbSizeByItem((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Font, sMinCmbEncoder, "ENCODER");
                comFuncUI.setCmbSizeByItem((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Font, sMinCmbMotor, "MOTOR");
                comFuncUI.setCmbSizeByItem((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Font, sMinCmbLead, "LEAD");
                comFuncUI.setCmbSizeByItem((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0]).Font, sMinCmbStroke, "STROKE");

                // Collects the heights of the six part-number combos, leaving out the motor type
                // combo, to find the tallest. That height is used to center the hyphens vertically
                // and is added into the type group's height.
                List<int> lHeight_StatusList = new List<int>();
                lHeight_StatusList.Add(((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Height);
                lHeight_StatusList.Add(((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Height);
                lHeight_StatusList.Add(((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Height);
                lHeight_StatusList.Add(((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Height);
                lHeight_StatusList.Add(((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Height);
                lHeight_StatusList.Add(((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0]).Height);
                // Sorting ascending puts the largest value last. For example, heights 21, 21, 23,
                // 21, 21, 21 give iMaxH_CmbStatus = 23.
                lHeight_StatusList.Sort();
                int iMaxH_CmbStatus = lHeight_StatusList[lHeight_StatusList.Count - 1];

                // Measures each button's preferred size from its font and text, with a minimum
                // size. The axis button is measured from its suffixed control, while the text
                // input measurement comes from the unsuffixed btnTextInput field.
                Size sAnotherAxisSize = comFuncUI.setButtonSize((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0], ((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Font, ((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Text, sMinBtnAnotherAxis);
                Size sTextInput_Size = comFuncUI.setButtonSize(btnTextInput, btnTextInput.Font, btnTextInput.Text, sMinBtnTextInput);
                // The text input button gets 20 extra pixels of width on top of its measured
                // width. Both buttons receive a further 10 pixels of width when their sizes are
                // assigned below.
                sTextInput_Size.Width = sTextInput_Size.Width + 20;
                // Both buttons take the taller of the two measured heights so they form one even
                // row. For example, measured heights 23 and 27 give both buttons a height of 27.
                List<int> lButton_List = new List<int>();
                lButton_List.Add(sAnotherAxisSize.Height);
                lButton_List.Add(sTextInput_Size.Height);
                // After the sort, the last element is the taller height, which both buttons share.
                lButton_List.Sort();
                ((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Size = new Size(sAnotherAxisSize.Width + 10, lButton_List[lButton_List.Count - 1]);
                ((Button)Controls.Find("btnTextInput_" + iAxis, true)[0]).Size = new Size(sTextInput_Size.Width + 10, lButton_List[lButton_List.Count - 1]);

                // Sets all six part-number captions to the height of the tallest one. The combos
                // are all placed on the series combo's Y, which comes from the series caption's
                // bottom, so equal caption heights keep every caption's bottom level with that
                // row.
                List<int> lHeight_LabelList = new List<int>();
                lHeight_LabelList.Add(((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Height);
                lHeight_LabelList.Add(((Label)Controls.Find("lblType_" + iAxis, true)[0]).Height);
                lHeight_LabelList.Add(((Label)Controls.Find("lblEncoder_" + iAxis, true)[0]).Height);
                lHeight_LabelList.Add(((Label)Controls.Find("lblMotor_" + iAxis, true)[0]).Height);
                lHeight_LabelList.Add(((Label)Controls.Find("lblLead_" + iAxis, true)[0]).Height);
                lHeight_LabelList.Add(((Label)Controls.Find("lblStroke_" + iAxis, true)[0]).Height);
                lHeight_LabelList.Sort();
                // Tallest caption height. Besides being applied to all six captions, it stands for
                // the caption row in the type group's height sum.
                int iHeight_ActualLowerFiringValue = lHeight_LabelList[lHeight_LabelList.Count - 1];
                ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Height = iHeight_ActualLowerFiringValue;
                ((Label)Controls.Find("lblType_" + iAxis, true)[0]).Height = iHeight_ActualLowerFiringValue;
                ((Label)Controls.Find("lblEncoder_" + iAxis, true)[0]).Height = iHeight_ActualLowerFiringValue;
                ((Label)Controls.Find("lblMotor_" + iAxis, true)[0]).Height = iHeight_ActualLowerFiringValue;
                ((Label)Controls.Find("lblLead_" + iAxis, true)[0]).Height = iHeight_ActualLowerFiringValue;
                ((Label)Controls.Find("lblStroke_" + iAxis, true)[0]).Height = iHeight_ActualLowerFiringValue;

                ((Panel)Controls.Find("pnltxtActuator_" + iAxis, true)[0]).Size = new Size(((RichTextBox)Controls.Find("txtActuator_" + iAxis, true)[0]).Width + 2, ((RichTextBox)Controls.Find("txtActuator_" + iAxis, true)[0]).Height + 2);

                ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Location = new Point(24, 3);
                ((Label)Controls.Find("lblMotorType_" + iAxis, true)[0]).Location = new Point(11, 18);
                ((Button)Controls.Find("btnTextInput_" + iAxis, true)[0]).Location = new Point(450, 25);
                ((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0]).Location = new Point(14, ((Label)Controls.Find("lblMotorType_" + iAxis, true)[0]).Bottom + 3);
                // Left column width: the wider of the motor type caption and its combo, which sit
                // at X 11 and 14 with the combo 3 pixels under the caption. It offsets the axis
                // and text input buttons to the right of this column and feeds iWidth1 for the
                // group width.
                int iPositionX;
                // Compares widths only; the caption's 3-pixel smaller X is not taken into account.
                if (((Label)Controls.Find("lblMotorType_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0]).Width)
                {
                    iPositionX = ((Label)Controls.Find("lblMotorType_" + iAxis, true)[0]).Width;
                }
                else
                {
                    iPositionX = ((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0]).Width;
                }
                ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblMotorType_" + iAxis, true)[0]).Location.X, ((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0]).Bottom + 2);
                ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbMotorType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Bottom + 3);
                // Shared Y for all five hyphens, centered on the tallest combo in the row. With
                // iMaxH_CmbStatus = 23, hyphen height 15 and cmbSeries.Top = 60, (23 - 15) / 2 +
                // 60 = 64. Integer division drops the half pixel when the difference is odd.
                int iHyphenLocation_1 = (iMaxH_CmbStatus - ((Label)Controls.Find("lblHyphen1_" + iAxis, true)[0]).Height) / 2 + ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Top;
                // Width of the series column, taken as the wider of caption and combo. It is
                // summed into iWidth2 for the type group width.
                int iMaxW_SerisCmb;
                int iWidth_Series;
                // The first hyphen goes 8 pixels past the right edge of whichever of caption and
                // combo is wider. A long translated caption therefore pushes the next column right
                // instead of overlapping it.
                if (((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Width)
                {
                    iWidth_Series = ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Width;
                    iMaxW_SerisCmb = iWidth_Series;

                    ((Label)Controls.Find("lblHyphen1_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }
                else
                {
                    iWidth_Series = ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Width;
                    iMaxW_SerisCmb = iWidth_Series;

                    ((Label)Controls.Find("lblHyphen1_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }

                ((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHyphen1_" + iAxis, true)[0]).Right + 3, ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblType_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Location.X - 3, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location.Y);
                // The type column repeats the series pattern. Its combo starts 3 pixels right of
                // the previous hyphen on the series combo's Y. Its caption sits 3 pixels left of
                // the combo on the series caption's Y. The next hyphen follows the wider of the
                // two. The column's X therefore depends on everything placed to its left.
                int iMaxW_TypeCmb;
                int iWidth_Type;
                // If the caption is wider than the combo, the caption's right edge decides where
                // the second hyphen goes.
                if (((Label)Controls.Find("lblType_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Width)
                {
                    iWidth_Type = ((Label)Controls.Find("lblType_" + iAxis, true)[0]).Width;
                    iMaxW_TypeCmb = iWidth_Type;

                    ((Label)Controls.Find("lblHyphen2_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblType_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }
                else
                {
                    iWidth_Type = ((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Width;
                    iMaxW_TypeCmb = iWidth_Type;

                    ((Label)Controls.Find("lblHyphen2_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbType_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }

                ((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHyphen2_" + iAxis, true)[0]).Right + 3, ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblEncoder_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Location.X - 3, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location.Y);
                // The encoder column uses the same rules and is followed by the third hyphen.
                int iMaxW_Encoder;
                int iWidth_Encoder;
                if (((Label)Controls.Find("lblEncoder_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Width)
                {
                    iWidth_Encoder = ((Label)Controls.Find("lblEncoder_" + iAxis, true)[0]).Width;
                    iMaxW_Encoder = iWidth_Encoder;

                    ((Label)Controls.Find("lblHyphen3_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblEncoder_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }
                else
                {
                    iWidth_Encoder = ((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Width;
                    iMaxW_Encoder = iWidth_Encoder;

                    ((Label)Controls.Find("lblHyphen3_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbEncoder_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }

                ((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHyphen3_" + iAxis, true)[0]).Right + 3, ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblMotor_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Location.X - 3, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location.Y);
                // The motor column uses the same rules and is followed by the fourth hyphen.
                int iMaxW_Motor;
                int iWidth_Motor;
                if (((Label)Controls.Find("lblMotor_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Width)
                {
                    iWidth_Motor = ((Label)Controls.Find("lblMotor_" + iAxis, true)[0]).Width;
                    iMaxW_Motor = iWidth_Motor;

                    ((Label)Controls.Find("lblHyphen4_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblMotor_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }
                else
                {
                    iWidth_Motor = ((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Width;
                    iMaxW_Motor = iWidth_Motor;

                    ((Label)Controls.Find("lblHyphen4_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbMotor_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }

                ((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHyphen4_" + iAxis, true)[0]).Right + 3, ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblLead_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Location.X - 3, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location.Y);
                // The lead column uses the same rules and is followed by the fifth and last
                // hyphen.
                int iMaxW_Lead;
                int iWidth_Lead;
                if (((Label)Controls.Find("lblLead_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Width)
                {
                    iWidth_Lead = ((Label)Controls.Find("lblLead_" + iAxis, true)[0]).Width;
                    iMaxW_Lead = iWidth_Lead;

                    ((Label)Controls.Find("lblHyphen5_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblLead_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }
                else
                {
                    iWidth_Lead = ((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Width;
                    iMaxW_Lead = iWidth_Lead;

                    ((Label)Controls.Find("lblHyphen5_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbLead_" + iAxis, true)[0]).Right + 8, iHyphenLocation_1);
                }

                ((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHyphen5_" + iAxis, true)[0]).Right + 3, ((ComboBox)Controls.Find("cmbSeries_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblStroke_" + iAxis, true)[0]).Location = new Point(((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0]).Location.X - 3, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location.Y);
                // Stroke is the last column, so no hyphen follows it and only its width is kept
                // for iWidth2. Next, the axis button is placed at the motor type caption's X plus
                // the left column width plus 150, and 2 pixels above the series caption row. The
                // text input button follows iMargin_Horizontal to its right on the same Y, which
                // replaces the fixed position it was given earlier.
                int iMaxW_Stroke;
                if (((Label)Controls.Find("lblStroke_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0]).Width)
                {
                    iMaxW_Stroke = ((Label)Controls.Find("lblStroke_" + iAxis, true)[0]).Width;
                }
                else
                {
                    iMaxW_Stroke = ((ComboBox)Controls.Find("cmbStroke_" + iAxis, true)[0]).Width;
                }

                ((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblMotorType_" + iAxis, true)[0]).Location.X + iPositionX + 150, ((Label)Controls.Find("lblSeries_" + iAxis, true)[0]).Location.Y - ((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Height - 2);
                ((Button)Controls.Find("btnTextInput_" + iAxis, true)[0]).Location = new Point(((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Button)Controls.Find("btnAnotherAxis_" + iAxis, true)[0]).Location.Y);

                // Type group height: the text input button's bottom, 2 pixels, the caption row
                // height, 3 pixels, the tallest combo, and 15 pixels of bottom padding. For
                // example, a button at Y 20 with height 27, caption height 15 and combo height 23
                // give 20 + 27 + 2 + 15 + 3 + 23 + 15 = 105.
                int iHeight_Status = ((Button)Controls.Find("btnTextInput_" + iAxis, true)[0]).Location.Y + ((Button)Controls.Find("btnTextInput_" + iAxis, true)[0]).Height + 2 + iHeight_ActualLowerFiringValue + 3 + iMaxH_CmbStatus + 15;
                // Width the top row needs: the left column, both measured button widths and 150
                // pixels of gaps. For example, 120 + 90 + 110 + 150 = 470.
                int iWidth1 = iPositionX + sAnotherAxisSize.Width + sTextInput_Size.Width + 100 + 50;
                // Width the part-number row needs: an 11-pixel left inset, the six column widths,
                // five hyphens measured from the unsuffixed lblHyphen1, and 60 pixels of spacing.
                int iWidth2 = 11 + iMaxW_SerisCmb + iMaxW_TypeCmb + iMaxW_Encoder + iMaxW_Motor + iMaxW_Lead + iMaxW_Stroke + lblHyphen1.Width * 5 + 60;
                // The wider row wins and gets 50 pixels of padding. For example, iWidth1 = 470 and
                // iWidth2 = 620 give a group width of 670.
                int iWidth_Status;
                if (iWidth1 > iWidth2)
                {
                    iWidth_Status = iWidth1 + 50;
                }
                else
                {
                    iWidth_Status = iWidth2 + 50;
                }

                ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Width = iWidth_Status;
                ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Height = iHeight_Status;

                // The four actuator info combos are sized to their localized items and share
                // sMinCmbAcInfo as their minimum size. This must happen before the field column
                // and group width below read their widths.
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbPostural_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbPostural_" + iAxis, true)[0]).Font, sMinCmbAcInfo, "POSTURE", int.Parse(m_sLanguage));
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbBrake_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbBrake_" + iAxis, true)[0]).Font, sMinCmbAcInfo, "E_BRAKE", int.Parse(m_sLanguage));
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbBoost_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbBoost_" + iAxis, true)[0]).Font, sMinCmbAcInfo, "BOOST", int.Parse(m_sLanguage));
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbAccelerationDeceleration_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbAccelerationDeceleration_" + iAxis, true)[0]).Font, sMinCmbAcInfo, "ACCELERATION_DECELERATION", int.Parse(m_sLanguage));

                ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Location = new Point(((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Location.X, ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Bottom + 7);

                ((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Location = new Point(MaxNoCellsUnit, 24);
                ((Label)Controls.Find("lblPostural_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Location.X, ((Panel)Controls.Find("pnltxtActuator_" + iAxis, true)[0]).Location.Y - 3 + ((Panel)Controls.Find("pnltxtActuator_" + iAxis, true)[0]).Height + 12);
                ((Label)Controls.Find("lblBrake_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblPostural_" + iAxis, true)[0]).Bottom + 13);
                ((Label)Controls.Find("lblBoost_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblBrake_" + iAxis, true)[0]).Bottom + 13);
                ((Label)Controls.Find("lblAccelerationDeceleration_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblBoost_" + iAxis, true)[0]).Bottom + 13);

                // The info group is placed 7 pixels under the type group. Its name caption starts
                // at (MaxNoCellsUnit, 24), and the other four captions are stacked beneath it 13
                // pixels apart. This scan then finds the rightmost caption edge. For example,
                // right edges 80, 95, 70, 110 and 90 give 110.
                iRight = ((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Right;

                // Each of the four stacked captions can push the field column further right. The
                // first caption only sets the starting value.
                if (((Label)Controls.Find("lblPostural_" + iAxis, true)[0]).Right > iRight)
                {
                    iRight = ((Label)Controls.Find("lblPostural_" + iAxis, true)[0]).Right;
                }
                if (((Label)Controls.Find("lblBrake_" + iAxis, true)[0]).Right > iRight)
                {
                    iRight = ((Label)Controls.Find("lblBrake_" + iAxis, true)[0]).Right;
                }
                if (((Label)Controls.Find("lblBoost_" + iAxis, true)[0]).Right > iRight)
                {
                    iRight = ((Label)Controls.Find("lblBoost_" + iAxis, true)[0]).Right;
                }
                if (((Label)Controls.Find("lblAccelerationDeceleration_" + iAxis, true)[0]).Right > iRight)
                {
                    iRight = ((Label)Controls.Find("lblAccelerationDeceleration_" + iAxis, true)[0]).Right;
                }
                // The margin separates the longest caption from the fields. The text panel and
                // four combos placed next all start at this X, each 3 pixels above its caption's
                // Y.
                iRight += iMargin_Horizontal;

                ((Panel)Controls.Find("pnltxtActuator_" + iAxis, true)[0]).Location = new Point(iRight, ((Label)Controls.Find("lblActuatorName_" + iAxis, true)[0]).Location.Y - 3);
                ((ComboBox)Controls.Find("cmbPostural_" + iAxis, true)[0]).Location = new Point(iRight, ((Label)Controls.Find("lblPostural_" + iAxis, true)[0]).Location.Y - 3);
                ((ComboBox)Controls.Find("cmbBrake_" + iAxis, true)[0]).Location = new Point(iRight, ((Label)Controls.Find("lblBrake_" + iAxis, true)[0]).Location.Y - 3);
                ((ComboBox)Controls.Find("cmbBoost_" + iAxis, true)[0]).Location = new Point(iRight, ((Label)Controls.Find("lblBoost_" + iAxis, true)[0]).Location.Y - 3);
                ((ComboBox)Controls.Find("cmbAccelerationDeceleration_" + iAxis, true)[0]).Location = new Point(iRight, ((Label)Controls.Find("lblAccelerationDeceleration_" + iAxis, true)[0]).Location.Y - 3);
                // Info group inner height: the text box's bottom, plus the four combo heights with
                // 2 pixels after each of the first three, plus 5 at the end. The group is then
                // given 50 more pixels.
                int iHeight_BasicInformation = ((RichTextBox)Controls.Find("txtActuator_" + iAxis, true)[0]).Location.Y + ((RichTextBox)Controls.Find("txtActuator_" + iAxis, true)[0]).Height + 2 + ((ComboBox)Controls.Find("cmbPostural_" + iAxis, true)[0]).Height + 2 + ((ComboBox)Controls.Find("cmbBrake_" + iAxis, true)[0]).Height + 2 + ((ComboBox)Controls.Find("cmbBoost_" + iAxis, true)[0]).Height + 2 + ((ComboBox)Controls.Find("cmbAccelerationDeceleration_" + iAxis, true)[0]).Height + 5;
                ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Height = iHeight_BasicInformation + 50;

                // Finds the rightmost field edge among the text box and the acceleration, brake
                // and boost combos. The group is made 80 pixels wider than that edge.
                List<int> lWidth_List = new List<int>();
                lWidth_List.Add(((RichTextBox)Controls.Find("txtActuator_" + iAxis, true)[0]).Location.X + ((RichTextBox)Controls.Find("txtActuator_" + iAxis, true)[0]).Width);
                lWidth_List.Add(((ComboBox)Controls.Find("cmbAccelerationDeceleration_" + iAxis, true)[0]).Location.X + ((ComboBox)Controls.Find("cmbAccelerationDeceleration_" + iAxis, true)[0]).Width);
                lWidth_List.Add(((ComboBox)Controls.Find("cmbBrake_" + iAxis, true)[0]).Location.X + ((ComboBox)Controls.Find("cmbBrake_" + iAxis, true)[0]).Width);
                lWidth_List.Add(((ComboBox)Controls.Find("cmbBoost_" + iAxis, true)[0]).Location.X + ((ComboBox)Controls.Find("cmbBoost_" + iAxis, true)[0]).Width);
                lWidth_List.Sort();
                // The last element after sorting is the largest right edge.
                int iMaxLeft = lWidth_List[lWidth_List.Count - 1];

                ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Width = iMaxLeft + 80;

                // Width both groups end up sharing. It stays 0 when the two widths are already
                // equal, because neither branch below runs. In that case the actuator width check
                // compares against 60.
                int iMaxWidth = 0;

                // Whichever group is narrower is widened to match the other, so the type and info
                // groups share one width.
                if (((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Width > ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Width)
                {
                    ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Width = ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Width;
                    // The type group was wider, so its width becomes the shared width.
                    iMaxWidth = ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Width;
                }
                else if (((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Width < ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Width)
                {
                    ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Width = ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Width;
                    // The info group was wider, so the type group takes its width.
                    iMaxWidth = ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Width;

                }
                // Height of both groups stacked, with 20 pixels above, 40 between and 20 below.
                // For example, group heights 105 and 180 give 20 + 105 + 40 + 180 + 20 = 365.
                int iHeight = 20 + ((VisualGroupBox)Controls.Find("grpActuatorType_" + iAxis, true)[0]).Height + 40 + ((VisualGroupBox)Controls.Find("grpActuatorInfo_" + iAxis, true)[0]).Height + 20;

                // The actuator area size only grows, so a narrower later axis never shrinks it.
                // The width gets 60 pixels and the height 75 on top of the measured content.
                if (m_iActuatorWidth < iMaxWidth + 60)
                {
                    m_iActuatorWidth = iMaxWidth + 60; //横幅

                }
                if (m_iActuatorHeight < iHeight + 75)
                {
                    m_iActuatorHeight = iHeight + 75;    //縦幅

                }

                // The work area needs the outer panel's X plus the actuator tab page's width plus
                // 60. Its height needs the actuator height plus the button panel plus 50.
                int iWorkWidth = pnlOuterPanel.Location.X + tabPageActuator.Width + 60;
                int iWorkHeight = m_iActuatorHeight + pnlButton.Height + 50;
                // The work width and height are only raised here, never lowered, so they hold the
                // largest requirement seen so far.
                if (m_iWorkWidth < iWorkWidth)
                {
                    m_iWorkWidth = iWorkWidth;
                }
                if (m_iWorkHeight < iWorkHeight)
                {
                    m_iWorkHeight = iWorkHeight;
                }
                // Moves the button panel directly under the outer panel. Right-aligns the axis
                // setting button with the actuator tab page at Y 30.
                pnlButton.Location = new Point(pnlButton.Location.X, pnlOuterPanel.Bottom);
                btnSettingAxis.Location = new Point(tabPageActuator.Right - btnSettingAxis.Width, 30);
            }
            // Detail block. It runs independently of the actuator block, only when this axis has
            // an operation setting group, and it can run when the actuator block did not.
            if (!Controls.Find("grpAxisOperationSetting_" + iAxis, true).Length.Equals(0))
            {
                // Spacing constants for the row width formula: an 11-pixel inset before the
                // caption, 7 pixels between caption and field, 4 pixels between field and unit,
                // and 32 pixels of trailing padding.
                int iLabelTextBoxDiff = 11;
                int iTextBoxPosDiff = 32;
                int iLabelPosDiff = 7;
                int iPanelButtonDiff = 4;

                // The three detail combos are sized to their localized items first, because the
                // group widths below read their widths. int.Parse on m_sLanguage has the same
                // requirement as in the actuator block.
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbHomeType_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbHomeType_" + iAxis, true)[0]).Font, sMinCmbHomeType, "HOMETYPE", int.Parse(m_sLanguage));
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbCreep_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbCreep_" + iAxis, true)[0]).Font, sMinCmbCreep, "CREEP", int.Parse(m_sLanguage));
                comFuncUI.setCmbSizeByItem_Lang((ComboBox)Controls.Find("cmbOperationMethod_" + iAxis, true)[0], ((ComboBox)Controls.Find("cmbOperationMethod_" + iAxis, true)[0]).Font, sMinCmbOperationMethod, "TYPE_POLE_FINALY", int.Parse(m_sLanguage));

                ((TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Num(txtHomeReturnCurrentLimit.Font, sMinTxtHomeReturnCurrentLimit, "100");
                ((Panel)Controls.Find("pnltxtHomeReturnCurrentLimit_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + iAxis, true)[0]).Width + 2;

                ((TextBox)Controls.Find("txtStopCurrentLimit_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Num(txtStopCurrentLimit.Font, sMinTxtStopCurrentLimit, "100");
                ((Panel)Controls.Find("pnltxtStopCurrentLimit_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtStopCurrentLimit_" + iAxis, true)[0]).Width + 2;

                ((TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Num(txtServoOnDelayTimeAdjustment.Font, sMinTxtServoOnDelayTimeAdjustment, "1000");
                ((Panel)Controls.Find("pnltxtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Width + 2;

                // The text boxes above are each sized to hold a sample value such as "100", "1000"
                // or "100.0", with a minimum size, and each border panel is made 2 pixels wider
                // than its box. For pressing speed, the sample is the first column of the first
                // row returned for PRESSING_SPEED. If no rows come back, an empty string is
                // measured instead.
                List<DataRow> lOperationList = (comFuncUI.getDbList_Cond("PRESSING_SPEED"));
                string sPressingSpeedMaxValue = "";
                if (lOperationList.Count > 0)
                {
                    // ItemArray[0] is the first column; ToString turns a DBNull value into an
                    // empty string.
                    sPressingSpeedMaxValue = lOperationList[0].ItemArray[0].ToString();
                }

                ((TextBox)Controls.Find("txtPressingSpeed_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Num(txtPressingSpeed.Font, sMinTxtPressingSpeed, sPressingSpeedMaxValue);
                ((Panel)Controls.Find("pnltxtPressingSpeed_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtPressingSpeed_" + iAxis, true)[0]).Width + 2;

                ((TextBox)Controls.Find("txtPositionGain_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Num(txtPositionGain.Font, sMinTxtPositionGain, "160");
                ((Panel)Controls.Find("pnltxtPositionGain_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtPositionGain_" + iAxis, true)[0]).Width + 2;

                ((TextBox)Controls.Find("txtPositionFeedForwardGain_" + iAxis, true)[0]).Size = txtPositionFeedForwardGain.Size = comFuncUI.getTextBoxSize_Num(txtPositionFeedForwardGain.Font, sMinTxtPositionFeedForwardGain, "100");
                ((Panel)Controls.Find("pnltxtPositionFeedForwardGain_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtPositionFeedForwardGain_" + iAxis, true)[0]).Width + 2;

                ((TextBox)Controls.Find("txtSShapeMotionRatio_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Num(txtSShapeMotionRatio.Font, sMinTxtSShapeMotionRatio, "100");
                ((Panel)Controls.Find("pnltxtSShapeMotionRatio_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtSShapeMotionRatio_" + iAxis, true)[0]).Width + 2;

                ((TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Size = comFuncUI.getTextBoxSize_Dml(txtPrimaryFilterTimeConstant.Font, sMinTxtPrimaryFilterTimeConstant, "100.0");
                ((Panel)Controls.Find("pnltxtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Width = ((TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Width + 2;

                //status
                int[] iMaxWidth_1 = new int[8];
                // Captions of the eight operation rows. The feed forward gain size above was
                // assigned to both the suffixed and the unsuffixed text box in one chained
                // assignment. After sorting, the last element is the widest caption, which sets a
                // common field column for every row.
                iMaxWidth_1[0] = ((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Width;
                iMaxWidth_1[1] = ((Label)Controls.Find("lblCreep_" + iAxis, true)[0]).Width;
                iMaxWidth_1[2] = ((Label)Controls.Find("lblHomeReturnCurrentLimit_" + iAxis, true)[0]).Width;
                iMaxWidth_1[3] = ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Width;
                iMaxWidth_1[4] = ((Label)Controls.Find("lblOperationMethod_" + iAxis, true)[0]).Width;
                iMaxWidth_1[5] = ((Label)Controls.Find("lblServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Width;
                iMaxWidth_1[6] = ((Label)Controls.Find("lblPressingSpeed_" + iAxis, true)[0]).Width;
                iMaxWidth_1[7] = ((Label)Controls.Find("lblStopSavingEnergy_" + iAxis, true)[0]).Width;
                Array.Sort(iMaxWidth_1);
                int[] iMaxWidth_2 = new int[8];
                // Each row's required width is the widest caption plus that row's own field. Combo
                // rows add only the combo. Panel and checkbox rows add 4 pixels and a unit label.
                // For example, a caption of 150, panel of 50 and unit of 30 give 11 + 150 + 7 + 50
                // + 4 + 30 + 32 = 284.
                iMaxWidth_2[0] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((VisualComboBox)Controls.Find("cmbHomeType_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[1] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((VisualComboBox)Controls.Find("cmbCreep_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[2] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtHomeReturnCurrentLimit_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblHomeReturnCurrentLimitUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[3] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtStopCurrentLimit_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblStopCurrentLimitUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[4] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((VisualComboBox)Controls.Find("cmbOperationMethod_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[5] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblServoOnDelayTimeAdjustmentUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[6] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtPressingSpeed_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblPressingSpeedUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_2[7] = iLabelTextBoxDiff + iMaxWidth_1[iMaxWidth_1.Length - 1] + iLabelPosDiff + ((CheckBox)Controls.Find("chkStopSavingEnergy_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblStopSavingEnergy_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                // The group takes the largest row width, so no row's field or unit is cut off at
                // the right edge.
                Array.Sort(iMaxWidth_2);
                ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Width = iMaxWidth_2[iMaxWidth_2.Length - 1];

                // The gain group uses the same formula with its four caption, panel and unit sets.
                // Every row has a panel and a unit label.
                int[] iMaxWidth_3 = new int[4];
                iMaxWidth_3[0] = ((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Width;
                iMaxWidth_3[1] = ((Label)Controls.Find("lblPositionFeedForwardGain_" + iAxis, true)[0]).Width;
                iMaxWidth_3[2] = ((Label)Controls.Find("lblSShapeMotionRatio_" + iAxis, true)[0]).Width;
                iMaxWidth_3[3] = ((Label)Controls.Find("lblPrimaryFilterTimeConstant_" + iAxis, true)[0]).Width;
                Array.Sort(iMaxWidth_3);
                int[] iMaxWidth_4 = new int[4];
                iMaxWidth_4[0] = iLabelTextBoxDiff + iMaxWidth_3[iMaxWidth_3.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtPositionGain_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblPositionGainUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_4[1] = iLabelTextBoxDiff + iMaxWidth_3[iMaxWidth_3.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtPositionFeedForwardGain_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblPositionFeedForwardGainUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_4[2] = iLabelTextBoxDiff + iMaxWidth_3[iMaxWidth_3.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtSShapeMotionRatio_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblSShapeMotionRatioUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                iMaxWidth_4[3] = iLabelTextBoxDiff + iMaxWidth_3[iMaxWidth_3.Length - 1] + iLabelPosDiff + ((Panel)Controls.Find("pnltxtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Width + iPanelButtonDiff + ((Label)Controls.Find("lblPrimaryFilterTimeConstantUnit_" + iAxis, true)[0]).Width + iTextBoxPosDiff;
                // The largest of the four row widths becomes the gain group's width.
                Array.Sort(iMaxWidth_4);
                ((VisualGroupBox)Controls.Find("grpGainSetting_" + iAxis, true)[0]).Width = iMaxWidth_4[iMaxWidth_4.Length - 1];

                //colum
                int iColumn_1 = pnlOuterPanel.Location.X + ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Width + ((VisualGroupBox)Controls.Find("grpGainSetting_" + iAxis, true)[0]).Width + 65;
                // The outer panel's X plus both group widths plus 65 must fit in the work width,
                // which is raised to it if smaller.
                if (m_iWorkWidth < iColumn_1)
                {
                    m_iWorkWidth = iColumn_1;
                }

                // The detail area needs both groups side by side plus 25 pixels; its width is only
                // raised.
                int iColumn_2 = ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Width + ((VisualGroupBox)Controls.Find("grpGainSetting_" + iAxis, true)[0]).Width + 25;
                if (m_iDetailWidth < iColumn_2)
                {
                    m_iDetailWidth = iColumn_2;
                }

                // The detail height needs the operation group's bottom plus 115. It reads the
                // group's Y as it stands here, since the group is set to (6, 6) further down. The
                // height is only raised.
                int iColumn_3 = ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Location.Y + ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Height + 115;
                if (m_iDetailHeight < iColumn_3)
                {
                    m_iDetailHeight = iColumn_3;
                }

                // The detail tab control is 5 pixels narrower than the outer panel. Its height is
                // the outer panel's height minus the detail caption's bottom and 50 more pixels.
                tabDetailAxis.Width = pnlOuterPanel.Width - 5;
                tabDetailAxis.Height = pnlOuterPanel.Height - (lblDetailSetting.Location.Y + lblDetailSetting.Height + 50);

                // The detail setting panel follows the tab control's width.
                pnlDetailSetting.Width = tabDetailAxis.Width;

                // The loop bound is the smaller of MainForm.m_iAxis and the number of detail tab
                // pages, so TabPages[i - 1] never runs past the collection. For example, 4 axes
                // with 3 pages widens pages 0 to 2. The page count is read after
                // SetEnableAxisAllocationCollective returns.
                int iMaxValue_D = MainForm.m_iAxis;
                SetEnableAxisAllocationCollective();
                if (tabDetailAxis.TabPages.Count < iMaxValue_D)
                {
                    iMaxValue_D = tabDetailAxis.TabPages.Count;
                }
                // The loop counts from 1, so the page index is i - 1.
                for (int i = 1; i <= iMaxValue_D; i++)
                {
                    tabDetailAxis.TabPages[i - 1].Width = pnlOuterPanel.Width;
                }
                // The button panel is moved under the outer panel again, because this block can
                // run without the actuator block that also does this.
                pnlButton.Location = new Point(pnlButton.Location.X, pnlOuterPanel.Bottom);

                //HomeReturnCurrentLimit
                ((Panel)Controls.Find("pnltxtHomeReturnCurrentLimit_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + iAxis, true)[0]).Height + 2);
                //StopCurrentLimit
                ((Panel)Controls.Find("pnltxtStopCurrentLimit_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtStopCurrentLimit_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtStopCurrentLimit_" + iAxis, true)[0]).Height + 2);
                //ServoOnDelayTimeAjustment
                ((Panel)Controls.Find("pnltxtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Height + 2);
                //PressingSpeed
                ((Panel)Controls.Find("pnltxtPressingSpeed_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtPressingSpeed_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtPressingSpeed_" + iAxis, true)[0]).Height + 2);
                //PositionGain
                ((Panel)Controls.Find("pnltxtPositionGain_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtPositionGain_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtPositionGain_" + iAxis, true)[0]).Height + 2);
                //PositionFeedForwardGain
                ((Panel)Controls.Find("pnltxtPositionFeedForwardGain_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtPositionFeedForwardGain_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtPositionFeedForwardGain_" + iAxis, true)[0]).Height + 2);
                //SShapeMotionRatio
                ((Panel)Controls.Find("pnltxtSShapeMotionRatio_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtSShapeMotionRatio_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtSShapeMotionRatio_" + iAxis, true)[0]).Height + 2);
                //PrimaryFilterTimeConstant
                ((Panel)Controls.Find("pnltxtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Size = new Size(((TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Width + 2, ((TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Height + 2);

                //Left
                ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Location = new Point(6, 6);

                ((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location = new Point(11, 26);
                ((Label)Controls.Find("lblCreep_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblHomeReturnCurrentLimit_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblCreep_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblHomeReturnCurrentLimit_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblStopSavingEnergy_" + iAxis, true)[0]).Location = ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Location;
                ((Label)Controls.Find("lblOperationMethod_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblOperationMethod_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblPressingSpeed_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Bottom + 15);


                // Field column X for the operation group. The captions are stacked from (11, 26)
                // with 15 pixels between rows, and the stop saving energy caption takes the stop
                // current limit caption's location. A linear scan finds the rightmost caption
                // edge.
                int[] iMaxRight_D = new int[8];
                iMaxRight_D[0] = ((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Right;
                iMaxRight_D[1] = ((Label)Controls.Find("lblCreep_" + iAxis, true)[0]).Right;
                iMaxRight_D[2] = ((Label)Controls.Find("lblHomeReturnCurrentLimit_" + iAxis, true)[0]).Right;
                iMaxRight_D[3] = ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Right;
                iMaxRight_D[4] = ((Label)Controls.Find("lblStopSavingEnergy_" + iAxis, true)[0]).Right;
                iMaxRight_D[5] = ((Label)Controls.Find("lblOperationMethod_" + iAxis, true)[0]).Right;
                iMaxRight_D[6] = ((Label)Controls.Find("lblServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Right;
                iMaxRight_D[7] = ((Label)Controls.Find("lblPressingSpeed_" + iAxis, true)[0]).Right;

                // Starting at 0 is enough, because every caption sits at X 11, so each Right value
                // is positive.
                int iMaxLeft_D = 0;
                for (int i = 0; i < iMaxRight_D.Length; i++)
                {
                    if (iMaxRight_D[i] > iMaxLeft_D)
                    {
                        iMaxLeft_D = iMaxRight_D[i];
                    }
                }
                // Combos are placed 3 pixels above their caption's Y and text panels level with
                // it. The checkbox is centered on its caption: with caption height 15 and checkbox
                // height 17, (15 - 17) / 2 = -1, so it sits one pixel higher. Each unit label goes
                // iMargin_Horizontal right of its panel.
                iMaxLeft_D += iMargin_Horizontal;


                ((ComboBox)Controls.Find("cmbHomeType_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblHomeType_" + iAxis, true)[0]).Location.Y - 3);
                ((ComboBox)Controls.Find("cmbCreep_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblCreep_" + iAxis, true)[0]).Location.Y - 3);
                ((Panel)Controls.Find("pnltxtHomeReturnCurrentLimit_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblHomeReturnCurrentLimit_" + iAxis, true)[0]).Location.Y);
                ((Panel)Controls.Find("pnltxtStopCurrentLimit_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Location.Y);
                ((CheckBox)Controls.Find("chkStopSavingEnergy_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblStopSavingEnergy_" + iAxis, true)[0]).Location.Y + (((Label)Controls.Find("lblStopSavingEnergy_" + iAxis, true)[0]).Height - ((CheckBox)Controls.Find("chkStopSavingEnergy_" + iAxis, true)[0]).Height) / 2);
                ((ComboBox)Controls.Find("cmbOperationMethod_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblOperationMethod_" + iAxis, true)[0]).Location.Y - 3);
                ((Panel)Controls.Find("pnltxtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Location.Y);
                ((Panel)Controls.Find("pnltxtPressingSpeed_" + iAxis, true)[0]).Location = new Point(iMaxLeft_D, ((Label)Controls.Find("lblPressingSpeed_" + iAxis, true)[0]).Location.Y);

                ((Label)Controls.Find("lblHomeReturnCurrentLimitUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtHomeReturnCurrentLimit_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblHomeReturnCurrentLimit_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblStopCurrentLimitUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtStopCurrentLimit_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblStopCurrentLimit_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblServoOnDelayTimeAdjustmentUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblServoOnDelayTimeAdjustment_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblPressingSpeedUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtPressingSpeed_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblPressingSpeed_" + iAxis, true)[0]).Location.Y);

                //Right
                ((VisualGroupBox)Controls.Find("grpGainSetting_" + iAxis, true)[0]).Location = new Point(((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((VisualGroupBox)Controls.Find("grpAxisOperationSetting_" + iAxis, true)[0]).Location.Y);

                ((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Location = new Point(15, 26);
                ((Label)Controls.Find("lblPositionFeedForwardGain_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblSShapeMotionRatio_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblPositionFeedForwardGain_" + iAxis, true)[0]).Bottom + 15);
                ((Label)Controls.Find("lblPrimaryFilterTimeConstant_" + iAxis, true)[0]).Location = new Point(((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Location.X, ((Label)Controls.Find("lblSShapeMotionRatio_" + iAxis, true)[0]).Bottom + 15);

                // The gain group sits iMargin_Horizontal right of the operation group, at the same
                // Y. Its captions are stacked from (15, 26), 15 pixels apart, and this scan finds
                // the rightmost caption edge.
                int[] iMaxRight_F = new int[4];
                iMaxRight_F[0] = ((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Right;
                iMaxRight_F[1] = ((Label)Controls.Find("lblPositionFeedForwardGain_" + iAxis, true)[0]).Right;
                iMaxRight_F[2] = ((Label)Controls.Find("lblSShapeMotionRatio_" + iAxis, true)[0]).Right;
                iMaxRight_F[3] = ((Label)Controls.Find("lblPrimaryFilterTimeConstant_" + iAxis, true)[0]).Right;

                // The captions start at X 15, so a starting value of 0 is always exceeded.
                int iMaxLeft_F = 0;
                for (int i = 0; i < iMaxRight_F.Length; i++)
                {
                    if (iMaxRight_F[i] > iMaxLeft_F)
                    {
                        iMaxLeft_F = iMaxRight_F[i];
                    }
                }
                // The gain fields use a fixed 5-pixel gap after the captions rather than
                // iMargin_Horizontal. Each panel is level with its caption, and each unit label
                // follows its panel by the horizontal margin.
                iMaxLeft_F += 5;


                ((Panel)Controls.Find("pnltxtPositionGain_" + iAxis, true)[0]).Location = new Point(iMaxLeft_F, ((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Location.Y);
                ((Panel)Controls.Find("pnltxtPositionFeedForwardGain_" + iAxis, true)[0]).Location = new Point(iMaxLeft_F, ((Label)Controls.Find("lblPositionFeedForwardGain_" + iAxis, true)[0]).Location.Y);
                ((Panel)Controls.Find("pnltxtSShapeMotionRatio_" + iAxis, true)[0]).Location = new Point(iMaxLeft_F, ((Label)Controls.Find("lblSShapeMotionRatio_" + iAxis, true)[0]).Location.Y);
                ((Panel)Controls.Find("pnltxtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Location = new Point(iMaxLeft_F, ((Label)Controls.Find("lblPrimaryFilterTimeConstant_" + iAxis, true)[0]).Location.Y);

                ((Label)Controls.Find("lblPositionGainUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtPositionGain_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblPositionGain_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblPositionFeedForwardGainUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtPositionFeedForwardGain_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblPositionFeedForwardGain_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblSShapeMotionRatioUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtSShapeMotionRatio_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblSShapeMotionRatio_" + iAxis, true)[0]).Location.Y);
                ((Label)Controls.Find("lblPrimaryFilterTimeConstantUnit_" + iAxis, true)[0]).Location = new Point(((Panel)Controls.Find("pnltxtPrimaryFilterTimeConstant_" + iAxis, true)[0]).Right + iMargin_Horizontal, ((Label)Controls.Find("lblPrimaryFilterTimeConstant_" + iAxis, true)[0]).Location.Y);
            }

        }
        #endregion

    }
}
