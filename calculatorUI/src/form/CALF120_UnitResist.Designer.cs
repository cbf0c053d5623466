using calculatorUI.common;

namespace calculatorUI.form
{
    /// <summary> 引き続き回生確認画面 </summary>
    public partial class CALF120_UnitResist : MdiTopForm
    {
        #region#Designer fixed

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tsRibbon = new System.Windows.Forms.ToolStrip();
            this.tsbOverlayDisplay = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMagnificationY = new System.Windows.Forms.ToolStripButton();
            this.tsbReducingY = new System.Windows.Forms.ToolStripButton();
            this.tsbMagnificationX = new System.Windows.Forms.ToolStripButton();
            this.tsbReducingX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDisplayState = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.scPowerCapacity = new System.Windows.Forms.SplitContainer();
            this.lblWhichController = new System.Windows.Forms.Label();
            this.grpFileRead = new VisualGroupBox();
            this.panelColor05 = new Panel1();
            this.panelColor04 = new Panel1();
            this.panelColor03 = new Panel1();
            this.panelColor02 = new Panel1();
            this.panelColor01 = new Panel1();
            this.btnDelete05 = new System.Windows.Forms.Button();
            this.chkFile05 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile05 = new System.Windows.Forms.Button();
            this.lblFileName05 = new System.Windows.Forms.Label();
            this.btnDelete04 = new System.Windows.Forms.Button();
            this.chkFile04 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile04 = new System.Windows.Forms.Button();
            this.lblFileName04 = new System.Windows.Forms.Label();
            this.btnDelete03 = new System.Windows.Forms.Button();
            this.chkFile03 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile03 = new System.Windows.Forms.Button();
            this.lblFileName03 = new System.Windows.Forms.Label();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.btnDelete02 = new System.Windows.Forms.Button();
            this.btnDelete01 = new System.Windows.Forms.Button();
            this.chkFile02 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile02 = new System.Windows.Forms.Button();
            this.lblFileName02 = new System.Windows.Forms.Label();
            this.chkFile01 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile01 = new System.Windows.Forms.Button();
            this.lblFileName01 = new System.Windows.Forms.Label();
            this.grpResult = new VisualGroupBox();
            this.lblOverPowerNotes = new System.Windows.Forms.Label();
            this.lblOverPower = new System.Windows.Forms.Label();
            this.lblMaxPowerAverageDischargeCredit = new System.Windows.Forms.Label();
            this.lblRequiredNumberAverageDischargeUnitResistCredit = new System.Windows.Forms.Label();
            this.lblHRequiredNumberAverageDischargeUnitResist = new System.Windows.Forms.Label();
            this.lblMaxPowerAverageDischarge = new System.Windows.Forms.Label();
            this.lblRequiredNumberAverageDischargeUnitResist = new System.Windows.Forms.Label();
            this.lblHPowerAverageDischarge = new System.Windows.Forms.Label();
            this.lblRequiredNumberUnitResistCredit = new System.Windows.Forms.Label();
            this.lblHRequiredNumberUnitResist = new System.Windows.Forms.Label();
            this.lblRequiredNumberUnitResistTotal = new System.Windows.Forms.Label();
            this.lblMaxPowerInstantaneousDischargeCredit = new System.Windows.Forms.Label();
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit = new System.Windows.Forms.Label();
            this.lblHRequiredNumberInstantaneousDischargeUnitResist = new System.Windows.Forms.Label();
            this.lblMaxPowerInstantaneousDischarge = new System.Windows.Forms.Label();
            this.lblRequiredNumberInstantaneousDischargeUnitResist = new System.Windows.Forms.Label();
            this.lblHMaxPowerInstantaneousDischarge = new System.Windows.Forms.Label();
            this.lblOperationSetting = new System.Windows.Forms.Label();
            this.scChartArea = new System.Windows.Forms.SplitContainer();
            this.pnlPower = new System.Windows.Forms.Panel();
            this.ehPower = new System.Windows.Forms.Integration.ElementHost();
            this.calW901_Title1 = new CALW901_Title();
            this.chrPower = new CalculatorChart(this.components);
            this.pnlLinePowerHi = new System.Windows.Forms.Panel();
            this.pnlLinePowerLo = new System.Windows.Forms.Panel();
            this.lblPowerSelect = new System.Windows.Forms.Label();
            this.lblPowerHi = new System.Windows.Forms.Label();
            this.lblPowerLo = new System.Windows.Forms.Label();
            this.pnlLinePowerV = new System.Windows.Forms.Panel();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.ehStatus = new System.Windows.Forms.Integration.ElementHost();
            this.calW901_Title2 = new CALW901_Title();
            this.chrStatus = new CalculatorChart(this.components);
            this.pnlLinePowerV2 = new System.Windows.Forms.Panel();
            this.cmsChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCursorPower = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCursorStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblTitle100 = new System.Windows.Forms.Label();
            this.tsRibbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPowerCapacity)).BeginInit();
            this.scPowerCapacity.Panel1.SuspendLayout();
            this.scPowerCapacity.Panel2.SuspendLayout();
            this.scPowerCapacity.SuspendLayout();
            this.grpFileRead.SuspendLayout();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scChartArea)).BeginInit();
            this.scChartArea.Panel1.SuspendLayout();
            this.scChartArea.Panel2.SuspendLayout();
            this.scChartArea.SuspendLayout();
            this.pnlPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrPower)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tsRibbon
            // 
            this.tsRibbon.AutoSize = false;
            this.tsRibbon.BackColor = System.Drawing.Color.White;
            this.tsRibbon.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsRibbon.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.tsRibbon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOverlayDisplay,
            this.tsbSave,
            this.tsbPrint,
            this.toolStripSeparator3,
            this.tsbMagnificationY,
            this.tsbReducingY,
            this.tsbMagnificationX,
            this.tsbReducingX,
            this.toolStripSeparator1,
            this.tsbDisplayState,
            this.toolStripSeparator2});
            this.tsRibbon.Location = new System.Drawing.Point(0, 0);
            this.tsRibbon.Name = "tsRibbon";
            this.tsRibbon.Size = new System.Drawing.Size(1094, 64);
            this.tsRibbon.TabIndex = 27;
            this.tsRibbon.TabStop = true;
            this.tsRibbon.Text = "toolStrip1";
            // 
            // tsbOverlayDisplay
            // 
            this.tsbOverlayDisplay.ForeColor = System.Drawing.Color.Black;
            this.tsbOverlayDisplay.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_重ねて表示;
            this.tsbOverlayDisplay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOverlayDisplay.Name = "tsbOverlayDisplay";
            this.tsbOverlayDisplay.Size = new System.Drawing.Size(77, 61);
            this.tsbOverlayDisplay.Text = "重ねて表示";
            this.tsbOverlayDisplay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbOverlayDisplay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOverlayDisplay.Click += new System.EventHandler(this.btnOpenFile_Click);
            this.tsbOverlayDisplay.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbOverlayDisplay.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // tsbSave
            // 
            this.tsbSave.ForeColor = System.Drawing.Color.Black;
            this.tsbSave.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他4_ツールバー_保存;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(89, 61);
            this.tsbSave.Text = "ファイルへ保存";
            this.tsbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbSave.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbSave.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // tsbPrint
            // 
            this.tsbPrint.ForeColor = System.Drawing.Color.Black;
            this.tsbPrint.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他4_ツールバー_印刷;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(58, 61);
            this.tsbPrint.Text = "　印刷　";
            this.tsbPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            this.tsbPrint.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbPrint.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(1, 55);
            // 
            // tsbMagnificationY
            // 
            this.tsbMagnificationY.ForeColor = System.Drawing.Color.Black;
            this.tsbMagnificationY.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_縦軸拡大;
            this.tsbMagnificationY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMagnificationY.Name = "tsbMagnificationY";
            this.tsbMagnificationY.Size = new System.Drawing.Size(68, 61);
            this.tsbMagnificationY.Text = "縦軸拡大";
            this.tsbMagnificationY.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMagnificationY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMagnificationY.Click += new System.EventHandler(this.tsbMagnification_Click);
            this.tsbMagnificationY.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbMagnificationY.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // tsbReducingY
            // 
            this.tsbReducingY.ForeColor = System.Drawing.Color.Black;
            this.tsbReducingY.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_縦軸縮小;
            this.tsbReducingY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReducingY.Name = "tsbReducingY";
            this.tsbReducingY.Size = new System.Drawing.Size(68, 61);
            this.tsbReducingY.Text = "縦軸縮小";
            this.tsbReducingY.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbReducingY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReducingY.Click += new System.EventHandler(this.tsbReducing_Click);
            this.tsbReducingY.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbReducingY.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // tsbMagnificationX
            // 
            this.tsbMagnificationX.ForeColor = System.Drawing.Color.Black;
            this.tsbMagnificationX.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_横軸拡大;
            this.tsbMagnificationX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMagnificationX.Name = "tsbMagnificationX";
            this.tsbMagnificationX.Size = new System.Drawing.Size(68, 61);
            this.tsbMagnificationX.Text = "横軸拡大";
            this.tsbMagnificationX.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMagnificationX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMagnificationX.Click += new System.EventHandler(this.tsbMagnification_Click);
            this.tsbMagnificationX.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbMagnificationX.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // tsbReducingX
            // 
            this.tsbReducingX.ForeColor = System.Drawing.Color.Black;
            this.tsbReducingX.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_横軸縮小;
            this.tsbReducingX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReducingX.Name = "tsbReducingX";
            this.tsbReducingX.Size = new System.Drawing.Size(68, 61);
            this.tsbReducingX.Text = "横軸縮小";
            this.tsbReducingX.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbReducingX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReducingX.Click += new System.EventHandler(this.tsbReducing_Click);
            this.tsbReducingX.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbReducingX.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(1, 55);
            // 
            // tsbDisplayState
            // 
            this.tsbDisplayState.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他2_ツールバー_全体表示;
            this.tsbDisplayState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDisplayState.Name = "tsbDisplayState";
            this.tsbDisplayState.Size = new System.Drawing.Size(118, 61);
            this.tsbDisplayState.Text = "tsbDisplayState";
            this.tsbDisplayState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbDisplayState.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDisplayState.Click += new System.EventHandler(this.tsbDisplayState_Click);
            this.tsbDisplayState.MouseEnter += new System.EventHandler(this.tsbOverlayDisplay_MouseEnter);
            this.tsbDisplayState.MouseLeave += new System.EventHandler(this.tsbOverlayDisplay_MouseLeave);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(1, 55);
            // 
            // scPowerCapacity
            // 
            this.scPowerCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPowerCapacity.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scPowerCapacity.Location = new System.Drawing.Point(0, 64);
            this.scPowerCapacity.Margin = new System.Windows.Forms.Padding(4);
            this.scPowerCapacity.Name = "scPowerCapacity";
            // 
            // scPowerCapacity.Panel1
            // 
            this.scPowerCapacity.Panel1.AutoScroll = true;
            this.scPowerCapacity.Panel1.Controls.Add(this.lblWhichController);
            this.scPowerCapacity.Panel1.Controls.Add(this.grpFileRead);
            this.scPowerCapacity.Panel1.Controls.Add(this.grpResult);
            this.scPowerCapacity.Panel1.Controls.Add(this.lblOperationSetting);
            this.scPowerCapacity.Panel1.SizeChanged += new System.EventHandler(this.scPowerCapacity_Panel1_SizeChanged);
            // 
            // scPowerCapacity.Panel2
            // 
            this.scPowerCapacity.Panel2.Controls.Add(this.scChartArea);
            this.scPowerCapacity.Size = new System.Drawing.Size(1094, 476);
            this.scPowerCapacity.SplitterDistance = 478;
            this.scPowerCapacity.SplitterWidth = 5;
            this.scPowerCapacity.TabIndex = 0;
            this.scPowerCapacity.TabStop = false;
            this.scPowerCapacity.Resize += new System.EventHandler(this.scPowerCapacity_Resize);
            // 
            // lblWhichController
            // 
            this.lblWhichController.AutoSize = true;
            this.lblWhichController.BackColor = System.Drawing.Color.White;
            this.lblWhichController.ForeColor = System.Drawing.Color.Black;
            this.lblWhichController.Location = new System.Drawing.Point(0, 5);
            this.lblWhichController.Margin = new System.Windows.Forms.Padding(0);
            this.lblWhichController.Name = "lblWhichController";
            this.lblWhichController.Padding = new System.Windows.Forms.Padding(4);
            this.lblWhichController.Size = new System.Drawing.Size(104, 26);
            this.lblWhichController.TabIndex = 73;
            this.lblWhichController.Text = "コントローラー001";
            // 
            // grpFileRead
            // 
            this.grpFileRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.grpFileRead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpFileRead.Controls.Add(this.panelColor05);
            this.grpFileRead.Controls.Add(this.panelColor04);
            this.grpFileRead.Controls.Add(this.panelColor03);
            this.grpFileRead.Controls.Add(this.panelColor02);
            this.grpFileRead.Controls.Add(this.panelColor01);
            this.grpFileRead.Controls.Add(this.btnDelete05);
            this.grpFileRead.Controls.Add(this.chkFile05);
            this.grpFileRead.Controls.Add(this.btnOpenFile05);
            this.grpFileRead.Controls.Add(this.lblFileName05);
            this.grpFileRead.Controls.Add(this.btnDelete04);
            this.grpFileRead.Controls.Add(this.chkFile04);
            this.grpFileRead.Controls.Add(this.btnOpenFile04);
            this.grpFileRead.Controls.Add(this.lblFileName04);
            this.grpFileRead.Controls.Add(this.btnDelete03);
            this.grpFileRead.Controls.Add(this.chkFile03);
            this.grpFileRead.Controls.Add(this.btnOpenFile03);
            this.grpFileRead.Controls.Add(this.lblFileName03);
            this.grpFileRead.Controls.Add(this.lblDisplay);
            this.grpFileRead.Controls.Add(this.btnDelete02);
            this.grpFileRead.Controls.Add(this.btnDelete01);
            this.grpFileRead.Controls.Add(this.chkFile02);
            this.grpFileRead.Controls.Add(this.btnOpenFile02);
            this.grpFileRead.Controls.Add(this.lblFileName02);
            this.grpFileRead.Controls.Add(this.chkFile01);
            this.grpFileRead.Controls.Add(this.btnOpenFile01);
            this.grpFileRead.Controls.Add(this.lblFileName01);
            this.grpFileRead.ForeColor = System.Drawing.Color.Black;
            this.grpFileRead.Location = new System.Drawing.Point(9, 189);
            this.grpFileRead.Margin = new System.Windows.Forms.Padding(4);
            this.grpFileRead.Name = "grpFileRead";
            this.grpFileRead.Padding = new System.Windows.Forms.Padding(4);
            this.grpFileRead.Size = new System.Drawing.Size(458, 274);
            this.grpFileRead.TabIndex = 72;
            this.grpFileRead.TabStop = false;
            this.grpFileRead.Text = "ファイル読み込み(過去データを重ねて表示)";
            // 
            // panelColor05
            // 
            this.panelColor05.BackColor = System.Drawing.Color.Gray;
            this.panelColor05.Location = new System.Drawing.Point(390, 239);
            this.panelColor05.Name = "panelColor05";
            this.panelColor05.Size = new System.Drawing.Size(26, 24);
            this.panelColor05.TabIndex = 85;
            // 
            // panelColor04
            // 
            this.panelColor04.BackColor = System.Drawing.Color.Green;
            this.panelColor04.Location = new System.Drawing.Point(390, 192);
            this.panelColor04.Name = "panelColor04";
            this.panelColor04.Size = new System.Drawing.Size(26, 24);
            this.panelColor04.TabIndex = 84;
            // 
            // panelColor03
            // 
            this.panelColor03.BackColor = System.Drawing.Color.Red;
            this.panelColor03.Location = new System.Drawing.Point(390, 143);
            this.panelColor03.Name = "panelColor03";
            this.panelColor03.Size = new System.Drawing.Size(26, 24);
            this.panelColor03.TabIndex = 83;
            // 
            // panelColor02
            // 
            this.panelColor02.BackColor = System.Drawing.Color.DarkOrange;
            this.panelColor02.Location = new System.Drawing.Point(390, 96);
            this.panelColor02.Name = "panelColor02";
            this.panelColor02.Size = new System.Drawing.Size(26, 24);
            this.panelColor02.TabIndex = 82;
            // 
            // panelColor01
            // 
            this.panelColor01.BackColor = System.Drawing.Color.Blue;
            this.panelColor01.Location = new System.Drawing.Point(390, 54);
            this.panelColor01.Name = "panelColor01";
            this.panelColor01.Size = new System.Drawing.Size(26, 24);
            this.panelColor01.TabIndex = 81;
            // 
            // btnDelete05
            // 
            this.btnDelete05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete05.Image = global::calculatorUI.Properties.Resources.IC32_ダイアログ_キャンセル;
            this.btnDelete05.Location = new System.Drawing.Point(432, 237);
            this.btnDelete05.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete05.Name = "btnDelete05";
            this.btnDelete05.Size = new System.Drawing.Size(20, 20);
            this.btnDelete05.TabIndex = 24;
            this.btnDelete05.Tag = "4";
            this.btnDelete05.UseVisualStyleBackColor = true;
            this.btnDelete05.Visible = false;
            this.btnDelete05.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkFile05
            // 
            this.chkFile05.AutoSize = true;
            this.chkFile05.Location = new System.Drawing.Point(11, 240);
            this.chkFile05.Margin = new System.Windows.Forms.Padding(4);
            this.chkFile05.Name = "chkFile05";
            this.chkFile05.Size = new System.Drawing.Size(15, 14);
            this.chkFile05.TabIndex = 19;
            this.chkFile05.Tag = "4";
            this.chkFile05.UseVisualStyleBackColor = true;
            this.chkFile05.Visible = false;
            this.chkFile05.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile05
            // 
            this.btnOpenFile05.AutoSize = true;
            this.btnOpenFile05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile05.Location = new System.Drawing.Point(267, 232);
            this.btnOpenFile05.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenFile05.Name = "btnOpenFile05";
            this.btnOpenFile05.Size = new System.Drawing.Size(103, 34);
            this.btnOpenFile05.TabIndex = 22;
            this.btnOpenFile05.Tag = "4";
            this.btnOpenFile05.Text = "ファイル選択";
            this.btnOpenFile05.UseVisualStyleBackColor = true;
            this.btnOpenFile05.Visible = false;
            this.btnOpenFile05.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblFileName05
            // 
            this.lblFileName05.AutoEllipsis = true;
            this.lblFileName05.BackColor = System.Drawing.Color.White;
            this.lblFileName05.ForeColor = System.Drawing.Color.Black;
            this.lblFileName05.Location = new System.Drawing.Point(34, 232);
            this.lblFileName05.Name = "lblFileName05";
            this.lblFileName05.Size = new System.Drawing.Size(225, 28);
            this.lblFileName05.TabIndex = 21;
            this.lblFileName05.Tag = "4";
            this.lblFileName05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName05.Visible = false;
            // 
            // btnDelete04
            // 
            this.btnDelete04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete04.Image = global::calculatorUI.Properties.Resources.IC32_ダイアログ_キャンセル;
            this.btnDelete04.Location = new System.Drawing.Point(432, 191);
            this.btnDelete04.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete04.Name = "btnDelete04";
            this.btnDelete04.Size = new System.Drawing.Size(20, 20);
            this.btnDelete04.TabIndex = m_ichr_X;
            this.btnDelete04.Tag = "3";
            this.btnDelete04.UseVisualStyleBackColor = true;
            this.btnDelete04.Visible = false;
            this.btnDelete04.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkFile04
            // 
            this.chkFile04.AutoSize = true;
            this.chkFile04.Location = new System.Drawing.Point(11, 194);
            this.chkFile04.Margin = new System.Windows.Forms.Padding(4);
            this.chkFile04.Name = "chkFile04";
            this.chkFile04.Size = new System.Drawing.Size(15, 14);
            this.chkFile04.TabIndex = 14;
            this.chkFile04.Tag = "3";
            this.chkFile04.UseVisualStyleBackColor = true;
            this.chkFile04.Visible = false;
            this.chkFile04.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile04
            // 
            this.btnOpenFile04.AutoSize = true;
            this.btnOpenFile04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile04.Location = new System.Drawing.Point(267, 186);
            this.btnOpenFile04.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenFile04.Name = "btnOpenFile04";
            this.btnOpenFile04.Size = new System.Drawing.Size(103, 34);
            this.btnOpenFile04.TabIndex = 16;
            this.btnOpenFile04.Tag = "3";
            this.btnOpenFile04.Text = "ファイル選択";
            this.btnOpenFile04.UseVisualStyleBackColor = true;
            this.btnOpenFile04.Visible = false;
            this.btnOpenFile04.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblFileName04
            // 
            this.lblFileName04.AutoEllipsis = true;
            this.lblFileName04.BackColor = System.Drawing.Color.White;
            this.lblFileName04.ForeColor = System.Drawing.Color.Black;
            this.lblFileName04.Location = new System.Drawing.Point(34, 186);
            this.lblFileName04.Name = "lblFileName04";
            this.lblFileName04.Size = new System.Drawing.Size(225, 28);
            this.lblFileName04.TabIndex = 15;
            this.lblFileName04.Tag = "3";
            this.lblFileName04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName04.Visible = false;
            // 
            // btnDelete03
            // 
            this.btnDelete03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete03.Image = global::calculatorUI.Properties.Resources.IC32_ダイアログ_キャンセル;
            this.btnDelete03.Location = new System.Drawing.Point(432, 145);
            this.btnDelete03.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete03.Name = "btnDelete03";
            this.btnDelete03.Size = new System.Drawing.Size(20, 20);
            this.btnDelete03.TabIndex = 13;
            this.btnDelete03.Tag = "2";
            this.btnDelete03.UseVisualStyleBackColor = true;
            this.btnDelete03.Visible = false;
            this.btnDelete03.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkFile03
            // 
            this.chkFile03.AutoSize = true;
            this.chkFile03.Location = new System.Drawing.Point(11, 148);
            this.chkFile03.Margin = new System.Windows.Forms.Padding(4);
            this.chkFile03.Name = "chkFile03";
            this.chkFile03.Size = new System.Drawing.Size(15, 14);
            this.chkFile03.TabIndex = 9;
            this.chkFile03.Tag = "2";
            this.chkFile03.UseVisualStyleBackColor = true;
            this.chkFile03.Visible = false;
            this.chkFile03.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile03
            // 
            this.btnOpenFile03.AutoSize = true;
            this.btnOpenFile03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile03.Location = new System.Drawing.Point(267, 140);
            this.btnOpenFile03.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenFile03.Name = "btnOpenFile03";
            this.btnOpenFile03.Size = new System.Drawing.Size(103, 34);
            this.btnOpenFile03.TabIndex = 11;
            this.btnOpenFile03.Tag = "2";
            this.btnOpenFile03.Text = "ファイル選択";
            this.btnOpenFile03.UseVisualStyleBackColor = true;
            this.btnOpenFile03.Visible = false;
            this.btnOpenFile03.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblFileName03
            // 
            this.lblFileName03.AutoEllipsis = true;
            this.lblFileName03.BackColor = System.Drawing.Color.White;
            this.lblFileName03.ForeColor = System.Drawing.Color.Black;
            this.lblFileName03.Location = new System.Drawing.Point(34, 140);
            this.lblFileName03.Name = "lblFileName03";
            this.lblFileName03.Size = new System.Drawing.Size(225, 28);
            this.lblFileName03.TabIndex = m_iCurPowerHHiY;
            this.lblFileName03.Tag = "2";
            this.lblFileName03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName03.Visible = false;
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(6, 21);
            this.lblDisplay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(36, m_ichr_X);
            this.lblDisplay.TabIndex = 24;
            this.lblDisplay.Text = "表示";
            // 
            // btnDelete02
            // 
            this.btnDelete02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete02.Image = global::calculatorUI.Properties.Resources.IC32_ダイアログ_キャンセル;
            this.btnDelete02.Location = new System.Drawing.Point(432, 99);
            this.btnDelete02.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete02.Name = "btnDelete02";
            this.btnDelete02.Size = new System.Drawing.Size(20, 20);
            this.btnDelete02.TabIndex = 8;
            this.btnDelete02.Tag = "1";
            this.btnDelete02.UseVisualStyleBackColor = true;
            this.btnDelete02.Visible = false;
            this.btnDelete02.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete01
            // 
            this.btnDelete01.Enabled = false;
            this.btnDelete01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete01.Image = global::calculatorUI.Properties.Resources.IC32_ダイアログ_キャンセル;
            this.btnDelete01.Location = new System.Drawing.Point(432, 53);
            this.btnDelete01.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete01.Name = "btnDelete01";
            this.btnDelete01.Size = new System.Drawing.Size(20, 20);
            this.btnDelete01.TabIndex = 3;
            this.btnDelete01.Tag = "0";
            this.btnDelete01.UseVisualStyleBackColor = true;
            this.btnDelete01.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkFile02
            // 
            this.chkFile02.AutoSize = true;
            this.chkFile02.Location = new System.Drawing.Point(11, 102);
            this.chkFile02.Margin = new System.Windows.Forms.Padding(4);
            this.chkFile02.Name = "chkFile02";
            this.chkFile02.Size = new System.Drawing.Size(15, 14);
            this.chkFile02.TabIndex = 4;
            this.chkFile02.Tag = "1";
            this.chkFile02.UseVisualStyleBackColor = true;
            this.chkFile02.Visible = false;
            this.chkFile02.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile02
            // 
            this.btnOpenFile02.AutoSize = true;
            this.btnOpenFile02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile02.Location = new System.Drawing.Point(267, 94);
            this.btnOpenFile02.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenFile02.Name = "btnOpenFile02";
            this.btnOpenFile02.Size = new System.Drawing.Size(103, 34);
            this.btnOpenFile02.TabIndex = 6;
            this.btnOpenFile02.Tag = "1";
            this.btnOpenFile02.Text = "ファイル選択";
            this.btnOpenFile02.UseVisualStyleBackColor = true;
            this.btnOpenFile02.Visible = false;
            this.btnOpenFile02.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblFileName02
            // 
            this.lblFileName02.AutoEllipsis = true;
            this.lblFileName02.BackColor = System.Drawing.Color.White;
            this.lblFileName02.ForeColor = System.Drawing.Color.Black;
            this.lblFileName02.Location = new System.Drawing.Point(34, 94);
            this.lblFileName02.Name = "lblFileName02";
            this.lblFileName02.Size = new System.Drawing.Size(225, 28);
            this.lblFileName02.TabIndex = 5;
            this.lblFileName02.Tag = "1";
            this.lblFileName02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName02.Visible = false;
            // 
            // chkFile01
            // 
            this.chkFile01.AutoSize = true;
            this.chkFile01.Enabled = false;
            this.chkFile01.Location = new System.Drawing.Point(11, 56);
            this.chkFile01.Margin = new System.Windows.Forms.Padding(4);
            this.chkFile01.Name = "chkFile01";
            this.chkFile01.Size = new System.Drawing.Size(15, 14);
            this.chkFile01.TabIndex = 0;
            this.chkFile01.Tag = "0";
            this.chkFile01.UseVisualStyleBackColor = true;
            this.chkFile01.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile01
            // 
            this.btnOpenFile01.AutoSize = true;
            this.btnOpenFile01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile01.Location = new System.Drawing.Point(267, 48);
            this.btnOpenFile01.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenFile01.Name = "btnOpenFile01";
            this.btnOpenFile01.Size = new System.Drawing.Size(103, 34);
            this.btnOpenFile01.TabIndex = 1;
            this.btnOpenFile01.Tag = "0";
            this.btnOpenFile01.Text = "ファイル選択";
            this.btnOpenFile01.UseVisualStyleBackColor = true;
            this.btnOpenFile01.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblFileName01
            // 
            this.lblFileName01.AutoEllipsis = true;
            this.lblFileName01.BackColor = System.Drawing.Color.White;
            this.lblFileName01.ForeColor = System.Drawing.Color.Black;
            this.lblFileName01.Location = new System.Drawing.Point(34, 48);
            this.lblFileName01.Name = "lblFileName01";
            this.lblFileName01.Size = new System.Drawing.Size(225, 28);
            this.lblFileName01.TabIndex = 32;
            this.lblFileName01.Tag = "0";
            this.lblFileName01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpResult
            // 
            this.grpResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.grpResult.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpResult.Controls.Add(this.lblOverPowerNotes);
            this.grpResult.Controls.Add(this.lblOverPower);
            this.grpResult.Controls.Add(this.lblMaxPowerAverageDischargeCredit);
            this.grpResult.Controls.Add(this.lblRequiredNumberAverageDischargeUnitResistCredit);
            this.grpResult.Controls.Add(this.lblHRequiredNumberAverageDischargeUnitResist);
            this.grpResult.Controls.Add(this.lblMaxPowerAverageDischarge);
            this.grpResult.Controls.Add(this.lblRequiredNumberAverageDischargeUnitResist);
            this.grpResult.Controls.Add(this.lblHPowerAverageDischarge);
            this.grpResult.Controls.Add(this.lblRequiredNumberUnitResistCredit);
            this.grpResult.Controls.Add(this.lblHRequiredNumberUnitResist);
            this.grpResult.Controls.Add(this.lblRequiredNumberUnitResistTotal);
            this.grpResult.Controls.Add(this.lblMaxPowerInstantaneousDischargeCredit);
            this.grpResult.Controls.Add(this.lblRequiredNumberInstantaneousDischargeUnitResistCredit);
            this.grpResult.Controls.Add(this.lblHRequiredNumberInstantaneousDischargeUnitResist);
            this.grpResult.Controls.Add(this.lblMaxPowerInstantaneousDischarge);
            this.grpResult.Controls.Add(this.lblRequiredNumberInstantaneousDischargeUnitResist);
            this.grpResult.Controls.Add(this.lblHMaxPowerInstantaneousDischarge);
            this.grpResult.ForeColor = System.Drawing.Color.Black;
            this.grpResult.Location = new System.Drawing.Point(9, 66);
            this.grpResult.Margin = new System.Windows.Forms.Padding(4);
            this.grpResult.Name = "grpResult";
            this.grpResult.Padding = new System.Windows.Forms.Padding(4);
            this.grpResult.Size = new System.Drawing.Size(453, 123);
            this.grpResult.TabIndex = 70;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "計算結果";
            // 
            // lblOverPowerNotes
            // 
            this.lblOverPowerNotes.AutoSize = true;
            this.lblOverPowerNotes.Location = new System.Drawing.Point(372, 13);
            this.lblOverPowerNotes.Name = "lblOverPowerNotes";
            this.lblOverPowerNotes.Size = new System.Drawing.Size(223, m_ichr_X);
            this.lblOverPowerNotes.TabIndex = 28;
            this.lblOverPowerNotes.Text = "※構成、動作条件を見直してください。";
            // 
            // lblOverPower
            // 
            this.lblOverPower.AutoSize = true;
            this.lblOverPower.Location = new System.Drawing.Point(278, 13);
            this.lblOverPower.Name = "lblOverPower";
            this.lblOverPower.Size = new System.Drawing.Size(92, m_ichr_X);
            this.lblOverPower.TabIndex = 27;
            this.lblOverPower.Text = "回生電力過大";
            // 
            // lblMaxPowerAverageDischargeCredit
            // 
            this.lblMaxPowerAverageDischargeCredit.AutoSize = true;
            this.lblMaxPowerAverageDischargeCredit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMaxPowerAverageDischargeCredit.Location = new System.Drawing.Point(412, 91);
            this.lblMaxPowerAverageDischargeCredit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxPowerAverageDischargeCredit.Name = "lblMaxPowerAverageDischargeCredit";
            this.lblMaxPowerAverageDischargeCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblMaxPowerAverageDischargeCredit.TabIndex = 26;
            this.lblMaxPowerAverageDischargeCredit.Text = "[W]";
            // 
            // lblRequiredNumberAverageDischargeUnitResistCredit
            // 
            this.lblRequiredNumberAverageDischargeUnitResistCredit.AutoSize = true;
            this.lblRequiredNumberAverageDischargeUnitResistCredit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblRequiredNumberAverageDischargeUnitResistCredit.Location = new System.Drawing.Point(407, 59);
            this.lblRequiredNumberAverageDischargeUnitResistCredit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRequiredNumberAverageDischargeUnitResistCredit.Name = "lblRequiredNumberAverageDischargeUnitResistCredit";
            this.lblRequiredNumberAverageDischargeUnitResistCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblRequiredNumberAverageDischargeUnitResistCredit.TabIndex = 25;
            this.lblRequiredNumberAverageDischargeUnitResistCredit.Text = "[台]";
            // 
            // lblHRequiredNumberAverageDischargeUnitResist
            // 
            this.lblHRequiredNumberAverageDischargeUnitResist.AutoSize = true;
            this.lblHRequiredNumberAverageDischargeUnitResist.ForeColor = System.Drawing.Color.Black;
            this.lblHRequiredNumberAverageDischargeUnitResist.Location = new System.Drawing.Point(230, 60);
            this.lblHRequiredNumberAverageDischargeUnitResist.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHRequiredNumberAverageDischargeUnitResist.Name = "lblHRequiredNumberAverageDischargeUnitResist";
            this.lblHRequiredNumberAverageDischargeUnitResist.Size = new System.Drawing.Size(129, m_ichr_X);
            this.lblHRequiredNumberAverageDischargeUnitResist.TabIndex = 23;
            this.lblHRequiredNumberAverageDischargeUnitResist.Text = "平均放電に必要な数";
            // 
            // lblMaxPowerAverageDischarge
            // 
            this.lblMaxPowerAverageDischarge.BackColor = System.Drawing.Color.White;
            this.lblMaxPowerAverageDischarge.ForeColor = System.Drawing.Color.Black;
            this.lblMaxPowerAverageDischarge.Location = new System.Drawing.Point(359, 85);
            this.lblMaxPowerAverageDischarge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxPowerAverageDischarge.Name = "lblMaxPowerAverageDischarge";
            this.lblMaxPowerAverageDischarge.Size = new System.Drawing.Size(45, 28);
            this.lblMaxPowerAverageDischarge.TabIndex = 21;
            this.lblMaxPowerAverageDischarge.Text = "100";
            this.lblMaxPowerAverageDischarge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequiredNumberAverageDischargeUnitResist
            // 
            this.lblRequiredNumberAverageDischargeUnitResist.BackColor = System.Drawing.Color.White;
            this.lblRequiredNumberAverageDischargeUnitResist.ForeColor = System.Drawing.Color.Black;
            this.lblRequiredNumberAverageDischargeUnitResist.Location = new System.Drawing.Point(362, 54);
            this.lblRequiredNumberAverageDischargeUnitResist.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRequiredNumberAverageDischargeUnitResist.Name = "lblRequiredNumberAverageDischargeUnitResist";
            this.lblRequiredNumberAverageDischargeUnitResist.Size = new System.Drawing.Size(37, 28);
            this.lblRequiredNumberAverageDischargeUnitResist.TabIndex = 22;
            this.lblRequiredNumberAverageDischargeUnitResist.Text = "200";
            this.lblRequiredNumberAverageDischargeUnitResist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHPowerAverageDischarge
            // 
            this.lblHPowerAverageDischarge.AutoSize = true;
            this.lblHPowerAverageDischarge.ForeColor = System.Drawing.Color.Black;
            this.lblHPowerAverageDischarge.Location = new System.Drawing.Point(241, 89);
            this.lblHPowerAverageDischarge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHPowerAverageDischarge.Name = "lblHPowerAverageDischarge";
            this.lblHPowerAverageDischarge.Size = new System.Drawing.Size(92, m_ichr_X);
            this.lblHPowerAverageDischarge.TabIndex = 24;
            this.lblHPowerAverageDischarge.Text = "平均回生電力";
            // 
            // lblRequiredNumberUnitResistCredit
            // 
            this.lblRequiredNumberUnitResistCredit.AutoSize = true;
            this.lblRequiredNumberUnitResistCredit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblRequiredNumberUnitResistCredit.Location = new System.Drawing.Point(271, 23);
            this.lblRequiredNumberUnitResistCredit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRequiredNumberUnitResistCredit.Name = "lblRequiredNumberUnitResistCredit";
            this.lblRequiredNumberUnitResistCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblRequiredNumberUnitResistCredit.TabIndex = 20;
            this.lblRequiredNumberUnitResistCredit.Text = "[台]";
            // 
            // lblHRequiredNumberUnitResist
            // 
            this.lblHRequiredNumberUnitResist.AutoSize = true;
            this.lblHRequiredNumberUnitResist.ForeColor = System.Drawing.Color.Black;
            this.lblHRequiredNumberUnitResist.Location = new System.Drawing.Point(24, 25);
            this.lblHRequiredNumberUnitResist.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHRequiredNumberUnitResist.Name = "lblHRequiredNumberUnitResist";
            this.lblHRequiredNumberUnitResist.Size = new System.Drawing.Size(145, m_ichr_X);
            this.lblHRequiredNumberUnitResist.TabIndex = 19;
            this.lblHRequiredNumberUnitResist.Text = "回生抵抗ユニット必要数";
            // 
            // lblRequiredNumberUnitResistTotal
            // 
            this.lblRequiredNumberUnitResistTotal.BackColor = System.Drawing.Color.White;
            this.lblRequiredNumberUnitResistTotal.ForeColor = System.Drawing.Color.Black;
            this.lblRequiredNumberUnitResistTotal.Location = new System.Drawing.Point(177, 19);
            this.lblRequiredNumberUnitResistTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRequiredNumberUnitResistTotal.Name = "lblRequiredNumberUnitResistTotal";
            this.lblRequiredNumberUnitResistTotal.Size = new System.Drawing.Size(81, 28);
            this.lblRequiredNumberUnitResistTotal.TabIndex = m_ichr_X;
            this.lblRequiredNumberUnitResistTotal.Text = "200";
            this.lblRequiredNumberUnitResistTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxPowerInstantaneousDischargeCredit
            // 
            this.lblMaxPowerInstantaneousDischargeCredit.AutoSize = true;
            this.lblMaxPowerInstantaneousDischargeCredit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMaxPowerInstantaneousDischargeCredit.Location = new System.Drawing.Point(190, 90);
            this.lblMaxPowerInstantaneousDischargeCredit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxPowerInstantaneousDischargeCredit.Name = "lblMaxPowerInstantaneousDischargeCredit";
            this.lblMaxPowerInstantaneousDischargeCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblMaxPowerInstantaneousDischargeCredit.TabIndex = 17;
            this.lblMaxPowerInstantaneousDischargeCredit.Text = "[W]";
            // 
            // lblRequiredNumberInstantaneousDischargeUnitResistCredit
            // 
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.AutoSize = true;
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.Location = new System.Drawing.Point(188, 60);
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.Name = "lblRequiredNumberInstantaneousDischargeUnitResistCredit";
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.TabIndex = 16;
            this.lblRequiredNumberInstantaneousDischargeUnitResistCredit.Text = "[台]";
            // 
            // lblHRequiredNumberInstantaneousDischargeUnitResist
            // 
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.AutoSize = true;
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.ForeColor = System.Drawing.Color.Black;
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.Location = new System.Drawing.Point(8, 59);
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.Name = "lblHRequiredNumberInstantaneousDischargeUnitResist";
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.Size = new System.Drawing.Size(129, m_ichr_X);
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.TabIndex = 14;
            this.lblHRequiredNumberInstantaneousDischargeUnitResist.Text = "瞬時放電に必要な数";
            // 
            // lblMaxPowerInstantaneousDischarge
            // 
            this.lblMaxPowerInstantaneousDischarge.BackColor = System.Drawing.Color.White;
            this.lblMaxPowerInstantaneousDischarge.ForeColor = System.Drawing.Color.Black;
            this.lblMaxPowerInstantaneousDischarge.Location = new System.Drawing.Point(141, 84);
            this.lblMaxPowerInstantaneousDischarge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxPowerInstantaneousDischarge.Name = "lblMaxPowerInstantaneousDischarge";
            this.lblMaxPowerInstantaneousDischarge.Size = new System.Drawing.Size(41, 28);
            this.lblMaxPowerInstantaneousDischarge.TabIndex = 12;
            this.lblMaxPowerInstantaneousDischarge.Text = "100";
            this.lblMaxPowerInstantaneousDischarge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequiredNumberInstantaneousDischargeUnitResist
            // 
            this.lblRequiredNumberInstantaneousDischargeUnitResist.BackColor = System.Drawing.Color.White;
            this.lblRequiredNumberInstantaneousDischargeUnitResist.ForeColor = System.Drawing.Color.Black;
            this.lblRequiredNumberInstantaneousDischargeUnitResist.Location = new System.Drawing.Point(139, 53);
            this.lblRequiredNumberInstantaneousDischargeUnitResist.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRequiredNumberInstantaneousDischargeUnitResist.Name = "lblRequiredNumberInstantaneousDischargeUnitResist";
            this.lblRequiredNumberInstantaneousDischargeUnitResist.Size = new System.Drawing.Size(43, 28);
            this.lblRequiredNumberInstantaneousDischargeUnitResist.TabIndex = 13;
            this.lblRequiredNumberInstantaneousDischargeUnitResist.Text = "200";
            this.lblRequiredNumberInstantaneousDischargeUnitResist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHMaxPowerInstantaneousDischarge
            // 
            this.lblHMaxPowerInstantaneousDischarge.AutoSize = true;
            this.lblHMaxPowerInstantaneousDischarge.ForeColor = System.Drawing.Color.Black;
            this.lblHMaxPowerInstantaneousDischarge.Location = new System.Drawing.Point(19, 88);
            this.lblHMaxPowerInstantaneousDischarge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHMaxPowerInstantaneousDischarge.Name = "lblHMaxPowerInstantaneousDischarge";
            this.lblHMaxPowerInstantaneousDischarge.Size = new System.Drawing.Size(120, m_ichr_X);
            this.lblHMaxPowerInstantaneousDischarge.TabIndex = 15;
            this.lblHMaxPowerInstantaneousDischarge.Text = "瞬時最大回生電力";
            // 
            // lblOperationSetting
            // 
            this.lblOperationSetting.AutoSize = true;
            this.lblOperationSetting.BackColor = System.Drawing.Color.White;
            this.lblOperationSetting.ForeColor = System.Drawing.Color.Black;
            this.lblOperationSetting.Location = new System.Drawing.Point(0, 36);
            this.lblOperationSetting.Margin = new System.Windows.Forms.Padding(0);
            this.lblOperationSetting.Name = "lblOperationSetting";
            this.lblOperationSetting.Padding = new System.Windows.Forms.Padding(4);
            this.lblOperationSetting.Size = new System.Drawing.Size(161, 26);
            this.lblOperationSetting.TabIndex = 25;
            this.lblOperationSetting.Text = "表示中：動作パターン01";
            // 
            // scChartArea
            // 
            this.scChartArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scChartArea.Location = new System.Drawing.Point(0, 0);
            this.scChartArea.Name = "scChartArea";
            this.scChartArea.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scChartArea.Panel1
            // 
            this.scChartArea.Panel1.Controls.Add(this.pnlPower);
            this.scChartArea.Panel1.Controls.Add(this.chrPower);
            this.scChartArea.Panel1.Controls.Add(this.pnlLinePowerHi);
            this.scChartArea.Panel1.Controls.Add(this.pnlLinePowerLo);
            this.scChartArea.Panel1.Controls.Add(this.lblPowerSelect);
            this.scChartArea.Panel1.Controls.Add(this.lblPowerHi);
            this.scChartArea.Panel1.Controls.Add(this.lblPowerLo);
            this.scChartArea.Panel1.Controls.Add(this.pnlLinePowerV);
            // 
            // scChartArea.Panel2
            // 
            this.scChartArea.Panel2.Controls.Add(this.pnlStatus);
            this.scChartArea.Panel2.Controls.Add(this.chrStatus);
            this.scChartArea.Panel2.Controls.Add(this.pnlLinePowerV2);
            this.scChartArea.Size = new System.Drawing.Size(611, 476);
            this.scChartArea.SplitterDistance = 238;
            this.scChartArea.TabIndex = 112;
            this.scChartArea.TabStop = false;
            // 
            // pnlPower
            // 
            this.pnlPower.Controls.Add(this.ehPower);
            this.pnlPower.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPower.Location = new System.Drawing.Point(0, 0);
            this.pnlPower.Name = "pnlPower";
            this.pnlPower.Size = new System.Drawing.Size(38, 238);
            this.pnlPower.TabIndex = 37;
            this.pnlPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlChart_MouseDown);
            // 
            // ehPower
            // 
            this.ehPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ehPower.Location = new System.Drawing.Point(0, 0);
            this.ehPower.Name = "ehPower";
            this.ehPower.Size = new System.Drawing.Size(38, 238);
            this.ehPower.TabIndex = 100;
            this.ehPower.TabStop = false;
            this.ehPower.Text = "elementHost1";
            this.ehPower.Child = this.calW901_Title1;
            // 
            // chrPower
            // 
            this.chrPower.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Title = "時間[msec]";
            chartArea1.AxisY.Title = "電力[w]";
            chartArea1.Name = "ChartArea1";
            this.chrPower.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chrPower.Legends.Add(legend1);
            this.chrPower.Location = new System.Drawing.Point(0, 0);
            this.chrPower.Margin = new System.Windows.Forms.Padding(4);
            this.chrPower.Name = "chrPower";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chrPower.Series.Add(series1);
            this.chrPower.Size = new System.Drawing.Size(618, 238);
            this.chrPower.TabIndex = 101;
            this.chrPower.TabStop = false;
            this.chrPower.Tag = "0";
            this.chrPower.Text = "chart1";
            this.chrPower.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.chart_AxisViewChanged);
            this.chrPower.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chart_AxisScrollBarClicked);
            this.chrPower.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chrPower.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chr_PrePaint);
            this.chrPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chrPower.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chrPower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // pnlLinePowerHi
            // 
            this.pnlLinePowerHi.BackColor = System.Drawing.Color.Red;
            this.pnlLinePowerHi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePowerHi.Location = new System.Drawing.Point(119, 94);
            this.pnlLinePowerHi.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePowerHi.Name = "pnlLinePowerHi";
            this.pnlLinePowerHi.Size = new System.Drawing.Size(431, 2);
            this.pnlLinePowerHi.TabIndex = 103;
            this.pnlLinePowerHi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseDown);
            this.pnlLinePowerHi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseMove);
            this.pnlLinePowerHi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseUp);
            // 
            // pnlLinePowerLo
            // 
            this.pnlLinePowerLo.BackColor = System.Drawing.Color.Red;
            this.pnlLinePowerLo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePowerLo.Location = new System.Drawing.Point(120, 136);
            this.pnlLinePowerLo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePowerLo.Name = "pnlLinePowerLo";
            this.pnlLinePowerLo.Size = new System.Drawing.Size(431, 2);
            this.pnlLinePowerLo.TabIndex = 104;
            this.pnlLinePowerLo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseDown);
            this.pnlLinePowerLo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseMove);
            this.pnlLinePowerLo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseUp);
            // 
            // lblPowerSelect
            // 
            this.lblPowerSelect.AutoSize = true;
            this.lblPowerSelect.BackColor = System.Drawing.Color.White;
            this.lblPowerSelect.Location = new System.Drawing.Point(501, 29);
            this.lblPowerSelect.Name = "lblPowerSelect";
            this.lblPowerSelect.Size = new System.Drawing.Size(50, m_ichr_X);
            this.lblPowerSelect.TabIndex = 40;
            this.lblPowerSelect.Text = "label1";
            // 
            // lblPowerHi
            // 
            this.lblPowerHi.AutoSize = true;
            this.lblPowerHi.BackColor = System.Drawing.Color.White;
            this.lblPowerHi.Location = new System.Drawing.Point(501, 79);
            this.lblPowerHi.Name = "lblPowerHi";
            this.lblPowerHi.Size = new System.Drawing.Size(50, m_ichr_X);
            this.lblPowerHi.TabIndex = 40;
            this.lblPowerHi.Text = "label1";
            // 
            // lblPowerLo
            // 
            this.lblPowerLo.AutoSize = true;
            this.lblPowerLo.BackColor = System.Drawing.Color.White;
            this.lblPowerLo.Location = new System.Drawing.Point(501, 117);
            this.lblPowerLo.Name = "lblPowerLo";
            this.lblPowerLo.Size = new System.Drawing.Size(50, m_ichr_X);
            this.lblPowerLo.TabIndex = 39;
            this.lblPowerLo.Text = "label1";
            // 
            // pnlLinePowerV
            // 
            this.pnlLinePowerV.BackColor = System.Drawing.Color.Red;
            this.pnlLinePowerV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePowerV.Location = new System.Drawing.Point(119, 29);
            this.pnlLinePowerV.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePowerV.Name = "pnlLinePowerV";
            this.pnlLinePowerV.Size = new System.Drawing.Size(2, 420);
            this.pnlLinePowerV.TabIndex = 102;
            this.pnlLinePowerV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseDown);
            this.pnlLinePowerV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseMove);
            this.pnlLinePowerV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseUp);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.ehStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(38, 234);
            this.pnlStatus.TabIndex = 38;
            this.pnlStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlChart_MouseDown);
            // 
            // ehStatus
            // 
            this.ehStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ehStatus.Location = new System.Drawing.Point(0, 0);
            this.ehStatus.Name = "ehStatus";
            this.ehStatus.Size = new System.Drawing.Size(38, 234);
            this.ehStatus.TabIndex = 101;
            this.ehStatus.TabStop = false;
            this.ehStatus.Text = "elementHost1";
            this.ehStatus.Child = this.calW901_Title2;
            // 
            // chrStatus
            // 
            this.chrStatus.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.Name = "ChartArea1";
            this.chrStatus.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chrStatus.Legends.Add(legend2);
            this.chrStatus.Location = new System.Drawing.Point(0, 0);
            this.chrStatus.Margin = new System.Windows.Forms.Padding(4);
            this.chrStatus.Name = "chrStatus";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chrStatus.Series.Add(series2);
            this.chrStatus.Size = new System.Drawing.Size(618, 234);
            this.chrStatus.TabIndex = 111;
            this.chrStatus.TabStop = false;
            this.chrStatus.Tag = "1";
            this.chrStatus.Text = "chart1";
            this.chrStatus.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.chart_AxisViewChanged);
            this.chrStatus.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chart_AxisScrollBarClicked);
            this.chrStatus.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chrStatus.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chr_PrePaint);
            this.chrStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chrStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chrStatus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // pnlLinePowerV2
            // 
            this.pnlLinePowerV2.BackColor = System.Drawing.Color.Red;
            this.pnlLinePowerV2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePowerV2.Location = new System.Drawing.Point(100, 20);
            this.pnlLinePowerV2.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePowerV2.Name = "pnlLinePowerV2";
            this.pnlLinePowerV2.Size = new System.Drawing.Size(2, 170);
            this.pnlLinePowerV2.TabIndex = 112;
            this.pnlLinePowerV2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseDown);
            this.pnlLinePowerV2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseMove);
            this.pnlLinePowerV2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseUp);
            // 
            // cmsChart
            // 
            this.cmsChart.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsChart.Name = "cmsChart";
            this.cmsChart.Size = new System.Drawing.Size(61, 4);
            this.cmsChart.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsChart_ItemClicked);
            // 
            // cmsCursorPower
            // 
            this.cmsCursorPower.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsCursorPower.Name = "cmsCursor";
            this.cmsCursorPower.Size = new System.Drawing.Size(61, 4);
            this.cmsCursorPower.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsCursor_ItemClicked);
            // 
            // cmsCursorStatus
            // 
            this.cmsCursorStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsCursorStatus.Name = "cmsCursorStatus";
            this.cmsCursorStatus.Size = new System.Drawing.Size(61, 4);
            this.cmsCursorStatus.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsCursor_ItemClicked);
            // 
            // lblTitle100
            // 
            this.lblTitle100.BackColor = System.Drawing.Color.LightBlue;
            this.lblTitle100.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle100.Font = new System.Drawing.Font("Meiryo UI", 30F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle100.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle100.Location = new System.Drawing.Point(0, 64);
            this.lblTitle100.Name = "lblTitle100";
            this.lblTitle100.Size = new System.Drawing.Size(1094, 4);
            this.lblTitle100.TabIndex = 35;
            this.lblTitle100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CALF120_UnitResist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1094, 540);
            this.Controls.Add(this.lblTitle100);
            this.Controls.Add(this.scPowerCapacity);
            this.Controls.Add(this.tsRibbon);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CALF120_UnitResist";
            this.Text = "PowerCapacityForm";
            this.Activated += new System.EventHandler(this.CALF120_UnitResist_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CALF120_UnitResist_FormClosed);
            this.Load += new System.EventHandler(this.CALF120_UnitResist_Load);
            this.Shown += new System.EventHandler(this.CALF120_UnitResist_Shown);
            this.ResizeBegin += new System.EventHandler(this.CALF120_UnitResist_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.CALF120_UnitResist_ResizeEnd);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF120_UnitResist_MouseUp);
            this.tsRibbon.ResumeLayout(false);
            this.tsRibbon.PerformLayout();
            this.scPowerCapacity.Panel1.ResumeLayout(false);
            this.scPowerCapacity.Panel1.PerformLayout();
            this.scPowerCapacity.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPowerCapacity)).EndInit();
            this.scPowerCapacity.ResumeLayout(false);
            this.grpFileRead.ResumeLayout(false);
            this.grpFileRead.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            this.scChartArea.Panel1.ResumeLayout(false);
            this.scChartArea.Panel1.PerformLayout();
            this.scChartArea.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scChartArea)).EndInit();
            this.scChartArea.ResumeLayout(false);
            this.pnlPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrPower)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
