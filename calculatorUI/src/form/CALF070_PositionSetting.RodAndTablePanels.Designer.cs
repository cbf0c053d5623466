using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;
using calculatorUI.common;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : calculatorUI.common.MdiTopForm
    {
        private void InitializeComponentPart3()
        {
            this.lblOriginRod.AutoSize = true;
            this.lblOriginRod.BackColor = System.Drawing.Color.White;
            this.lblOriginRod.ForeColor = System.Drawing.Color.Black;
            this.lblOriginRod.Location = new System.Drawing.Point(366, 164);
            this.lblOriginRod.Name = "lblOriginRod";
            this.lblOriginRod.Size = new System.Drawing.Size(123, 18);
            this.lblOriginRod.TabIndex = 19;
            this.lblOriginRod.Text = "0.00[mm] (原点)";
            // 
            // lblStrokeRod
            // 
            this.lblStrokeRod.AutoSize = true;
            this.lblStrokeRod.BackColor = System.Drawing.Color.White;
            this.lblStrokeRod.ForeColor = System.Drawing.Color.Black;
            this.lblStrokeRod.Location = new System.Drawing.Point(572, 164);
            this.lblStrokeRod.Name = "lblStrokeRod";
            this.lblStrokeRod.Size = new System.Drawing.Size(96, 18);
            this.lblStrokeRod.TabIndex = 20;
            this.lblStrokeRod.Text = "400.00[mm]";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Color.Transparent;
            this.pictureBox4.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Rod_Base;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(13, 36);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(392, 112);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 30;
            this.pictureBox4.TabStop = false;
            // 
            // pb_RodType_Rod
            // 
            this.pb_RodType_Rod.BackColor = Color.Transparent;
            this.pb_RodType_Rod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_RodType_Rod.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Rod_Rod;
            this.pb_RodType_Rod.Location = new System.Drawing.Point(231, 65);
            this.pb_RodType_Rod.Margin = new Padding(0);
            this.pb_RodType_Rod.Name = "pb_RodType_Rod";
            this.pb_RodType_Rod.Size = new System.Drawing.Size(228, 49);
            this.pb_RodType_Rod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_RodType_Rod.TabIndex = 11;
            this.pb_RodType_Rod.TabStop = false;
            this.pb_RodType_Rod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_MouseDown);
            this.pb_RodType_Rod.MouseEnter += new System.EventHandler(this.pb_RodType_Rod_MouseEnter);
            this.pb_RodType_Rod.MouseLeave += new System.EventHandler(this.pb_RodType_Rod_MouseLeave);
            this.pb_RodType_Rod.MouseMove += new MouseEventHandler(MouseMove_PathParent);
            this.pb_RodType_Rod.MouseUp += new MouseEventHandler(MouseUp_PathParent);
            // 
            // tabTable
            // 
            this.tabTable.Controls.Add(this.pnlTable);
            this.tabTable.Location = new System.Drawing.Point(4, 29);
            this.tabTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTable.Name = "tabTable";
            this.tabTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTable.Size = new System.Drawing.Size(1093, 446);
            this.tabTable.TabIndex = 3;
            this.tabTable.Text = "Pos002";
            this.tabTable.UseVisualStyleBackColor = true;
            // 
            // pnlTable
            // 
            this.pnlTable.BackColor = Color.FromArgb(215, 228, 242);
            this.pnlTable.Controls.Add(this.lblCommentTable);
            this.pnlTable.Controls.Add(this.pnltxtCommentTable);
            this.pnlTable.Controls.Add(this.pnltxtPosNoTable);
            this.pnlTable.Controls.Add(this.pnlAbridgmentTable);
            this.pnlTable.Controls.Add(this.lblPosTable);
            this.pnlTable.Controls.Add(this.pnlPbTable);
            this.pnlTable.Controls.Add(this.lblActionModeTable);
            this.pnlTable.Controls.Add(this.cmbActionModeTable);
            this.pnlTable.Controls.Add(this.lblTimeTable);
            this.pnlTable.Controls.Add(this.lblSpeedTable);
            this.pnlTable.Controls.Add(this.gbSpeedTable);
            this.pnlTable.Controls.Add(this.gbDecceleTable);
            this.pnlTable.Controls.Add(this.gbAcceleTable);
            this.pnlTable.Controls.Add(this.cmbAcceleModeTable);
            this.pnlTable.Controls.Add(this.pbChartTable);
            this.pnlTable.Location = new System.Drawing.Point(0, 0);
            this.pnlTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTable.Name = "pnlTable";
            this.pnlTable.Size = new System.Drawing.Size(1080, 419);
            this.pnlTable.TabIndex = 3;
            // 
            // lblCommentTable
            // 
            this.lblCommentTable.AutoSize = true;
            this.lblCommentTable.BackColor = System.Drawing.Color.Transparent;
            this.lblCommentTable.Location = new System.Drawing.Point(12, 84);
            this.lblCommentTable.Name = "lblCommentTable";
            this.lblCommentTable.Size = new System.Drawing.Size(62, 18);
            this.lblCommentTable.TabIndex = 73;
            this.lblCommentTable.Text = "コメント：";
            // 
            // pnltxtCommentTable
            // 
            this.pnltxtCommentTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtCommentTable.Controls.Add(this.txtCommentTable);
            this.pnltxtCommentTable.Location = new System.Drawing.Point(104, 72);
            this.pnltxtCommentTable.Name = "pnltxtCommentTable";
            this.pnltxtCommentTable.Size = new System.Drawing.Size(120, 150);
            this.pnltxtCommentTable.TabIndex = 21;
            // 
            // txtCommentTable
            // 
            this.txtCommentTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCommentTable.Location = new System.Drawing.Point(1, 1);
            this.txtCommentTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCommentTable.MaxLength = 100;
            this.txtCommentTable.Multiline = true;
            this.txtCommentTable.Name = "txtCommentTable";
            this.txtCommentTable.Size = new System.Drawing.Size(118, 148);
            this.txtCommentTable.TabIndex = 22;
            this.txtCommentTable.Text = "テーブルタイプテスト";
            this.txtCommentTable.Enter += new System.EventHandler(this.setGuide);
            this.txtCommentTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtCommentTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Comment_KeyPress);
            this.txtCommentTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtCommentTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // pnltxtPosNoTable
            // 
            this.pnltxtPosNoTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosNoTable.Controls.Add(this.txtPosNoTable);
            this.pnltxtPosNoTable.Location = new System.Drawing.Point(105, 12);
            this.pnltxtPosNoTable.Name = "pnltxtPosNoTable";
            this.pnltxtPosNoTable.Size = new System.Drawing.Size(25, 24);
            this.pnltxtPosNoTable.TabIndex = 11;
            // 
            // txtPosNoTable
            // 
            this.txtPosNoTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosNoTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosNoTable.Location = new System.Drawing.Point(1, 1);
            this.txtPosNoTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosNoTable.MaxLength = 2;
            this.txtPosNoTable.Name = "txtPosNoTable";
            this.txtPosNoTable.Size = new System.Drawing.Size(25, 17);
            this.txtPosNoTable.TabIndex = 11;
            this.txtPosNoTable.Text = "02";
            this.txtPosNoTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosNoTable.Enter += new System.EventHandler(this.setGuide);
            this.txtPosNoTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosNoTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPosNoTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPosNoTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtPosNo_Validating);
            // 
            // pnlAbridgmentTable
            // 
            this.pnlAbridgmentTable.BackColor = System.Drawing.Color.White;
            this.pnlAbridgmentTable.Controls.Add(this.pbAbridgmentRTable);
            this.pnlAbridgmentTable.Controls.Add(this.pbAbridgmentLTable);
            this.pnlAbridgmentTable.Location = new System.Drawing.Point(616, 29);
            this.pnlAbridgmentTable.Name = "pnlAbridgmentTable";
            this.pnlAbridgmentTable.Size = new System.Drawing.Size(12, 132);
            this.pnlAbridgmentTable.TabIndex = 36;
            // 
            // pbAbridgmentRTable
            // 
            this.pbAbridgmentRTable.Location = new System.Drawing.Point(8, 0);
            this.pbAbridgmentRTable.Name = "pbAbridgmentRTable";
            this.pbAbridgmentRTable.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentRTable.TabIndex = 35;
            this.pbAbridgmentRTable.TabStop = false;
            // 
            // pbAbridgmentLTable
            // 
            this.pbAbridgmentLTable.Location = new System.Drawing.Point(0, 0);
            this.pbAbridgmentLTable.Name = "pbAbridgmentLTable";
            this.pbAbridgmentLTable.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentLTable.TabIndex = 34;
            this.pbAbridgmentLTable.TabStop = false;
            // 
            // lblPosTable
            // 
            this.lblPosTable.AutoSize = true;
            this.lblPosTable.BackColor = System.Drawing.Color.Transparent;
            this.lblPosTable.Location = new System.Drawing.Point(12, 12);
            this.lblPosTable.Name = "lblPosTable";
            this.lblPosTable.Size = new System.Drawing.Size(75, 18);
            this.lblPosTable.TabIndex = 33;
            this.lblPosTable.Text = "Position：";
            // 
            // pnlPbTable
            // 
            this.pnlPbTable.BackColor = System.Drawing.Color.White;
            this.pnlPbTable.Controls.Add(this.gbPushingForceTable);
            this.pnlPbTable.Controls.Add(this.gbPressingTimeTable);
            this.pnlPbTable.Controls.Add(this.gbWeightTable);
            this.pnlPbTable.Controls.Add(this.gbPosTable);
            this.pnlPbTable.Controls.Add(this.pb_TabType_Slider);
            this.pnlPbTable.Controls.Add(this.gbWidthTable);
            this.pnlPbTable.Controls.Add(this.pb_TabType_Base);
            this.pnlPbTable.Controls.Add(this.pb_TabType_Rod);
            this.pnlPbTable.Controls.Add(this.lblOriginTable);
            this.pnlPbTable.Controls.Add(this.lblStrokeTable);
            this.pnlPbTable.Location = new System.Drawing.Point(240, 190);
            this.pnlPbTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPbTable.Name = "pnlPbTable";
            this.pnlPbTable.Size = new System.Drawing.Size(680, 205);
            this.pnlPbTable.TabIndex = 40;
            // 
            // gbPushingForceTable
            // 
            this.gbPushingForceTable.BackColor = System.Drawing.Color.White;
            this.gbPushingForceTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbPushingForceTable.Controls.Add(this.lblPushingForceTable);
            this.gbPushingForceTable.Controls.Add(this.pnltxtPushingForceTable);
            this.gbPushingForceTable.ForeColor = System.Drawing.Color.Black;
            this.gbPushingForceTable.Location = new System.Drawing.Point(2, 2);
            this.gbPushingForceTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceTable.Name = "gbPushingForceTable";
            this.gbPushingForceTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPushingForceTable.Size = new System.Drawing.Size(120, 50);
            this.gbPushingForceTable.TabIndex = 41;
            this.gbPushingForceTable.TabStop = false;
            this.gbPushingForceTable.Text = "押付け力";
            // 
            // lblPushingForceTable
            // 
            this.lblPushingForceTable.AutoSize = true;
            this.lblPushingForceTable.BackColor = System.Drawing.Color.Transparent;
            this.lblPushingForceTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPushingForceTable.Location = new System.Drawing.Point(53, 21);
            this.lblPushingForceTable.Name = "lblPushingForceTable";
            this.lblPushingForceTable.Size = new System.Drawing.Size(34, 18);
            this.lblPushingForceTable.TabIndex = 15;
            this.lblPushingForceTable.Text = "[%]";
            // 
            // pnltxtPushingForceTable
            // 
            this.pnltxtPushingForceTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPushingForceTable.Controls.Add(this.txtPushingForceTable);
            this.pnltxtPushingForceTable.Location = new System.Drawing.Point(9, 19);
            this.pnltxtPushingForceTable.Name = "pnltxtPushingForceTable";
            this.pnltxtPushingForceTable.Size = new System.Drawing.Size(43, 24);
            this.pnltxtPushingForceTable.TabIndex = 41;
            // 
            // txtPushingForceTable
            // 
            this.txtPushingForceTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPushingForceTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPushingForceTable.Location = new System.Drawing.Point(1, 1);
            this.txtPushingForceTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPushingForceTable.Name = "txtPushingForceTable";
            this.txtPushingForceTable.Size = new System.Drawing.Size(43, 17);
            this.txtPushingForceTable.TabIndex = 41;
            this.txtPushingForceTable.Text = "10.0";
            this.txtPushingForceTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPushingForceTable.Enter += new System.EventHandler(this.setGuide);
            this.txtPushingForceTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPushingForceTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPushingForceTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPushingForceTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtPushingForce_Validating);
            // 
            // gbPressingTimeTable
            // 
            this.gbPressingTimeTable.BackColor = System.Drawing.Color.White;
            this.gbPressingTimeTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbPressingTimeTable.Controls.Add(this.lblPressingTimeTable);
            this.gbPressingTimeTable.Controls.Add(this.pnltxtPressingTimeTable);
            this.gbPressingTimeTable.ForeColor = System.Drawing.Color.Black;
            this.gbPressingTimeTable.Location = new System.Drawing.Point(129, 2);
            this.gbPressingTimeTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeTable.Name = "gbPressingTimeTable";
            this.gbPressingTimeTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPressingTimeTable.Size = new System.Drawing.Size(125, 50);
            this.gbPressingTimeTable.TabIndex = 42;
            this.gbPressingTimeTable.TabStop = false;
            this.gbPressingTimeTable.Text = "押付け時間";
            // 
            // lblPressingTimeTable
            // 
            this.lblPressingTimeTable.AutoSize = true;
            this.lblPressingTimeTable.BackColor = System.Drawing.Color.Transparent;
            this.lblPressingTimeTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressingTimeTable.Location = new System.Drawing.Point(60, 21);
            this.lblPressingTimeTable.Name = "lblPressingTimeTable";
            this.lblPressingTimeTable.Size = new System.Drawing.Size(42, 18);
            this.lblPressingTimeTable.TabIndex = 15;
            this.lblPressingTimeTable.Text = "[sec]";
            // 
            // pnltxtPressingTimeTable
            // 
            this.pnltxtPressingTimeTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPressingTimeTable.Controls.Add(this.txtPressingTimeTable);
            this.pnltxtPressingTimeTable.Location = new System.Drawing.Point(6, 19);
            this.pnltxtPressingTimeTable.Name = "pnltxtPressingTimeTable";
            this.pnltxtPressingTimeTable.Size = new System.Drawing.Size(44, 24);
            this.pnltxtPressingTimeTable.TabIndex = 42;
            // 
            // txtPressingTimeTable
            // 
            this.txtPressingTimeTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPressingTimeTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPressingTimeTable.Location = new System.Drawing.Point(1, 1);
            this.txtPressingTimeTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPressingTimeTable.MaxLength = 3;
            this.txtPressingTimeTable.Name = "txtPressingTimeTable";
            this.txtPressingTimeTable.Size = new System.Drawing.Size(44, 17);
            this.txtPressingTimeTable.TabIndex = 42;
            this.txtPressingTimeTable.Text = "1";
            this.txtPressingTimeTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressingTimeTable.Enter += new System.EventHandler(this.setGuide);
            this.txtPressingTimeTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPressingTimeTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPressingTimeTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPressingTimeTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingTime_Validating);
            // 
            // gbWeightTable
            // 
            this.gbWeightTable.BackColor = System.Drawing.Color.White;
            this.gbWeightTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbWeightTable.Controls.Add(this.lblWeightTable);
            this.gbWeightTable.Controls.Add(this.pnltxtWeightTable);
            this.gbWeightTable.ForeColor = System.Drawing.Color.Black;
            this.gbWeightTable.Location = new System.Drawing.Point(3, 130);
            this.gbWeightTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightTable.Name = "gbWeightTable";
            this.gbWeightTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWeightTable.Size = new System.Drawing.Size(120, 50);
            this.gbWeightTable.TabIndex = 43;
            this.gbWeightTable.TabStop = false;
            this.gbWeightTable.Text = "搬送負荷";
            // 
            // lblWeightTable
            // 
            this.lblWeightTable.AutoSize = true;
            this.lblWeightTable.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWeightTable.Location = new System.Drawing.Point(58, 21);
            this.lblWeightTable.Name = "lblWeightTable";
            this.lblWeightTable.Size = new System.Drawing.Size(36, 18);
            this.lblWeightTable.TabIndex = 15;
            this.lblWeightTable.Text = "[kg]";
            // 
            // pnltxtWeightTable
            // 
            this.pnltxtWeightTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWeightTable.Controls.Add(this.txtWeightTable);
            this.pnltxtWeightTable.Location = new System.Drawing.Point(9, 19);
            this.pnltxtWeightTable.Name = "pnltxtWeightTable";
            this.pnltxtWeightTable.Size = new System.Drawing.Size(43, 24);
            this.pnltxtWeightTable.TabIndex = 43;
            // 
            // txtWeightTable
            // 
            this.txtWeightTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeightTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeightTable.Location = new System.Drawing.Point(1, 1);
            this.txtWeightTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightTable.Name = "txtWeightTable";
            this.txtWeightTable.Size = new System.Drawing.Size(43, 17);
            this.txtWeightTable.TabIndex = 43;
            this.txtWeightTable.Text = "10.0";
            this.txtWeightTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightTable.Enter += new System.EventHandler(this.setGuide);
            this.txtWeightTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWeightTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeightTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWeightTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtWeight_Validating);
            // 
            // gbPosTable
            // 
            this.gbPosTable.BackColor = System.Drawing.Color.White;
            this.gbPosTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbPosTable.Controls.Add(this.lblPos2Table);
            this.gbPosTable.Controls.Add(this.pnltxtPosTable);
            this.gbPosTable.ForeColor = System.Drawing.Color.Black;
            this.gbPosTable.Location = new System.Drawing.Point(268, 2);
            this.gbPosTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosTable.Name = "gbPosTable";
            this.gbPosTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbPosTable.Size = new System.Drawing.Size(120, 50);
            this.gbPosTable.TabIndex = 45;
            this.gbPosTable.TabStop = false;
            this.gbPosTable.Text = "位置";
            // 
            // lblPos2Table
            // 
            this.lblPos2Table.AutoSize = true;
            this.lblPos2Table.BackColor = System.Drawing.Color.Transparent;
            this.lblPos2Table.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPos2Table.Location = new System.Drawing.Point(56, 18);
            this.lblPos2Table.Name = "lblPos2Table";
            this.lblPos2Table.Size = new System.Drawing.Size(46, 18);
            this.lblPos2Table.TabIndex = 15;
            this.lblPos2Table.Text = "[mm]";
            // 
            // pnltxtPosTable
            // 
            this.pnltxtPosTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosTable.Controls.Add(this.txtPosTable);
            this.pnltxtPosTable.Location = new System.Drawing.Point(6, 19);
            this.pnltxtPosTable.Name = "pnltxtPosTable";
            this.pnltxtPosTable.Size = new System.Drawing.Size(51, 24);
            this.pnltxtPosTable.TabIndex = 45;
            // 
            // txtPosTable
            // 
            this.txtPosTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosTable.Location = new System.Drawing.Point(1, 1);
            this.txtPosTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosTable.Name = "txtPosTable";
            this.txtPosTable.Size = new System.Drawing.Size(59, 17);
            this.txtPosTable.TabIndex = 45;
            this.txtPosTable.Text = "0.00";
            this.txtPosTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosTable.Enter += new System.EventHandler(this.setGuide);
            this.txtPosTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPosTable.Leave += new System.EventHandler(this.txtPos_Leave);
            this.txtPosTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtPos_Validating);
            // 
            // pb_TabType_Slider
            // 
            this.pb_TabType_Slider.BackColor = Color.Transparent;
            this.pb_TabType_Slider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_TabType_Slider.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Table_Slider;
            this.pb_TabType_Slider.Location = new System.Drawing.Point(48, 52);
            this.pb_TabType_Slider.Margin = new Padding(0);
            this.pb_TabType_Slider.Name = "pb_TabType_Slider";
            this.pb_TabType_Slider.Size = new System.Drawing.Size(314, 44);
            this.pb_TabType_Slider.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_TabType_Slider.TabIndex = 12;
            this.pb_TabType_Slider.TabStop = false;
            this.pb_TabType_Slider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_MouseDown);
            this.pb_TabType_Slider.MouseEnter += new System.EventHandler(this.pb_TabType_Slider_MouseEnter);
            this.pb_TabType_Slider.MouseLeave += new System.EventHandler(this.pb_TabType_Slider_MouseLeave);
            this.pb_TabType_Slider.MouseMove += new MouseEventHandler(MouseMove_PathParent);
            this.pb_TabType_Slider.MouseUp += new MouseEventHandler(MouseUp_PathParent);
            // 
            // gbWidthTable
            // 
            this.gbWidthTable.BackColor = System.Drawing.Color.White;
            this.gbWidthTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbWidthTable.Controls.Add(this.lblSignTable);
            this.gbWidthTable.Controls.Add(this.pnltxtWidthTable);
            this.gbWidthTable.Controls.Add(this.lblWidthTable);
            this.gbWidthTable.ForeColor = System.Drawing.Color.Black;
            this.gbWidthTable.Location = new System.Drawing.Point(129, 131);
            this.gbWidthTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthTable.Name = "gbWidthTable";
            this.gbWidthTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbWidthTable.Size = new System.Drawing.Size(125, 50);
            this.gbWidthTable.TabIndex = 44;
            this.gbWidthTable.TabStop = false;
            this.gbWidthTable.Text = "位置決め幅";
            // 
            // lblSignTable
            // 
            this.lblSignTable.AutoSize = true;
            this.lblSignTable.BackColor = System.Drawing.Color.Transparent;
            this.lblSignTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSignTable.Location = new System.Drawing.Point(5, 21);
            this.lblSignTable.Name = "lblSignTable";
            this.lblSignTable.Size = new System.Drawing.Size(19, 18);
            this.lblSignTable.TabIndex = 19;
            this.lblSignTable.Text = "±";
            // 
            // pnltxtWidthTable
            // 
            this.pnltxtWidthTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtWidthTable.Controls.Add(this.txtWidthTable);
            this.pnltxtWidthTable.Location = new System.Drawing.Point(25, 20);
            this.pnltxtWidthTable.Name = "pnltxtWidthTable";
            this.pnltxtWidthTable.Size = new System.Drawing.Size(42, 24);
            this.pnltxtWidthTable.TabIndex = 44;
            // 
            // txtWidthTable
            // 
            this.txtWidthTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidthTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWidthTable.Location = new System.Drawing.Point(1, 1);
            this.txtWidthTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWidthTable.Name = "txtWidthTable";
            this.txtWidthTable.Size = new System.Drawing.Size(42, 17);
            this.txtWidthTable.TabIndex = 44;
            this.txtWidthTable.Text = "0.1";
            this.txtWidthTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidthTable.Enter += new System.EventHandler(this.setGuide);
            this.txtWidthTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtWidthTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWidthTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtWidthTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtWidth_Validating);
            // 
            // lblWidthTable
            // 
            this.lblWidthTable.AutoSize = true;
            this.lblWidthTable.BackColor = System.Drawing.Color.Transparent;
            this.lblWidthTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWidthTable.Location = new System.Drawing.Point(70, 21);
            this.lblWidthTable.Name = "lblWidthTable";
            this.lblWidthTable.Size = new System.Drawing.Size(48, 18);
            this.lblWidthTable.TabIndex = 15;
            this.lblWidthTable.Text = "[ｍｍ]";
            // 
            // pb_TabType_Base
            // 
            this.pb_TabType_Base.BackColor = System.Drawing.Color.Transparent;
            this.pb_TabType_Base.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Table_Base;
            this.pb_TabType_Base.InitialImage = null;
            this.pb_TabType_Base.Location = new System.Drawing.Point(6, 51);
            this.pb_TabType_Base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pb_TabType_Base.Name = "pb_TabType_Base";
            this.pb_TabType_Base.Size = new System.Drawing.Size(352, 112);
            this.pb_TabType_Base.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_TabType_Base.TabIndex = 7;
            this.pb_TabType_Base.TabStop = false;
            // 
            // pb_TabType_Rod
            // 
            this.pb_TabType_Rod.BackColor = Color.Transparent;
            this.pb_TabType_Rod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_TabType_Rod.Image = global::calculatorUI.Properties.Resources.PositionSettingImage_Table_Rod;
            this.pb_TabType_Rod.Location = new System.Drawing.Point(6, 51);
            this.pb_TabType_Rod.Margin = new Padding(0);
            this.pb_TabType_Rod.Name = "pb_TabType_Rod";
            this.pb_TabType_Rod.Size = new System.Drawing.Size(374, 112);
            this.pb_TabType_Rod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_TabType_Rod.TabIndex = 11;
            this.pb_TabType_Rod.TabStop = false;
            this.pb_TabType_Rod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_MouseDown);
            this.pb_TabType_Rod.MouseEnter += new System.EventHandler(this.pb_TabType_Slider_MouseEnter);
            this.pb_TabType_Rod.MouseLeave += new System.EventHandler(this.pb_TabType_Slider_MouseLeave);
            this.pb_TabType_Rod.MouseMove += new MouseEventHandler(MouseMove_PathParent);
            this.pb_TabType_Rod.MouseUp += new MouseEventHandler(MouseUp_PathParent);
            // 
            // lblOriginTable
            // 
            this.lblOriginTable.AutoSize = true;
            this.lblOriginTable.BackColor = System.Drawing.Color.White;
            this.lblOriginTable.ForeColor = System.Drawing.Color.Black;
            this.lblOriginTable.Location = new System.Drawing.Point(331, 160);
            this.lblOriginTable.Name = "lblOriginTable";
            this.lblOriginTable.Size = new System.Drawing.Size(123, 18);
            this.lblOriginTable.TabIndex = 19;
            this.lblOriginTable.Text = "0.00[mm] (原点)";
            // 
            // lblStrokeTable
            // 
            this.lblStrokeTable.AutoSize = true;
            this.lblStrokeTable.BackColor = System.Drawing.Color.White;
            this.lblStrokeTable.ForeColor = System.Drawing.Color.Black;
            this.lblStrokeTable.Location = new System.Drawing.Point(541, 160);
            this.lblStrokeTable.Name = "lblStrokeTable";
            this.lblStrokeTable.Size = new System.Drawing.Size(96, 18);
            this.lblStrokeTable.TabIndex = 20;
            this.lblStrokeTable.Text = "400.00[mm]";
            // 
            // lblActionModeTable
            // 
            this.lblActionModeTable.AutoSize = true;
            this.lblActionModeTable.BackColor = System.Drawing.Color.Transparent;
            this.lblActionModeTable.Location = new System.Drawing.Point(12, 40);
            this.lblActionModeTable.Name = "lblActionModeTable";
            this.lblActionModeTable.Size = new System.Drawing.Size(87, 18);
            this.lblActionModeTable.TabIndex = 29;
            this.lblActionModeTable.Text = "動作Mode：";
            // 
            // cmbActionModeTable
            // 
            this.cmbActionModeTable.AutoCompleteCustomSource.AddRange(new string[] {
            "位置決め",
            "押付け"});
            this.cmbActionModeTable.BorderColor = System.Drawing.Color.Black;
            this.cmbActionModeTable.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbActionModeTable.BorderWidth = 1;
            this.cmbActionModeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionModeTable.FormattingEnabled = true;
            this.cmbActionModeTable.Items.AddRange(new object[] {
            "位置決め",
            "押し付け"});
            this.cmbActionModeTable.Location = new System.Drawing.Point(104, 37);
            this.cmbActionModeTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbActionModeTable.Name = "cmbActionModeTable";
            this.cmbActionModeTable.Size = new System.Drawing.Size(120, 25);
            this.cmbActionModeTable.TabIndex = 12;
            this.cmbActionModeTable.SelectedIndexChanged += new System.EventHandler(this.cmbActionMode_SelectedIndexChanged);
            this.cmbActionModeTable.Enter += new System.EventHandler(this.setGuide);
            this.cmbActionModeTable.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // lblTimeTable
            // 
            this.lblTimeTable.AutoSize = true;
            this.lblTimeTable.BackColor = System.Drawing.Color.White;
            this.lblTimeTable.Location = new System.Drawing.Point(792, 137);
            this.lblTimeTable.Name = "lblTimeTable";
            this.lblTimeTable.Size = new System.Drawing.Size(36, 18);
            this.lblTimeTable.TabIndex = 25;
            this.lblTimeTable.Text = "時間";
            // 
            // lblSpeedTable
            // 
            this.lblSpeedTable.AutoSize = true;
            this.lblSpeedTable.BackColor = System.Drawing.Color.White;
            this.lblSpeedTable.Location = new System.Drawing.Point(248, 37);
            this.lblSpeedTable.Name = "lblSpeedTable";
            this.lblSpeedTable.Size = new System.Drawing.Size(36, 18);
            this.lblSpeedTable.TabIndex = 24;
            this.lblSpeedTable.Text = "速度";
            // 
            // gbSpeedTable
            // 
            this.gbSpeedTable.BackColor = System.Drawing.Color.White;
            this.gbSpeedTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbSpeedTable.Controls.Add(this.lblSpeed2Table);
            this.gbSpeedTable.Controls.Add(this.pnltxtSpeedTable);
            this.gbSpeedTable.ForeColor = System.Drawing.Color.Black;
            this.gbSpeedTable.Location = new System.Drawing.Point(438, 131);
            this.gbSpeedTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedTable.Name = "gbSpeedTable";
            this.gbSpeedTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedTable.Size = new System.Drawing.Size(160, 50);
            this.gbSpeedTable.TabIndex = 33;
            this.gbSpeedTable.TabStop = false;
            this.gbSpeedTable.Text = "速度";
            // 
            // lblSpeed2Table
            // 
            this.lblSpeed2Table.AutoSize = true;
            this.lblSpeed2Table.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed2Table.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSpeed2Table.Location = new System.Drawing.Point(80, 19);
            this.lblSpeed2Table.Name = "lblSpeed2Table";
            this.lblSpeed2Table.Size = new System.Drawing.Size(60, 18);
            this.lblSpeed2Table.TabIndex = 15;
            this.lblSpeed2Table.Text = "[mm/s]";
            // 
            // pnltxtSpeedTable
            // 
            this.pnltxtSpeedTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtSpeedTable.Controls.Add(this.txtSpeedTable);
            this.pnltxtSpeedTable.Location = new System.Drawing.Point(6, 19);
            this.pnltxtSpeedTable.Name = "pnltxtSpeedTable";
            this.pnltxtSpeedTable.Size = new System.Drawing.Size(70, 24);
            this.pnltxtSpeedTable.TabIndex = 33;
            // 
            // txtSpeedTable
            // 
            this.txtSpeedTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpeedTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSpeedTable.Location = new System.Drawing.Point(1, 1);
            this.txtSpeedTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpeedTable.Name = "txtSpeedTable";
            this.txtSpeedTable.Size = new System.Drawing.Size(70, 17);
            this.txtSpeedTable.TabIndex = 33;
            this.txtSpeedTable.Text = "850.00";
            this.txtSpeedTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpeedTable.Enter += new System.EventHandler(this.setGuide);
            this.txtSpeedTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtSpeedTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpeedTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtSpeedTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpeed_Validating);
            // 
            // gbDecceleTable
            // 
            this.gbDecceleTable.BackColor = System.Drawing.Color.White;
            this.gbDecceleTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbDecceleTable.Controls.Add(this.lblDecceleTable);
            this.gbDecceleTable.Controls.Add(this.pnltxtDecceleTable);
            this.gbDecceleTable.ForeColor = System.Drawing.Color.Black;
            this.gbDecceleTable.Location = new System.Drawing.Point(654, 131);
            this.gbDecceleTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleTable.Name = "gbDecceleTable";
            this.gbDecceleTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleTable.Size = new System.Drawing.Size(96, 50);
            this.gbDecceleTable.TabIndex = 34;
            this.gbDecceleTable.TabStop = false;
            this.gbDecceleTable.Text = "減速度";
            // 
            // lblDecceleTable
            // 
            this.lblDecceleTable.AutoSize = true;
            this.lblDecceleTable.BackColor = System.Drawing.Color.Transparent;
            this.lblDecceleTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDecceleTable.Location = new System.Drawing.Point(58, 19);
            this.lblDecceleTable.Name = "lblDecceleTable";
            this.lblDecceleTable.Size = new System.Drawing.Size(30, 18);
            this.lblDecceleTable.TabIndex = 15;
            this.lblDecceleTable.Text = "[G]";
            // 
            // pnltxtDecceleTable
            // 
            this.pnltxtDecceleTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtDecceleTable.Controls.Add(this.txtDecceleTable);
            this.pnltxtDecceleTable.Location = new System.Drawing.Point(4, 19);
            this.pnltxtDecceleTable.Name = "pnltxtDecceleTable";
            this.pnltxtDecceleTable.Size = new System.Drawing.Size(48, 24);
            this.pnltxtDecceleTable.TabIndex = 34;
            // 
            // txtDecceleTable
            // 
            this.txtDecceleTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecceleTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDecceleTable.Location = new System.Drawing.Point(1, 1);
            this.txtDecceleTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecceleTable.Name = "txtDecceleTable";
            this.txtDecceleTable.Size = new System.Drawing.Size(48, 17);
            this.txtDecceleTable.TabIndex = 34;
            this.txtDecceleTable.Text = "0.3";
            this.txtDecceleTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecceleTable.Enter += new System.EventHandler(this.setGuide);
            this.txtDecceleTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDecceleTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDecceleTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtDecceleTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeccele_Validating);
            // 
            // gbAcceleTable
            // 
            this.gbAcceleTable.BackColor = System.Drawing.Color.White;
            this.gbAcceleTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbAcceleTable.Controls.Add(this.lblAcceleTable);
            this.gbAcceleTable.Controls.Add(this.pnltxtAcceleTable);
            this.gbAcceleTable.ForeColor = System.Drawing.Color.Black;
            this.gbAcceleTable.Location = new System.Drawing.Point(324, 131);
            this.gbAcceleTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleTable.Name = "gbAcceleTable";
            this.gbAcceleTable.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleTable.Size = new System.Drawing.Size(96, 50);
            this.gbAcceleTable.TabIndex = 32;
            this.gbAcceleTable.TabStop = false;
            this.gbAcceleTable.Text = "加速度";
            // 
            // lblAcceleTable
            // 
            this.lblAcceleTable.AutoSize = true;
            this.lblAcceleTable.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceleTable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAcceleTable.Location = new System.Drawing.Point(58, 20);
            this.lblAcceleTable.Name = "lblAcceleTable";
            this.lblAcceleTable.Size = new System.Drawing.Size(30, 18);
            this.lblAcceleTable.TabIndex = 32;
            this.lblAcceleTable.Text = "[G]";
            // 
            // pnltxtAcceleTable
            // 
            this.pnltxtAcceleTable.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtAcceleTable.Controls.Add(this.txtAcceleTable);
            this.pnltxtAcceleTable.Location = new System.Drawing.Point(6, 19);
            this.pnltxtAcceleTable.Name = "pnltxtAcceleTable";
            this.pnltxtAcceleTable.Size = new System.Drawing.Size(48, 24);
            this.pnltxtAcceleTable.TabIndex = 32;
            // 
            // txtAcceleTable
            // 
            this.txtAcceleTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcceleTable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAcceleTable.Location = new System.Drawing.Point(1, 1);
            this.txtAcceleTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcceleTable.Name = "txtAcceleTable";
            this.txtAcceleTable.Size = new System.Drawing.Size(48, 17);
            this.txtAcceleTable.TabIndex = 32;
            this.txtAcceleTable.Text = "0.3";
            this.txtAcceleTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleTable.Enter += new System.EventHandler(this.setGuide);
            this.txtAcceleTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtAcceleTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtAcceleTable.Leave += new System.EventHandler(this.setFormGuide);
            this.txtAcceleTable.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccele_Validating);
            // 
            // cmbAcceleModeTable
            // 
            this.cmbAcceleModeTable.AutoCompleteCustomSource.AddRange(new string[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeTable.BorderColor = System.Drawing.Color.Black;
            this.cmbAcceleModeTable.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbAcceleModeTable.BorderWidth = 1;
            this.cmbAcceleModeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcceleModeTable.FormattingEnabled = true;
            this.cmbAcceleModeTable.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeTable.Location = new System.Drawing.Point(750, 13);
            this.cmbAcceleModeTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAcceleModeTable.Name = "cmbAcceleModeTable";
            this.cmbAcceleModeTable.Size = new System.Drawing.Size(121, 25);
            this.cmbAcceleModeTable.TabIndex = 31;
            this.cmbAcceleModeTable.SelectedIndexChanged += new System.EventHandler(this.cmbAcceleMode_SelectedIndexChanged);
            this.cmbAcceleModeTable.Enter += new System.EventHandler(this.setGuide);
            this.cmbAcceleModeTable.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // pbChartTable
            // 
            this.pbChartTable.BackColor = System.Drawing.Color.White;
            this.pbChartTable.Location = new System.Drawing.Point(240, 10);
            this.pbChartTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbChartTable.Name = "pbChartTable";
            this.pbChartTable.Size = new System.Drawing.Size(680, 176);
            this.pbChartTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChartTable.TabIndex = 2;
            this.pbChartTable.TabStop = false;
            this.pbChartTable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseDown);
            this.pbChartTable.MouseLeave += new System.EventHandler(this.pbChart_MouseLeave);
            this.pbChartTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseMove);
            this.pbChartTable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbChart_MouseUp);
            // 
            // tabArm
            // 
            this.tabArm.CausesValidation = false;
            this.tabArm.Controls.Add(this.pnlArm);
            this.tabArm.Location = new System.Drawing.Point(4, 29);
            this.tabArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabArm.Name = "tabArm";
            this.tabArm.Size = new System.Drawing.Size(1093, 446);
            this.tabArm.TabIndex = 6;
            this.tabArm.Text = "Pos005";
            this.tabArm.UseVisualStyleBackColor = true;
            // 
            // pnlArm
            // 
            this.pnlArm.BackColor = Color.FromArgb(215, 228, 242);
            this.pnlArm.Controls.Add(this.lblCommentArm);
            this.pnlArm.Controls.Add(this.pnltxtPosNoArm);
            this.pnlArm.Controls.Add(this.pnltxtCommentArm);
            this.pnlArm.Controls.Add(this.pnlAbridgmentArm);
            this.pnlArm.Controls.Add(this.lblPosArm);
            this.pnlArm.Controls.Add(this.lblActionModeArm);
            this.pnlArm.Controls.Add(this.cmbActionModeArm);
            this.pnlArm.Controls.Add(this.lblTimeArm);
            this.pnlArm.Controls.Add(this.lblSpeedArm);
            this.pnlArm.Controls.Add(this.gbSpeedArm);
            this.pnlArm.Controls.Add(this.gbDecceleArm);
            this.pnlArm.Controls.Add(this.gbAcceleArm);
            this.pnlArm.Controls.Add(this.cmbAcceleModeArm);
            this.pnlArm.Controls.Add(this.pbChartArm);
            this.pnlArm.Controls.Add(this.pnlPbArm);
            this.pnlArm.Location = new System.Drawing.Point(0, 0);
            this.pnlArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlArm.Name = "pnlArm";
            this.pnlArm.Size = new System.Drawing.Size(1078, 419);
            this.pnlArm.TabIndex = 4;
            // 
            // lblCommentArm
            // 
            this.lblCommentArm.AutoSize = true;
            this.lblCommentArm.BackColor = System.Drawing.Color.Transparent;
            this.lblCommentArm.Location = new System.Drawing.Point(12, 81);
            this.lblCommentArm.Name = "lblCommentArm";
            this.lblCommentArm.Size = new System.Drawing.Size(62, 18);
            this.lblCommentArm.TabIndex = 74;
            this.lblCommentArm.Text = "コメント：";
            // 
            // pnltxtPosNoArm
            // 
            this.pnltxtPosNoArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosNoArm.Controls.Add(this.txtPosNoArm);
            this.pnltxtPosNoArm.Location = new System.Drawing.Point(104, 10);
            this.pnltxtPosNoArm.Name = "pnltxtPosNoArm";
            this.pnltxtPosNoArm.Size = new System.Drawing.Size(25, 24);
            this.pnltxtPosNoArm.TabIndex = 11;
            // 
            // txtPosNoArm
            // 
            this.txtPosNoArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosNoArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosNoArm.Location = new System.Drawing.Point(1, 1);
            this.txtPosNoArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosNoArm.MaxLength = 2;
            this.txtPosNoArm.Name = "txtPosNoArm";
            this.txtPosNoArm.Size = new System.Drawing.Size(25, 17);
            this.txtPosNoArm.TabIndex = 11;
            this.txtPosNoArm.Text = "05";
            this.txtPosNoArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosNoArm.Enter += new System.EventHandler(this.setGuide);
            this.txtPosNoArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosNoArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPosNoArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPosNoArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtPosNo_Validating);
            // 
            // pnltxtCommentArm
            // 
            this.pnltxtCommentArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtCommentArm.Controls.Add(this.txtCommentArm);
            this.pnltxtCommentArm.Location = new System.Drawing.Point(104, 81);
            this.pnltxtCommentArm.Name = "pnltxtCommentArm";
            this.pnltxtCommentArm.Size = new System.Drawing.Size(120, 150);
            this.pnltxtCommentArm.TabIndex = 21;
            // 
            // txtCommentArm
            // 
            this.txtCommentArm.BorderStyle = BorderStyle.None;
            this.txtCommentArm.Location = new System.Drawing.Point(1, 1);
            this.txtCommentArm.Margin = new Padding(3, 4, 3, 4);
            this.txtCommentArm.MaxLength = 100;
            this.txtCommentArm.Multiline = true;
            this.txtCommentArm.Name = "txtCommentArm";
            this.txtCommentArm.Size = new System.Drawing.Size(118, 148);
            this.txtCommentArm.TabIndex = 22;
            this.txtCommentArm.Text = "アームタイプテスト";
            this.txtCommentArm.Enter += new System.EventHandler(this.setGuide);
            this.txtCommentArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtCommentArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Comment_KeyPress);
            this.txtCommentArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtCommentArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // pnlAbridgmentArm
            // 
            this.pnlAbridgmentArm.BackColor = System.Drawing.Color.White;
            this.pnlAbridgmentArm.Controls.Add(this.pbAbridgmentRArm);
            this.pnlAbridgmentArm.Controls.Add(this.pbAbridgmentLArm);
            this.pnlAbridgmentArm.Location = new System.Drawing.Point(616, 29);
            this.pnlAbridgmentArm.Name = "pnlAbridgmentArm";
            this.pnlAbridgmentArm.Size = new System.Drawing.Size(12, 132);
            this.pnlAbridgmentArm.TabIndex = 37;
            // 
            // pbAbridgmentRArm
            // 
            this.pbAbridgmentRArm.Location = new System.Drawing.Point(8, 0);
            this.pbAbridgmentRArm.Name = "pbAbridgmentRArm";
            this.pbAbridgmentRArm.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentRArm.TabIndex = 35;
            this.pbAbridgmentRArm.TabStop = false;
            // 
            // pbAbridgmentLArm
            // 
            this.pbAbridgmentLArm.Location = new System.Drawing.Point(0, 0);
            this.pbAbridgmentLArm.Name = "pbAbridgmentLArm";
            this.pbAbridgmentLArm.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentLArm.TabIndex = 34;
            this.pbAbridgmentLArm.TabStop = false;
            // 
            // lblPosArm
            // 
            this.lblPosArm.AutoSize = true;
            this.lblPosArm.BackColor = System.Drawing.Color.Transparent;
            this.lblPosArm.Location = new System.Drawing.Point(12, 12);
            this.lblPosArm.Name = "lblPosArm";
            this.lblPosArm.Size = new System.Drawing.Size(75, 18);
            this.lblPosArm.TabIndex = 36;
            this.lblPosArm.Text = "Position：";
            // 
            // lblActionModeArm
            // 
            this.lblActionModeArm.AutoSize = true;
            this.lblActionModeArm.BackColor = System.Drawing.Color.Transparent;
            this.lblActionModeArm.Location = new System.Drawing.Point(12, 40);
            this.lblActionModeArm.Name = "lblActionModeArm";
            this.lblActionModeArm.Size = new System.Drawing.Size(87, 18);
            this.lblActionModeArm.TabIndex = 29;
            this.lblActionModeArm.Text = "動作Mode：";
            // 
            // cmbActionModeArm
            // 
            this.cmbActionModeArm.AutoCompleteCustomSource.AddRange(new string[] {
            "位置決め",
            "押付け"});
            this.cmbActionModeArm.BorderColor = System.Drawing.Color.Black;
            this.cmbActionModeArm.BorderStyle = ButtonBorderStyle.None;
            this.cmbActionModeArm.BorderWidth = 1;
            this.cmbActionModeArm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActionModeArm.FormattingEnabled = true;
            this.cmbActionModeArm.Items.AddRange(new object[] {
            "位置決め",
            "押し付け"});
            this.cmbActionModeArm.Location = new System.Drawing.Point(104, 37);
            this.cmbActionModeArm.Margin = new Padding(3, 4, 3, 4);
            this.cmbActionModeArm.Name = "cmbActionModeArm";
            this.cmbActionModeArm.Size = new System.Drawing.Size(120, 25);
            this.cmbActionModeArm.TabIndex = 12;
            this.cmbActionModeArm.SelectedIndexChanged += new System.EventHandler(this.cmbActionMode_SelectedIndexChanged);
            this.cmbActionModeArm.Enter += new System.EventHandler(this.setGuide);
            this.cmbActionModeArm.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // lblTimeArm
            // 
            this.lblTimeArm.AutoSize = true;
            this.lblTimeArm.BackColor = System.Drawing.Color.White;
            this.lblTimeArm.Location = new System.Drawing.Point(792, 137);
            this.lblTimeArm.Name = "lblTimeArm";
            this.lblTimeArm.Size = new System.Drawing.Size(36, 18);
            this.lblTimeArm.TabIndex = 25;
            this.lblTimeArm.Text = "時間";
            // 
            // lblSpeedArm
            // 
            this.lblSpeedArm.AutoSize = true;
            this.lblSpeedArm.BackColor = System.Drawing.Color.White;
            this.lblSpeedArm.Location = new System.Drawing.Point(248, 37);
            this.lblSpeedArm.Name = "lblSpeedArm";
            this.lblSpeedArm.Size = new System.Drawing.Size(36, 18);
            this.lblSpeedArm.TabIndex = 24;
            this.lblSpeedArm.Text = "速度";
            // 
            // gbSpeedArm
            // 
            this.gbSpeedArm.BackColor = System.Drawing.Color.White;
            this.gbSpeedArm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbSpeedArm.Controls.Add(this.lblSpeed2Arm);
            this.gbSpeedArm.Controls.Add(this.pnltxtSpeedArm);
            this.gbSpeedArm.ForeColor = System.Drawing.Color.Black;
            this.gbSpeedArm.Location = new System.Drawing.Point(435, 131);
            this.gbSpeedArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedArm.Name = "gbSpeedArm";
            this.gbSpeedArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedArm.Size = new System.Drawing.Size(160, 50);
            this.gbSpeedArm.TabIndex = 33;
            this.gbSpeedArm.TabStop = false;
            this.gbSpeedArm.Text = "速度";
            // 
            // lblSpeed2Arm
            // 
            this.lblSpeed2Arm.AutoSize = true;
            this.lblSpeed2Arm.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed2Arm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSpeed2Arm.Location = new System.Drawing.Point(80, 19);
            this.lblSpeed2Arm.Name = "lblSpeed2Arm";
            this.lblSpeed2Arm.Size = new System.Drawing.Size(60, 18);
            this.lblSpeed2Arm.TabIndex = 15;
            this.lblSpeed2Arm.Text = "[mm/s]";
            // 
            // pnltxtSpeedArm
            // 
            this.pnltxtSpeedArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtSpeedArm.Controls.Add(this.txtSpeedArm);
            this.pnltxtSpeedArm.Location = new System.Drawing.Point(6, 18);
            this.pnltxtSpeedArm.Name = "pnltxtSpeedArm";
            this.pnltxtSpeedArm.Size = new System.Drawing.Size(70, 24);
            this.pnltxtSpeedArm.TabIndex = 33;
            // 
            // txtSpeedArm
            // 
            this.txtSpeedArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpeedArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSpeedArm.Location = new System.Drawing.Point(1, 1);
            this.txtSpeedArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpeedArm.Name = "txtSpeedArm";
            this.txtSpeedArm.Size = new System.Drawing.Size(70, 17);
            this.txtSpeedArm.TabIndex = 33;
            this.txtSpeedArm.Text = "850.00";
            this.txtSpeedArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpeedArm.Enter += new System.EventHandler(this.setGuide);
            this.txtSpeedArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtSpeedArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpeedArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtSpeedArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpeed_Validating);
            // 
            // gbDecceleArm
            // 
            this.gbDecceleArm.BackColor = System.Drawing.Color.White;
            this.gbDecceleArm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbDecceleArm.Controls.Add(this.lblDecceleArm);
            this.gbDecceleArm.Controls.Add(this.pnltxtDecceleArm);
            this.gbDecceleArm.ForeColor = System.Drawing.Color.Black;
            this.gbDecceleArm.Location = new System.Drawing.Point(654, 131);
            this.gbDecceleArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleArm.Name = "gbDecceleArm";
            this.gbDecceleArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleArm.Size = new System.Drawing.Size(96, 50);
            this.gbDecceleArm.TabIndex = 34;
            this.gbDecceleArm.TabStop = false;
            this.gbDecceleArm.Text = "減速度";
            // 
            // lblDecceleArm
            // 
            this.lblDecceleArm.AutoSize = true;
            this.lblDecceleArm.BackColor = System.Drawing.Color.Transparent;
            this.lblDecceleArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDecceleArm.Location = new System.Drawing.Point(55, 17);
            this.lblDecceleArm.Name = "lblDecceleArm";
            this.lblDecceleArm.Size = new System.Drawing.Size(30, 18);
            this.lblDecceleArm.TabIndex = 15;
            this.lblDecceleArm.Text = "[G]";
            // 
            // pnltxtDecceleArm
            // 
            this.pnltxtDecceleArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtDecceleArm.Controls.Add(this.txtDecceleArm);
            this.pnltxtDecceleArm.Location = new System.Drawing.Point(6, 17);
            this.pnltxtDecceleArm.Name = "pnltxtDecceleArm";
            this.pnltxtDecceleArm.Size = new System.Drawing.Size(48, 24);
            this.pnltxtDecceleArm.TabIndex = 34;
            // 
            // txtDecceleArm
            // 
            this.txtDecceleArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecceleArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDecceleArm.Location = new System.Drawing.Point(1, 1);
            this.txtDecceleArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecceleArm.Name = "txtDecceleArm";
            this.txtDecceleArm.Size = new System.Drawing.Size(48, 17);
            this.txtDecceleArm.TabIndex = 34;
            this.txtDecceleArm.Text = "0.3";
            this.txtDecceleArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecceleArm.Enter += new System.EventHandler(this.setGuide);
            this.txtDecceleArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDecceleArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDecceleArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtDecceleArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeccele_Validating);
            // 
            // gbAcceleArm
            // 
            this.gbAcceleArm.BackColor = System.Drawing.Color.White;
            this.gbAcceleArm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbAcceleArm.Controls.Add(this.lblAcceleArm);
            this.gbAcceleArm.Controls.Add(this.pnltxtAcceleArm);
            this.gbAcceleArm.ForeColor = System.Drawing.Color.Black;
            this.gbAcceleArm.Location = new System.Drawing.Point(324, 131);
            this.gbAcceleArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleArm.Name = "gbAcceleArm";
            this.gbAcceleArm.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAcceleArm.Size = new System.Drawing.Size(96, 50);
            this.gbAcceleArm.TabIndex = 32;
            this.gbAcceleArm.TabStop = false;
            this.gbAcceleArm.Text = "加速度";
            // 
            // lblAcceleArm
            // 
            this.lblAcceleArm.AutoSize = true;
            this.lblAcceleArm.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceleArm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAcceleArm.Location = new System.Drawing.Point(55, 18);
            this.lblAcceleArm.Name = "lblAcceleArm";
            this.lblAcceleArm.Size = new System.Drawing.Size(30, 18);
            this.lblAcceleArm.TabIndex = 32;
            this.lblAcceleArm.Text = "[G]";
            // 
            // pnltxtAcceleArm
            // 
            this.pnltxtAcceleArm.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtAcceleArm.Controls.Add(this.txtAcceleArm);
            this.pnltxtAcceleArm.Location = new System.Drawing.Point(6, 18);
            this.pnltxtAcceleArm.Name = "pnltxtAcceleArm";
            this.pnltxtAcceleArm.Size = new System.Drawing.Size(48, 24);
            this.pnltxtAcceleArm.TabIndex = 32;
            // 
            // txtAcceleArm
            // 
            this.txtAcceleArm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcceleArm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAcceleArm.Location = new System.Drawing.Point(1, 1);
            this.txtAcceleArm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcceleArm.Name = "txtAcceleArm";
            this.txtAcceleArm.Size = new System.Drawing.Size(48, 17);
            this.txtAcceleArm.TabIndex = 32;
            this.txtAcceleArm.Text = "0.3";
            this.txtAcceleArm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleArm.Enter += new System.EventHandler(this.setGuide);
            this.txtAcceleArm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtAcceleArm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtAcceleArm.Leave += new System.EventHandler(this.setFormGuide);
            this.txtAcceleArm.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccele_Validating);
            // 
            // cmbAcceleModeArm
            // 
            this.cmbAcceleModeArm.AutoCompleteCustomSource.AddRange(new string[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeArm.BorderColor = System.Drawing.Color.Black;
            this.cmbAcceleModeArm.BorderStyle = ButtonBorderStyle.None;
            this.cmbAcceleModeArm.BorderWidth = 1;
            this.cmbAcceleModeArm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAcceleModeArm.FormattingEnabled = true;
            this.cmbAcceleModeArm.Items.AddRange(new object[] {
            "台形",
            "S字",
            "一次遅れ"});
            this.cmbAcceleModeArm.Location = new System.Drawing.Point(750, 13);
            this.cmbAcceleModeArm.Margin = new Padding(3, 4, 3, 4);
            this.cmbAcceleModeArm.Name = "cmbAcceleModeArm";
            this.cmbAcceleModeArm.Size = new System.Drawing.Size(121, 25);
            this.cmbAcceleModeArm.TabIndex = 31;
            this.cmbAcceleModeArm.SelectedIndexChanged += new System.EventHandler(this.cmbAcceleMode_SelectedIndexChanged);
        }
    }
}
