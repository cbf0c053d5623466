using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using calculatorUI.common;
using calculatorUI.Properties;
using System.Text.Json;


namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {


        /// <summary>
        /// コンポーネントを初期化する。
        /// 
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.cmbAcceleModeArm.Enter += new System.EventHandler(this.setGuide);
            this.cmbAcceleModeArm.Leave += new System.EventHandler(this.setFormGuide);

            this.pbChartArm.BackColor = System.Drawing.Color.White;
            this.pbChartArm.Location = new System.Drawing.Point(240, 10);
            this.pbChartArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbChartArm.Name = "pbChartArm";
            this.pbChartArm.Size = new System.Drawing.Size(680, 176);
            this.pbChartArm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChartArm.TabIndex = 2;
            this.pbChartArm.TabStop = false;
            this.pbChartArm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseDown);
            this.pbChartArm.MouseLeave += new System.EventHandler(this.pbChart_MouseLeave);
            this.pbChartArm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseMove);
            this.pbChartArm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseUp);
            // 
            // pnlPbArm
            // 
            this.pnlPbArm.BackColor = System.Drawing.Color.White;
            this.pnlPbArm.Controls.Add(this.pbArmTypeBase); // ペイント順を明示
            this.pnlPbArm.Controls.Add(this.pb_ArmType_Rod);  // ペイント順を明示
            this.pnlPbArm.Controls.Add(this.gbPressingTimeArm);
            this.pnlPbArm.Controls.Add(this.gbPosArm);
            this.pnlPbArm.Controls.Add(this.gbWeightArm);
            this.pnlPbArm.Controls.Add(this.gbPushingForceArm);
            this.pnlPbArm.Controls.Add(this.gbWidthArm);
            this.pnlPbArm.Controls.Add(this.lblOriginArm);
            this.pnlPbArm.Controls.Add(this.lblStrokeArm);
            this.pnlPbArm.Location = new System.Drawing.Point(240, 190);
            this.pnlPbArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPbArm.Name = "pnlPbArm";
            this.pnlPbArm.Size = new System.Drawing.Size(680, 197);
            this.pnlPbArm.TabIndex = 40;
            // 
            // pbArmTypeBase
            // 
            this.pbArmTypeBase.BackColor = System.Drawing.Color.Transparent;
            this.pbArmTypeBase.Image = calculatorUI.Properties.Resources.PositionSettingImage_Arm_Base;
            this.pbArmTypeBase.InitialImage = null;
            this.pbArmTypeBase.Location = new System.Drawing.Point(17, 55);
            this.pbArmTypeBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbArmTypeBase.Name = "pbArmTypeBase";
            this.pbArmTypeBase.Size = new System.Drawing.Size(392, 97);
            this.pbArmTypeBase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArmTypeBase.TabIndex = 30;
            this.pbArmTypeBase.TabStop = false;
            // 
            // pb_ArmType_Rod
            // 
            this.pb_ArmType_Rod.BackColor = System.Drawing.Color.Transparent;
            this.pb_ArmType_Rod.BackgroundImageLayout = ImageLayout.None;
            this.pb_ArmType_Rod.Image = Properties.Resources.PositionSettingImage_Arm_Rod;
            this.pb_ArmType_Rod.Location = new System.Drawing.Point(78, 61);
            this.pb_ArmType_Rod.Margin = new System.Windows.Forms.Padding(0);
            this.pb_ArmType_Rod.Name = "pb_ArmType_Rod";
            this.pb_ArmType_Rod.Size = new System.Drawing.Size(391, 24);
            this.pb_ArmType_Rod.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pb_ArmType_Rod.TabIndex = 11;
            this.pb_ArmType_Rod.TabStop = false;
            this.pb_ArmType_Rod.MouseDown += new MouseEventHandler(this.pbx_MouseDown);
            this.pb_ArmType_Rod.MouseEnter += new System.EventHandler(this.pb_ArmType_Rod_MouseEnter);
            this.pb_ArmType_Rod.MouseLeave += new System.EventHandler(this.pb_ArmType_Rod_MouseLeave);
            this.pb_ArmType_Rod.MouseMove += new MouseEventHandler(this.MouseMove_PathParent);
            this.pb_ArmType_Rod.MouseUp += new MouseEventHandler(this.MouseUp_PathParent);
            // 
            // gbPressingTimeArm
            // 
            this.gbPressingTimeArm.BackColor = System.Drawing.Color.White;
            this.gbPressingTimeArm.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPressingTimeArm.Controls.Add(this.lblPressingTimeArm);
            this.gbPressingTimeArm.Controls.Add(this.pnltxtPressingTimeArm);
            this.gbPressingTimeArm.ForeColor = System.Drawing.Color.Black;
            this.gbPressingTimeArm.Location = new System.Drawing.Point(129, 2);
            this.gbPressingTimeArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeArm.Name = "gbPressingTimeArm";
            this.gbPressingTimeArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeArm.Size = new System.Drawing.Size(125, 50);
            this.gbPressingTimeArm.TabIndex = 42;
            this.gbPressingTimeArm.TabStop = false;
            this.gbPressingTimeArm.Text = "押付け時間";
            // 
            // lblPressingTimeArm
            // 
            this.lblPressingTimeArm.AutoSize = true;
            this.lblPressingTimeArm.BackColor = System.Drawing.Color.Transparent;
            this.lblPressingTimeArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressingTimeArm.Location = new System.Drawing.Point(60, 21);
            this.lblPressingTimeArm.Name = "lblPressingTimeArm";
            this.lblPressingTimeArm.Size = new System.Drawing.Size(42, 18);
            this.lblPressingTimeArm.TabIndex = 15;
            this.lblPressingTimeArm.Text = "[sec]";
            // 
            // pnltxtPressingTimeArm
            // 
            this.pnltxtPressingTimeArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPressingTimeArm.Controls.Add(this.txtPressingTimeArm);
            this.pnltxtPressingTimeArm.Location = new System.Drawing.Point(5, 18);
            this.pnltxtPressingTimeArm.Name = "pnltxtPressingTimeArm";
            this.pnltxtPressingTimeArm.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPressingTimeArm.TabIndex = 42;
            // 
            // txtPressingTimeArm
            // 
            this.txtPressingTimeArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPressingTimeArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPressingTimeArm.Location = new System.Drawing.Point(1, 1);
            this.txtPressingTimeArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPressingTimeArm.MaxLength = 3;
            this.txtPressingTimeArm.Name = "txtPressingTimeArm";
            this.txtPressingTimeArm.Size = new System.Drawing.Size(44, 17);
            this.txtPressingTimeArm.TabIndex = 42;
            this.txtPressingTimeArm.Text = "0";
            this.txtPressingTimeArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressingTimeArm.Enter += new System.EventHandler(this.setGuide);
            this.txtPressingTimeArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPressingTimeArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPressingTimeArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPressingTimeArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingTime_Validating);
            // 
            // gbPosArm
            // 
            this.gbPosArm.BackColor = System.Drawing.Color.White;
            this.gbPosArm.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPosArm.Controls.Add(this.lblPos2Arm);
            this.gbPosArm.Controls.Add(this.pnltxtPosArm);
            this.gbPosArm.ForeColor = System.Drawing.Color.Black;
            this.gbPosArm.Location = new System.Drawing.Point(357, 2);
            this.gbPosArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosArm.Name = "gbPosArm";
            this.gbPosArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosArm.Size = new System.Drawing.Size(120, 48);
            this.gbPosArm.TabIndex = 45;
            this.gbPosArm.TabStop = false;
            this.gbPosArm.Text = "位置";
            // 
            // lblPos2Arm
            // 
            this.lblPos2Arm.AutoSize = true;
            this.lblPos2Arm.BackColor = System.Drawing.Color.Transparent;
            this.lblPos2Arm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPos2Arm.Location = new System.Drawing.Point(56, 18);
            this.lblPos2Arm.Name = "lblPos2Arm";
            this.lblPos2Arm.Size = new System.Drawing.Size(46, 18);
            this.lblPos2Arm.TabIndex = 15;
            this.lblPos2Arm.Text = "[mm]";
            // 
            // pnltxtPosArm
            // 
            this.pnltxtPosArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosArm.Controls.Add(this.txtPosArm);
            this.pnltxtPosArm.Location = new System.Drawing.Point(6, 18);
            this.pnltxtPosArm.Name = "pnltxtPosArm";
            this.pnltxtPosArm.Size = new System.Drawing.Size(51, 24);
            this.pnltxtPosArm.TabIndex = 45;
            // 
            // txtPosArm
            // 
            this.txtPosArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosArm.Location = new System.Drawing.Point(1, 1);
            this.txtPosArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosArm.Name = "txtPosArm";
            this.txtPosArm.Size = new System.Drawing.Size(59, 17);
            this.txtPosArm.TabIndex = 45;
            this.txtPosArm.Text = "0.00";
            this.txtPosArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosArm.Enter += new System.EventHandler(this.setGuide);
            this.txtPosArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPosArm.Leave += new System.EventHandler(this.txtPos_Leave);
            this.txtPosArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtPos_Validating);
            // 
            // gbWeightArm
            // 
            this.gbWeightArm.BackColor = System.Drawing.Color.White;
            this.gbWeightArm.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbWeightArm.Controls.Add(this.lblWeightArm);
            this.gbWeightArm.Controls.Add(this.pnltxtWeightArm);
            this.gbWeightArm.ForeColor = System.Drawing.Color.Black;
            this.gbWeightArm.Location = new System.Drawing.Point(3, 145);
            this.gbWeightArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightArm.Name = "gbWeightArm";
            this.gbWeightArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightArm.Size = new System.Drawing.Size(120, 50);
            this.gbWeightArm.TabIndex = 43;
            this.gbWeightArm.TabStop = false;
            this.gbWeightArm.Text = "搬送負荷";
            // 
            // lblWeightArm
            // 
            this.lblWeightArm.AutoSize = true;
            this.lblWeightArm.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWeightArm.Location = new System.Drawing.Point(70, 22);
            this.lblWeightArm.Name = "lblWeightArm";
            this.lblWeightArm.Size = new System.Drawing.Size(36, 18);
            this.lblWeightArm.TabIndex = 15;
            this.lblWeightArm.Text = "[kg]";
            // 
            // pnltxtWeightArm
            // 
            this.pnltxtWeightArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWeightArm.Controls.Add(this.txtWeightArm);
            this.pnltxtWeightArm.Location = new System.Drawing.Point(6, 19);
            this.pnltxtWeightArm.Name = "pnltxtWeightArm";
            this.pnltxtWeightArm.Size = new System.Drawing.Size(43, 24);
            this.pnltxtWeightArm.TabIndex = 43;
            // 
            // txtWeightArm
            // 
            this.txtWeightArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeightArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeightArm.Location = new System.Drawing.Point(1, 1);
            this.txtWeightArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightArm.Name = "txtWeightArm";
            this.txtWeightArm.Size = new System.Drawing.Size(43, 17);
            this.txtWeightArm.TabIndex = 43;
            this.txtWeightArm.Text = "10.0";
            this.txtWeightArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightArm.Enter += new System.EventHandler(this.setGuide);
            this.txtWeightArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWeightArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeightArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWeightArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtWeight_Validating);
            // 
            // gbPushingForceArm
            // 
            this.gbPushingForceArm.BackColor = System.Drawing.Color.White;
            this.gbPushingForceArm.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPushingForceArm.Controls.Add(this.lblPushingForceArm);
            this.gbPushingForceArm.Controls.Add(this.pnltxtPushingForceArm);
            this.gbPushingForceArm.ForeColor = System.Drawing.Color.Black;
            this.gbPushingForceArm.Location = new System.Drawing.Point(2, 2);
            this.gbPushingForceArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceArm.Name = "gbPushingForceArm";
            this.gbPushingForceArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceArm.Size = new System.Drawing.Size(120, 50);
            this.gbPushingForceArm.TabIndex = 41;
            this.gbPushingForceArm.TabStop = false;
            this.gbPushingForceArm.Text = "押付け力";
            // 
            // lblPushingForceArm
            // 
            this.lblPushingForceArm.AutoSize = true;
            this.lblPushingForceArm.BackColor = System.Drawing.Color.Transparent;
            this.lblPushingForceArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPushingForceArm.Location = new System.Drawing.Point(53, 21);
            this.lblPushingForceArm.Name = "lblPushingForceArm";
            this.lblPushingForceArm.Size = new System.Drawing.Size(34, 18);
            this.lblPushingForceArm.TabIndex = 15;
            this.lblPushingForceArm.Text = "[%]";
            // 
            // pnltxtPushingForceArm
            // 
            this.pnltxtPushingForceArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPushingForceArm.Controls.Add(this.txtPushingForceArm);
            this.pnltxtPushingForceArm.Location = new System.Drawing.Point(6, 18);
            this.pnltxtPushingForceArm.Name = "pnltxtPushingForceArm";
            this.pnltxtPushingForceArm.Size = new System.Drawing.Size(43, 24);
            this.pnltxtPushingForceArm.TabIndex = 41;
            // 
            // txtPushingForceArm
            // 
            this.txtPushingForceArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPushingForceArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPushingForceArm.Location = new System.Drawing.Point(1, 1);
            this.txtPushingForceArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPushingForceArm.MaxLength = 3;
            this.txtPushingForceArm.Name = "txtPushingForceArm";
            this.txtPushingForceArm.Size = new System.Drawing.Size(43, 17);
            this.txtPushingForceArm.TabIndex = 41;
            this.txtPushingForceArm.Text = "10";
            this.txtPushingForceArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushingForceArm.Enter += new System.EventHandler(this.setGuide);
            this.txtPushingForceArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPushingForceArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPushingForceArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPushingForceArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtPushingForce_Validating);
            // 
            // gbWidthArm
            // 
            this.gbWidthArm.BackColor = System.Drawing.Color.White;
            this.gbWidthArm.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbWidthArm.Controls.Add(this.lblSignArm);
            this.gbWidthArm.Controls.Add(this.pnltxtWidthArm);
            this.gbWidthArm.Controls.Add(this.lblWidthArm);
            this.gbWidthArm.ForeColor = System.Drawing.Color.Black;
            this.gbWidthArm.Location = new System.Drawing.Point(157, 145);
            this.gbWidthArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthArm.Name = "gbWidthArm";
            this.gbWidthArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthArm.Size = new System.Drawing.Size(125, 50);
            this.gbWidthArm.TabIndex = 44;
            this.gbWidthArm.TabStop = false;
            this.gbWidthArm.Text = "位置決め幅";
            // 
            // lblSignArm
            // 
            this.lblSignArm.AutoSize = true;
            this.lblSignArm.BackColor = System.Drawing.Color.Transparent;
            this.lblSignArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSignArm.Location = new System.Drawing.Point(2, 21);
            this.lblSignArm.Name = "lblSignArm";
            this.lblSignArm.Size = new System.Drawing.Size(19, 18);
            this.lblSignArm.TabIndex = 19;
            this.lblSignArm.Text = "±";
            // 
            // pnltxtWidthArm
            // 
            this.pnltxtWidthArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWidthArm.Controls.Add(this.txtWidthArm);
            this.pnltxtWidthArm.Location = new System.Drawing.Point(20, 19);
            this.pnltxtWidthArm.Name = "pnltxtWidthArm";
            this.pnltxtWidthArm.Size = new System.Drawing.Size(42, 24);
            this.pnltxtWidthArm.TabIndex = 44;
            // 
            // txtWidthArm
            // 
            this.txtWidthArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidthArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWidthArm.Location = new System.Drawing.Point(1, 1);
            this.txtWidthArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWidthArm.Name = "txtWidthArm";
            this.txtWidthArm.Size = new System.Drawing.Size(42, 17);
            this.txtWidthArm.TabIndex = 44;
            this.txtWidthArm.Text = "0.1";
            this.txtWidthArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidthArm.Enter += new System.EventHandler(this.setGuide);
            this.txtWidthArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWidthArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWidthArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWidthArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtWidth_Validating);
            // 
            // lblWidthArm
            // 
            this.lblWidthArm.AutoSize = true;
            this.lblWidthArm.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWidthArm.Location = new System.Drawing.Point(73, 21);
            this.lblWidthArm.Name = "lblWidthArm";
            this.lblWidthArm.Size = new System.Drawing.Size(48, 18);
            this.lblWidthArm.TabIndex = 15;
            this.lblWidthArm.Text = "[ｍｍ]";
            //
            // lblOrigin
            // 
            this.lblOriginArm.AutoSize = true;
            this.lblOriginArm.BackColor = System.Drawing.Color.White;
            this.lblOriginArm.ForeColor = System.Drawing.Color.Black;
            this.lblOriginArm.Location = new System.Drawing.Point(378, 170);
            this.lblOriginArm.Name = "lblOriginArm";
            this.lblOriginArm.Size = new System.Drawing.Size(123, 18);
            this.lblOriginArm.TabIndex = 19;
            this.lblOriginArm.Text = "0.00[mm] (原点)";
            // 
            // lblStroke
            // 
            this.lblStrokeArm.AutoSize = true;
            this.lblStrokeArm.BackColor = System.Drawing.Color.White;
            this.lblStrokeArm.ForeColor = System.Drawing.Color.Black;
            this.lblStrokeArm.Location = new System.Drawing.Point(534, 170);
            this.lblStrokeArm.Name = "lblStrokeArm";
            this.lblStrokeArm.Size = new System.Drawing.Size(96, 18);
            this.lblStrokeArm.TabIndex = 20;
            this.lblStrokeArm.Text = "400.00[mm]";

            // 
            // tabGripper
            // 
            tabGripper.Controls.Add(this.pnlGripper);
            tabGripper.Location = new System.Drawing.Point(4, 29);
            tabGripper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabGripper.Name = "tabGripper";
            tabGripper.Size = new System.Drawing.Size(1093, 446);
            tabGripper.TabIndex = 5;
            tabGripper.Text = "Pos004";
            tabGripper.UseVisualStyleBackColor = true;
            // 
            // pnlGripper
            // 
            this.pnlGripper.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.pnlGripper.Controls.Add(this.lblCommentGrip);
            this.pnlGripper.Controls.Add(this.pnltxtPosNoGrip);
            this.pnlGripper.Controls.Add(this.pnltxtCommentGrip);
            this.pnlGripper.Controls.Add(this.pnlAbridgmentGrip);
            this.pnlGripper.Controls.Add(this.lblPosGrip);
            this.pnlGripper.Controls.Add(this.lblActionModeGrip);
            this.pnlGripper.Controls.Add(this.cmbActionModeGrip);
            this.pnlGripper.Controls.Add(this.lblTimeGrip);
            this.pnlGripper.Controls.Add(this.lblSpeedGrip);
            this.pnlGripper.Controls.Add(this.gbSpeedGrip);
            this.pnlGripper.Controls.Add(this.gbDecceleGrip);
            this.pnlGripper.Controls.Add(this.gbAcceleGrip);
            this.pnlGripper.Controls.Add(this.cmbAcceleModeGrip);
            this.pnlGripper.Controls.Add(this.pbChartGrip);
            this.pnlGripper.Controls.Add(this.pnlPbGrip);
            this.pnlGripper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGripper.Location = new System.Drawing.Point(0, 0);
            this.pnlGripper.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGripper.Name = "pnlGripper";
            this.pnlGripper.Size = new System.Drawing.Size(1093, 446);
            this.pnlGripper.TabIndex = 3;
            // 
            // lblComment
            // 
            this.lblCommentGrip.AutoSize = true;
            this.lblCommentGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblCommentGrip.Location = new System.Drawing.Point(12, 79);
            this.lblCommentGrip.Name = "lblCommentGrip";
            this.lblCommentGrip.Size = new System.Drawing.Size(62, 18);
            this.lblCommentGrip.TabIndex = 75;
            this.lblCommentGrip.Text = "コメント：";
            // 
            // pnltxtPosNoGrip
            // 
            this.pnltxtPosNoGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosNoGrip.Controls.Add(this.txtPosNoGrip);
            this.pnltxtPosNoGrip.Location = new System.Drawing.Point(105, 10);
            this.pnltxtPosNoGrip.Name = "pnltxtPosNoGrip";
            this.pnltxtPosNoGrip.Size = new System.Drawing.Size(25, 24);
            this.pnltxtPosNoGrip.TabIndex = 11;
            // 
            // txtPosNoGrip
            // 
            this.txtPosNoGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosNoGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosNoGrip.Location = new System.Drawing.Point(1, 1);
            this.txtPosNoGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosNoGrip.MaxLength = 2;
            this.txtPosNoGrip.Name = "txtPosNoGrip";
            this.txtPosNoGrip.Size = new System.Drawing.Size(25, 17);
            this.txtPosNoGrip.TabIndex = 11;
            this.txtPosNoGrip.Text = "04";
            this.txtPosNoGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosNoGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtPosNoGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosNoGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPosNoGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPosNoGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtPosNo_Validating);
            // 
            // pnltxtComment
            // 
            this.pnltxtCommentGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtCommentGrip.Controls.Add(this.txtCommentGrip);
            this.pnltxtCommentGrip.Location = new System.Drawing.Point(104, 85);
            this.pnltxtCommentGrip.Name = "pnltxtCommentGrip";
            this.pnltxtCommentGrip.Size = new System.Drawing.Size(120, 150);
            this.pnltxtCommentGrip.TabIndex = 21;
            // 
            // txtComment
            // 
            this.txtCommentGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCommentGrip.Location = new System.Drawing.Point(1, 1);
            this.txtCommentGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCommentGrip.MaxLength = 100;
            this.txtCommentGrip.Multiline = true;
            this.txtCommentGrip.Name = "txtCommentGrip";
            this.txtCommentGrip.Size = new System.Drawing.Size(118, 148);
            this.txtCommentGrip.TabIndex = 22;
            this.txtCommentGrip.Text = "グリッパタイプテスト";
            this.txtCommentGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtCommentGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtCommentGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Comment_KeyPress);
            this.txtCommentGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtCommentGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // pnlAbridgment
            // 
            this.pnlAbridgmentGrip.BackColor = System.Drawing.Color.White;
            this.pnlAbridgmentGrip.Controls.Add(this.pbAbridgmentRGrip);
            this.pnlAbridgmentGrip.Controls.Add(this.pbAbridgmentLGrip);
            this.pnlAbridgmentGrip.Location = new System.Drawing.Point(616, 29);
            this.pnlAbridgmentGrip.Name = "pnlAbridgmentGrip";
            this.pnlAbridgmentGrip.Size = new System.Drawing.Size(12, 132);
            this.pnlAbridgmentGrip.TabIndex = 36;
            // 
            // pbAbridgmentR
            // 
            this.pbAbridgmentRGrip.Location = new System.Drawing.Point(8, 0);
            this.pbAbridgmentRGrip.Name = "pbAbridgmentRGrip";
            this.pbAbridgmentRGrip.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentRGrip.TabIndex = 35;
            this.pbAbridgmentRGrip.TabStop = false;
            // 
            // pbAbridgmentL
            // 
            this.pbAbridgmentLGrip.Location = new System.Drawing.Point(0, 0);
            this.pbAbridgmentLGrip.Name = "pbAbridgmentLGrip";
            this.pbAbridgmentLGrip.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentLGrip.TabIndex = 34;
            this.pbAbridgmentLGrip.TabStop = false;
            // 
            // lblPos
            // 
            this.lblPosGrip.AutoSize = true;
            this.lblPosGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblPosGrip.Location = new System.Drawing.Point(12, 12);
            this.lblPosGrip.Name = "lblPosGrip";
            this.lblPosGrip.Size = new System.Drawing.Size(75, 18);
            this.lblPosGrip.TabIndex = 34;
            this.lblPosGrip.Text = "Position：";
            // 
            // lblActionMode
            // 
            this.lblActionModeGrip.AutoSize = true;
            this.lblActionModeGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblActionModeGrip.Location = new System.Drawing.Point(12, 40);
            this.lblActionModeGrip.Name = "lblActionModeGrip";
            this.lblActionModeGrip.Size = new System.Drawing.Size(87, 18);
            this.lblActionModeGrip.TabIndex = 29;
            this.lblActionModeGrip.Text = "動作Mode：";
            // 
            // cmbActionMode
            // 
            this.cmbActionModeGrip.AutoCompleteCustomSource.AddRange(new string[] {
            "位置決め",
            "押付け"});
            this.cmbActionModeGrip.BorderColor = System.Drawing.Color.Black;
            this.cmbActionModeGrip.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbActionModeGrip.BorderWidth = 1;
            this.cmbActionModeGrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionModeGrip.FormattingEnabled = true;
            this.cmbActionModeGrip.Items.AddRange(new object[] {
            "位置決め",
            "押し付け"});
            this.cmbActionModeGrip.Location = new System.Drawing.Point(104, 37);
            this.cmbActionModeGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbActionModeGrip.Name = "cmbActionModeGrip";
            this.cmbActionModeGrip.Size = new System.Drawing.Size(120, 25);
            this.cmbActionModeGrip.TabIndex = 12;
            this.cmbActionModeGrip.SelectedIndexChanged += new System.EventHandler(this.cmbActionMode_SelectedIndexChanged);
            this.cmbActionModeGrip.Enter += new System.EventHandler(this.setGuide);
            this.cmbActionModeGrip.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // lblTime
            // 
            this.lblTimeGrip.AutoSize = true;
            this.lblTimeGrip.BackColor = System.Drawing.Color.White;
            this.lblTimeGrip.Location = new System.Drawing.Point(792, 137);
            this.lblTimeGrip.Name = "lblTimeGrip";
            this.lblTimeGrip.Size = new System.Drawing.Size(36, 18);
            this.lblTimeGrip.TabIndex = 25;
            this.lblTimeGrip.Text = "時間";
            // 
            // lblSpeed
            // 
            this.lblSpeedGrip.AutoSize = true;
            this.lblSpeedGrip.BackColor = System.Drawing.Color.White;
            this.lblSpeedGrip.Location = new System.Drawing.Point(248, 37);
            this.lblSpeedGrip.Name = "lblSpeedGrip";
            this.lblSpeedGrip.Size = new System.Drawing.Size(36, 18);
            this.lblSpeedGrip.TabIndex = 24;
            this.lblSpeedGrip.Text = "速度";
            // 
            // gbSpeed
            // 
            this.gbSpeedGrip.BackColor = System.Drawing.Color.White;
            this.gbSpeedGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbSpeedGrip.Controls.Add(this.lblSpeed2Grip);
            this.gbSpeedGrip.Controls.Add(this.pnltxtSpeedGrip);
            this.gbSpeedGrip.ForeColor = System.Drawing.Color.Black;
            this.gbSpeedGrip.Location = new System.Drawing.Point(439, 131);
            this.gbSpeedGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedGrip.Name = "gbSpeedGrip";
            this.gbSpeedGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedGrip.Size = new System.Drawing.Size(160, 50);
            this.gbSpeedGrip.TabIndex = 33;
            this.gbSpeedGrip.TabStop = false;
            this.gbSpeedGrip.Text = "速度";
            // 
            // lblSpeed2
            // 
            this.lblSpeed2Grip.AutoSize = true;
            this.lblSpeed2Grip.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed2Grip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSpeed2Grip.Location = new System.Drawing.Point(81, 19);
            this.lblSpeed2Grip.Name = "lblSpeed2Grip";
            this.lblSpeed2Grip.Size = new System.Drawing.Size(60, 18);
            this.lblSpeed2Grip.TabIndex = 15;
            this.lblSpeed2Grip.Text = "[mm/s]";
            // 
            // pnltxtSpeed
            // 
            this.pnltxtSpeedGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtSpeedGrip.Controls.Add(this.txtSpeedGrip);
            this.pnltxtSpeedGrip.Location = new System.Drawing.Point(6, 16);
            this.pnltxtSpeedGrip.Name = "pnltxtSpeedGrip";
            this.pnltxtSpeedGrip.Size = new System.Drawing.Size(70, 24);
            this.pnltxtSpeedGrip.TabIndex = 33;
            // 
            // txtSpeed
            // 
            this.txtSpeedGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpeedGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSpeedGrip.Location = new System.Drawing.Point(1, 1);
            this.txtSpeedGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpeedGrip.Name = "txtSpeedGrip";
            this.txtSpeedGrip.Size = new System.Drawing.Size(70, 17);
            this.txtSpeedGrip.TabIndex = 33;
            this.txtSpeedGrip.Text = "850.00";
            this.txtSpeedGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpeedGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtSpeedGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtSpeedGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpeedGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtSpeedGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpeed_Validating);
            //
            // gbDeccele
            // 
            this.gbDecceleGrip.BackColor = System.Drawing.Color.White;
            this.gbDecceleGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbDecceleGrip.Controls.Add(this.lblDecceleGrip);
            this.gbDecceleGrip.Controls.Add(this.pnltxtDecceleGrip);
            this.gbDecceleGrip.ForeColor = System.Drawing.Color.Black;
            this.gbDecceleGrip.Location = new System.Drawing.Point(654, 131);
            this.gbDecceleGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleGrip.Name = "gbDecceleGrip";
            this.gbDecceleGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleGrip.Size = new System.Drawing.Size(96, 50);
            this.gbDecceleGrip.TabIndex = 34;
            this.gbDecceleGrip.TabStop = false;
            this.gbDecceleGrip.Text = "減速度";
            // 
            // lblDeccele
            // 
            this.lblDecceleGrip.AutoSize = true;
            this.lblDecceleGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblDecceleGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDecceleGrip.Location = new System.Drawing.Point(58, 19);
            this.lblDecceleGrip.Name = "lblDecceleGrip";
            this.lblDecceleGrip.Size = new System.Drawing.Size(30, 18);
            this.lblDecceleGrip.TabIndex = 15;
            this.lblDecceleGrip.Text = "[G]";
            // 
            // pnltxtDeccele
            // 
            this.pnltxtDecceleGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtDecceleGrip.Controls.Add(this.txtDecceleGrip);
            this.pnltxtDecceleGrip.Location = new System.Drawing.Point(4, 17);
            this.pnltxtDecceleGrip.Name = "pnltxtDecceleGrip";
            this.pnltxtDecceleGrip.Size = new System.Drawing.Size(48, 24);
            this.pnltxtDecceleGrip.TabIndex = 34;
            // 
            // txtDeccele
            // 
            this.txtDecceleGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecceleGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDecceleGrip.Location = new System.Drawing.Point(1, 1);
            this.txtDecceleGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecceleGrip.Name = "txtDecceleGrip";
            this.txtDecceleGrip.Size = new System.Drawing.Size(48, 17);
            this.txtDecceleGrip.TabIndex = 34;
            this.txtDecceleGrip.Text = "0.3";
            this.txtDecceleGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecceleGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtDecceleGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDecceleGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDecceleGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtDecceleGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeccele_Validating);
            // 
            // gbAccele
            // 
            this.gbAcceleGrip.BackColor = System.Drawing.Color.White;
            this.gbAcceleGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbAcceleGrip.Controls.Add(this.lblAcceleGrip);
            this.gbAcceleGrip.Controls.Add(this.pnltxtAcceleGrip);
            this.gbAcceleGrip.ForeColor = System.Drawing.Color.Black;
            this.gbAcceleGrip.Location = new System.Drawing.Point(324, 131);
            this.gbAcceleGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleGrip.Name = "gbAcceleGrip";
            this.gbAcceleGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleGrip.Size = new System.Drawing.Size(96, 50);
            this.gbAcceleGrip.TabIndex = 32;
            this.gbAcceleGrip.TabStop = false;
            this.gbAcceleGrip.Text = "加速度";
            // 
            // lblAccele
            // 
            this.lblAcceleGrip.AutoSize = true;
            this.lblAcceleGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceleGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAcceleGrip.Location = new System.Drawing.Point(58, 19);
            this.lblAcceleGrip.Name = "lblAcceleGrip";
            this.lblAcceleGrip.Size = new System.Drawing.Size(30, 18);
            this.lblAcceleGrip.TabIndex = 15;
            this.lblAcceleGrip.Text = "[G]";
            // 
            // pnltxtAccele
            // 
            this.pnltxtAcceleGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtAcceleGrip.Controls.Add(this.txtAcceleGrip);
            this.pnltxtAcceleGrip.Location = new System.Drawing.Point(6, 16);
            this.pnltxtAcceleGrip.Name = "pnltxtAcceleGrip";
            this.pnltxtAcceleGrip.Size = new System.Drawing.Size(48, 24);
            this.pnltxtAcceleGrip.TabIndex = 32;
            // 
            // txtAccele
            // 
            this.txtAcceleGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcceleGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAcceleGrip.Location = new System.Drawing.Point(1, 1);
            this.txtAcceleGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcceleGrip.Name = "txtAcceleGrip";
            this.txtAcceleGrip.Size = new System.Drawing.Size(48, 17);
            this.txtAcceleGrip.TabIndex = 32;
            this.txtAcceleGrip.Text = "0.3";
            this.txtAcceleGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtAcceleGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtAcceleGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtAcceleGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtAcceleGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccele_Validating);
            // 
            // cmbAcceleMode
            // 
            this.cmbAcceleModeGrip.AutoCompleteCustomSource.AddRange(new string[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeGrip.BorderColor = System.Drawing.Color.Black;
            this.cmbAcceleModeGrip.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbAcceleModeGrip.BorderWidth = 1;
            this.cmbAcceleModeGrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcceleModeGrip.FormattingEnabled = true;
            this.cmbAcceleModeGrip.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeGrip.Location = new System.Drawing.Point(750, 13);
            this.cmbAcceleModeGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAcceleModeGrip.Name = "cmbAcceleModeGrip";
            this.cmbAcceleModeGrip.Size = new System.Drawing.Size(121, 25);
            this.cmbAcceleModeGrip.TabIndex = 31;
            this.cmbAcceleModeGrip.SelectedIndexChanged += new System.EventHandler(this.cmbAcceleMode_SelectedIndexChanged);
            this.cmbAcceleModeGrip.Enter += new System.EventHandler(this.setGuide);
            this.cmbAcceleModeGrip.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // pbChart
            // 
            this.pbChartGrip.BackColor = System.Drawing.Color.White;
            this.pbChartGrip.Location = new System.Drawing.Point(240, 10);
            this.pbChartGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbChartGrip.Name = "pbChartGrip";
            this.pbChartGrip.Size = new System.Drawing.Size(680, 176);
            this.pbChartGrip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChartGrip.TabIndex = 2;
            this.pbChartGrip.TabStop = false;
            this.pbChartGrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseDown);
            this.pbChartGrip.MouseLeave += new System.EventHandler(this.pbChart_MouseLeave);
            this.pbChartGrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseMove);
            this.pbChartGrip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseUp);
            // 
            // pnlPb
            // 
            this.pnlPbGrip.BackColor = System.Drawing.Color.White;
            this.pnlPbGrip.Controls.Add(this.gbPressingTimeGrip);
            this.pnlPbGrip.Controls.Add(this.pb_GripType_Slider_R);
            this.pnlPbGrip.Controls.Add(this.gbPosGrip);
            this.pnlPbGrip.Controls.Add(this.gbPushingForceGrip);
            this.pnlPbGrip.Controls.Add(this.pb_GripType_Slider_L);
            this.pnlPbGrip.Controls.Add(this.gbWeightGrip);
            this.pnlPbGrip.Controls.Add(this.gbWidthGrip);
            this.pnlPbGrip.Controls.Add(this.lblOriginGrip);
            this.pnlPbGrip.Controls.Add(this.lblStrokeGrip);
            this.pnlPbGrip.Controls.Add(this.pictureBox8);
            this.pnlPbGrip.Location = new System.Drawing.Point(240, 190);
            this.pnlPbGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPbGrip.Name = "pnlPbGrip";
            this.pnlPbGrip.Size = new System.Drawing.Size(680, 188);
            this.pnlPbGrip.TabIndex = 40;
            // 
            // gbPressingTime
            // 
            this.gbPressingTimeGrip.BackColor = System.Drawing.Color.White;
            this.gbPressingTimeGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPressingTimeGrip.Controls.Add(this.pnltxtPressingTimeGrip);
            this.gbPressingTimeGrip.Controls.Add(this.lblPressingTimeGrip);
            this.gbPressingTimeGrip.ForeColor = System.Drawing.Color.Black;
            this.gbPressingTimeGrip.Location = new System.Drawing.Point(550, 56);
            this.gbPressingTimeGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeGrip.Name = "gbPressingTimeGrip";
            this.gbPressingTimeGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeGrip.Size = new System.Drawing.Size(125, 50);
            this.gbPressingTimeGrip.TabIndex = 44;
            this.gbPressingTimeGrip.TabStop = false;
            this.gbPressingTimeGrip.Text = "押付け時間";
            // 
            // pnltxtPressingTime
            // 
            this.pnltxtPressingTimeGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPressingTimeGrip.Controls.Add(this.txtPressingTimeGrip);
            this.pnltxtPressingTimeGrip.Location = new System.Drawing.Point(7, 20);
            this.pnltxtPressingTimeGrip.Name = "pnltxtPressingTimeGrip";
            this.pnltxtPressingTimeGrip.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPressingTimeGrip.TabIndex = 44;
            // 
            // txtPressingTime
            // 
            this.txtPressingTimeGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPressingTimeGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPressingTimeGrip.Location = new System.Drawing.Point(1, 1);
            this.txtPressingTimeGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPressingTimeGrip.Name = "txtPressingTimeGrip";
            this.txtPressingTimeGrip.Size = new System.Drawing.Size(44, 17);
            this.txtPressingTimeGrip.TabIndex = 44;
            this.txtPressingTimeGrip.Text = "0.1";
            this.txtPressingTimeGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressingTimeGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtPressingTimeGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPressingTimeGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPressingTimeGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPressingTimeGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingTime_Validating);
            // 
            // lblPressingTime
            // 
            this.lblPressingTimeGrip.AutoSize = true;
            this.lblPressingTimeGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblPressingTimeGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressingTimeGrip.Location = new System.Drawing.Point(60, 21);
            this.lblPressingTimeGrip.Name = "lblPressingTimeGrip";
            this.lblPressingTimeGrip.Size = new System.Drawing.Size(42, 18);
            this.lblPressingTimeGrip.TabIndex = 15;
            this.lblPressingTimeGrip.Text = "[sec]";
            // 
            // pb_GripType_Slider_R
            // 
            this.pb_GripType_Slider_R.BackColor = System.Drawing.Color.Transparent;
            this.pb_GripType_Slider_R.BackgroundImageLayout = ImageLayout.None;
            this.pb_GripType_Slider_R.Image = Properties.Resources.PositionSettingImage_Gripper_Slider_right;
            this.pb_GripType_Slider_R.Location = new System.Drawing.Point(448, 40);
            this.pb_GripType_Slider_R.Margin = new System.Windows.Forms.Padding(0);
            this.pb_GripType_Slider_R.Name = "pb_GripType_Slider_R";
            this.pb_GripType_Slider_R.Size = new System.Drawing.Size(140, 40);
            this.pb_GripType_Slider_R.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pb_GripType_Slider_R.TabIndex = 31;
            this.pb_GripType_Slider_R.TabStop = false;
            this.pb_GripType_Slider_R.MouseDown += new MouseEventHandler(this.pbx_MouseDown);
            this.pb_GripType_Slider_R.MouseEnter += new System.EventHandler(this.pb_GripType_Slider_MouseEnter);
            this.pb_GripType_Slider_R.MouseLeave += new System.EventHandler(this.pb_GripType_Slider_MouseLeave);
            this.pb_GripType_Slider_R.MouseMove += new MouseEventHandler(this.MouseMove_PathParent);
            this.pb_GripType_Slider_R.MouseUp += new MouseEventHandler(this.MouseUp_PathParent);
            // 
            // gbPos
            // 
            this.gbPosGrip.BackColor = System.Drawing.Color.White;
            this.gbPosGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPosGrip.Controls.Add(this.lblPos2Grip);
            this.gbPosGrip.Controls.Add(this.pnltxtPosGrip);
            this.gbPosGrip.ForeColor = System.Drawing.Color.Black;
            this.gbPosGrip.Location = new System.Drawing.Point(160, 85);
            this.gbPosGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosGrip.Name = "gbPosGrip";
            this.gbPosGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosGrip.Size = new System.Drawing.Size(120, 50);
            this.gbPosGrip.TabIndex = 45;
            this.gbPosGrip.TabStop = false;
            this.gbPosGrip.Text = "位置";
            // 
            // lblPos2
            // 
            this.lblPos2Grip.AutoSize = true;
            this.lblPos2Grip.BackColor = System.Drawing.Color.Transparent;
            this.lblPos2Grip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPos2Grip.Location = new System.Drawing.Point(56, 18);
            this.lblPos2Grip.Name = "lblPos2Grip";
            this.lblPos2Grip.Size = new System.Drawing.Size(46, 18);
            this.lblPos2Grip.TabIndex = 45;
            this.lblPos2Grip.Text = "[mm]";
            // 
            // pnltxtPos
            // 
            this.pnltxtPosGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosGrip.Controls.Add(this.txtPosGrip);
            this.pnltxtPosGrip.Location = new System.Drawing.Point(6, 18);
            this.pnltxtPosGrip.Name = "pnltxtPosGrip";
            this.pnltxtPosGrip.Size = new System.Drawing.Size(51, 24);
            this.pnltxtPosGrip.TabIndex = 45;
            // 
            // txtPos
            // 
            this.txtPosGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosGrip.Location = new System.Drawing.Point(1, 1);
            this.txtPosGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosGrip.Name = "txtPosGrip";
            this.txtPosGrip.Size = new System.Drawing.Size(59, 17);
            this.txtPosGrip.TabIndex = 45;
            this.txtPosGrip.Text = "0.00";
            this.txtPosGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtPosGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPosGrip.Leave += new System.EventHandler(this.txtPos_Leave);
            this.txtPosGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtPos_Validating);
            // 
            // gbPushingForce
            // 
            this.gbPushingForceGrip.BackColor = System.Drawing.Color.White;
            this.gbPushingForceGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbPushingForceGrip.Controls.Add(this.lblPushingForceGrip);
            this.gbPushingForceGrip.Controls.Add(this.pnltxtPushingForceGrip);
            this.gbPushingForceGrip.ForeColor = System.Drawing.Color.Black;
            this.gbPushingForceGrip.Location = new System.Drawing.Point(550, 4);
            this.gbPushingForceGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceGrip.Name = "gbPushingForceGrip";
            this.gbPushingForceGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceGrip.Size = new System.Drawing.Size(120, 50);
            this.gbPushingForceGrip.TabIndex = 42;
            this.gbPushingForceGrip.TabStop = false;
            this.gbPushingForceGrip.Text = "押付け力";
            // 
            // lblPushingForce
            // 
            this.lblPushingForceGrip.AutoSize = true;
            this.lblPushingForceGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblPushingForceGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPushingForceGrip.Location = new System.Drawing.Point(53, 21);
            this.lblPushingForceGrip.Name = "lblPushingForceGrip";
            this.lblPushingForceGrip.Size = new System.Drawing.Size(34, 18);
            this.lblPushingForceGrip.TabIndex = 15;
            this.lblPushingForceGrip.Text = "[%]";
            // 
            // pnltxtPushingForce
            // 
            this.pnltxtPushingForceGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPushingForceGrip.Controls.Add(this.txtPushingForceGrip);
            this.pnltxtPushingForceGrip.Location = new System.Drawing.Point(6, 19);
            this.pnltxtPushingForceGrip.Name = "pnltxtPushingForceGrip";
            this.pnltxtPushingForceGrip.Size = new System.Drawing.Size(43, 24);
            this.pnltxtPushingForceGrip.TabIndex = 43;
            // 
            // txtPushingForce
            // 
            this.txtPushingForceGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPushingForceGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPushingForceGrip.Location = new System.Drawing.Point(1, 1);
            this.txtPushingForceGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPushingForceGrip.Name = "txtPushingForceGrip";
            this.txtPushingForceGrip.Size = new System.Drawing.Size(43, 17);
            this.txtPushingForceGrip.TabIndex = 43;
            this.txtPushingForceGrip.Text = "10.0";
            this.txtPushingForceGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushingForceGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtPushingForceGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPushingForceGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPushingForceGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPushingForceGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtPushingForce_Validating);
            // 
            // pb_GripType_Slider_L
            // 
            this.pb_GripType_Slider_L.BackColor = System.Drawing.Color.Transparent;
            this.pb_GripType_Slider_L.BackgroundImageLayout = ImageLayout.None;
            this.pb_GripType_Slider_L.Image = Properties.Resources.PositionSettingImage_Gripper_Slider_left;
            this.pb_GripType_Slider_L.Location = new System.Drawing.Point(138, 40);
            this.pb_GripType_Slider_L.Margin = new System.Windows.Forms.Padding(0);
            this.pb_GripType_Slider_L.Name = "pb_GripType_Slider_L";
            this.pb_GripType_Slider_L.Size = new System.Drawing.Size(140, 40);
            this.pb_GripType_Slider_L.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pb_GripType_Slider_L.TabIndex = 11;
            this.pb_GripType_Slider_L.TabStop = false;
            this.pb_GripType_Slider_L.MouseDown += new MouseEventHandler(this.pbx_MouseDown);
            this.pb_GripType_Slider_L.MouseEnter += new System.EventHandler(this.pb_GripType_Slider_MouseEnter);
            this.pb_GripType_Slider_L.MouseLeave += new System.EventHandler(this.pb_GripType_Slider_MouseLeave);
            this.pb_GripType_Slider_L.MouseMove += new MouseEventHandler(this.MouseMove_PathParent);
            this.pb_GripType_Slider_L.MouseUp += new MouseEventHandler(this.MouseUp_PathParent);
            // 
            // gbWeight
            // 
            this.gbWeightGrip.BackColor = System.Drawing.Color.White;
            this.gbWeightGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbWeightGrip.Controls.Add(this.lblWeightGrip);
            this.gbWeightGrip.Controls.Add(this.pnltxtWeightGrip);
            this.gbWeightGrip.ForeColor = System.Drawing.Color.Black;
            this.gbWeightGrip.Location = new System.Drawing.Point(3, 4);
            this.gbWeightGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightGrip.Name = "gbWeightGrip";
            this.gbWeightGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightGrip.Size = new System.Drawing.Size(120, 50);
            this.gbWeightGrip.TabIndex = 41;
            this.gbWeightGrip.TabStop = false;
            this.gbWeightGrip.Text = "搬送負荷";
            // 
            // lblWeight
            // 
            this.lblWeightGrip.AutoSize = true;
            this.lblWeightGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWeightGrip.Location = new System.Drawing.Point(77, 21);
            this.lblWeightGrip.Name = "lblWeightGrip";
            this.lblWeightGrip.Size = new System.Drawing.Size(36, 18);
            this.lblWeightGrip.TabIndex = 15;
            this.lblWeightGrip.Text = "[kg]";
            // 
            // pnltxtWeight
            // 
            this.pnltxtWeightGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWeightGrip.Controls.Add(this.txtWeightGrip);
            this.pnltxtWeightGrip.Location = new System.Drawing.Point(8, 18);
            this.pnltxtWeightGrip.Name = "pnltxtWeightGrip";
            this.pnltxtWeightGrip.Size = new System.Drawing.Size(64, 24);
            this.pnltxtWeightGrip.TabIndex = 41;
            //
            // txtWeight
            // 
            this.txtWeightGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeightGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeightGrip.Location = new System.Drawing.Point(1, 1);
            this.txtWeightGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightGrip.Name = "txtWeightGrip";
            this.txtWeightGrip.Size = new System.Drawing.Size(64, 17);
            this.txtWeightGrip.TabIndex = 41;
            this.txtWeightGrip.Text = "10.0";
            this.txtWeightGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtWeightGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWeightGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeightGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWeightGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtWeight_Validating);
            // 
            // gbWidth
            // 
            this.gbWidthGrip.BackColor = System.Drawing.Color.White;
            this.gbWidthGrip.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbWidthGrip.Controls.Add(this.lblSignGrip);
            this.gbWidthGrip.Controls.Add(this.pnltxtWidthGrip);
            this.gbWidthGrip.Controls.Add(this.lblWidthGrip);
            this.gbWidthGrip.ForeColor = System.Drawing.Color.Black;
            this.gbWidthGrip.Location = new System.Drawing.Point(3, 56);
            this.gbWidthGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthGrip.Name = "gbWidthGrip";
            this.gbWidthGrip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthGrip.Size = new System.Drawing.Size(125, 50);
            this.gbWidthGrip.TabIndex = 43;
            this.gbWidthGrip.TabStop = false;
            this.gbWidthGrip.Text = "位置決め幅";
            // 
            // lblSign
            // 
            this.lblSignGrip.AutoSize = true;
            this.lblSignGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblSignGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSignGrip.Location = new System.Drawing.Point(4, 20);
            this.lblSignGrip.Name = "lblSignGrip";
            this.lblSignGrip.Size = new System.Drawing.Size(19, 18);
            this.lblSignGrip.TabIndex = 19;
            this.lblSignGrip.Text = "±";
            // 
            // pnltxtWidth
            // 
            this.pnltxtWidthGrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWidthGrip.Controls.Add(this.txtWidthGrip);
            this.pnltxtWidthGrip.Location = new System.Drawing.Point(22, 18);
            this.pnltxtWidthGrip.Name = "pnltxtWidthGrip";
            this.pnltxtWidthGrip.Size = new System.Drawing.Size(42, 24);
            this.pnltxtWidthGrip.TabIndex = 42;
            // 
            // txtWidth
            // 
            this.txtWidthGrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidthGrip.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWidthGrip.Location = new System.Drawing.Point(1, 1);
            this.txtWidthGrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWidthGrip.Name = "txtWidthGrip";
            this.txtWidthGrip.Size = new System.Drawing.Size(42, 17);
            this.txtWidthGrip.TabIndex = 42;
            this.txtWidthGrip.Text = "0.1";
            this.txtWidthGrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidthGrip.Enter += new System.EventHandler(this.setGuide);
            this.txtWidthGrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWidthGrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWidthGrip.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWidthGrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtWidth_Validating);
            // 
            // lblWidth
            // 
            this.lblWidthGrip.AutoSize = true;
            this.lblWidthGrip.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthGrip.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWidthGrip.Location = new System.Drawing.Point(70, 20);
            this.lblWidthGrip.Name = "lblWidthGrip";
            this.lblWidthGrip.Size = new System.Drawing.Size(48, 18);
            this.lblWidthGrip.TabIndex = 15;
            this.lblWidthGrip.Text = "[ｍｍ]";
            //
            // lblOrigin
            // 
            this.lblOriginGrip.AutoSize = true;
            this.lblOriginGrip.BackColor = System.Drawing.Color.White;
            this.lblOriginGrip.ForeColor = System.Drawing.Color.Black;
            this.lblOriginGrip.Location = new System.Drawing.Point(164, 13);
            this.lblOriginGrip.Name = "lblOriginGrip";
            this.lblOriginGrip.Size = new System.Drawing.Size(123, 18);
            this.lblOriginGrip.TabIndex = 19;
            this.lblOriginGrip.Text = "0.00[mm] (原点)";
            // 
            // lblStroke
            // 
            this.lblStrokeGrip.AutoSize = true;
            this.lblStrokeGrip.BackColor = System.Drawing.Color.White;
            this.lblStrokeGrip.ForeColor = System.Drawing.Color.Black;
            this.lblStrokeGrip.Location = new System.Drawing.Point(299, 13);
            this.lblStrokeGrip.Name = "lblStrokeGrip";
            this.lblStrokeGrip.Size = new System.Drawing.Size(87, 18);
            this.lblStrokeGrip.TabIndex = 20;
            this.lblStrokeGrip.Text = "50.00[mm]";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = Properties.Resources.PositionSettingImage_Gripper_Base;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(138, 77);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(450, 96);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 30;
            this.pictureBox8.TabStop = false;

            // 
            // tabRotary
            // 
            tabRotary.Controls.Add(this.pnlRotary);
            tabRotary.Location = new System.Drawing.Point(4, 29);
            tabRotary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabRotary.Name = "tabRotary";
            tabRotary.Size = new System.Drawing.Size(1093, 446);
            tabRotary.TabIndex = 7;
            tabRotary.Text = "Pos006";
            tabRotary.UseVisualStyleBackColor = true;
            // 
            // pnlRotary
            // 
            this.pnlRotary.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.pnlRotary.Controls.Add(this.lblCommentRotary);
            this.pnlRotary.Controls.Add(this.pnltxtCommentRotary);
            this.pnlRotary.Controls.Add(this.pnltxtPosNoRotary);
            this.pnlRotary.Controls.Add(this.pnlAbridgmentRotary);
            this.pnlRotary.Controls.Add(this.lblPosRotary);
            this.pnlRotary.Controls.Add(this.gbSpeedRotary);
            this.pnlRotary.Controls.Add(this.lblActionModeRotary);
            this.pnlRotary.Controls.Add(this.cmbActionModeRotary);
            this.pnlRotary.Controls.Add(this.lblTimeRotary);
            this.pnlRotary.Controls.Add(this.lblSpeedRotary);
            this.pnlRotary.Controls.Add(this.gbDecceleRotary);
            this.pnlRotary.Controls.Add(this.gbAcceleRotary);
            this.pnlRotary.Controls.Add(this.cmbAcceleModeRotary);
            this.pnlRotary.Controls.Add(this.pbChartRotary);
            this.pnlRotary.Controls.Add(this.pnlPbRotary);
        }
    }
}
