using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using calculatorDLL;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting
    {
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmsConstitutionUnit = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddPC1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddPC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddPCFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddAC1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddAC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddDC1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddDC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ClerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lblDispStyle = new System.Windows.Forms.Label();
			this.pnlButton = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.pnlTreeViewArea = new System.Windows.Forms.Panel();
			this.pnl_treConfiguration = new System.Windows.Forms.Panel();
			this.treConfiguration = new System.Windows.Forms.TreeView();
			this.pnl_pnlDispStyle = new System.Windows.Forms.Panel();
			this.pnlDispStyle = new System.Windows.Forms.Panel();
			this.btnDispChange = new System.Windows.Forms.Button();
			this.cmsControler = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pnlOuterPanel = new System.Windows.Forms.Panel();
			this.tabOutTab = new calculatorUI.common.VisualTabControl();
			this.tabController = new System.Windows.Forms.TabPage();
			this.pnlController = new System.Windows.Forms.Panel();
			this.btnAxisAllocationCollective = new System.Windows.Forms.Button();
			this.tabControllerAxis = new calculatorUI.common.VisualTabControl();
			this.tabControllerAxisTmp = new System.Windows.Forms.TabPage();
			this.gpxConstitutionUnit = new calculatorUI.common.VisualGroupBox();
			this.lblUnitType = new System.Windows.Forms.Label();
			this.btnScPaletteUnit = new System.Windows.Forms.Button();
			this.btnDc2PaletteUnit = new System.Windows.Forms.Button();
			this.btnDc1PaletteUnit = new System.Windows.Forms.Button();
			this.btnAc2PaletteUnit = new System.Windows.Forms.Button();
			this.btnAc1PaletteUnit = new System.Windows.Forms.Button();
			this.btnPcfPaletteUnit = new System.Windows.Forms.Button();
			this.btnPc2PaletteUnit = new System.Windows.Forms.Button();
			this.btnPc1PaletteUnit = new System.Windows.Forms.Button();
			this.pctboxBorderPaletteUnit = new System.Windows.Forms.PictureBox();
			this.pctboxTmUnit = new System.Windows.Forms.PictureBox();
			this.pnlBorderCells = new System.Windows.Forms.Panel();
			this.pnlCells17 = new System.Windows.Forms.Panel();
			this.pnlCells16 = new System.Windows.Forms.Panel();
			this.pnlCells15 = new System.Windows.Forms.Panel();
			this.pnlCells14 = new System.Windows.Forms.Panel();
			this.pnlCells13 = new System.Windows.Forms.Panel();
			this.pnlCells12 = new System.Windows.Forms.Panel();
			this.pnlCells11 = new System.Windows.Forms.Panel();
			this.pnlCells10 = new System.Windows.Forms.Panel();
			this.pnlCells09 = new System.Windows.Forms.Panel();
			this.pnlCells08 = new System.Windows.Forms.Panel();
			this.pnlCells07 = new System.Windows.Forms.Panel();
			this.pnlCells05 = new System.Windows.Forms.Panel();
			this.pnlCells03 = new System.Windows.Forms.Panel();
			this.pnlCells06 = new System.Windows.Forms.Panel();
			this.pnlCells04 = new System.Windows.Forms.Panel();
			this.pnlCells02 = new System.Windows.Forms.Panel();
			this.pnlCells01 = new System.Windows.Forms.Panel();
			this.pctboxGwUnit = new System.Windows.Forms.PictureBox();
			this.lblGwUnit = new System.Windows.Forms.Label();
			this.LstConnectingAxisBK = new System.Windows.Forms.ListBox();
			this.txtController = new System.Windows.Forms.TextBox();
			this.grpControllerInfo = new calculatorUI.common.VisualGroupBox();
			this.pnlBorderNameCtrl = new System.Windows.Forms.Panel();
			this.txtNameCtrl = new System.Windows.Forms.RichTextBox();
			this.lblNameCtrl = new System.Windows.Forms.Label();
			this.lblIOType = new System.Windows.Forms.Label();
			this.cmbIOType = new calculatorUI.common.VisualComboBox();
			this.grpControllerType = new calculatorUI.common.VisualGroupBox();
			this.lblPowerSupplyVoltage = new System.Windows.Forms.Label();
			this.cmbPowerSupplyVoltage = new calculatorUI.common.VisualComboBox();
			this.lblHyphenD = new System.Windows.Forms.Label();
			this.lblControllerType = new System.Windows.Forms.Label();
			this.lblControllerSeries = new System.Windows.Forms.Label();
			this.lblHyphenC = new System.Windows.Forms.Label();
			this.cmbControllerType = new calculatorUI.common.VisualComboBox();
			this.cmbControllerSeries = new calculatorUI.common.VisualComboBox();
			this.grpAxisAllocation = new calculatorUI.common.VisualGroupBox();
			this.LstConnectingAxis = new System.Windows.Forms.ListBox();
			this.cmbConnectingAxis = new calculatorUI.common.VisualComboBox();
			this.lblConnectingAxes = new System.Windows.Forms.Label();
			this.lbl_ControllerInfo = new System.Windows.Forms.Label();
			this.tabPageActuator = new System.Windows.Forms.TabPage();
			this.pnlActuator = new System.Windows.Forms.Panel();
			this.btnSettingAxis = new System.Windows.Forms.Button();
			this.lblActuatorInfo = new System.Windows.Forms.Label();
			this.tabActuatorAxis = new calculatorUI.common.VisualTabControl();
			this.tabActuatorAxisTmp = new System.Windows.Forms.TabPage();
			this.grpActuatorInfo = new calculatorUI.common.VisualGroupBox();
			this.pnltxtActuator = new System.Windows.Forms.Panel();
			this.txtActuator = new System.Windows.Forms.RichTextBox();
			this.cmbAccelerationDeceleration = new calculatorUI.common.VisualComboBox();
			this.lblAccelerationDeceleration = new System.Windows.Forms.Label();
			this.lblBoost = new System.Windows.Forms.Label();
			this.cmbBoost = new calculatorUI.common.VisualComboBox();
			this.lblActuatorName = new System.Windows.Forms.Label();
			this.cmbBrake = new calculatorUI.common.VisualComboBox();
			this.lblBrake = new System.Windows.Forms.Label();
			this.cmbPostural = new calculatorUI.common.VisualComboBox();
			this.lblPostural = new System.Windows.Forms.Label();
			this.grpActuatorType = new calculatorUI.common.VisualGroupBox();
			this.btnAnotherAxis = new System.Windows.Forms.Button();
			this.btnTextInput = new System.Windows.Forms.Button();
			this.lblMotorType = new System.Windows.Forms.Label();
			this.cmbMotorType = new calculatorUI.common.VisualComboBox();
			this.lblStroke = new System.Windows.Forms.Label();
			this.lblLead = new System.Windows.Forms.Label();
			this.lblMotor = new System.Windows.Forms.Label();
			this.lblEncoder = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.lblSeries = new System.Windows.Forms.Label();
			this.lblHyphen5 = new System.Windows.Forms.Label();
			this.lblHyphen4 = new System.Windows.Forms.Label();
			this.lblHyphen3 = new System.Windows.Forms.Label();
			this.lblHyphen2 = new System.Windows.Forms.Label();
			this.lblHyphen1 = new System.Windows.Forms.Label();
			this.cmbStroke = new calculatorUI.common.VisualComboBox();
			this.cmbLead = new calculatorUI.common.VisualComboBox();
			this.cmbMotor = new calculatorUI.common.VisualComboBox();
			this.cmbEncoder = new calculatorUI.common.VisualComboBox();
			this.cmbType = new calculatorUI.common.VisualComboBox();
			this.cmbSeries = new calculatorUI.common.VisualComboBox();
			this.tabPageDetail = new System.Windows.Forms.TabPage();
			this.pnlDetailSetting = new System.Windows.Forms.Panel();
			this.tabDetailAxis = new calculatorUI.common.VisualTabControl();
			this.tabDetailAxisTmp = new System.Windows.Forms.TabPage();
			this.grpGainSetting = new calculatorUI.common.VisualGroupBox();
			this.pnltxtSShapeMotionRatio = new System.Windows.Forms.Panel();
			this.txtSShapeMotionRatio = new System.Windows.Forms.TextBox();
			this.pnltxtPositionFeedForwardGain = new System.Windows.Forms.Panel();
			this.txtPositionFeedForwardGain = new System.Windows.Forms.TextBox();
			this.pnltxtPositionGain = new System.Windows.Forms.Panel();
			this.txtPositionGain = new System.Windows.Forms.TextBox();
			this.pnltxtPrimaryFilterTimeConstant = new System.Windows.Forms.Panel();
			this.txtPrimaryFilterTimeConstant = new System.Windows.Forms.TextBox();
			this.lblPositionFeedForwardGainUnit = new System.Windows.Forms.Label();
			this.lblPositionGainUnit = new System.Windows.Forms.Label();
			this.lblPrimaryFilterTimeConstantUnit = new System.Windows.Forms.Label();
			this.lblSShapeMotionRatioUnit = new System.Windows.Forms.Label();
			this.lblSShapeMotionRatio = new System.Windows.Forms.Label();
			this.lblPositionFeedForwardGain = new System.Windows.Forms.Label();
			this.lblPrimaryFilterTimeConstant = new System.Windows.Forms.Label();
			this.lblPositionGain = new System.Windows.Forms.Label();
			this.grpAxisOperationSetting = new calculatorUI.common.VisualGroupBox();
			this.pnltxtPressingSpeed = new System.Windows.Forms.Panel();
			this.txtPressingSpeed = new System.Windows.Forms.TextBox();
			this.pnltxtServoOnDelayTimeAdjustment = new System.Windows.Forms.Panel();
			this.txtServoOnDelayTimeAdjustment = new System.Windows.Forms.TextBox();
			this.pnltxtStopCurrentLimit = new System.Windows.Forms.Panel();
			this.txtStopCurrentLimit = new System.Windows.Forms.TextBox();
			this.lblPressingSpeedUnit = new System.Windows.Forms.Label();
			this.pnltxtHomeReturnCurrentLimit = new System.Windows.Forms.Panel();
			this.txtHomeReturnCurrentLimit = new System.Windows.Forms.TextBox();
			this.lblServoOnDelayTimeAdjustmentUnit = new System.Windows.Forms.Label();
			this.lblServoOnDelayTimeAdjustment = new System.Windows.Forms.Label();
			this.lblOperationMethod = new System.Windows.Forms.Label();
			this.lblPressingSpeed = new System.Windows.Forms.Label();
			this.cmbOperationMethod = new calculatorUI.common.VisualComboBox();
			this.lblStopCurrentLimitUnit = new System.Windows.Forms.Label();
			this.lblStopCurrentLimit = new System.Windows.Forms.Label();
			this.lblHomeReturnCurrentLimitUnit = new System.Windows.Forms.Label();
			this.lblHomeType = new System.Windows.Forms.Label();
			this.cmbHomeType = new calculatorUI.common.VisualComboBox();
			this.lblHomeReturnCurrentLimit = new System.Windows.Forms.Label();
			this.lblCreep = new System.Windows.Forms.Label();
			this.cmbCreep = new calculatorUI.common.VisualComboBox();
			this.lblDetailSetting = new System.Windows.Forms.Label();
			this.tabPageOther = new System.Windows.Forms.TabPage();
			this.pnlOther = new System.Windows.Forms.Panel();
			this.pnlOtherTabFrame = new System.Windows.Forms.Panel();
			this.pnlOtherTab = new System.Windows.Forms.Panel();
			this.grpTP = new calculatorUI.common.VisualGroupBox();
			this.pnltxtUseNumber = new System.Windows.Forms.Panel();
			this.txtUseNumber = new System.Windows.Forms.TextBox();
			this.lblSimultaneousUseNumberUnit = new System.Windows.Forms.Label();
			this.lblSimultaneousUseNumber = new System.Windows.Forms.Label();
			this.lblOther = new System.Windows.Forms.Label();
			this.pnlTable = new System.Windows.Forms.Panel();
			this.tabBulk = new calculatorUI.common.VisualTabControl();
			this.tabPageTableAxis = new calculatorUI.form.CALF060_ConditionSetting.TabPage1();
			this.dgvActuator = new calculatorUI.common.VisualDataGridView();
			this.clmMotorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmHyphen1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmHyphen2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmEncoder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmHyphen3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmMotor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmHyphen4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmLead = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmHyphen5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmStroke = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmPosture = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmBrake = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmBoost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmHALA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPageTableController = new calculatorUI.form.CALF060_ConditionSetting.TabPage1();
			this.dgvController = new calculatorUI.common.VisualDataGridView();
			this.clmControllerSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmControllerHyphen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmControllerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmControllerHyphen2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmPowerSupplyVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmIOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chkStopSavingEnergy = new System.Windows.Forms.CheckBox();
			this.lblStopSavingEnergy = new System.Windows.Forms.Label();
			this.cmsConstitutionUnit.SuspendLayout();
			this.pnlButton.SuspendLayout();
			this.pnlTreeViewArea.SuspendLayout();
			this.pnl_treConfiguration.SuspendLayout();
			this.pnl_pnlDispStyle.SuspendLayout();
			this.pnlDispStyle.SuspendLayout();
			this.pnlOuterPanel.SuspendLayout();
			this.tabOutTab.SuspendLayout();
			this.tabController.SuspendLayout();
			this.pnlController.SuspendLayout();
			this.tabControllerAxis.SuspendLayout();
			this.tabControllerAxisTmp.SuspendLayout();
			this.gpxConstitutionUnit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctboxBorderPaletteUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctboxTmUnit)).BeginInit();
			this.pnlBorderCells.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctboxGwUnit)).BeginInit();
			this.pctboxGwUnit.SuspendLayout();
			this.grpControllerInfo.SuspendLayout();
			this.pnlBorderNameCtrl.SuspendLayout();
			this.grpControllerType.SuspendLayout();
			this.grpAxisAllocation.SuspendLayout();
			this.tabPageActuator.SuspendLayout();
			this.pnlActuator.SuspendLayout();
			this.tabActuatorAxis.SuspendLayout();
			this.tabActuatorAxisTmp.SuspendLayout();
			this.grpActuatorInfo.SuspendLayout();
			this.pnltxtActuator.SuspendLayout();
			this.grpActuatorType.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.pnlDetailSetting.SuspendLayout();
			this.tabDetailAxis.SuspendLayout();
			this.tabDetailAxisTmp.SuspendLayout();
			this.grpGainSetting.SuspendLayout();
			this.pnltxtSShapeMotionRatio.SuspendLayout();
			this.pnltxtPositionFeedForwardGain.SuspendLayout();
			this.pnltxtPositionGain.SuspendLayout();
			this.pnltxtPrimaryFilterTimeConstant.SuspendLayout();
			this.grpAxisOperationSetting.SuspendLayout();
			this.pnltxtPressingSpeed.SuspendLayout();
			this.pnltxtServoOnDelayTimeAdjustment.SuspendLayout();
			this.pnltxtStopCurrentLimit.SuspendLayout();
			this.pnltxtHomeReturnCurrentLimit.SuspendLayout();
			this.tabPageOther.SuspendLayout();
			this.pnlOther.SuspendLayout();
			this.pnlOtherTab.SuspendLayout();
			this.grpTP.SuspendLayout();
			this.pnltxtUseNumber.SuspendLayout();
			this.pnlTable.SuspendLayout();
			this.tabBulk.SuspendLayout();
			this.tabPageTableAxis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvActuator)).BeginInit();
			this.tabPageTableController.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvController)).BeginInit();
			this.SuspendLayout();
			// 
			// cmsConstitutionUnit
			// 
			this.cmsConstitutionUnit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripMenuItem,
            this.DeleteToolStripMenuItem1,
            this.ClerToolStripMenuItem});
			this.cmsConstitutionUnit.Name = "contextMenuStrip1";
			this.cmsConstitutionUnit.Size = new System.Drawing.Size(101, 70);
			this.cmsConstitutionUnit.Opening += new System.ComponentModel.CancelEventHandler(this.cmsConstitutionUnit_Opning);
			// 
			// AddToolStripMenuItem
			// 
			this.AddToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddPC1ToolStripMenuItem,
            this.AddPC2ToolStripMenuItem,
            this.AddPCFToolStripMenuItem,
            this.AddAC1ToolStripMenuItem,
            this.AddAC2ToolStripMenuItem,
            this.AddDC1ToolStripMenuItem,
            this.AddDC2ToolStripMenuItem});
			this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
			this.AddToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.AddToolStripMenuItem.Text = "追加";
			// 
			// AddPC1ToolStripMenuItem
			// 
			this.AddPC1ToolStripMenuItem.Name = "AddPC1ToolStripMenuItem";
			this.AddPC1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddPC1ToolStripMenuItem.Text = "追加：PC1";
			this.AddPC1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddPC1_Click);
			// 
			// AddPC2ToolStripMenuItem
			// 
			this.AddPC2ToolStripMenuItem.Name = "AddPC2ToolStripMenuItem";
			this.AddPC2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddPC2ToolStripMenuItem.Text = "追加：PC2";
			this.AddPC2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddPC2_Click);
			// 
			// AddPCFToolStripMenuItem
			// 
			this.AddPCFToolStripMenuItem.Name = "AddPCFToolStripMenuItem";
			this.AddPCFToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddPCFToolStripMenuItem.Text = "追加：PCF";
			this.AddPCFToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddPCF_Click);
			// 
			// AddAC1ToolStripMenuItem
			// 
			this.AddAC1ToolStripMenuItem.Name = "AddAC1ToolStripMenuItem";
			this.AddAC1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddAC1ToolStripMenuItem.Text = "追加：AC1";
			this.AddAC1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddAC1_Click);
			// 
			// AddAC2ToolStripMenuItem
			// 
			this.AddAC2ToolStripMenuItem.Name = "AddAC2ToolStripMenuItem";
			this.AddAC2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddAC2ToolStripMenuItem.Text = "追加：AC2";
			this.AddAC2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddAC2_Click);
			// 
			// AddDC1ToolStripMenuItem
			// 
			this.AddDC1ToolStripMenuItem.Name = "AddDC1ToolStripMenuItem";
			this.AddDC1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddDC1ToolStripMenuItem.Text = "追加：DC1";
			this.AddDC1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddDC1_Click);
			// 
			// AddDC2ToolStripMenuItem
			// 
			this.AddDC2ToolStripMenuItem.Name = "AddDC2ToolStripMenuItem";
			this.AddDC2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.AddDC2ToolStripMenuItem.Text = "追加：DC2";
			this.AddDC2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemAddDC2_Click);
			// 
			// DeleteToolStripMenuItem1
			// 
			this.DeleteToolStripMenuItem1.Name = "DeleteToolStripMenuItem1";
			this.DeleteToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
			this.DeleteToolStripMenuItem1.Text = "削除";
			this.DeleteToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
			// 
			// ClerToolStripMenuItem
			// 
			this.ClerToolStripMenuItem.Name = "ClerToolStripMenuItem";
			this.ClerToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.ClerToolStripMenuItem.Text = "クリア";
			this.ClerToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemClear_Click);
			// 
			// lblDispStyle
			// 
			this.lblDispStyle.AutoSize = true;
			this.lblDispStyle.BackColor = System.Drawing.Color.White;
			this.lblDispStyle.Location = new System.Drawing.Point(5, 15);
			this.lblDispStyle.Name = "lblDispStyle";
			this.lblDispStyle.Size = new System.Drawing.Size(64, 18);
			this.lblDispStyle.TabIndex = 8;
			this.lblDispStyle.Text = "表示形式";
			// 
			// pnlButton
			// 
			this.pnlButton.Controls.Add(this.btnCancel);
			this.pnlButton.Controls.Add(this.btnOK);
			this.pnlButton.Controls.Add(this.btnUpdate);
			this.pnlButton.Location = new System.Drawing.Point(347, 392);
			this.pnlButton.Name = "pnlButton";
			this.pnlButton.Size = new System.Drawing.Size(567, 49);
			this.pnlButton.TabIndex = 14;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnCancel.AutoSize = true;
			this.btnCancel.CausesValidation = false;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Location = new System.Drawing.Point(357, 10);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 30);
			this.btnCancel.TabIndex = 92;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnOK.AutoSize = true;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Location = new System.Drawing.Point(252, 10);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 30);
			this.btnOK.TabIndex = 91;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnUpdate.AutoSize = true;
			this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpdate.ForeColor = System.Drawing.Color.Black;
			this.btnUpdate.Location = new System.Drawing.Point(460, 10);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(75, 30);
			this.btnUpdate.TabIndex = 93;
			this.btnUpdate.Text = "適用";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// pnlTreeViewArea
			// 
			this.pnlTreeViewArea.Controls.Add(this.pnl_treConfiguration);
			this.pnlTreeViewArea.Controls.Add(this.pnl_pnlDispStyle);
			this.pnlTreeViewArea.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlTreeViewArea.Location = new System.Drawing.Point(0, 0);
			this.pnlTreeViewArea.Name = "pnlTreeViewArea";
			this.pnlTreeViewArea.Size = new System.Drawing.Size(177, 441);
			this.pnlTreeViewArea.TabIndex = 9;
			// 
			// pnl_treConfiguration
			// 
			this.pnl_treConfiguration.Controls.Add(this.treConfiguration);
			this.pnl_treConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_treConfiguration.Location = new System.Drawing.Point(0, 56);
			this.pnl_treConfiguration.Name = "pnl_treConfiguration";
			this.pnl_treConfiguration.Size = new System.Drawing.Size(177, 385);
			this.pnl_treConfiguration.TabIndex = 31;
			// 
			// treConfiguration
			// 
			this.treConfiguration.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
                        | AnchorStyles.Right)));
			this.treConfiguration.BackColor = System.Drawing.Color.White;
			this.treConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treConfiguration.ForeColor = System.Drawing.Color.Black;
			this.treConfiguration.HideSelection = false;
			this.treConfiguration.ItemHeight = 20;
			this.treConfiguration.Location = new System.Drawing.Point(1, 0);
			this.treConfiguration.Name = "treConfiguration";
			this.treConfiguration.Size = new System.Drawing.Size(175, 384);
			this.treConfiguration.TabIndex = 1;
			this.treConfiguration.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treConfiguration_BeforeSelect);
			this.treConfiguration.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treConfiguration_AfterSelect);
			this.treConfiguration.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			this.treConfiguration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treConfiguration_KeyDown);
			this.treConfiguration.MouseCaptureChanged += new System.EventHandler(this.treConfiguration_MouseCaptureChanged);
			// 
			// pnl_pnlDispStyle
			// 
			this.pnl_pnlDispStyle.Controls.Add(this.pnlDispStyle);
			this.pnl_pnlDispStyle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_pnlDispStyle.Location = new System.Drawing.Point(0, 0);
			this.pnl_pnlDispStyle.Name = "pnl_pnlDispStyle";
			this.pnl_pnlDispStyle.Size = new System.Drawing.Size(177, 56);
			this.pnl_pnlDispStyle.TabIndex = 37;
			// 
			// pnlDispStyle
			// 
			this.pnlDispStyle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.pnlDispStyle.BackColor = System.Drawing.Color.White;
			this.pnlDispStyle.Controls.Add(this.btnDispChange);
			this.pnlDispStyle.Location = new System.Drawing.Point(1, 1);
			this.pnlDispStyle.Name = "pnlDispStyle";
			this.pnlDispStyle.Size = new System.Drawing.Size(175, 54);
			this.pnlDispStyle.TabIndex = 0;
			// 
			// btnDispChange
			// 
			this.btnDispChange.AutoSize = true;
			this.btnDispChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDispChange.ForeColor = System.Drawing.Color.Black;
			this.btnDispChange.Image = global::calculatorUI.Properties.Resources.IC32_条件設定ポジション設定_表示切替_一覧個別;
			this.btnDispChange.Location = new System.Drawing.Point(74, 3);
			this.btnDispChange.Name = "btnDispChange";
			this.btnDispChange.Size = new System.Drawing.Size(40, 40);
			this.btnDispChange.TabIndex = 92;
			this.btnDispChange.UseVisualStyleBackColor = true;
			this.btnDispChange.Click += new System.EventHandler(this.btnDispChange_OnClick);
			// 
			// cmsControler
			// 
			this.cmsControler.Name = "cmsControler";
			this.cmsControler.Size = new System.Drawing.Size(61, 4);
			this.cmsControler.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsControler_ItemClicked);
			// 
			// pnlOuterPanel
			// 
			this.pnlOuterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.pnlOuterPanel.Controls.Add(this.tabOutTab);
			this.pnlOuterPanel.Controls.Add(this.pnlTable);
			this.pnlOuterPanel.Location = new System.Drawing.Point(174, 0);
			this.pnlOuterPanel.Name = "pnlOuterPanel";
			this.pnlOuterPanel.Size = new System.Drawing.Size(740, 392);
			this.pnlOuterPanel.TabIndex = 10;
			this.pnlOuterPanel.SizeChanged += new System.EventHandler(this.pnlOuterPanel_SizeChanged);
			// 
			// tabOutTab
			// 
			this.tabOutTab.Controls.Add(this.tabController);
			this.tabOutTab.Controls.Add(this.tabPageActuator);
			this.tabOutTab.Controls.Add(this.tabPageDetail);
			this.tabOutTab.Controls.Add(this.tabPageOther);
			this.tabOutTab.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabOutTab.ItemSize = new System.Drawing.Size(10, 25);
			this.tabOutTab.Location = new System.Drawing.Point(0, 0);
			this.tabOutTab.Name = "tabOutTab";
			this.tabOutTab.SelectedIndex = 0;
			this.tabOutTab.Size = new System.Drawing.Size(740, 389);
			this.tabOutTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabOutTab.TabIndex = 9;
			// 
			// tabController
			// 
			this.tabController.Controls.Add(this.pnlController);
			this.tabController.Location = new System.Drawing.Point(4, 29);
			this.tabController.Name = "tabController";
			this.tabController.Padding = new System.Windows.Forms.Padding(3);
			this.tabController.Size = new System.Drawing.Size(732, 356);
			this.tabController.TabIndex = 0;
			this.tabController.Text = "コントローラー情報";
			this.tabController.UseVisualStyleBackColor = true;
			// 
			// pnlController
			// 
			this.pnlController.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.pnlController.Controls.Add(this.btnAxisAllocationCollective);
			this.pnlController.Controls.Add(this.tabControllerAxis);
			this.pnlController.Controls.Add(this.lbl_ControllerInfo);
			this.pnlController.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlController.Location = new System.Drawing.Point(3, 3);
			this.pnlController.Name = "pnlController";
			this.pnlController.Size = new System.Drawing.Size(726, 350);
			this.pnlController.TabIndex = 0;
			// 
			// btnAxisAllocationCollective
			// 
			this.btnAxisAllocationCollective.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnAxisAllocationCollective.AutoSize = true;
			this.btnAxisAllocationCollective.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAxisAllocationCollective.ForeColor = System.Drawing.Color.Black;
			this.btnAxisAllocationCollective.Location = new System.Drawing.Point(370, 3);
			this.btnAxisAllocationCollective.Name = "btnAxisAllocationCollective";
			this.btnAxisAllocationCollective.Size = new System.Drawing.Size(219, 30);
			this.btnAxisAllocationCollective.TabIndex = 0;
			this.btnAxisAllocationCollective.Text = "設定済アクチュエーターとの関連付け";
			this.btnAxisAllocationCollective.UseVisualStyleBackColor = true;
			this.btnAxisAllocationCollective.Click += new System.EventHandler(this.btnAxisAllocationCollective_Click);
			// 
			// tabControllerAxis
			// 
			this.tabControllerAxis.Controls.Add(this.tabControllerAxisTmp);
			this.tabControllerAxis.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControllerAxis.ItemSize = new System.Drawing.Size(80, 25);
			this.tabControllerAxis.Location = new System.Drawing.Point(0, 26);
			this.tabControllerAxis.Name = "tabControllerAxis";
			this.tabControllerAxis.SelectedIndex = 0;
			this.tabControllerAxis.Size = new System.Drawing.Size(726, 324);
			this.tabControllerAxis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControllerAxis.TabIndex = 0;
			this.tabControllerAxis.SelectedIndexChanged += new System.EventHandler(this.tabCategory_SelectedIndexChanged);
			this.tabControllerAxis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControllerAxis_KeyDown);
			this.tabControllerAxis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControllerAxis_MouseDown);
			this.tabControllerAxis.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tabControllerAxis_PreviewKeyDown);
			// 
			// tabControllerAxisTmp
			// 
			this.tabControllerAxisTmp.BackColor = System.Drawing.Color.White;
			this.tabControllerAxisTmp.Controls.Add(this.gpxConstitutionUnit);
			this.tabControllerAxisTmp.Controls.Add(this.LstConnectingAxisBK);
			this.tabControllerAxisTmp.Controls.Add(this.txtController);
			this.tabControllerAxisTmp.Controls.Add(this.grpControllerInfo);
			this.tabControllerAxisTmp.Controls.Add(this.grpControllerType);
			this.tabControllerAxisTmp.Controls.Add(this.grpAxisAllocation);
			this.tabControllerAxisTmp.Location = new System.Drawing.Point(4, 29);
			this.tabControllerAxisTmp.Name = "tabControllerAxisTmp";
			this.tabControllerAxisTmp.Padding = new System.Windows.Forms.Padding(3);
			this.tabControllerAxisTmp.Size = new System.Drawing.Size(718, 291);
			this.tabControllerAxisTmp.TabIndex = MaxNoCellsUnit;
			this.tabControllerAxisTmp.Text = "ContTmp";
			// 
			// gpxConstitutionUnit
			// 
			this.gpxConstitutionUnit.BackColor = System.Drawing.Color.SeaGreen;
			this.gpxConstitutionUnit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.gpxConstitutionUnit.Controls.Add(this.lblUnitType);
			this.gpxConstitutionUnit.Controls.Add(this.btnScPaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnDc2PaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnDc1PaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnAc2PaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnAc1PaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnPcfPaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnPc2PaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.btnPc1PaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.pctboxBorderPaletteUnit);
			this.gpxConstitutionUnit.Controls.Add(this.pctboxTmUnit);
			this.gpxConstitutionUnit.Controls.Add(this.pnlBorderCells);
			this.gpxConstitutionUnit.Controls.Add(this.pctboxGwUnit);
			this.gpxConstitutionUnit.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gpxConstitutionUnit.Location = new System.Drawing.Point(13, 163);
			this.gpxConstitutionUnit.Name = "gpxConstitutionUnit";
			this.gpxConstitutionUnit.Size = new System.Drawing.Size(567, 180);
			this.gpxConstitutionUnit.TabIndex = 37;
			this.gpxConstitutionUnit.TabStop = false;
			this.gpxConstitutionUnit.Text = "ユニット構成";
			this.gpxConstitutionUnit.Visible = false;
			// 
			// lblUnitType
			// 
			this.lblUnitType.AutoSize = true;
			this.lblUnitType.BackColor = System.Drawing.Color.Transparent;
			this.lblUnitType.Font = new System.Drawing.Font("Meiryo UI", 10F);
			this.lblUnitType.ForeColor = System.Drawing.Color.White;
			this.lblUnitType.Location = new System.Drawing.Point(512, 101);
			this.lblUnitType.Name = "lblUnitType";
			this.lblUnitType.Size = new System.Drawing.Size(31, 18);
			this.lblUnitType.TabIndex = 113;
			this.lblUnitType.Text = " ---";
			// 
			// btnScPaletteUnit
			// 
			this.btnScPaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnScPaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnScPaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnScPaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnScPaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnScPaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnScPaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnScPaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_RC;
			this.btnScPaletteUnit.Location = new System.Drawing.Point(483, 70);
			this.btnScPaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnScPaletteUnit.Name = "btnScPaletteUnit";
			this.btnScPaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnScPaletteUnit.TabIndex = 112;
			this.btnScPaletteUnit.TabStop = false;
			this.btnScPaletteUnit.Tag = "RC";
			this.btnScPaletteUnit.UseVisualStyleBackColor = false;
			this.btnScPaletteUnit.Visible = false;
			// 
			// btnDc2PaletteUnit
			// 
			this.btnDc2PaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDc2PaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnDc2PaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnDc2PaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnDc2PaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDc2PaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnDc2PaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnDc2PaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_DC2;
			this.btnDc2PaletteUnit.Location = new System.Drawing.Point(463, 70);
			this.btnDc2PaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnDc2PaletteUnit.Name = "btnDc2PaletteUnit";
			this.btnDc2PaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnDc2PaletteUnit.TabIndex = 111;
			this.btnDc2PaletteUnit.TabStop = false;
			this.btnDc2PaletteUnit.Tag = "DC2";
			this.btnDc2PaletteUnit.UseVisualStyleBackColor = false;
			// 
			// btnDc1PaletteUnit
			// 
			this.btnDc1PaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDc1PaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnDc1PaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnDc1PaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnDc1PaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDc1PaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnDc1PaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnDc1PaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_DC1;
			this.btnDc1PaletteUnit.Location = new System.Drawing.Point(443, 70);
			this.btnDc1PaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnDc1PaletteUnit.Name = "btnDc1PaletteUnit";
			this.btnDc1PaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnDc1PaletteUnit.TabIndex = 110;
			this.btnDc1PaletteUnit.TabStop = false;
			this.btnDc1PaletteUnit.Tag = "DC1";
			this.btnDc1PaletteUnit.UseVisualStyleBackColor = false;
			// 
			// btnAc2PaletteUnit
			// 
			this.btnAc2PaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAc2PaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnAc2PaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnAc2PaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnAc2PaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAc2PaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnAc2PaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnAc2PaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_AC2;
			this.btnAc2PaletteUnit.Location = new System.Drawing.Point(523, 20);
			this.btnAc2PaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnAc2PaletteUnit.Name = "btnAc2PaletteUnit";
			this.btnAc2PaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnAc2PaletteUnit.TabIndex = 109;
			this.btnAc2PaletteUnit.TabStop = false;
			this.btnAc2PaletteUnit.Tag = "AC2";
			this.btnAc2PaletteUnit.UseVisualStyleBackColor = false;
			// 
			// btnAc1PaletteUnit
			// 
			this.btnAc1PaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAc1PaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnAc1PaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnAc1PaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnAc1PaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAc1PaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnAc1PaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnAc1PaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_AC1;
			this.btnAc1PaletteUnit.Location = new System.Drawing.Point(503, 20);
			this.btnAc1PaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnAc1PaletteUnit.Name = "btnAc1PaletteUnit";
			this.btnAc1PaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnAc1PaletteUnit.TabIndex = 108;
			this.btnAc1PaletteUnit.TabStop = false;
			this.btnAc1PaletteUnit.Tag = "AC1";
			this.btnAc1PaletteUnit.UseVisualStyleBackColor = false;
			// 
			// btnPcfPaletteUnit
			// 
			this.btnPcfPaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnPcfPaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnPcfPaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnPcfPaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnPcfPaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPcfPaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnPcfPaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnPcfPaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_PCF;
			this.btnPcfPaletteUnit.Location = new System.Drawing.Point(483, 20);
			this.btnPcfPaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnPcfPaletteUnit.Name = "btnPcfPaletteUnit";
			this.btnPcfPaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnPcfPaletteUnit.TabIndex = 107;
			this.btnPcfPaletteUnit.TabStop = false;
			this.btnPcfPaletteUnit.Tag = "PCF";
			this.btnPcfPaletteUnit.UseVisualStyleBackColor = false;
			// 
			// btnPc2PaletteUnit
			// 
			this.btnPc2PaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnPc2PaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnPc2PaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnPc2PaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnPc2PaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPc2PaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnPc2PaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnPc2PaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_PC2;
			this.btnPc2PaletteUnit.Location = new System.Drawing.Point(463, 20);
			this.btnPc2PaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnPc2PaletteUnit.Name = "btnPc2PaletteUnit";
			this.btnPc2PaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnPc2PaletteUnit.TabIndex = 106;
			this.btnPc2PaletteUnit.TabStop = false;
			this.btnPc2PaletteUnit.Tag = "PC2";
			this.btnPc2PaletteUnit.UseVisualStyleBackColor = false;
			// 
			// btnPc1PaletteUnit
			// 
			this.btnPc1PaletteUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnPc1PaletteUnit.BackColor = System.Drawing.Color.Transparent;
			this.btnPc1PaletteUnit.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnPc1PaletteUnit.FlatAppearance.BorderSize = 0;
			this.btnPc1PaletteUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPc1PaletteUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnPc1PaletteUnit.ForeColor = System.Drawing.Color.White;
			this.btnPc1PaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_PC1;
			this.btnPc1PaletteUnit.Location = new System.Drawing.Point(443, 20);
			this.btnPc1PaletteUnit.Margin = new System.Windows.Forms.Padding(0);
			this.btnPc1PaletteUnit.Name = "btnPc1PaletteUnit";
			this.btnPc1PaletteUnit.Size = new System.Drawing.Size(20, 49);
			this.btnPc1PaletteUnit.TabIndex = 105;
			this.btnPc1PaletteUnit.TabStop = false;
			this.btnPc1PaletteUnit.Tag = "PC1";
			this.btnPc1PaletteUnit.UseVisualStyleBackColor = false;
			// 
			// pctboxBorderPaletteUnit
			// 
			this.pctboxBorderPaletteUnit.Image = global::calculatorUI.Properties.Resources.パレット_枠;
			this.pctboxBorderPaletteUnit.Location = new System.Drawing.Point(401, 25);
			this.pctboxBorderPaletteUnit.Name = "pctboxBorderPaletteUnit";
			this.pctboxBorderPaletteUnit.Size = new System.Drawing.Size(28, 121);
			this.pctboxBorderPaletteUnit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pctboxBorderPaletteUnit.TabIndex = 104;
			this.pctboxBorderPaletteUnit.TabStop = false;
			// 
			// pctboxTmUnit
			// 
			this.pctboxTmUnit.Image = global::calculatorUI.Properties.Resources.ユニット_TM;
			this.pctboxTmUnit.Location = new System.Drawing.Point(387, 24);
			this.pctboxTmUnit.Name = "pctboxTmUnit";
			this.pctboxTmUnit.Size = new System.Drawing.Size(7, 121);
			this.pctboxTmUnit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pctboxTmUnit.TabIndex = 103;
			this.pctboxTmUnit.TabStop = false;
			// 
			// pnlBorderCells
			// 
			this.pnlBorderCells.BackColor = System.Drawing.Color.Cornsilk;
			this.pnlBorderCells.Controls.Add(this.pnlCells17);
			this.pnlBorderCells.Controls.Add(this.pnlCells16);
			this.pnlBorderCells.Controls.Add(this.pnlCells15);
			this.pnlBorderCells.Controls.Add(this.pnlCells14);
			this.pnlBorderCells.Controls.Add(this.pnlCells13);
			this.pnlBorderCells.Controls.Add(this.pnlCells12);
			this.pnlBorderCells.Controls.Add(this.pnlCells11);
			this.pnlBorderCells.Controls.Add(this.pnlCells10);
			this.pnlBorderCells.Controls.Add(this.pnlCells09);
			this.pnlBorderCells.Controls.Add(this.pnlCells08);
			this.pnlBorderCells.Controls.Add(this.pnlCells07);
			this.pnlBorderCells.Controls.Add(this.pnlCells05);
			this.pnlBorderCells.Controls.Add(this.pnlCells03);
			this.pnlBorderCells.Controls.Add(this.pnlCells06);
			this.pnlBorderCells.Controls.Add(this.pnlCells04);
			this.pnlBorderCells.Controls.Add(this.pnlCells02);
			this.pnlBorderCells.Controls.Add(this.pnlCells01);
			this.pnlBorderCells.Location = new System.Drawing.Point(41, 23);
			this.pnlBorderCells.Name = "pnlBorderCells";
			this.pnlBorderCells.Size = new System.Drawing.Size(341, 121);
			this.pnlBorderCells.TabIndex = 102;
			// 
			// pnlCells17
			// 
			this.pnlCells17.BackColor = System.Drawing.Color.Black;
			this.pnlCells17.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells17.Location = new System.Drawing.Point(321, 1);
			this.pnlCells17.Name = "pnlCells17";
			this.pnlCells17.Size = new System.Drawing.Size(19, 119);
			this.pnlCells17.TabIndex = 109;
			this.pnlCells17.Tag = "16";
			// 
			// pnlCells16
			// 
			this.pnlCells16.BackColor = System.Drawing.Color.Black;
			this.pnlCells16.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells16.Location = new System.Drawing.Point(301, 1);
			this.pnlCells16.Name = "pnlCells16";
			this.pnlCells16.Size = new System.Drawing.Size(19, 119);
			this.pnlCells16.TabIndex = 109;
			this.pnlCells16.Tag = "15";
			// 
			// pnlCells15
			// 
			this.pnlCells15.BackColor = System.Drawing.Color.Black;
			this.pnlCells15.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells15.Location = new System.Drawing.Point(281, 1);
			this.pnlCells15.Name = "pnlCells15";
			this.pnlCells15.Size = new System.Drawing.Size(19, 119);
			this.pnlCells15.TabIndex = 108;
			this.pnlCells15.Tag = "14";
			// 
			// pnlCells14
			// 
			this.pnlCells14.BackColor = System.Drawing.Color.Black;
			this.pnlCells14.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells14.Location = new System.Drawing.Point(261, 1);
			this.pnlCells14.Name = "pnlCells14";
			this.pnlCells14.Size = new System.Drawing.Size(19, 119);
			this.pnlCells14.TabIndex = 108;
			this.pnlCells14.Tag = "13";
			// 
			// pnlCells13
			// 
			this.pnlCells13.BackColor = System.Drawing.Color.Black;
			this.pnlCells13.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells13.Location = new System.Drawing.Point(241, 1);
			this.pnlCells13.Name = "pnlCells13";
			this.pnlCells13.Size = new System.Drawing.Size(19, 119);
			this.pnlCells13.TabIndex = 107;
			this.pnlCells13.Tag = "12";
			// 
			// pnlCells12
			// 
			this.pnlCells12.BackColor = System.Drawing.Color.Black;
			this.pnlCells12.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells12.Location = new System.Drawing.Point(221, 1);
			this.pnlCells12.Name = "pnlCells12";
			this.pnlCells12.Size = new System.Drawing.Size(19, 119);
			this.pnlCells12.TabIndex = 107;
			this.pnlCells12.Tag = "11";
			// 
			// pnlCells11
			// 
			this.pnlCells11.BackColor = System.Drawing.Color.Black;
			this.pnlCells11.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells11.Location = new System.Drawing.Point(201, 1);
			this.pnlCells11.Name = "pnlCells11";
			this.pnlCells11.Size = new System.Drawing.Size(19, 119);
			this.pnlCells11.TabIndex = 106;
			this.pnlCells11.Tag = "10";
			// 
			// pnlCells10
			// 
			this.pnlCells10.BackColor = System.Drawing.Color.Black;
			this.pnlCells10.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells10.Location = new System.Drawing.Point(181, 1);
			this.pnlCells10.Name = "pnlCells10";
			this.pnlCells10.Size = new System.Drawing.Size(19, 119);
			this.pnlCells10.TabIndex = 106;
			this.pnlCells10.Tag = "9";
			// 
			// pnlCells09
			// 
			this.pnlCells09.BackColor = System.Drawing.Color.Black;
			this.pnlCells09.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells09.Location = new System.Drawing.Point(161, 1);
			this.pnlCells09.Name = "pnlCells09";
			this.pnlCells09.Size = new System.Drawing.Size(19, 119);
			this.pnlCells09.TabIndex = 106;
			this.pnlCells09.Tag = "8";
			// 
			// pnlCells08
			// 
			this.pnlCells08.BackColor = System.Drawing.Color.Black;
			this.pnlCells08.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells08.Location = new System.Drawing.Point(141, 1);
			this.pnlCells08.Name = "pnlCells08";
			this.pnlCells08.Size = new System.Drawing.Size(19, 119);
			this.pnlCells08.TabIndex = 106;
			this.pnlCells08.Tag = "7";
			// 
			// pnlCells07
			// 
			this.pnlCells07.BackColor = System.Drawing.Color.Black;
			this.pnlCells07.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells07.Location = new System.Drawing.Point(121, 1);
			this.pnlCells07.Name = "pnlCells07";
			this.pnlCells07.Size = new System.Drawing.Size(19, 119);
			this.pnlCells07.TabIndex = 106;
			this.pnlCells07.Tag = "6";
			// 
			// pnlCells05
			// 
			this.pnlCells05.BackColor = System.Drawing.Color.Black;
			this.pnlCells05.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells05.Location = new System.Drawing.Point(81, 1);
			this.pnlCells05.Name = "pnlCells05";
			this.pnlCells05.Size = new System.Drawing.Size(19, 119);
			this.pnlCells05.TabIndex = 105;
			this.pnlCells05.Tag = "4";
			// 
			// pnlCells03
			// 
			this.pnlCells03.BackColor = System.Drawing.Color.Black;
			this.pnlCells03.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells03.Location = new System.Drawing.Point(41, 1);
			this.pnlCells03.Name = "pnlCells03";
			this.pnlCells03.Size = new System.Drawing.Size(19, 119);
			this.pnlCells03.TabIndex = 106;
			this.pnlCells03.Tag = "2";
			// 
			// pnlCells06
			// 
			this.pnlCells06.BackColor = System.Drawing.Color.Black;
			this.pnlCells06.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells06.Location = new System.Drawing.Point(101, 1);
			this.pnlCells06.Name = "pnlCells06";
			this.pnlCells06.Size = new System.Drawing.Size(19, 119);
			this.pnlCells06.TabIndex = 105;
			this.pnlCells06.Tag = "5";
			// 
			// pnlCells04
			// 
			this.pnlCells04.BackColor = System.Drawing.Color.Black;
			this.pnlCells04.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells04.Location = new System.Drawing.Point(61, 1);
			this.pnlCells04.Name = "pnlCells04";
			this.pnlCells04.Size = new System.Drawing.Size(19, 119);
			this.pnlCells04.TabIndex = 104;
			this.pnlCells04.Tag = "3";
			// 
			// pnlCells02
			// 
			this.pnlCells02.BackColor = System.Drawing.Color.Black;
			this.pnlCells02.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells02.Location = new System.Drawing.Point(21, 1);
			this.pnlCells02.Name = "pnlCells02";
			this.pnlCells02.Size = new System.Drawing.Size(19, 119);
			this.pnlCells02.TabIndex = 103;
			this.pnlCells02.Tag = "1";
			// 
			// pnlCells01
			// 
			this.pnlCells01.BackColor = System.Drawing.Color.Black;
			this.pnlCells01.ContextMenuStrip = this.cmsConstitutionUnit;
			this.pnlCells01.Location = new System.Drawing.Point(1, 1);
			this.pnlCells01.Name = "pnlCells01";
			this.pnlCells01.Size = new System.Drawing.Size(19, 119);
			this.pnlCells01.TabIndex = 102;
			this.pnlCells01.Tag = "0";
			// 
			// pctboxGwUnit
			// 
			this.pctboxGwUnit.Controls.Add(this.lblGwUnit);
			this.pctboxGwUnit.Image = global::calculatorUI.Properties.Resources.ユニット_GW;
			this.pctboxGwUnit.Location = new System.Drawing.Point(20, 23);
			this.pctboxGwUnit.Name = "pctboxGwUnit";
			this.pctboxGwUnit.Size = new System.Drawing.Size(MaxNoCellsUnit, 121);
			this.pctboxGwUnit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pctboxGwUnit.TabIndex = 75;
			this.pctboxGwUnit.TabStop = false;
			// 
			// lblGwUnit
			// 
			this.lblGwUnit.BackColor = System.Drawing.Color.Transparent;
			this.lblGwUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGwUnit.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lblGwUnit.ForeColor = System.Drawing.Color.Black;
			this.lblGwUnit.Location = new System.Drawing.Point(0, 0);
			this.lblGwUnit.Name = "lblGwUnit";
			this.lblGwUnit.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.lblGwUnit.Size = new System.Drawing.Size(MaxNoCellsUnit, 121);
			this.lblGwUnit.TabIndex = 103;
			this.lblGwUnit.Text = "G\r\nW";
			this.lblGwUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LstConnectingAxisBK
			// 
			this.LstConnectingAxisBK.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.LstConnectingAxisBK.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LstConnectingAxisBK.FormattingEnabled = true;
			this.LstConnectingAxisBK.ItemHeight = 20;
			this.LstConnectingAxisBK.Location = new System.Drawing.Point(680, 215);
			this.LstConnectingAxisBK.Name = "LstConnectingAxisBK";
			this.LstConnectingAxisBK.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.LstConnectingAxisBK.Size = new System.Drawing.Size(MaxNoCellsUnit, 44);
			this.LstConnectingAxisBK.TabIndex = 36;
			this.LstConnectingAxisBK.Visible = false;
			// 
			// txtController
			// 
			this.txtController.Location = new System.Drawing.Point(680, 150);
			this.txtController.Name = "txtController";
			this.txtController.Size = new System.Drawing.Size(MaxNoCellsUnit, 24);
			this.txtController.TabIndex = 13;
			this.txtController.Visible = false;
			// 
			// grpControllerInfo
			// 
			this.grpControllerInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpControllerInfo.Controls.Add(this.pnlBorderNameCtrl);
			this.grpControllerInfo.Controls.Add(this.lblNameCtrl);
			this.grpControllerInfo.Controls.Add(this.lblIOType);
			this.grpControllerInfo.Controls.Add(this.cmbIOType);
			this.grpControllerInfo.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpControllerInfo.Location = new System.Drawing.Point(10, 80);
			this.grpControllerInfo.Name = "grpControllerInfo";
			this.grpControllerInfo.Size = new System.Drawing.Size(432, 77);
			this.grpControllerInfo.TabIndex = 20;
			this.grpControllerInfo.TabStop = false;
			this.grpControllerInfo.Text = "コントローラー情報";
			// 
			// pnlBorderNameCtrl
			// 
			this.pnlBorderNameCtrl.BackColor = System.Drawing.Color.Red;
			this.pnlBorderNameCtrl.Controls.Add(this.txtNameCtrl);
			this.pnlBorderNameCtrl.Location = new System.Drawing.Point(80, 20);
			this.pnlBorderNameCtrl.Name = "pnlBorderNameCtrl";
			this.pnlBorderNameCtrl.Padding = new System.Windows.Forms.Padding(1);
			this.pnlBorderNameCtrl.Size = new System.Drawing.Size(317, 25);
			this.pnlBorderNameCtrl.TabIndex = 0;
			// 
			// txtNameCtrl
			// 
			this.txtNameCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtNameCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNameCtrl.Font = new System.Drawing.Font("Meiryo UI", 10F);
			this.txtNameCtrl.Location = new System.Drawing.Point(1, 1);
			this.txtNameCtrl.MaxLength = 100;
			this.txtNameCtrl.Multiline = false;
			this.txtNameCtrl.Name = "txtNameCtrl";
			this.txtNameCtrl.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txtNameCtrl.Size = new System.Drawing.Size(315, 23);
			this.txtNameCtrl.TabIndex = 0;
			this.txtNameCtrl.TabStop = false;
			this.txtNameCtrl.Text = "";
			this.txtNameCtrl.TextChanged += new System.EventHandler(this.txtController_TextChanged);
			this.txtNameCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtActuator_KeyDown);
			this.txtNameCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtActuator_KeyPress);
			// 
			// lblNameCtrl
			// 
			this.lblNameCtrl.AutoSize = true;
			this.lblNameCtrl.Location = new System.Drawing.Point(20, 20);
			this.lblNameCtrl.Name = "lblNameCtrl";
			this.lblNameCtrl.Size = new System.Drawing.Size(36, 18);
			this.lblNameCtrl.TabIndex = 31;
			this.lblNameCtrl.Text = "名称";
			// 
			// lblIOType
			// 
			this.lblIOType.AutoSize = true;
			this.lblIOType.Location = new System.Drawing.Point(20, 50);
			this.lblIOType.Name = "lblIOType";
			this.lblIOType.Size = new System.Drawing.Size(59, 18);
			this.lblIOType.TabIndex = 30;
			this.lblIOType.Text = "I/O種類";
			// 
			// cmbIOType
			// 
			this.cmbIOType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbIOType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbIOType.BorderWidth = 1;
			this.cmbIOType.DisplayMember = "1";
			this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIOType.FormattingEnabled = true;
			this.cmbIOType.Location = new System.Drawing.Point(97, 48);
			this.cmbIOType.Name = "cmbIOType";
			this.cmbIOType.Size = new System.Drawing.Size(128, 25);
			this.cmbIOType.TabIndex = 1;
			this.cmbIOType.SelectedIndexChanged += new System.EventHandler(this.cmbIOType_SelectedIndexChanged);
			this.cmbIOType.Enter += new System.EventHandler(this.setGuide);
			this.cmbIOType.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// grpControllerType
			// 
			this.grpControllerType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpControllerType.Controls.Add(this.lblPowerSupplyVoltage);
			this.grpControllerType.Controls.Add(this.cmbPowerSupplyVoltage);
			this.grpControllerType.Controls.Add(this.lblHyphenD);
			this.grpControllerType.Controls.Add(this.lblControllerType);
			this.grpControllerType.Controls.Add(this.lblControllerSeries);
			this.grpControllerType.Controls.Add(this.lblHyphenC);
			this.grpControllerType.Controls.Add(this.cmbControllerType);
			this.grpControllerType.Controls.Add(this.cmbControllerSeries);
			this.grpControllerType.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpControllerType.Location = new System.Drawing.Point(6, 7);
			this.grpControllerType.Name = "grpControllerType";
			this.grpControllerType.Size = new System.Drawing.Size(389, 67);
			this.grpControllerType.TabIndex = 10;
			this.grpControllerType.TabStop = false;
			this.grpControllerType.Text = "コントローラー型式";
			// 
			// lblPowerSupplyVoltage
			// 
			this.lblPowerSupplyVoltage.AutoSize = true;
			this.lblPowerSupplyVoltage.Location = new System.Drawing.Point(242, 14);
			this.lblPowerSupplyVoltage.Name = "lblPowerSupplyVoltage";
			this.lblPowerSupplyVoltage.Size = new System.Drawing.Size(64, 18);
			this.lblPowerSupplyVoltage.TabIndex = 15;
			this.lblPowerSupplyVoltage.Text = "電源電圧";
			// 
			// cmbPowerSupplyVoltage
			// 
			this.cmbPowerSupplyVoltage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbPowerSupplyVoltage.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbPowerSupplyVoltage.BorderWidth = 1;
			this.cmbPowerSupplyVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPowerSupplyVoltage.FormattingEnabled = true;
			this.cmbPowerSupplyVoltage.Location = new System.Drawing.Point(245, 37);
			this.cmbPowerSupplyVoltage.Name = "cmbPowerSupplyVoltage";
			this.cmbPowerSupplyVoltage.Size = new System.Drawing.Size(138, 25);
			this.cmbPowerSupplyVoltage.TabIndex = 2;
			this.cmbPowerSupplyVoltage.SelectedIndexChanged += new System.EventHandler(this.cmbPowerSupplyVoltage_SelectedIndexChanged);
			this.cmbPowerSupplyVoltage.Enter += new System.EventHandler(this.setGuide);
			this.cmbPowerSupplyVoltage.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblHyphenD
			// 
			this.lblHyphenD.AutoSize = true;
			this.lblHyphenD.Location = new System.Drawing.Point(217, 42);
			this.lblHyphenD.Name = "lblHyphenD";
			this.lblHyphenD.Size = new System.Drawing.Size(22, 18);
			this.lblHyphenD.TabIndex = 13;
			this.lblHyphenD.Text = "―";
			// 
			// lblControllerType
			// 
			this.lblControllerType.AutoSize = true;
			this.lblControllerType.Location = new System.Drawing.Point(155, 18);
			this.lblControllerType.Name = "lblControllerType";
			this.lblControllerType.Size = new System.Drawing.Size(39, 18);
			this.lblControllerType.TabIndex = 12;
			this.lblControllerType.Text = "タイプ";
			// 
			// lblControllerSeries
			// 
			this.lblControllerSeries.AutoSize = true;
			this.lblControllerSeries.Location = new System.Drawing.Point(34, 19);
			this.lblControllerSeries.Name = "lblControllerSeries";
			this.lblControllerSeries.Size = new System.Drawing.Size(49, 18);
			this.lblControllerSeries.TabIndex = 11;
			this.lblControllerSeries.Text = "シリーズ";
			// 
			// lblHyphenC
			// 
			this.lblHyphenC.AutoSize = true;
			this.lblHyphenC.Location = new System.Drawing.Point(108, 39);
			this.lblHyphenC.Name = "lblHyphenC";
			this.lblHyphenC.Size = new System.Drawing.Size(22, 18);
			this.lblHyphenC.TabIndex = 6;
			this.lblHyphenC.Text = "―";
			// 
			// cmbControllerType
			// 
			this.cmbControllerType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbControllerType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbControllerType.BorderWidth = 1;
			this.cmbControllerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbControllerType.FormattingEnabled = true;
			this.cmbControllerType.Location = new System.Drawing.Point(138, 37);
			this.cmbControllerType.Name = "cmbControllerType";
			this.cmbControllerType.Size = new System.Drawing.Size(73, 25);
			this.cmbControllerType.TabIndex = 1;
			this.cmbControllerType.SelectedIndexChanged += new System.EventHandler(this.cmbControllerType_SelectedIndexChanged);
			// 
			// cmbControllerSeries
			// 
			this.cmbControllerSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbControllerSeries.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbControllerSeries.BorderWidth = 1;
			this.cmbControllerSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbControllerSeries.FormattingEnabled = true;
			this.cmbControllerSeries.Location = new System.Drawing.Point(11, 38);
			this.cmbControllerSeries.Name = "cmbControllerSeries";
			this.cmbControllerSeries.Size = new System.Drawing.Size(89, 25);
			this.cmbControllerSeries.TabIndex = 0;
			this.cmbControllerSeries.SelectedIndexChanged += new System.EventHandler(this.cmbControllerSeries_SelectedIndexChanged);
			// 
			// grpAxisAllocation
			// 
			this.grpAxisAllocation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpAxisAllocation.Controls.Add(this.LstConnectingAxis);
			this.grpAxisAllocation.Controls.Add(this.cmbConnectingAxis);
			this.grpAxisAllocation.Controls.Add(this.lblConnectingAxes);
			this.grpAxisAllocation.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpAxisAllocation.Location = new System.Drawing.Point(448, 21);
			this.grpAxisAllocation.Name = "grpAxisAllocation";
			this.grpAxisAllocation.Size = new System.Drawing.Size(220, 252);
			this.grpAxisAllocation.TabIndex = 30;
			this.grpAxisAllocation.TabStop = false;
			this.grpAxisAllocation.Text = "設定済アクチュエーターとの関連付け";
			// 
			// LstConnectingAxis
			// 
			this.LstConnectingAxis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.LstConnectingAxis.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LstConnectingAxis.FormattingEnabled = true;
			this.LstConnectingAxis.ItemHeight = 20;
			this.LstConnectingAxis.Location = new System.Drawing.Point(11, 55);
			this.LstConnectingAxis.Name = "LstConnectingAxis";
			this.LstConnectingAxis.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.LstConnectingAxis.Size = new System.Drawing.Size(201, 184);
			this.LstConnectingAxis.TabIndex = 2;
			this.LstConnectingAxis.Click += new System.EventHandler(this.LstConnectingAxis_Click);
			this.LstConnectingAxis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LstConnectingAxis_DrawItem);
			this.LstConnectingAxis.SelectedIndexChanged += new System.EventHandler(this.LstConnectingAxis_SelectedIndexChanged);
			// 
			// cmbConnectingAxis
			// 
			this.cmbConnectingAxis.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbConnectingAxis.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbConnectingAxis.BorderWidth = 1;
			this.cmbConnectingAxis.DisplayMember = "1";
			this.cmbConnectingAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbConnectingAxis.FormattingEnabled = true;
			this.cmbConnectingAxis.Location = new System.Drawing.Point(91, 22);
			this.cmbConnectingAxis.Name = "cmbConnectingAxis";
			this.cmbConnectingAxis.Size = new System.Drawing.Size(71, 25);
			this.cmbConnectingAxis.TabIndex = 0;
			this.cmbConnectingAxis.SelectedIndexChanged += new System.EventHandler(this.cmbConnectingAxis_SelectedIndexChanged);
			// 
			// lblConnectingAxes
			// 
			this.lblConnectingAxes.AutoSize = true;
			this.lblConnectingAxes.Location = new System.Drawing.Point(MaxNoCellsUnit, 25);
			this.lblConnectingAxes.Name = "lblConnectingAxes";
			this.lblConnectingAxes.Size = new System.Drawing.Size(64, 18);
			this.lblConnectingAxes.TabIndex = 30;
			this.lblConnectingAxes.Text = "接続軸数";
			// 
			// lbl_ControllerInfo
			// 
			this.lbl_ControllerInfo.AutoSize = true;
			this.lbl_ControllerInfo.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_ControllerInfo.Location = new System.Drawing.Point(3, 3);
			this.lbl_ControllerInfo.Name = "lbl_ControllerInfo";
			this.lbl_ControllerInfo.Size = new System.Drawing.Size(155, 24);
			this.lbl_ControllerInfo.TabIndex = 5;
			this.lbl_ControllerInfo.Text = "コントローラー情報";
			// 
			// tabPageActuator
			// 
			this.tabPageActuator.Controls.Add(this.pnlActuator);
			this.tabPageActuator.Location = new System.Drawing.Point(4, 29);
			this.tabPageActuator.Name = "tabPageActuator";
			this.tabPageActuator.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageActuator.Size = new System.Drawing.Size(732, 356);
			this.tabPageActuator.TabIndex = 1;
			this.tabPageActuator.Text = "アクチュエーター情報";
			this.tabPageActuator.UseVisualStyleBackColor = true;
			// 
			// pnlActuator
			// 
			this.pnlActuator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.pnlActuator.Controls.Add(this.btnSettingAxis);
			this.pnlActuator.Controls.Add(this.lblActuatorInfo);
			this.pnlActuator.Controls.Add(this.tabActuatorAxis);
			this.pnlActuator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlActuator.Location = new System.Drawing.Point(3, 3);
			this.pnlActuator.Name = "pnlActuator";
			this.pnlActuator.Size = new System.Drawing.Size(726, 350);
			this.pnlActuator.TabIndex = 5;
			// 
			// btnSettingAxis
			// 
			this.btnSettingAxis.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnSettingAxis.AutoSize = true;
			this.btnSettingAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSettingAxis.ForeColor = System.Drawing.Color.Black;
			this.btnSettingAxis.Location = new System.Drawing.Point(619, 0);
			this.btnSettingAxis.Name = "btnSettingAxis";
			this.btnSettingAxis.Size = new System.Drawing.Size(90, 30);
			this.btnSettingAxis.TabIndex = 0;
			this.btnSettingAxis.Text = "軸構成変更";
			this.btnSettingAxis.UseVisualStyleBackColor = true;
			this.btnSettingAxis.Click += new System.EventHandler(this.BtnSettingAxis_Click);
			// 
			// lblActuatorInfo
			// 
			this.lblActuatorInfo.AutoSize = true;
			this.lblActuatorInfo.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblActuatorInfo.Location = new System.Drawing.Point(3, 4);
			this.lblActuatorInfo.Name = "lblActuatorInfo";
			this.lblActuatorInfo.Size = new System.Drawing.Size(171, 24);
			this.lblActuatorInfo.TabIndex = 4;
			this.lblActuatorInfo.Text = "アクチュエーター情報";
			// 
			// tabActuatorAxis
			// 
			this.tabActuatorAxis.Controls.Add(this.tabActuatorAxisTmp);
			this.tabActuatorAxis.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabActuatorAxis.ItemSize = new System.Drawing.Size(120, 25);
			this.tabActuatorAxis.Location = new System.Drawing.Point(0, 26);
			this.tabActuatorAxis.Name = "tabActuatorAxis";
			this.tabActuatorAxis.SelectedIndex = 0;
			this.tabActuatorAxis.Size = new System.Drawing.Size(726, 324);
			this.tabActuatorAxis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabActuatorAxis.TabIndex = 3;
			this.tabActuatorAxis.SelectedIndexChanged += new System.EventHandler(this.tabCategory_SelectedIndexChanged);
			this.tabActuatorAxis.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabActuatorAxis_Selecting);
			// 
			// tabActuatorAxisTmp
			// 
			this.tabActuatorAxisTmp.Controls.Add(this.grpActuatorInfo);
			this.tabActuatorAxisTmp.Controls.Add(this.grpActuatorType);
			this.tabActuatorAxisTmp.Location = new System.Drawing.Point(4, 29);
			this.tabActuatorAxisTmp.Name = "tabActuatorAxisTmp";
			this.tabActuatorAxisTmp.Padding = new System.Windows.Forms.Padding(3);
			this.tabActuatorAxisTmp.Size = new System.Drawing.Size(718, 291);
			this.tabActuatorAxisTmp.TabIndex = 15;
			this.tabActuatorAxisTmp.Text = "AxisTmp";
			this.tabActuatorAxisTmp.UseVisualStyleBackColor = true;
			// 
			// grpActuatorInfo
			// 
			this.grpActuatorInfo.BackColor = System.Drawing.Color.Transparent;
			this.grpActuatorInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpActuatorInfo.Controls.Add(this.pnltxtActuator);
			this.grpActuatorInfo.Controls.Add(this.cmbAccelerationDeceleration);
			this.grpActuatorInfo.Controls.Add(this.lblAccelerationDeceleration);
			this.grpActuatorInfo.Controls.Add(this.lblBoost);
			this.grpActuatorInfo.Controls.Add(this.cmbBoost);
			this.grpActuatorInfo.Controls.Add(this.lblActuatorName);
			this.grpActuatorInfo.Controls.Add(this.cmbBrake);
			this.grpActuatorInfo.Controls.Add(this.lblBrake);
			this.grpActuatorInfo.Controls.Add(this.cmbPostural);
			this.grpActuatorInfo.Controls.Add(this.lblPostural);
			this.grpActuatorInfo.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpActuatorInfo.ForeColor = System.Drawing.Color.Black;
			this.grpActuatorInfo.Location = new System.Drawing.Point(24, 135);
			this.grpActuatorInfo.Name = "grpActuatorInfo";
			this.grpActuatorInfo.Size = new System.Drawing.Size(670, 150);
			this.grpActuatorInfo.TabIndex = 20;
			this.grpActuatorInfo.TabStop = false;
			this.grpActuatorInfo.Text = "アクチュエーター情報";
			// 
			// pnltxtActuator
			// 
			this.pnltxtActuator.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtActuator.Controls.Add(this.txtActuator);
			this.pnltxtActuator.Location = new System.Drawing.Point(102, 18);
			this.pnltxtActuator.Name = "pnltxtActuator";
			this.pnltxtActuator.Size = new System.Drawing.Size(467, 25);
			this.pnltxtActuator.TabIndex = 9;
			// 
			// txtActuator
			// 
			this.txtActuator.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtActuator.Location = new System.Drawing.Point(1, 1);
			this.txtActuator.MaxLength = 100;
			this.txtActuator.Multiline = false;
			this.txtActuator.Name = "txtActuator";
			this.txtActuator.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txtActuator.Size = new System.Drawing.Size(467, 23);
			this.txtActuator.TabIndex = 0;
			this.txtActuator.Text = "";
			this.txtActuator.TextChanged += new System.EventHandler(this.txtActuator_TextChanged);
			this.txtActuator.Enter += new System.EventHandler(this.setGuide);
			this.txtActuator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtActuator_KeyDown);
			this.txtActuator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtActuator_KeyPress);
			this.txtActuator.Leave += new System.EventHandler(this.setFormGuide);
			this.txtActuator.Validating += new System.ComponentModel.CancelEventHandler(this.txtActuator_Validating);
			// 
			// cmbAccelerationDeceleration
			// 
			this.cmbAccelerationDeceleration.BorderColor = System.Drawing.Color.Black;
			this.cmbAccelerationDeceleration.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbAccelerationDeceleration.BorderWidth = 1;
			this.cmbAccelerationDeceleration.DisplayMember = "1";
			this.cmbAccelerationDeceleration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAccelerationDeceleration.ForeColor = System.Drawing.Color.Black;
			this.cmbAccelerationDeceleration.FormattingEnabled = true;
			this.cmbAccelerationDeceleration.Location = new System.Drawing.Point(414, 49);
			this.cmbAccelerationDeceleration.Name = "cmbAccelerationDeceleration";
			this.cmbAccelerationDeceleration.Size = new System.Drawing.Size(125, 25);
			this.cmbAccelerationDeceleration.TabIndex = 40;
			this.cmbAccelerationDeceleration.SelectedIndexChanged += new System.EventHandler(this.cmbAccelerationDeceleration_SelectedIndexChanged);
			this.cmbAccelerationDeceleration.Enter += new System.EventHandler(this.setGuide);
			this.cmbAccelerationDeceleration.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblAccelerationDeceleration
			// 
			this.lblAccelerationDeceleration.AutoSize = true;
			this.lblAccelerationDeceleration.ForeColor = System.Drawing.Color.Black;
			this.lblAccelerationDeceleration.Location = new System.Drawing.Point(267, 52);
			this.lblAccelerationDeceleration.Name = "lblAccelerationDeceleration";
			this.lblAccelerationDeceleration.Size = new System.Drawing.Size(141, 18);
			this.lblAccelerationDeceleration.TabIndex = 47;
			this.lblAccelerationDeceleration.Text = "高加減速・省電力仕様";
			// 
			// lblBoost
			// 
			this.lblBoost.AutoSize = true;
			this.lblBoost.Location = new System.Drawing.Point(MaxNoCellsUnit, 114);
			this.lblBoost.Name = "lblBoost";
			this.lblBoost.Size = new System.Drawing.Size(64, 18);
			this.lblBoost.TabIndex = 36;
			this.lblBoost.Text = "高出力化";
			// 
			// cmbBoost
			// 
			this.cmbBoost.BorderColor = System.Drawing.Color.Black;
			this.cmbBoost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbBoost.BorderWidth = 1;
			this.cmbBoost.DisplayMember = "1";
			this.cmbBoost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoost.FormattingEnabled = true;
			this.cmbBoost.Location = new System.Drawing.Point(102, 111);
			this.cmbBoost.Name = "cmbBoost";
			this.cmbBoost.Size = new System.Drawing.Size(125, 25);
			this.cmbBoost.TabIndex = 30;
			this.cmbBoost.SelectedIndexChanged += new System.EventHandler(this.cmbBoost_SelectedIndexChanged);
			this.cmbBoost.Enter += new System.EventHandler(this.setGuide);
			this.cmbBoost.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblActuatorName
			// 
			this.lblActuatorName.AutoSize = true;
			this.lblActuatorName.Location = new System.Drawing.Point(MaxNoCellsUnit, 24);
			this.lblActuatorName.Name = "lblActuatorName";
			this.lblActuatorName.Size = new System.Drawing.Size(36, 18);
			this.lblActuatorName.TabIndex = 33;
			this.lblActuatorName.Text = "名称";
			// 
			// cmbBrake
			// 
			this.cmbBrake.BorderColor = System.Drawing.Color.Black;
			this.cmbBrake.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbBrake.BorderWidth = 1;
			this.cmbBrake.DisplayMember = "1";
			this.cmbBrake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBrake.ForeColor = System.Drawing.Color.Black;
			this.cmbBrake.FormattingEnabled = true;
			this.cmbBrake.Location = new System.Drawing.Point(102, 80);
			this.cmbBrake.Name = "cmbBrake";
			this.cmbBrake.Size = new System.Drawing.Size(125, 25);
			this.cmbBrake.TabIndex = 20;
			this.cmbBrake.SelectedIndexChanged += new System.EventHandler(this.cmbBrake_SelectedIndexChanged);
			this.cmbBrake.Enter += new System.EventHandler(this.setGuide);
			this.cmbBrake.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblBrake
			// 
			this.lblBrake.AutoSize = true;
			this.lblBrake.ForeColor = System.Drawing.Color.Black;
			this.lblBrake.Location = new System.Drawing.Point(MaxNoCellsUnit, 83);
			this.lblBrake.Name = "lblBrake";
			this.lblBrake.Size = new System.Drawing.Size(80, 18);
			this.lblBrake.TabIndex = 19;
			this.lblBrake.Text = "電磁ブレーキ";
			// 
			// cmbPostural
			// 
			this.cmbPostural.BorderColor = System.Drawing.Color.Black;
			this.cmbPostural.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbPostural.BorderWidth = 1;
			this.cmbPostural.DisplayMember = "1";
			this.cmbPostural.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPostural.ForeColor = System.Drawing.Color.Black;
			this.cmbPostural.FormattingEnabled = true;
			this.cmbPostural.Location = new System.Drawing.Point(102, 49);
			this.cmbPostural.Name = "cmbPostural";
			this.cmbPostural.Size = new System.Drawing.Size(125, 25);
			this.cmbPostural.TabIndex = 10;
			this.cmbPostural.SelectedIndexChanged += new System.EventHandler(this.cmbPostural_SelectedIndexChanged);
			this.cmbPostural.Enter += new System.EventHandler(this.setGuide);
			this.cmbPostural.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblPostural
			// 
			this.lblPostural.AutoSize = true;
			this.lblPostural.ForeColor = System.Drawing.Color.Black;
			this.lblPostural.Location = new System.Drawing.Point(MaxNoCellsUnit, 52);
			this.lblPostural.Name = "lblPostural";
			this.lblPostural.Size = new System.Drawing.Size(64, 18);
			this.lblPostural.TabIndex = 0;
			this.lblPostural.Text = "設置姿勢";
			// 
			// grpActuatorType
			// 
			this.grpActuatorType.BackColor = System.Drawing.Color.Transparent;
			this.grpActuatorType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpActuatorType.Controls.Add(this.btnAnotherAxis);
			this.grpActuatorType.Controls.Add(this.btnTextInput);
			this.grpActuatorType.Controls.Add(this.lblMotorType);
			this.grpActuatorType.Controls.Add(this.cmbMotorType);
			this.grpActuatorType.Controls.Add(this.lblStroke);
			this.grpActuatorType.Controls.Add(this.lblLead);
			this.grpActuatorType.Controls.Add(this.lblMotor);
			this.grpActuatorType.Controls.Add(this.lblEncoder);
			this.grpActuatorType.Controls.Add(this.lblType);
			this.grpActuatorType.Controls.Add(this.lblSeries);
			this.grpActuatorType.Controls.Add(this.lblHyphen5);
			this.grpActuatorType.Controls.Add(this.lblHyphen4);
			this.grpActuatorType.Controls.Add(this.lblHyphen3);
			this.grpActuatorType.Controls.Add(this.lblHyphen2);
			this.grpActuatorType.Controls.Add(this.lblHyphen1);
			this.grpActuatorType.Controls.Add(this.cmbStroke);
			this.grpActuatorType.Controls.Add(this.cmbLead);
			this.grpActuatorType.Controls.Add(this.cmbMotor);
			this.grpActuatorType.Controls.Add(this.cmbEncoder);
			this.grpActuatorType.Controls.Add(this.cmbType);
			this.grpActuatorType.Controls.Add(this.cmbSeries);
			this.grpActuatorType.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpActuatorType.ForeColor = System.Drawing.Color.Black;
			this.grpActuatorType.Location = new System.Drawing.Point(24, 3);
			this.grpActuatorType.Name = "grpActuatorType";
			this.grpActuatorType.Size = new System.Drawing.Size(670, 125);
			this.grpActuatorType.TabIndex = 10;
			this.grpActuatorType.TabStop = false;
			this.grpActuatorType.Text = "アクチュエーター型式";
			// 
			// btnAnotherAxis
			// 
			this.btnAnotherAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAnotherAxis.Font = new System.Drawing.Font("Meiryo UI", 10F);
			this.btnAnotherAxis.ForeColor = System.Drawing.Color.Black;
			this.btnAnotherAxis.Location = new System.Drawing.Point(326, 25);
			this.btnAnotherAxis.Name = "btnAnotherAxis";
			this.btnAnotherAxis.Size = new System.Drawing.Size(158, 30);
			this.btnAnotherAxis.TabIndex = 0;
			this.btnAnotherAxis.Text = "別軸情報のコピー";
			this.btnAnotherAxis.UseVisualStyleBackColor = true;
			// 
			// btnTextInput
			// 
			this.btnTextInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTextInput.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnTextInput.ForeColor = System.Drawing.Color.Black;
			this.btnTextInput.Location = new System.Drawing.Point(490, 25);
			this.btnTextInput.Name = "btnTextInput";
			this.btnTextInput.Size = new System.Drawing.Size(153, 30);
			this.btnTextInput.TabIndex = 10;
			this.btnTextInput.Text = "テキストで型式入力する";
			this.btnTextInput.UseVisualStyleBackColor = true;
			this.btnTextInput.Click += new System.EventHandler(this.btnTextInput_Click);
			// 
			// lblMotorType
			// 
			this.lblMotorType.AutoSize = true;
			this.lblMotorType.ForeColor = System.Drawing.Color.Black;
			this.lblMotorType.Location = new System.Drawing.Point(11, 18);
			this.lblMotorType.Name = "lblMotorType";
			this.lblMotorType.Size = new System.Drawing.Size(79, 18);
			this.lblMotorType.TabIndex = 18;
			this.lblMotorType.Text = "モーター種別";
			// 
			// cmbMotorType
			// 
			this.cmbMotorType.BorderColor = System.Drawing.Color.Black;
			this.cmbMotorType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbMotorType.BorderWidth = 1;
			this.cmbMotorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMotorType.ForeColor = System.Drawing.Color.Black;
			this.cmbMotorType.FormattingEnabled = true;
			this.cmbMotorType.Location = new System.Drawing.Point(14, 39);
			this.cmbMotorType.Name = "cmbMotorType";
			this.cmbMotorType.Size = new System.Drawing.Size(160, 25);
			this.cmbMotorType.TabIndex = 20;
			this.cmbMotorType.SelectedIndexChanged += new System.EventHandler(this.cmbMotorType_SelectedIndexChanged);
			// 
			// lblStroke
			// 
			this.lblStroke.AutoSize = true;
			this.lblStroke.ForeColor = System.Drawing.Color.Black;
			this.lblStroke.Location = new System.Drawing.Point(546, 66);
			this.lblStroke.Name = "lblStroke";
			this.lblStroke.Size = new System.Drawing.Size(60, 18);
			this.lblStroke.TabIndex = 16;
			this.lblStroke.Text = "ストローク";
			// 
			// lblLead
			// 
			this.lblLead.AutoSize = true;
			this.lblLead.ForeColor = System.Drawing.Color.Black;
			this.lblLead.Location = new System.Drawing.Point(448, 66);
			this.lblLead.Name = "lblLead";
			this.lblLead.Size = new System.Drawing.Size(37, 18);
			this.lblLead.TabIndex = 15;
			this.lblLead.Text = "リード";
			// 
			// lblMotor
			// 
			this.lblMotor.AutoSize = true;
			this.lblMotor.ForeColor = System.Drawing.Color.Black;
			this.lblMotor.Location = new System.Drawing.Point(350, 66);
			this.lblMotor.Name = "lblMotor";
			this.lblMotor.Size = new System.Drawing.Size(51, 18);
			this.lblMotor.TabIndex = 14;
			this.lblMotor.Text = "モーター";
			// 
			// lblEncoder
			// 
			this.lblEncoder.AutoSize = true;
			this.lblEncoder.ForeColor = System.Drawing.Color.Black;
			this.lblEncoder.Location = new System.Drawing.Point(252, 66);
			this.lblEncoder.Name = "lblEncoder";
			this.lblEncoder.Size = new System.Drawing.Size(71, 18);
			this.lblEncoder.TabIndex = 13;
			this.lblEncoder.Text = "エンコーダー";
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.ForeColor = System.Drawing.Color.Black;
			this.lblType.Location = new System.Drawing.Point(139, 66);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(39, 18);
			this.lblType.TabIndex = 12;
			this.lblType.Text = "タイプ";
			// 
			// lblSeries
			// 
			this.lblSeries.AutoSize = true;
			this.lblSeries.ForeColor = System.Drawing.Color.Black;
			this.lblSeries.Location = new System.Drawing.Point(11, 66);
			this.lblSeries.Name = "lblSeries";
			this.lblSeries.Size = new System.Drawing.Size(49, 18);
			this.lblSeries.TabIndex = 11;
			this.lblSeries.Text = "シリーズ";
			// 
			// lblHyphen5
			// 
			this.lblHyphen5.AutoSize = true;
			this.lblHyphen5.ForeColor = System.Drawing.Color.Black;
			this.lblHyphen5.Location = new System.Drawing.Point(524, 91);
			this.lblHyphen5.Name = "lblHyphen5";
			this.lblHyphen5.Size = new System.Drawing.Size(22, 18);
			this.lblHyphen5.TabIndex = 10;
			this.lblHyphen5.Text = "―";
			// 
			// lblHyphen4
			// 
			this.lblHyphen4.AutoSize = true;
			this.lblHyphen4.ForeColor = System.Drawing.Color.Black;
			this.lblHyphen4.Location = new System.Drawing.Point(426, 91);
			this.lblHyphen4.Name = "lblHyphen4";
			this.lblHyphen4.Size = new System.Drawing.Size(22, 18);
			this.lblHyphen4.TabIndex = 9;
			this.lblHyphen4.Text = "―";
			// 
			// lblHyphen3
			// 
			this.lblHyphen3.AutoSize = true;
			this.lblHyphen3.ForeColor = System.Drawing.Color.Black;
			this.lblHyphen3.Location = new System.Drawing.Point(328, 91);
			this.lblHyphen3.Name = "lblHyphen3";
			this.lblHyphen3.Size = new System.Drawing.Size(22, 18);
			this.lblHyphen3.TabIndex = 8;
			this.lblHyphen3.Text = "―";
			// 
			// lblHyphen2
			// 
			this.lblHyphen2.AutoSize = true;
			this.lblHyphen2.ForeColor = System.Drawing.Color.Black;
			this.lblHyphen2.Location = new System.Drawing.Point(230, 91);
			this.lblHyphen2.Name = "lblHyphen2";
			this.lblHyphen2.Size = new System.Drawing.Size(22, 18);
			this.lblHyphen2.TabIndex = 7;
			this.lblHyphen2.Text = "―";
			// 
			// lblHyphen1
			// 
			this.lblHyphen1.AutoSize = true;
			this.lblHyphen1.ForeColor = System.Drawing.Color.Black;
			this.lblHyphen1.Location = new System.Drawing.Point(117, 91);
			this.lblHyphen1.Name = "lblHyphen1";
			this.lblHyphen1.Size = new System.Drawing.Size(22, 18);
			this.lblHyphen1.TabIndex = 6;
			this.lblHyphen1.Text = "―";
			// 
			// cmbStroke
			// 
			this.cmbStroke.BorderColor = System.Drawing.Color.Black;
			this.cmbStroke.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbStroke.BorderWidth = 1;
			this.cmbStroke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStroke.ForeColor = System.Drawing.Color.Black;
			this.cmbStroke.FormattingEnabled = true;
			this.cmbStroke.Location = new System.Drawing.Point(549, 87);
			this.cmbStroke.Name = "cmbStroke";
			this.cmbStroke.Size = new System.Drawing.Size(70, 25);
			this.cmbStroke.TabIndex = 26;
			this.cmbStroke.SelectedIndexChanged += new System.EventHandler(this.cmbStroke_SelectedIndexChanged);
			// 
			// cmbLead
			// 
			this.cmbLead.BorderColor = System.Drawing.Color.Black;
			this.cmbLead.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbLead.BorderWidth = 1;
			this.cmbLead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLead.ForeColor = System.Drawing.Color.Black;
			this.cmbLead.FormattingEnabled = true;
			this.cmbLead.Location = new System.Drawing.Point(451, 87);
			this.cmbLead.Name = "cmbLead";
			this.cmbLead.Size = new System.Drawing.Size(70, 25);
			this.cmbLead.TabIndex = 25;
			this.cmbLead.SelectedIndexChanged += new System.EventHandler(this.cmbLead_SelectedIndexChanged);
			// 
			// cmbMotor
			// 
			this.cmbMotor.BorderColor = System.Drawing.Color.Black;
			this.cmbMotor.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbMotor.BorderWidth = 1;
			this.cmbMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMotor.ForeColor = System.Drawing.Color.Black;
			this.cmbMotor.FormattingEnabled = true;
			this.cmbMotor.Location = new System.Drawing.Point(353, 87);
			this.cmbMotor.Name = "cmbMotor";
			this.cmbMotor.Size = new System.Drawing.Size(70, 25);
			this.cmbMotor.TabIndex = 24;
			this.cmbMotor.SelectedIndexChanged += new System.EventHandler(this.cmbMotor_SelectedIndexChanged);
			// 
			// cmbEncoder
			// 
			this.cmbEncoder.BorderColor = System.Drawing.Color.Black;
			this.cmbEncoder.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbEncoder.BorderWidth = 1;
			this.cmbEncoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncoder.ForeColor = System.Drawing.Color.Black;
			this.cmbEncoder.FormattingEnabled = true;
			this.cmbEncoder.Location = new System.Drawing.Point(255, 87);
			this.cmbEncoder.Name = "cmbEncoder";
			this.cmbEncoder.Size = new System.Drawing.Size(70, 25);
			this.cmbEncoder.TabIndex = 23;
			this.cmbEncoder.SelectedIndexChanged += new System.EventHandler(this.cmbEncoder_SelectedIndexChanged);
			// 
			// cmbType
			// 
			this.cmbType.BorderColor = System.Drawing.Color.Black;
			this.cmbType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbType.BorderWidth = 1;
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.ForeColor = System.Drawing.Color.Black;
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Location = new System.Drawing.Point(142, 87);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(85, 25);
			this.cmbType.TabIndex = 22;
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			// 
			// cmbSeries
			// 
			this.cmbSeries.BorderColor = System.Drawing.Color.Black;
			this.cmbSeries.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbSeries.BorderWidth = 1;
			this.cmbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries.ForeColor = System.Drawing.Color.Black;
			this.cmbSeries.FormattingEnabled = true;
			this.cmbSeries.Location = new System.Drawing.Point(14, 87);
			this.cmbSeries.Name = "cmbSeries";
			this.cmbSeries.Size = new System.Drawing.Size(100, 25);
			this.cmbSeries.TabIndex = 21;
			this.cmbSeries.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Controls.Add(this.pnlDetailSetting);
			this.tabPageDetail.Location = new System.Drawing.Point(4, 29);
			this.tabPageDetail.Name = "tabPageDetail";
			this.tabPageDetail.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDetail.Size = new System.Drawing.Size(732, 356);
			this.tabPageDetail.TabIndex = 2;
			this.tabPageDetail.Text = "詳細設定";
			this.tabPageDetail.UseVisualStyleBackColor = true;
			// 
			// pnlDetailSetting
			// 
			this.pnlDetailSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.pnlDetailSetting.Controls.Add(this.tabDetailAxis);
			this.pnlDetailSetting.Controls.Add(this.lblDetailSetting);
			this.pnlDetailSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetailSetting.Location = new System.Drawing.Point(3, 3);
			this.pnlDetailSetting.Name = "pnlDetailSetting";
			this.pnlDetailSetting.Size = new System.Drawing.Size(726, 350);
			this.pnlDetailSetting.TabIndex = 0;
			// 
			// tabDetailAxis
			// 
			this.tabDetailAxis.Controls.Add(this.tabDetailAxisTmp);
			this.tabDetailAxis.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabDetailAxis.ItemSize = new System.Drawing.Size(120, 25);
			this.tabDetailAxis.Location = new System.Drawing.Point(0, 28);
			this.tabDetailAxis.Name = "tabDetailAxis";
			this.tabDetailAxis.SelectedIndex = 0;
			this.tabDetailAxis.Size = new System.Drawing.Size(726, 322);
			this.tabDetailAxis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabDetailAxis.TabIndex = 7;
			this.tabDetailAxis.SelectedIndexChanged += new System.EventHandler(this.tabCategory_SelectedIndexChanged);
			this.tabDetailAxis.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabDetailAxis_Selecting);
			// 
			// tabDetailAxisTmp
			// 
			this.tabDetailAxisTmp.Controls.Add(this.grpGainSetting);
			this.tabDetailAxisTmp.Controls.Add(this.grpAxisOperationSetting);
			this.tabDetailAxisTmp.Location = new System.Drawing.Point(4, 29);
			this.tabDetailAxisTmp.Name = "tabDetailAxisTmp";
			this.tabDetailAxisTmp.Padding = new System.Windows.Forms.Padding(3);
			this.tabDetailAxisTmp.Size = new System.Drawing.Size(718, 289);
			this.tabDetailAxisTmp.TabIndex = 15;
			this.tabDetailAxisTmp.Text = "DetailTmp";
			this.tabDetailAxisTmp.UseVisualStyleBackColor = true;
			// 
			// grpGainSetting
			// 
			this.grpGainSetting.BackColor = System.Drawing.Color.Transparent;
			this.grpGainSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpGainSetting.Controls.Add(this.pnltxtSShapeMotionRatio);
			this.grpGainSetting.Controls.Add(this.pnltxtPositionFeedForwardGain);
			this.grpGainSetting.Controls.Add(this.pnltxtPositionGain);
			this.grpGainSetting.Controls.Add(this.pnltxtPrimaryFilterTimeConstant);
			this.grpGainSetting.Controls.Add(this.lblPositionFeedForwardGainUnit);
			this.grpGainSetting.Controls.Add(this.lblPositionGainUnit);
			this.grpGainSetting.Controls.Add(this.lblPrimaryFilterTimeConstantUnit);
			this.grpGainSetting.Controls.Add(this.lblSShapeMotionRatioUnit);
			this.grpGainSetting.Controls.Add(this.lblSShapeMotionRatio);
			this.grpGainSetting.Controls.Add(this.lblPositionFeedForwardGain);
			this.grpGainSetting.Controls.Add(this.lblPrimaryFilterTimeConstant);
			this.grpGainSetting.Controls.Add(this.lblPositionGain);
			this.grpGainSetting.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpGainSetting.Location = new System.Drawing.Point(353, 6);
			this.grpGainSetting.Name = "grpGainSetting";
			this.grpGainSetting.Size = new System.Drawing.Size(359, 271);
			this.grpGainSetting.TabIndex = 20;
			this.grpGainSetting.TabStop = false;
			this.grpGainSetting.Text = "ゲイン設定";
			// 
			// pnltxtSShapeMotionRatio
			// 
			this.pnltxtSShapeMotionRatio.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtSShapeMotionRatio.Controls.Add(this.txtSShapeMotionRatio);
			this.pnltxtSShapeMotionRatio.Location = new System.Drawing.Point(192, 92);
			this.pnltxtSShapeMotionRatio.Name = "pnltxtSShapeMotionRatio";
			this.pnltxtSShapeMotionRatio.Size = new System.Drawing.Size(64, 24);
			this.pnltxtSShapeMotionRatio.TabIndex = 31;
			// 
			// txtSShapeMotionRatio
			// 
			this.txtSShapeMotionRatio.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSShapeMotionRatio.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtSShapeMotionRatio.Location = new System.Drawing.Point(1, 1);
			this.txtSShapeMotionRatio.MaxLength = 3;
			this.txtSShapeMotionRatio.Name = "txtSShapeMotionRatio";
			this.txtSShapeMotionRatio.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtSShapeMotionRatio.TabIndex = 31;
			this.txtSShapeMotionRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSShapeMotionRatio.Click += new System.EventHandler(this.textBox_Click);
			this.txtSShapeMotionRatio.TextChanged += new System.EventHandler(this.txtSShapeMotionRatio_TextChanged);
			this.txtSShapeMotionRatio.Enter += new System.EventHandler(this.setGuide);
			this.txtSShapeMotionRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtSShapeMotionRatio.Leave += new System.EventHandler(this.setFormGuide);
			this.txtSShapeMotionRatio.Validating += new System.ComponentModel.CancelEventHandler(this.txtSShapeMotionRatio_Validating);
			// 
			// pnltxtPositionFeedForwardGain
			// 
			this.pnltxtPositionFeedForwardGain.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtPositionFeedForwardGain.Controls.Add(this.txtPositionFeedForwardGain);
			this.pnltxtPositionFeedForwardGain.Location = new System.Drawing.Point(190, 57);
			this.pnltxtPositionFeedForwardGain.Name = "pnltxtPositionFeedForwardGain";
			this.pnltxtPositionFeedForwardGain.Size = new System.Drawing.Size(64, 24);
			this.pnltxtPositionFeedForwardGain.TabIndex = 21;
			// 
			// txtPositionFeedForwardGain
			// 
			this.txtPositionFeedForwardGain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPositionFeedForwardGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPositionFeedForwardGain.Location = new System.Drawing.Point(1, 1);
			this.txtPositionFeedForwardGain.MaxLength = 3;
			this.txtPositionFeedForwardGain.Name = "txtPositionFeedForwardGain";
			this.txtPositionFeedForwardGain.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtPositionFeedForwardGain.TabIndex = 21;
			this.txtPositionFeedForwardGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPositionFeedForwardGain.Click += new System.EventHandler(this.textBox_Click);
			this.txtPositionFeedForwardGain.TextChanged += new System.EventHandler(this.txtPositionFeedForwardGain_TextChanged);
			this.txtPositionFeedForwardGain.Enter += new System.EventHandler(this.setGuide);
			this.txtPositionFeedForwardGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtPositionFeedForwardGain.Leave += new System.EventHandler(this.setFormGuide);
			this.txtPositionFeedForwardGain.Validating += new System.ComponentModel.CancelEventHandler(this.txtPositionFeedForwardGain_Validating);
			// 
			// pnltxtPositionGain
			// 
			this.pnltxtPositionGain.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtPositionGain.Controls.Add(this.txtPositionGain);
			this.pnltxtPositionGain.Location = new System.Drawing.Point(191, 24);
			this.pnltxtPositionGain.Name = "pnltxtPositionGain";
			this.pnltxtPositionGain.Size = new System.Drawing.Size(64, 24);
			this.pnltxtPositionGain.TabIndex = 11;
			// 
			// txtPositionGain
			// 
			this.txtPositionGain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPositionGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPositionGain.Location = new System.Drawing.Point(1, 1);
			this.txtPositionGain.MaxLength = 3;
			this.txtPositionGain.Name = "txtPositionGain";
			this.txtPositionGain.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtPositionGain.TabIndex = 11;
			this.txtPositionGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPositionGain.Click += new System.EventHandler(this.textBox_Click);
			this.txtPositionGain.TextChanged += new System.EventHandler(this.txtPositionGain_TextChanged);
			this.txtPositionGain.Enter += new System.EventHandler(this.setGuide);
			this.txtPositionGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtPositionGain.Leave += new System.EventHandler(this.setFormGuide);
			this.txtPositionGain.Validating += new System.ComponentModel.CancelEventHandler(this.txtPositionGain_Validating);
			// 
			// pnltxtPrimaryFilterTimeConstant
			// 
			this.pnltxtPrimaryFilterTimeConstant.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtPrimaryFilterTimeConstant.Controls.Add(this.txtPrimaryFilterTimeConstant);
			this.pnltxtPrimaryFilterTimeConstant.Location = new System.Drawing.Point(193, 130);
			this.pnltxtPrimaryFilterTimeConstant.Name = "pnltxtPrimaryFilterTimeConstant";
			this.pnltxtPrimaryFilterTimeConstant.Size = new System.Drawing.Size(64, 24);
			this.pnltxtPrimaryFilterTimeConstant.TabIndex = 41;
			// 
			// txtPrimaryFilterTimeConstant
			// 
			this.txtPrimaryFilterTimeConstant.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPrimaryFilterTimeConstant.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPrimaryFilterTimeConstant.Location = new System.Drawing.Point(1, 1);
			this.txtPrimaryFilterTimeConstant.MaxLength = 5;
			this.txtPrimaryFilterTimeConstant.Name = "txtPrimaryFilterTimeConstant";
			this.txtPrimaryFilterTimeConstant.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtPrimaryFilterTimeConstant.TabIndex = 41;
			this.txtPrimaryFilterTimeConstant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrimaryFilterTimeConstant.Click += new System.EventHandler(this.textBox_Click);
			this.txtPrimaryFilterTimeConstant.TextChanged += new System.EventHandler(this.txtPrimaryFilterTimeConstant_TextChanged);
			this.txtPrimaryFilterTimeConstant.Enter += new System.EventHandler(this.setGuide);
			this.txtPrimaryFilterTimeConstant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtPrimaryFilterTimeConstant.Leave += new System.EventHandler(this.setFormGuide);
			this.txtPrimaryFilterTimeConstant.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimaryFilterTimeConstant_Validating);
			// 
			// lblPositionFeedForwardGainUnit
			// 
			this.lblPositionFeedForwardGainUnit.AutoSize = true;
			this.lblPositionFeedForwardGainUnit.Location = new System.Drawing.Point(260, 59);
			this.lblPositionFeedForwardGainUnit.Name = "lblPositionFeedForwardGainUnit";
			this.lblPositionFeedForwardGainUnit.Size = new System.Drawing.Size(34, 18);
			this.lblPositionFeedForwardGainUnit.TabIndex = 51;
			this.lblPositionFeedForwardGainUnit.Text = "[%]";
			// 
			// lblPositionGainUnit
			// 
			this.lblPositionGainUnit.AutoSize = true;
			this.lblPositionGainUnit.Location = new System.Drawing.Point(260, 26);
			this.lblPositionGainUnit.Name = "lblPositionGainUnit";
			this.lblPositionGainUnit.Size = new System.Drawing.Size(57, 18);
			this.lblPositionGainUnit.TabIndex = 50;
			this.lblPositionGainUnit.Text = "[rad/s]";
			// 
			// lblPrimaryFilterTimeConstantUnit
			// 
			this.lblPrimaryFilterTimeConstantUnit.AutoSize = true;
			this.lblPrimaryFilterTimeConstantUnit.Location = new System.Drawing.Point(260, 130);
			this.lblPrimaryFilterTimeConstantUnit.Name = "lblPrimaryFilterTimeConstantUnit";
			this.lblPrimaryFilterTimeConstantUnit.Size = new System.Drawing.Size(55, 18);
			this.lblPrimaryFilterTimeConstantUnit.TabIndex = 49;
			this.lblPrimaryFilterTimeConstantUnit.Text = "[msec]";
			// 
			// lblSShapeMotionRatioUnit
			// 
			this.lblSShapeMotionRatioUnit.AutoSize = true;
			this.lblSShapeMotionRatioUnit.Location = new System.Drawing.Point(260, 95);
			this.lblSShapeMotionRatioUnit.Name = "lblSShapeMotionRatioUnit";
			this.lblSShapeMotionRatioUnit.Size = new System.Drawing.Size(34, 18);
			this.lblSShapeMotionRatioUnit.TabIndex = 47;
			this.lblSShapeMotionRatioUnit.Text = "[%]";
			// 
			// lblSShapeMotionRatio
			// 
			this.lblSShapeMotionRatio.AutoSize = true;
			this.lblSShapeMotionRatio.Location = new System.Drawing.Point(15, 95);
			this.lblSShapeMotionRatio.Name = "lblSShapeMotionRatio";
			this.lblSShapeMotionRatio.Size = new System.Drawing.Size(109, 18);
			this.lblSShapeMotionRatio.TabIndex = 44;
			this.lblSShapeMotionRatio.Text = "S字モーション比率";
			// 
			// lblPositionFeedForwardGain
			// 
			this.lblPositionFeedForwardGain.AutoSize = true;
			this.lblPositionFeedForwardGain.Location = new System.Drawing.Point(15, 59);
			this.lblPositionFeedForwardGain.Name = "lblPositionFeedForwardGain";
			this.lblPositionFeedForwardGain.Size = new System.Drawing.Size(155, 18);
			this.lblPositionFeedForwardGain.TabIndex = 43;
			this.lblPositionFeedForwardGain.Text = "位置フィードフォワードゲイン";
			// 
			// lblPrimaryFilterTimeConstant
			// 
			this.lblPrimaryFilterTimeConstant.AutoSize = true;
			this.lblPrimaryFilterTimeConstant.Location = new System.Drawing.Point(15, 130);
			this.lblPrimaryFilterTimeConstant.Name = "lblPrimaryFilterTimeConstant";
			this.lblPrimaryFilterTimeConstant.Size = new System.Drawing.Size(172, 18);
			this.lblPrimaryFilterTimeConstant.TabIndex = 40;
			this.lblPrimaryFilterTimeConstant.Text = "位置指令一次フィルタ時定数";
			// 
			// lblPositionGain
			// 
			this.lblPositionGain.AutoSize = true;
			this.lblPositionGain.Location = new System.Drawing.Point(15, 26);
			this.lblPositionGain.Name = "lblPositionGain";
			this.lblPositionGain.Size = new System.Drawing.Size(67, 18);
			this.lblPositionGain.TabIndex = 41;
			this.lblPositionGain.Text = "位置ゲイン";
			// 
			// grpAxisOperationSetting
			// 
			this.grpAxisOperationSetting.BackColor = System.Drawing.Color.Transparent;
			this.grpAxisOperationSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpAxisOperationSetting.Controls.Add(this.pnltxtPressingSpeed);
			this.grpAxisOperationSetting.Controls.Add(this.pnltxtServoOnDelayTimeAdjustment);
			this.grpAxisOperationSetting.Controls.Add(this.pnltxtStopCurrentLimit);
			this.grpAxisOperationSetting.Controls.Add(this.lblPressingSpeedUnit);
			this.grpAxisOperationSetting.Controls.Add(this.pnltxtHomeReturnCurrentLimit);
			this.grpAxisOperationSetting.Controls.Add(this.lblServoOnDelayTimeAdjustmentUnit);
			this.grpAxisOperationSetting.Controls.Add(this.lblServoOnDelayTimeAdjustment);
			this.grpAxisOperationSetting.Controls.Add(this.lblOperationMethod);
			this.grpAxisOperationSetting.Controls.Add(this.lblPressingSpeed);
			this.grpAxisOperationSetting.Controls.Add(this.cmbOperationMethod);
			this.grpAxisOperationSetting.Controls.Add(this.lblStopCurrentLimitUnit);
			this.grpAxisOperationSetting.Controls.Add(this.lblStopCurrentLimit);
			this.grpAxisOperationSetting.Controls.Add(this.lblHomeReturnCurrentLimitUnit);
			this.grpAxisOperationSetting.Controls.Add(this.lblHomeType);
			this.grpAxisOperationSetting.Controls.Add(this.cmbHomeType);
			this.grpAxisOperationSetting.Controls.Add(this.lblHomeReturnCurrentLimit);
			this.grpAxisOperationSetting.Controls.Add(this.lblCreep);
			this.grpAxisOperationSetting.Controls.Add(this.cmbCreep);
			this.grpAxisOperationSetting.Controls.Add(this.chkStopSavingEnergy);
			this.grpAxisOperationSetting.Controls.Add(this.lblStopSavingEnergy);
			this.grpAxisOperationSetting.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpAxisOperationSetting.Location = new System.Drawing.Point(6, 6);
			this.grpAxisOperationSetting.Name = "grpAxisOperationSetting";
			this.grpAxisOperationSetting.Size = new System.Drawing.Size(341, 271);
			this.grpAxisOperationSetting.TabIndex = 10;
			this.grpAxisOperationSetting.TabStop = false;
			this.grpAxisOperationSetting.Text = "軸動作設定";
			// 
			// pnltxtPressingSpeed
			// 
			this.pnltxtPressingSpeed.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtPressingSpeed.Controls.Add(this.txtPressingSpeed);
			this.pnltxtPressingSpeed.Location = new System.Drawing.Point(167, 230);
			this.pnltxtPressingSpeed.Name = "pnltxtPressingSpeed";
			this.pnltxtPressingSpeed.Size = new System.Drawing.Size(64, 24);
			this.pnltxtPressingSpeed.TabIndex = 70;
			// 
			// txtPressingSpeed
			// 
			this.txtPressingSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPressingSpeed.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPressingSpeed.Location = new System.Drawing.Point(1, 1);
			this.txtPressingSpeed.MaxLength = 5;
			this.txtPressingSpeed.Name = "txtPressingSpeed";
			this.txtPressingSpeed.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtPressingSpeed.TabIndex = 70;
			this.txtPressingSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPressingSpeed.Click += new System.EventHandler(this.textBox_Click);
			this.txtPressingSpeed.TextChanged += new System.EventHandler(this.txtPressingSpeed_TextChanged);
			this.txtPressingSpeed.Enter += new System.EventHandler(this.setGuide);
			this.txtPressingSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtPressingSpeed.Leave += new System.EventHandler(this.setFormGuide);
			this.txtPressingSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressingSpeed_Validating);
			// 
			// pnltxtServoOnDelayTimeAdjustment
			// 
			this.pnltxtServoOnDelayTimeAdjustment.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtServoOnDelayTimeAdjustment.Controls.Add(this.txtServoOnDelayTimeAdjustment);
			this.pnltxtServoOnDelayTimeAdjustment.Location = new System.Drawing.Point(166, 200);
			this.pnltxtServoOnDelayTimeAdjustment.Name = "pnltxtServoOnDelayTimeAdjustment";
			this.pnltxtServoOnDelayTimeAdjustment.Size = new System.Drawing.Size(65, 24);
			this.pnltxtServoOnDelayTimeAdjustment.TabIndex = 60;
			// 
			// txtServoOnDelayTimeAdjustment
			// 
			this.txtServoOnDelayTimeAdjustment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtServoOnDelayTimeAdjustment.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtServoOnDelayTimeAdjustment.Location = new System.Drawing.Point(1, 1);
			this.txtServoOnDelayTimeAdjustment.MaxLength = 4;
			this.txtServoOnDelayTimeAdjustment.Name = "txtServoOnDelayTimeAdjustment";
			this.txtServoOnDelayTimeAdjustment.Size = new System.Drawing.Size(65, MaxNoCellsUnit);
			this.txtServoOnDelayTimeAdjustment.TabIndex = 60;
			this.txtServoOnDelayTimeAdjustment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtServoOnDelayTimeAdjustment.Click += new System.EventHandler(this.textBox_Click);
			this.txtServoOnDelayTimeAdjustment.TextChanged += new System.EventHandler(this.txtServoOnDelayTimeAdjustment_TextChanged);
			this.txtServoOnDelayTimeAdjustment.Enter += new System.EventHandler(this.setGuide);
			this.txtServoOnDelayTimeAdjustment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtServoOnDelayTimeAdjustment.Leave += new System.EventHandler(this.setFormGuide);
			this.txtServoOnDelayTimeAdjustment.Validating += new System.ComponentModel.CancelEventHandler(this.txtServoOnDelayTimeAdjustment_Validating);
			// 
			// pnltxtStopCurrentLimit
			// 
			this.pnltxtStopCurrentLimit.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtStopCurrentLimit.Controls.Add(this.txtStopCurrentLimit);
			this.pnltxtStopCurrentLimit.Location = new System.Drawing.Point(167, 130);
			this.pnltxtStopCurrentLimit.Name = "pnltxtStopCurrentLimit";
			this.pnltxtStopCurrentLimit.Size = new System.Drawing.Size(64, 24);
			this.pnltxtStopCurrentLimit.TabIndex = 40;
			// 
			// txtStopCurrentLimit
			// 
			this.txtStopCurrentLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtStopCurrentLimit.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtStopCurrentLimit.Location = new System.Drawing.Point(1, 1);
			this.txtStopCurrentLimit.MaxLength = 3;
			this.txtStopCurrentLimit.Name = "txtStopCurrentLimit";
			this.txtStopCurrentLimit.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtStopCurrentLimit.TabIndex = 40;
			this.txtStopCurrentLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtStopCurrentLimit.Click += new System.EventHandler(this.textBox_Click);
			this.txtStopCurrentLimit.TextChanged += new System.EventHandler(this.txtStopCurrentLimit_TextChanged);
			this.txtStopCurrentLimit.Enter += new System.EventHandler(this.setGuide);
			this.txtStopCurrentLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtStopCurrentLimit.Leave += new System.EventHandler(this.setFormGuide);
			this.txtStopCurrentLimit.Validating += new System.ComponentModel.CancelEventHandler(this.txtStopCurrentLimit_Validating);
			// 
			// lblPressingSpeedUnit
			// 
			this.lblPressingSpeedUnit.AutoSize = true;
			this.lblPressingSpeedUnit.Location = new System.Drawing.Point(234, 233);
			this.lblPressingSpeedUnit.Name = "lblPressingSpeedUnit";
			this.lblPressingSpeedUnit.Size = new System.Drawing.Size(60, 18);
			this.lblPressingSpeedUnit.TabIndex = 55;
			this.lblPressingSpeedUnit.Text = "[mm/s]";
			// 
			// pnltxtHomeReturnCurrentLimit
			// 
			this.pnltxtHomeReturnCurrentLimit.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtHomeReturnCurrentLimit.Controls.Add(this.txtHomeReturnCurrentLimit);
			this.pnltxtHomeReturnCurrentLimit.Location = new System.Drawing.Point(166, 92);
			this.pnltxtHomeReturnCurrentLimit.Name = "pnltxtHomeReturnCurrentLimit";
			this.pnltxtHomeReturnCurrentLimit.Size = new System.Drawing.Size(64, 24);
			this.pnltxtHomeReturnCurrentLimit.TabIndex = 30;
			// 
			// txtHomeReturnCurrentLimit
			// 
			this.txtHomeReturnCurrentLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHomeReturnCurrentLimit.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtHomeReturnCurrentLimit.Location = new System.Drawing.Point(1, 1);
			this.txtHomeReturnCurrentLimit.MaxLength = 3;
			this.txtHomeReturnCurrentLimit.Name = "txtHomeReturnCurrentLimit";
			this.txtHomeReturnCurrentLimit.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtHomeReturnCurrentLimit.TabIndex = 30;
			this.txtHomeReturnCurrentLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHomeReturnCurrentLimit.Click += new System.EventHandler(this.textBox_Click);
			this.txtHomeReturnCurrentLimit.TextChanged += new System.EventHandler(this.txtHomeReturnCurrentLimit_TextChanged);
			this.txtHomeReturnCurrentLimit.Enter += new System.EventHandler(this.setGuide);
			this.txtHomeReturnCurrentLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txtHomeReturnCurrentLimit.Leave += new System.EventHandler(this.setFormGuide);
			this.txtHomeReturnCurrentLimit.Validating += new System.ComponentModel.CancelEventHandler(this.txtHomeReturnCurrentLimit_Validating);
			// 
			// lblServoOnDelayTimeAdjustmentUnit
			// 
			this.lblServoOnDelayTimeAdjustmentUnit.AutoSize = true;
			this.lblServoOnDelayTimeAdjustmentUnit.Location = new System.Drawing.Point(234, 201);
			this.lblServoOnDelayTimeAdjustmentUnit.Name = "lblServoOnDelayTimeAdjustmentUnit";
			this.lblServoOnDelayTimeAdjustmentUnit.Size = new System.Drawing.Size(55, 18);
			this.lblServoOnDelayTimeAdjustmentUnit.TabIndex = 52;
			this.lblServoOnDelayTimeAdjustmentUnit.Text = "[msec]";
			// 
			// lblServoOnDelayTimeAdjustment
			// 
			this.lblServoOnDelayTimeAdjustment.AutoSize = true;
			this.lblServoOnDelayTimeAdjustment.Location = new System.Drawing.Point(11, 201);
			this.lblServoOnDelayTimeAdjustment.Name = "lblServoOnDelayTimeAdjustment";
			this.lblServoOnDelayTimeAdjustment.Size = new System.Drawing.Size(146, 18);
			this.lblServoOnDelayTimeAdjustment.TabIndex = 50;
			this.lblServoOnDelayTimeAdjustment.Text = "サーボON遅延時間調整";
			// 
			// lblOperationMethod
			// 
			this.lblOperationMethod.AutoSize = true;
			this.lblOperationMethod.Location = new System.Drawing.Point(11, 165);
			this.lblOperationMethod.Name = "lblOperationMethod";
			this.lblOperationMethod.Size = new System.Drawing.Size(120, 18);
			this.lblOperationMethod.TabIndex = 26;
			this.lblOperationMethod.Text = "磁極確定動作方法";
			// 
			// lblPressingSpeed
			// 
			this.lblPressingSpeed.AutoSize = true;
			this.lblPressingSpeed.Location = new System.Drawing.Point(11, 233);
			this.lblPressingSpeed.Name = "lblPressingSpeed";
			this.lblPressingSpeed.Size = new System.Drawing.Size(75, 18);
			this.lblPressingSpeed.TabIndex = 53;
			this.lblPressingSpeed.Text = "押付け速度";
			// 
			// cmbOperationMethod
			// 
			this.cmbOperationMethod.BorderColor = System.Drawing.Color.Black;
			this.cmbOperationMethod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbOperationMethod.BorderWidth = 1;
			this.cmbOperationMethod.DisplayMember = "1";
			this.cmbOperationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOperationMethod.FormattingEnabled = true;
			this.cmbOperationMethod.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.cmbOperationMethod.Location = new System.Drawing.Point(165, 162);
			this.cmbOperationMethod.Name = "cmbOperationMethod";
			this.cmbOperationMethod.Size = new System.Drawing.Size(144, 25);
			this.cmbOperationMethod.TabIndex = 50;
			this.cmbOperationMethod.SelectedIndexChanged += new System.EventHandler(this.cmbOperationMethod_SelectedIndexChanged);
			this.cmbOperationMethod.Enter += new System.EventHandler(this.setGuide);
			this.cmbOperationMethod.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblStopCurrentLimitUnit
			// 
			this.lblStopCurrentLimitUnit.AutoSize = true;
			this.lblStopCurrentLimitUnit.Location = new System.Drawing.Point(234, 130);
			this.lblStopCurrentLimitUnit.Name = "lblStopCurrentLimitUnit";
			this.lblStopCurrentLimitUnit.Size = new System.Drawing.Size(34, 18);
			this.lblStopCurrentLimitUnit.TabIndex = 24;
			this.lblStopCurrentLimitUnit.Text = "[%]";
			// 
			// lblStopCurrentLimit
			// 
			this.lblStopCurrentLimit.AutoSize = true;
			this.lblStopCurrentLimit.Location = new System.Drawing.Point(11, 130);
			this.lblStopCurrentLimit.Name = "lblStopCurrentLimit";
			this.lblStopCurrentLimit.Size = new System.Drawing.Size(120, 18);
			this.lblStopCurrentLimit.TabIndex = 22;
			this.lblStopCurrentLimit.Text = "停止時電流制限値";
			// 
			// lblHomeReturnCurrentLimitUnit
			// 
			this.lblHomeReturnCurrentLimitUnit.AutoSize = true;
			this.lblHomeReturnCurrentLimitUnit.Location = new System.Drawing.Point(234, 95);
			this.lblHomeReturnCurrentLimitUnit.Name = "lblHomeReturnCurrentLimitUnit";
			this.lblHomeReturnCurrentLimitUnit.Size = new System.Drawing.Size(34, 18);
			this.lblHomeReturnCurrentLimitUnit.TabIndex = 15;
			this.lblHomeReturnCurrentLimitUnit.Text = "[%]";
			// 
			// lblHomeType
			// 
			this.lblHomeType.AutoSize = true;
			this.lblHomeType.Location = new System.Drawing.Point(11, 26);
			this.lblHomeType.Name = "lblHomeType";
			this.lblHomeType.Size = new System.Drawing.Size(92, 18);
			this.lblHomeType.TabIndex = 11;
			this.lblHomeType.Text = "原点復帰種別";
			// 
			// cmbHomeType
			// 
			this.cmbHomeType.BorderColor = System.Drawing.Color.Black;
			this.cmbHomeType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbHomeType.BorderWidth = 1;
			this.cmbHomeType.DisplayMember = "1";
			this.cmbHomeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHomeType.FormattingEnabled = true;
			this.cmbHomeType.Location = new System.Drawing.Point(166, 23);
			this.cmbHomeType.Name = "cmbHomeType";
			this.cmbHomeType.Size = new System.Drawing.Size(89, 25);
			this.cmbHomeType.TabIndex = 10;
			this.cmbHomeType.SelectedIndexChanged += new System.EventHandler(this.cmbHomeType_SelectedIndexChanged);
			this.cmbHomeType.Enter += new System.EventHandler(this.setGuide);
			this.cmbHomeType.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblHomeReturnCurrentLimit
			// 
			this.lblHomeReturnCurrentLimit.AutoSize = true;
			this.lblHomeReturnCurrentLimit.Location = new System.Drawing.Point(11, 95);
			this.lblHomeReturnCurrentLimit.Name = "lblHomeReturnCurrentLimit";
			this.lblHomeReturnCurrentLimit.Size = new System.Drawing.Size(148, 18);
			this.lblHomeReturnCurrentLimit.TabIndex = 13;
			this.lblHomeReturnCurrentLimit.Text = "原点復帰時電流制限値";
			// 
			// lblCreep
			// 
			this.lblCreep.AutoSize = true;
			this.lblCreep.Location = new System.Drawing.Point(11, 59);
			this.lblCreep.Name = "lblCreep";
			this.lblCreep.Size = new System.Drawing.Size(53, 18);
			this.lblCreep.TabIndex = 12;
			this.lblCreep.Text = "CREEP";
			// 
			// cmbCreep
			// 
			this.cmbCreep.BorderColor = System.Drawing.Color.Black;
			this.cmbCreep.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbCreep.BorderWidth = 1;
			this.cmbCreep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCreep.FormattingEnabled = true;
			this.cmbCreep.Location = new System.Drawing.Point(166, 56);
			this.cmbCreep.Name = "cmbCreep";
			this.cmbCreep.Size = new System.Drawing.Size(89, 25);
			this.cmbCreep.TabIndex = 20;
			this.cmbCreep.SelectedIndexChanged += new System.EventHandler(this.cmbCreep_SelectedIndexChanged);
			this.cmbCreep.Enter += new System.EventHandler(this.setGuide);
			this.cmbCreep.Leave += new System.EventHandler(this.setFormGuide);
			// 
			// lblDetailSetting
			// 
			this.lblDetailSetting.AutoSize = true;
			this.lblDetailSetting.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDetailSetting.Location = new System.Drawing.Point(3, 3);
			this.lblDetailSetting.Name = "lblDetailSetting";
			this.lblDetailSetting.Size = new System.Drawing.Size(86, 24);
			this.lblDetailSetting.TabIndex = 5;
			this.lblDetailSetting.Text = "詳細設定";
			// 
			// tabPageOther
			// 
			this.tabPageOther.Controls.Add(this.pnlOther);
			this.tabPageOther.Location = new System.Drawing.Point(4, 29);
			this.tabPageOther.Name = "tabPageOther";
			this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOther.Size = new System.Drawing.Size(732, 356);
			this.tabPageOther.TabIndex = 3;
			this.tabPageOther.Text = "その他";
			this.tabPageOther.UseVisualStyleBackColor = true;
			// 
			// pnlOther
			// 
			this.pnlOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.pnlOther.Controls.Add(this.pnlOtherTabFrame);
			this.pnlOther.Controls.Add(this.pnlOtherTab);
			this.pnlOther.Controls.Add(this.lblOther);
			this.pnlOther.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlOther.Location = new System.Drawing.Point(3, 3);
			this.pnlOther.Name = "pnlOther";
			this.pnlOther.Size = new System.Drawing.Size(726, 350);
			this.pnlOther.TabIndex = 11;
			// 
			// pnlOtherTabFrame
			// 
			this.pnlOtherTabFrame.BackColor = System.Drawing.Color.White;
			this.pnlOtherTabFrame.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlOtherTabFrame.Location = new System.Drawing.Point(0, 45);
			this.pnlOtherTabFrame.Name = "pnlOtherTabFrame";
			this.pnlOtherTabFrame.Size = new System.Drawing.Size(726, 305);
			this.pnlOtherTabFrame.TabIndex = 11;
			// 
			// pnlOtherTab
			// 
			this.pnlOtherTab.BackColor = System.Drawing.Color.White;
			this.pnlOtherTab.Controls.Add(this.grpTP);
			this.pnlOtherTab.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlOtherTab.Location = new System.Drawing.Point(0, 0);
			this.pnlOtherTab.Name = "pnlOtherTab";
			this.pnlOtherTab.Size = new System.Drawing.Size(726, 303);
			this.pnlOtherTab.TabIndex = 6;
			// 
			// grpTP
			// 
			this.grpTP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.grpTP.Controls.Add(this.pnltxtUseNumber);
			this.grpTP.Controls.Add(this.lblSimultaneousUseNumberUnit);
			this.grpTP.Controls.Add(this.lblSimultaneousUseNumber);
			this.grpTP.ForeColor = System.Drawing.Color.Black;
			this.grpTP.Location = new System.Drawing.Point(24, 20);
			this.grpTP.Name = "grpTP";
			this.grpTP.Size = new System.Drawing.Size(259, 80);
			this.grpTP.TabIndex = 10;
			this.grpTP.TabStop = false;
			this.grpTP.Text = "ティーチングペンダント";
			// 
			// pnltxtUseNumber
			// 
			this.pnltxtUseNumber.BackColor = System.Drawing.SystemColors.Control;
			this.pnltxtUseNumber.Controls.Add(this.txtUseNumber);
			this.pnltxtUseNumber.Location = new System.Drawing.Point(131, 35);
			this.pnltxtUseNumber.Name = "pnltxtUseNumber";
			this.pnltxtUseNumber.Size = new System.Drawing.Size(64, 24);
			this.pnltxtUseNumber.TabIndex = 0;
			// 
			// txtUseNumber
			// 
			this.txtUseNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtUseNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtUseNumber.Location = new System.Drawing.Point(1, 1);
			this.txtUseNumber.MaxLength = 2;
			this.txtUseNumber.Name = "txtUseNumber";
			this.txtUseNumber.Size = new System.Drawing.Size(64, MaxNoCellsUnit);
			this.txtUseNumber.TabIndex = 0;
			this.txtUseNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUseNumber.Click += new System.EventHandler(this.textBox_Click);
			this.txtUseNumber.TextChanged += new System.EventHandler(this.txtUseNumber_TextChanged);
			this.txtUseNumber.Enter += new System.EventHandler(this.setGuide);
			this.txtUseNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUseNumber_KeyPress);
			this.txtUseNumber.Leave += new System.EventHandler(this.setFormGuide);
			this.txtUseNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtUseNumber_Validating);
			// 
			// lblSimultaneousUseNumberUnit
			// 
			this.lblSimultaneousUseNumberUnit.AutoSize = true;
			this.lblSimultaneousUseNumberUnit.Location = new System.Drawing.Point(214, 38);
			this.lblSimultaneousUseNumberUnit.Name = "lblSimultaneousUseNumberUnit";
			this.lblSimultaneousUseNumberUnit.Size = new System.Drawing.Size(34, 18);
			this.lblSimultaneousUseNumberUnit.TabIndex = 53;
			this.lblSimultaneousUseNumberUnit.Text = "[台]";
			// 
			// lblSimultaneousUseNumber
			// 
			this.lblSimultaneousUseNumber.AutoSize = true;
			this.lblSimultaneousUseNumber.ForeColor = System.Drawing.Color.Black;
			this.lblSimultaneousUseNumber.Location = new System.Drawing.Point(19, 38);
			this.lblSimultaneousUseNumber.Name = "lblSimultaneousUseNumber";
			this.lblSimultaneousUseNumber.Size = new System.Drawing.Size(92, 18);
			this.lblSimultaneousUseNumber.TabIndex = 0;
			this.lblSimultaneousUseNumber.Text = "同時使用台数";
			// 
			// lblOther
			// 
			this.lblOther.AutoSize = true;
			this.lblOther.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOther.Location = new System.Drawing.Point(3, 3);
			this.lblOther.Name = "lblOther";
			this.lblOther.Size = new System.Drawing.Size(60, 24);
			this.lblOther.TabIndex = 5;
			this.lblOther.Text = "その他";
			// 
			// pnlTable
			// 
			this.pnlTable.Controls.Add(this.tabBulk);
			this.pnlTable.Location = new System.Drawing.Point(0, 0);
			this.pnlTable.Name = "pnlTable";
			this.pnlTable.Size = new System.Drawing.Size(740, 392);
			this.pnlTable.TabIndex = 8;
			this.pnlTable.SizeChanged += new System.EventHandler(this.pnlTable_SizeChanged);
			// 
			// tabBulk
			// 
			this.tabBulk.Controls.Add(this.tabPageTableAxis);
			this.tabBulk.Controls.Add(this.tabPageTableController);
			this.tabBulk.ItemSize = new System.Drawing.Size(150, 25);
			this.tabBulk.Location = new System.Drawing.Point(MaxNoCellsUnit, 62);
			this.tabBulk.Name = "tabBulk";
			this.tabBulk.SelectedIndex = 0;
			this.tabBulk.Size = new System.Drawing.Size(1225, 330);
			this.tabBulk.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabBulk.TabIndex = 1;
			this.tabBulk.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabBulk_Selecting);
			// 
			// tabPageTableAxis
			// 
			this.tabPageTableAxis.AutoScroll = true;
			this.tabPageTableAxis.Controls.Add(this.dgvActuator);
			this.tabPageTableAxis.Location = new System.Drawing.Point(4, 29);
			this.tabPageTableAxis.Name = "tabPageTableAxis";
			this.tabPageTableAxis.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTableAxis.Size = new System.Drawing.Size(1217, 297);
			this.tabPageTableAxis.TabIndex = 0;
			this.tabPageTableAxis.Text = "アクチュエーター情報";
			this.tabPageTableAxis.UseVisualStyleBackColor = true;
			// 
			// dgvActuator
			// 
			this.dgvActuator.AllowUserToAddRows = false;
			this.dgvActuator.AllowUserToDeleteRows = false;
			this.dgvActuator.AllowUserToResizeColumns = false;
			this.dgvActuator.AllowUserToResizeRows = false;
			this.dgvActuator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvActuator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMotorType,
            this.clmSeries,
            this.clmHyphen1,
            this.clmType,
            this.clmHyphen2,
            this.clmEncoder,
            this.clmHyphen3,
            this.clmMotor,
            this.clmHyphen4,
            this.clmLead,
            this.clmHyphen5,
            this.clmStroke,
            this.clmPosture,
            this.clmBrake,
            this.clmBoost,
            this.clmHALA});
			this.dgvActuator.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvActuator.Location = new System.Drawing.Point(0, 0);
			this.dgvActuator.Margin = new System.Windows.Forms.Padding(0);
			this.dgvActuator.Name = "dgvActuator";
			this.dgvActuator.RowHeadersWidth = 90;
			this.dgvActuator.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvActuator.RowTemplate.Height = 24;
			this.dgvActuator.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvActuator.Size = new System.Drawing.Size(1415, 291);
			this.dgvActuator.TabIndex = 1;
			this.dgvActuator.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.setGuideBulk);
			// 
			// clmMotorType
			// 
			this.clmMotorType.Frozen = true;
			this.clmMotorType.HeaderText = "モーター種別";
			this.clmMotorType.Name = "clmMotorType";
			this.clmMotorType.ReadOnly = true;
			this.clmMotorType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmMotorType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmMotorType.Width = 85;
			// 
			// clmSeries
			// 
			this.clmSeries.Frozen = true;
			this.clmSeries.HeaderText = "シリーズ";
			this.clmSeries.Name = "clmSeries";
			this.clmSeries.ReadOnly = true;
			this.clmSeries.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmSeries.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmSeries.Width = 55;
			// 
			// clmHyphen1
			// 
			this.clmHyphen1.Frozen = true;
			this.clmHyphen1.HeaderText = "";
			this.clmHyphen1.Name = "clmHyphen1";
			this.clmHyphen1.ReadOnly = true;
			this.clmHyphen1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmHyphen1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmHyphen1.Width = 19;
			// 
			// clmType
			// 
			this.clmType.Frozen = true;
			this.clmType.HeaderText = "タイプ";
			this.clmType.Name = "clmType";
			this.clmType.ReadOnly = true;
			this.clmType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmType.Width = 45;
			// 
			// clmHyphen2
			// 
			this.clmHyphen2.Frozen = true;
			this.clmHyphen2.HeaderText = "";
			this.clmHyphen2.Name = "clmHyphen2";
			this.clmHyphen2.ReadOnly = true;
			this.clmHyphen2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmHyphen2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmHyphen2.Width = 19;
			// 
			// clmEncoder
			// 
			this.clmEncoder.Frozen = true;
			this.clmEncoder.HeaderText = "エンコーダ";
			this.clmEncoder.Name = "clmEncoder";
			this.clmEncoder.ReadOnly = true;
			this.clmEncoder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmEncoder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmEncoder.Width = 66;
			// 
			// clmHyphen3
			// 
			this.clmHyphen3.Frozen = true;
			this.clmHyphen3.HeaderText = "";
			this.clmHyphen3.Name = "clmHyphen3";
			this.clmHyphen3.ReadOnly = true;
			this.clmHyphen3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmHyphen3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmHyphen3.Width = 19;
			// 
			// clmMotor
			// 
			this.clmMotor.FillWeight = 85F;
			this.clmMotor.Frozen = true;
			this.clmMotor.HeaderText = "モーター";
			this.clmMotor.Name = "clmMotor";
			this.clmMotor.ReadOnly = true;
			this.clmMotor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmMotor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmMotor.Width = 57;
			// 
			// clmHyphen4
			// 
			this.clmHyphen4.Frozen = true;
			this.clmHyphen4.HeaderText = "";
			this.clmHyphen4.Name = "clmHyphen4";
			this.clmHyphen4.ReadOnly = true;
			this.clmHyphen4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmHyphen4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmHyphen4.Width = 19;
			// 
			// clmLead
			// 
			this.clmLead.FillWeight = 80F;
			this.clmLead.Frozen = true;
			this.clmLead.HeaderText = "リード";
			this.clmLead.Name = "clmLead";
			this.clmLead.ReadOnly = true;
			this.clmLead.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmLead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmLead.Width = 43;
			// 
			// clmHyphen5
			// 
			this.clmHyphen5.Frozen = true;
			this.clmHyphen5.HeaderText = "";
			this.clmHyphen5.Name = "clmHyphen5";
			this.clmHyphen5.ReadOnly = true;
			this.clmHyphen5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmHyphen5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmHyphen5.Width = 19;
			// 
			// clmStroke
			// 
			this.clmStroke.Frozen = true;
			this.clmStroke.HeaderText = "ストローク";
			this.clmStroke.Name = "clmStroke";
			this.clmStroke.ReadOnly = true;
			this.clmStroke.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmStroke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmStroke.Width = 66;
			// 
			// clmPosture
			// 
			this.clmPosture.Frozen = true;
			this.clmPosture.HeaderText = "設置姿勢";
			this.clmPosture.Name = "clmPosture";
			this.clmPosture.ReadOnly = true;
			this.clmPosture.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmPosture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmPosture.Width = 70;
			// 
			// clmBrake
			// 
			this.clmBrake.Frozen = true;
			this.clmBrake.HeaderText = "ブレーキ";
			this.clmBrake.Name = "clmBrake";
			this.clmBrake.ReadOnly = true;
			this.clmBrake.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmBrake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmBrake.Width = 58;
			// 
			// clmBoost
			// 
			this.clmBoost.Frozen = true;
			this.clmBoost.HeaderText = "高出力化";
			this.clmBoost.Name = "clmBoost";
			this.clmBoost.ReadOnly = true;
			this.clmBoost.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmBoost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmBoost.Width = 70;
			// 
			// clmHALA
			// 
			this.clmHALA.Frozen = true;
			this.clmHALA.HeaderText = "高加減速\\n・省電力仕様";
			this.clmHALA.Name = "clmHALA";
			this.clmHALA.ReadOnly = true;
			this.clmHALA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmHALA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmHALA.Width = 165;
			// 
			// tabPageTableController
			// 
			this.tabPageTableController.AutoScroll = true;
			this.tabPageTableController.Controls.Add(this.dgvController);
			this.tabPageTableController.Location = new System.Drawing.Point(4, 29);
			this.tabPageTableController.Name = "tabPageTableController";
			this.tabPageTableController.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTableController.Size = new System.Drawing.Size(1217, 297);
			this.tabPageTableController.TabIndex = 1;
			this.tabPageTableController.Text = "コントローラー情報";
			this.tabPageTableController.UseVisualStyleBackColor = true;
			// 
			// dgvController
			// 
			this.dgvController.AllowUserToAddRows = false;
			this.dgvController.AllowUserToDeleteRows = false;
			this.dgvController.AllowUserToResizeColumns = false;
			this.dgvController.AllowUserToResizeRows = false;
			this.dgvController.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvController.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmControllerSeries,
            this.clmControllerHyphen,
            this.clmControllerType,
            this.clmControllerHyphen2,
            this.clmPowerSupplyVoltage,
            this.clmIOType});
			this.dgvController.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvController.Location = new System.Drawing.Point(0, 0);
			this.dgvController.Margin = new System.Windows.Forms.Padding(0);
			this.dgvController.Name = "dgvController";
			this.dgvController.RowHeadersWidth = 90;
			this.dgvController.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvController.RowTemplate.Height = 24;
			this.dgvController.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvController.Size = new System.Drawing.Size(510, 291);
			this.dgvController.TabIndex = 2;
			this.dgvController.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.setGuideBulk);
			// 
			// clmControllerSeries
			// 
			this.clmControllerSeries.Frozen = true;
			this.clmControllerSeries.HeaderText = "シリーズ";
			this.clmControllerSeries.Name = "clmControllerSeries";
			this.clmControllerSeries.ReadOnly = true;
			this.clmControllerSeries.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmControllerSeries.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmControllerHyphen
			// 
			this.clmControllerHyphen.Frozen = true;
			this.clmControllerHyphen.HeaderText = "";
			this.clmControllerHyphen.Name = "clmControllerHyphen";
			this.clmControllerHyphen.ReadOnly = true;
			this.clmControllerHyphen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmControllerHyphen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmControllerHyphen.Width = 20;
			// 
			// clmControllerType
			// 
			this.clmControllerType.Frozen = true;
			this.clmControllerType.HeaderText = "タイプ";
			this.clmControllerType.Name = "clmControllerType";
			this.clmControllerType.ReadOnly = true;
			this.clmControllerType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmControllerType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmControllerHyphen2
			// 
			this.clmControllerHyphen2.Frozen = true;
			this.clmControllerHyphen2.HeaderText = "";
			this.clmControllerHyphen2.Name = "clmControllerHyphen2";
			this.clmControllerHyphen2.ReadOnly = true;
			this.clmControllerHyphen2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmControllerHyphen2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmControllerHyphen2.Width = 20;
			// 
			// clmPowerSupplyVoltage
			// 
			this.clmPowerSupplyVoltage.Frozen = true;
			this.clmPowerSupplyVoltage.HeaderText = "電源電圧";
			this.clmPowerSupplyVoltage.Name = "clmPowerSupplyVoltage";
			this.clmPowerSupplyVoltage.ReadOnly = true;
			this.clmPowerSupplyVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmPowerSupplyVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmIOType
			// 
			this.clmIOType.Frozen = true;
			this.clmIOType.HeaderText = "I/O種別";
			this.clmIOType.Name = "clmIOType";
			this.clmIOType.ReadOnly = true;
			this.clmIOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmIOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// chkStopSavingEnergy
			// 
			this.chkStopSavingEnergy.AutoSize = true;
			this.chkStopSavingEnergy.BackColor = System.Drawing.Color.Transparent;
			this.chkStopSavingEnergy.Checked = true;
			this.chkStopSavingEnergy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStopSavingEnergy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkStopSavingEnergy.Location = new System.Drawing.Point(165, 160);
			this.chkStopSavingEnergy.Name = "chkStopSavingEnergy";
			this.chkStopSavingEnergy.Size = new System.Drawing.Size(12, 11);
			this.chkStopSavingEnergy.TabIndex = 72;
			this.chkStopSavingEnergy.TabStop = false;
			this.chkStopSavingEnergy.UseVisualStyleBackColor = false;
			this.chkStopSavingEnergy.CheckedChanged += new System.EventHandler(this.chkStopSavingEnergy_CheckedChanged);
			// 
			// lblStopSavingEnergy
			// 
			this.lblStopSavingEnergy.AutoSize = true;
			this.lblStopSavingEnergy.Location = new System.Drawing.Point(11, 148);
			this.lblStopSavingEnergy.Name = "lblStopSavingEnergy";
			this.lblStopSavingEnergy.Size = new System.Drawing.Size(72, 18);
			this.lblStopSavingEnergy.TabIndex = 71;
			this.lblStopSavingEnergy.Text = "省エネ停止";
			// 
			// CALF060_ConditionSetting
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(914, 441);
			this.Controls.Add(this.pnlButton);
			this.Controls.Add(this.lblDispStyle);
			this.Controls.Add(this.pnlTreeViewArea);
			this.Controls.Add(this.pnlOuterPanel);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CALF060_ConditionSetting";
			this.Text = "条件設定";
			this.Activated += new System.EventHandler(this.ConditionSettingForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF060_ConditionSetting_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConditionSettingForm_FormClosed);
			this.Load += new System.EventHandler(this.CALF060_CreateProject_Load);
			this.cmsConstitutionUnit.ResumeLayout(false);
			this.pnlButton.ResumeLayout(false);
			this.pnlButton.PerformLayout();
			this.pnlTreeViewArea.ResumeLayout(false);
			this.pnl_treConfiguration.ResumeLayout(false);
			this.pnl_pnlDispStyle.ResumeLayout(false);
			this.pnlDispStyle.ResumeLayout(false);
			this.pnlDispStyle.PerformLayout();
			this.pnlOuterPanel.ResumeLayout(false);
			this.tabOutTab.ResumeLayout(false);
			this.tabController.ResumeLayout(false);
			this.pnlController.ResumeLayout(false);
			this.pnlController.PerformLayout();
			this.tabControllerAxis.ResumeLayout(false);
			this.tabControllerAxisTmp.ResumeLayout(false);
			this.tabControllerAxisTmp.PerformLayout();
			this.gpxConstitutionUnit.ResumeLayout(false);
			this.gpxConstitutionUnit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctboxBorderPaletteUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctboxTmUnit)).EndInit();
			this.pnlBorderCells.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pctboxGwUnit)).EndInit();
			this.pctboxGwUnit.ResumeLayout(false);
			this.grpControllerInfo.ResumeLayout(false);
			this.grpControllerInfo.PerformLayout();
			this.pnlBorderNameCtrl.ResumeLayout(false);
			this.grpControllerType.ResumeLayout(false);
			this.grpControllerType.PerformLayout();
			this.grpAxisAllocation.ResumeLayout(false);
			this.grpAxisAllocation.PerformLayout();
			this.tabPageActuator.ResumeLayout(false);
			this.pnlActuator.ResumeLayout(false);
			this.pnlActuator.PerformLayout();
			this.tabActuatorAxis.ResumeLayout(false);
			this.tabActuatorAxisTmp.ResumeLayout(false);
			this.grpActuatorInfo.ResumeLayout(false);
			this.grpActuatorInfo.PerformLayout();
			this.pnltxtActuator.ResumeLayout(false);
			this.grpActuatorType.ResumeLayout(false);
			this.grpActuatorType.PerformLayout();
			this.tabPageDetail.ResumeLayout(false);
			this.pnlDetailSetting.ResumeLayout(false);
			this.pnlDetailSetting.PerformLayout();
			this.tabDetailAxis.ResumeLayout(false);
			this.tabDetailAxisTmp.ResumeLayout(false);
			this.grpGainSetting.ResumeLayout(false);
			this.grpGainSetting.PerformLayout();
			this.pnltxtSShapeMotionRatio.ResumeLayout(false);
			this.pnltxtSShapeMotionRatio.PerformLayout();
			this.pnltxtPositionFeedForwardGain.ResumeLayout(false);
			this.pnltxtPositionFeedForwardGain.PerformLayout();
			this.pnltxtPositionGain.ResumeLayout(false);
			this.pnltxtPositionGain.PerformLayout();
			this.pnltxtPrimaryFilterTimeConstant.ResumeLayout(false);
			this.pnltxtPrimaryFilterTimeConstant.PerformLayout();
			this.grpAxisOperationSetting.ResumeLayout(false);
			this.grpAxisOperationSetting.PerformLayout();
			this.pnltxtPressingSpeed.ResumeLayout(false);
			this.pnltxtPressingSpeed.PerformLayout();
			this.pnltxtServoOnDelayTimeAdjustment.ResumeLayout(false);
			this.pnltxtServoOnDelayTimeAdjustment.PerformLayout();
			this.pnltxtStopCurrentLimit.ResumeLayout(false);
			this.pnltxtStopCurrentLimit.PerformLayout();
			this.pnltxtHomeReturnCurrentLimit.ResumeLayout(false);
			this.pnltxtHomeReturnCurrentLimit.PerformLayout();
			this.tabPageOther.ResumeLayout(false);
			this.pnlOther.ResumeLayout(false);
			this.pnlOther.PerformLayout();
			this.pnlOtherTab.ResumeLayout(false);
			this.grpTP.ResumeLayout(false);
			this.grpTP.PerformLayout();
			this.pnltxtUseNumber.ResumeLayout(false);
			this.pnltxtUseNumber.PerformLayout();
			this.pnlTable.ResumeLayout(false);
			this.tabBulk.ResumeLayout(false);
			this.tabPageTableAxis.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvActuator)).EndInit();
			this.tabPageTableController.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvController)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }
}
