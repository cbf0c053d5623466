namespace calculatorUI.form
{
    public partial class CALF090_CycleTime : calculatorUI.common.MdiTopForm
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALF090_CycleTime));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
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
            this.pnlLinePositionLo = new System.Windows.Forms.Panel();
            this.pnlLinePositionHi = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDelete05 = new System.Windows.Forms.Button();
            this.btnDelete04 = new System.Windows.Forms.Button();
            this.btnDelete03 = new System.Windows.Forms.Button();
            this.btnDelete02 = new System.Windows.Forms.Button();
            this.btnDelete01 = new System.Windows.Forms.Button();
            this.pnlLinePENDLo = new System.Windows.Forms.Panel();
            this.pnlLinePENDHi = new System.Windows.Forms.Panel();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.lblAxisName = new System.Windows.Forms.Label();
            this.grpFileRead = new calculatorUI.common.VisualGroupBox();
            this.panelColor05 = new Panel1();
            this.panelColor04 = new Panel1();
            this.panelColor03 = new Panel1();
            this.panelColor02 = new Panel1();
            this.panelColor01 = new Panel1();
            this.chkFile05 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile05 = new System.Windows.Forms.Button();
            this.lblFileName05 = new System.Windows.Forms.Label();
            this.chkFile04 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile04 = new System.Windows.Forms.Button();
            this.lblFileName04 = new System.Windows.Forms.Label();
            this.chkFile03 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile03 = new System.Windows.Forms.Button();
            this.lblFileName03 = new System.Windows.Forms.Label();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.chkFile02 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile02 = new System.Windows.Forms.Button();
            this.lblFileName02 = new System.Windows.Forms.Label();
            this.chkFile01 = new System.Windows.Forms.CheckBox();
            this.btnOpenFile01 = new System.Windows.Forms.Button();
            this.lblFileName01 = new System.Windows.Forms.Label();
            this.grpSection = new calculatorUI.common.VisualGroupBox();
            this.lblSectionLoadFactorCredit = new System.Windows.Forms.Label();
            this.lblSectionCycleTimeCredit = new System.Windows.Forms.Label();
            this.lblSectionCycleTime = new System.Windows.Forms.Label();
            this.lblLoadFactor = new System.Windows.Forms.Label();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.lblSectionLoadFactor = new System.Windows.Forms.Label();
            this.grpAll = new calculatorUI.common.VisualGroupBox();
            this.lblAllLoadFactorCredit = new System.Windows.Forms.Label();
            this.lblAllCycleTimeCredit = new System.Windows.Forms.Label();
            this.lblAllCycleTime = new System.Windows.Forms.Label();
            this.lblLoadFactorTotal = new System.Windows.Forms.Label();
            this.lblCycleTimeTotal = new System.Windows.Forms.Label();
            this.lblAllLoadFactor = new System.Windows.Forms.Label();
            this.lblOperationSetting = new System.Windows.Forms.Label();
            this.pnlPEND = new System.Windows.Forms.Panel();
            this.ehPEND = new System.Windows.Forms.Integration.ElementHost();
            this.calW901_Title3 = new CALW901_Title();
            this.pnlPosition = new System.Windows.Forms.Panel();
            this.ehPosition = new System.Windows.Forms.Integration.ElementHost();
            this.calW901_Title2 = new CALW901_Title();
            this.pnlSpeed = new System.Windows.Forms.Panel();
            this.ehSpeed = new System.Windows.Forms.Integration.ElementHost();
            this.calW901_Title1 = new CALW901_Title();
            this.pnlLineSpeedLo = new System.Windows.Forms.Panel();
            this.pnlLineSpeedHi = new System.Windows.Forms.Panel();
            this.chrPEND = new calculatorUI.common.CalculatorChart(this.components);
            this.chrPosition = new calculatorUI.common.CalculatorChart(this.components);
            this.chrSpeed = new calculatorUI.common.CalculatorChart(this.components);
            this.cmsChartCursor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblTitle090 = new System.Windows.Forms.Label();

            this.tsRibbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.grpFileRead.SuspendLayout();
            this.grpSection.SuspendLayout();
            this.grpAll.SuspendLayout();
            this.pnlPEND.SuspendLayout();
            this.pnlPosition.SuspendLayout();
            this.pnlSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrPEND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // tsRibbon
            // 
            this.tsRibbon.AutoSize = false;
            this.tsRibbon.BackColor = System.Drawing.Color.White;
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
            this.tsRibbon.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsRibbon.Size = new System.Drawing.Size(1094, 64);
            this.tsRibbon.TabIndex = 3;
            this.tsRibbon.TabStop = true;
            this.tsRibbon.Text = "toolStrip1";
            // 
            // tsbOverlayDisplay
            // 
            this.tsbOverlayDisplay.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbOverlayDisplay.Image = ((System.Drawing.Image)(resources.GetObject("tsbOverlayDisplay.Image")));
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
            this.tsbSave.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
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
            this.tsbPrint.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbPrint.ForeColor = System.Drawing.Color.Black;
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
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
            this.tsbMagnificationY.Font = new System.Drawing.Font("Meiryo UI", 10F);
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
            this.tsbReducingY.Font = new System.Drawing.Font("Meiryo UI", 10F);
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
            this.tsbMagnificationX.Font = new System.Drawing.Font("Meiryo UI", 10F);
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
            this.tsbReducingX.Font = new System.Drawing.Font("Meiryo UI", 10F);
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
            this.tsbDisplayState.Font = new System.Drawing.Font("Meiryo UI", 10F);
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
            // pnlLinePositionLo
            // 
            this.pnlLinePositionLo.BackColor = System.Drawing.Color.Red;
            this.pnlLinePositionLo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePositionLo.Location = new System.Drawing.Point(106, 181);
            this.pnlLinePositionLo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePositionLo.Name = "pnlLinePositionLo";
            this.pnlLinePositionLo.Size = new System.Drawing.Size(2, 130);
            this.pnlLinePositionLo.TabIndex = 112;
            this.pnlLinePositionLo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.pnlLinePositionLo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.pnlLinePositionLo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            // 
            // pnlLinePositionHi
            // 
            this.pnlLinePositionHi.BackColor = System.Drawing.Color.Red;
            this.pnlLinePositionHi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePositionHi.Location = new System.Drawing.Point(550, 181);
            this.pnlLinePositionHi.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePositionHi.Name = "pnlLinePositionHi";
            this.pnlLinePositionHi.Size = new System.Drawing.Size(2, 130);
            this.pnlLinePositionHi.TabIndex = 113;
            this.pnlLinePositionHi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.pnlLinePositionHi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.pnlLinePositionHi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            // 
            // btnDelete05
            // 
            this.btnDelete05.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelete05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete05.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete05.Image")));
            this.btnDelete05.Location = new System.Drawing.Point(432, 237);
            this.btnDelete05.Name = "btnDelete05";
            this.btnDelete05.Size = new System.Drawing.Size(20, 20);
            this.btnDelete05.TabIndex = 75;
            this.btnDelete05.Tag = "4";
            this.toolTip1.SetToolTip(this.btnDelete05, "削除");
            this.btnDelete05.UseVisualStyleBackColor = true;
            this.btnDelete05.Visible = false;
            this.btnDelete05.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete04
            // 
            this.btnDelete04.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelete04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete04.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete04.Image")));
            this.btnDelete04.Location = new System.Drawing.Point(432, 191);
            this.btnDelete04.Name = "btnDelete04";
            this.btnDelete04.Size = new System.Drawing.Size(20, 20);
            this.btnDelete04.TabIndex = 65;
            this.btnDelete04.Tag = "3";
            this.toolTip1.SetToolTip(this.btnDelete04, "削除");
            this.btnDelete04.UseVisualStyleBackColor = true;
            this.btnDelete04.Visible = false;
            this.btnDelete04.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete03
            // 
            this.btnDelete03.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelete03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete03.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete03.Image")));
            this.btnDelete03.Location = new System.Drawing.Point(432, 145);
            this.btnDelete03.Name = "btnDelete03";
            this.btnDelete03.Size = new System.Drawing.Size(20, 20);
            this.btnDelete03.TabIndex = 55;
            this.btnDelete03.Tag = "2";
            this.toolTip1.SetToolTip(this.btnDelete03, "削除");
            this.btnDelete03.UseVisualStyleBackColor = true;
            this.btnDelete03.Visible = false;
            this.btnDelete03.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete02
            // 
            this.btnDelete02.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelete02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete02.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete02.Image")));
            this.btnDelete02.Location = new System.Drawing.Point(432, 99);
            this.btnDelete02.Name = "btnDelete02";
            this.btnDelete02.Size = new System.Drawing.Size(20, 20);
            this.btnDelete02.TabIndex = 45;
            this.btnDelete02.Tag = "1";
            this.toolTip1.SetToolTip(this.btnDelete02, "削除");
            this.btnDelete02.UseVisualStyleBackColor = true;
            this.btnDelete02.Visible = false;
            this.btnDelete02.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete01
            // 
            this.btnDelete01.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelete01.Enabled = false;
            this.btnDelete01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete01.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete01.Image")));
            this.btnDelete01.Location = new System.Drawing.Point(432, 53);
            this.btnDelete01.Name = "btnDelete01";
            this.btnDelete01.Size = new System.Drawing.Size(20, 20);
            this.btnDelete01.TabIndex = 35;
            this.btnDelete01.Tag = "0";
            this.btnDelete01.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.btnDelete01, "削除");
            this.btnDelete01.UseVisualStyleBackColor = true;
            this.btnDelete01.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlLinePENDLo
            // 
            this.pnlLinePENDLo.BackColor = System.Drawing.Color.Red;
            this.pnlLinePENDLo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePENDLo.Location = new System.Drawing.Point(106, 337);
            this.pnlLinePENDLo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePENDLo.Name = "pnlLinePENDLo";
            this.pnlLinePENDLo.Size = new System.Drawing.Size(2, m_iPendH);
            this.pnlLinePENDLo.TabIndex = 122;
            this.pnlLinePENDLo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.pnlLinePENDLo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.pnlLinePENDLo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            // 
            // pnlLinePENDHi
            // 
            this.pnlLinePENDHi.BackColor = System.Drawing.Color.Red;
            this.pnlLinePENDHi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLinePENDHi.Location = new System.Drawing.Point(550, 337);
            this.pnlLinePENDHi.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLinePENDHi.Name = "pnlLinePENDHi";
            this.pnlLinePENDHi.Size = new System.Drawing.Size(2, m_iPendH);
            this.pnlLinePENDHi.TabIndex = 123;
            this.pnlLinePENDHi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.pnlLinePENDHi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.pnlLinePENDHi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            // 
            // scDetail
            // 
            this.scDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetail.Location = new System.Drawing.Point(0, 64);
            this.scDetail.Name = "scDetail";
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.AutoScroll = true;
            this.scDetail.Panel1.Controls.Add(this.lblAxisName);
            this.scDetail.Panel1.Controls.Add(this.grpFileRead);
            this.scDetail.Panel1.Controls.Add(this.grpSection);
            this.scDetail.Panel1.Controls.Add(this.grpAll);
            this.scDetail.Panel1.Controls.Add(this.lblOperationSetting);
            this.scDetail.Panel1.SizeChanged += new System.EventHandler(this.scDetail_Panel1_SizeChanged);
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.pnlPEND);
            this.scDetail.Panel2.Controls.Add(this.pnlPosition);
            this.scDetail.Panel2.Controls.Add(this.pnlSpeed);
            this.scDetail.Panel2.Controls.Add(this.pnlLineSpeedLo);
            this.scDetail.Panel2.Controls.Add(this.pnlLineSpeedHi);
            this.scDetail.Panel2.Controls.Add(this.pnlLinePositionLo);
            this.scDetail.Panel2.Controls.Add(this.pnlLinePositionHi);
            this.scDetail.Panel2.Controls.Add(this.pnlLinePENDLo);
            this.scDetail.Panel2.Controls.Add(this.pnlLinePENDHi);
            this.scDetail.Panel2.Controls.Add(this.chrPEND);
            this.scDetail.Panel2.Controls.Add(this.chrPosition);
            this.scDetail.Panel2.Controls.Add(this.chrSpeed);
            this.scDetail.Panel2.SizeChanged += new System.EventHandler(this.scDetail_Panel2_SizeChanged);
            this.scDetail.Panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.scDetail.Panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.scDetail.Panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            this.scDetail.Size = new System.Drawing.Size(1094, 476);
            this.scDetail.SplitterDistance = 493;
            this.scDetail.SplitterWidth = 5;
            this.scDetail.TabIndex = 0;
            this.scDetail.TabStop = false;
            this.scDetail.Resize += new System.EventHandler(this.scDetail_Resize);
            // 
            // lblAxisName
            // 
            this.lblAxisName.AutoSize = true;
            this.lblAxisName.BackColor = System.Drawing.Color.White;
            this.lblAxisName.Location = new System.Drawing.Point(2, 3);
            this.lblAxisName.Margin = new System.Windows.Forms.Padding(0);
            this.lblAxisName.Name = "lblAxisName";
            this.lblAxisName.Padding = new System.Windows.Forms.Padding(4);
            this.lblAxisName.Size = new System.Drawing.Size(100, 26);
            this.lblAxisName.TabIndex = 28;
            this.lblAxisName.Text = "lblAxisName";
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
            this.grpFileRead.Location = new System.Drawing.Point(2, 167);
            this.grpFileRead.Name = "grpFileRead";
            this.grpFileRead.Size = new System.Drawing.Size(488, 306);
            this.grpFileRead.TabIndex = 30;
            this.grpFileRead.TabStop = false;
            this.grpFileRead.Text = "ファイル読み込み(過去データを重ねて表示)";
            // 
            // panelColor05
            // 
            this.panelColor05.BackColor = System.Drawing.Color.Gray;
            this.panelColor05.Location = new System.Drawing.Point(379, 237);
            this.panelColor05.Name = "panelColor05";
            this.panelColor05.Size = new System.Drawing.Size(26, 24);
            this.panelColor05.TabIndex = m_iPendH;
            // 
            // panelColor04
            // 
            this.panelColor04.BackColor = System.Drawing.Color.Green;
            this.panelColor04.Location = new System.Drawing.Point(379, 190);
            this.panelColor04.Name = "panelColor04";
            this.panelColor04.Size = new System.Drawing.Size(26, 24);
            this.panelColor04.TabIndex = 79;
            // 
            // panelColor03
            // 
            this.panelColor03.BackColor = System.Drawing.Color.Red;
            this.panelColor03.Location = new System.Drawing.Point(379, 141);
            this.panelColor03.Name = "panelColor03";
            this.panelColor03.Size = new System.Drawing.Size(26, 24);
            this.panelColor03.TabIndex = 78;
            // 
            // panelColor02
            // 
            this.panelColor02.BackColor = System.Drawing.Color.DarkOrange;
            this.panelColor02.Location = new System.Drawing.Point(379, 94);
            this.panelColor02.Name = "panelColor02";
            this.panelColor02.Size = new System.Drawing.Size(26, 24);
            this.panelColor02.TabIndex = 77;
            // 
            // panelColor01
            // 
            this.panelColor01.BackColor = System.Drawing.Color.Blue;
            this.panelColor01.Location = new System.Drawing.Point(379, 52);
            this.panelColor01.Name = "panelColor01";
            this.panelColor01.Size = new System.Drawing.Size(26, 24);
            this.panelColor01.TabIndex = 76;
            // 
            // chkFile05
            // 
            this.chkFile05.AutoSize = true;
            this.chkFile05.Location = new System.Drawing.Point(11, 240);
            this.chkFile05.Name = "chkFile05";
            this.chkFile05.Size = new System.Drawing.Size(15, 14);
            this.chkFile05.TabIndex = 71;
            this.chkFile05.Tag = "4";
            this.chkFile05.UseVisualStyleBackColor = true;
            this.chkFile05.Visible = false;
            this.chkFile05.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile05
            // 
            this.btnOpenFile05.AutoSize = true;
            this.btnOpenFile05.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOpenFile05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile05.Location = new System.Drawing.Point(267, 232);
            this.btnOpenFile05.Name = "btnOpenFile05";
            this.btnOpenFile05.Size = new System.Drawing.Size(86, 30);
            this.btnOpenFile05.TabIndex = 73;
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
            this.lblFileName05.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileName05.Name = "lblFileName05";
            this.lblFileName05.Size = new System.Drawing.Size(225, 28);
            this.lblFileName05.TabIndex = 72;
            this.lblFileName05.Tag = "4";
            this.lblFileName05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName05.Visible = false;
            // 
            // chkFile04
            // 
            this.chkFile04.AutoSize = true;
            this.chkFile04.Location = new System.Drawing.Point(11, 194);
            this.chkFile04.Name = "chkFile04";
            this.chkFile04.Size = new System.Drawing.Size(15, 14);
            this.chkFile04.TabIndex = 61;
            this.chkFile04.Tag = "3";
            this.chkFile04.UseVisualStyleBackColor = true;
            this.chkFile04.Visible = false;
            this.chkFile04.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile04
            // 
            this.btnOpenFile04.AutoSize = true;
            this.btnOpenFile04.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOpenFile04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile04.Location = new System.Drawing.Point(267, 186);
            this.btnOpenFile04.Name = "btnOpenFile04";
            this.btnOpenFile04.Size = new System.Drawing.Size(86, 30);
            this.btnOpenFile04.TabIndex = 63;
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
            this.lblFileName04.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileName04.Name = "lblFileName04";
            this.lblFileName04.Size = new System.Drawing.Size(225, 28);
            this.lblFileName04.TabIndex = 62;
            this.lblFileName04.Tag = "3";
            this.lblFileName04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName04.Visible = false;
            // 
            // chkFile03
            // 
            this.chkFile03.AutoSize = true;
            this.chkFile03.Location = new System.Drawing.Point(11, 148);
            this.chkFile03.Name = "chkFile03";
            this.chkFile03.Size = new System.Drawing.Size(15, 14);
            this.chkFile03.TabIndex = 51;
            this.chkFile03.Tag = "2";
            this.chkFile03.UseVisualStyleBackColor = true;
            this.chkFile03.Visible = false;
            this.chkFile03.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile03
            // 
            this.btnOpenFile03.AutoSize = true;
            this.btnOpenFile03.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOpenFile03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile03.Location = new System.Drawing.Point(267, 138);
            this.btnOpenFile03.Name = "btnOpenFile03";
            this.btnOpenFile03.Size = new System.Drawing.Size(86, 30);
            this.btnOpenFile03.TabIndex = 53;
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
            this.lblFileName03.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileName03.Name = "lblFileName03";
            this.lblFileName03.Size = new System.Drawing.Size(225, 28);
            this.lblFileName03.TabIndex = 52;
            this.lblFileName03.Tag = "2";
            this.lblFileName03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName03.Visible = false;
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(6, 23);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(36, m_ichr_X);
            this.lblDisplay.TabIndex = 24;
            this.lblDisplay.Text = "表示";
            // 
            // chkFile02
            // 
            this.chkFile02.AutoSize = true;
            this.chkFile02.Location = new System.Drawing.Point(11, 102);
            this.chkFile02.Name = "chkFile02";
            this.chkFile02.Size = new System.Drawing.Size(15, 14);
            this.chkFile02.TabIndex = 41;
            this.chkFile02.Tag = "1";
            this.chkFile02.UseVisualStyleBackColor = true;
            this.chkFile02.Visible = false;
            this.chkFile02.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile02
            // 
            this.btnOpenFile02.AutoSize = true;
            this.btnOpenFile02.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOpenFile02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile02.Location = new System.Drawing.Point(267, 91);
            this.btnOpenFile02.Name = "btnOpenFile02";
            this.btnOpenFile02.Size = new System.Drawing.Size(86, 30);
            this.btnOpenFile02.TabIndex = 43;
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
            this.lblFileName02.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileName02.Name = "lblFileName02";
            this.lblFileName02.Size = new System.Drawing.Size(225, 28);
            this.lblFileName02.TabIndex = 42;
            this.lblFileName02.Tag = "1";
            this.lblFileName02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName02.Visible = false;
            // 
            // chkFile01
            // 
            this.chkFile01.AutoSize = true;
            this.chkFile01.Enabled = false;
            this.chkFile01.Location = new System.Drawing.Point(11, 56);
            this.chkFile01.Name = "chkFile01";
            this.chkFile01.Size = new System.Drawing.Size(15, 14);
            this.chkFile01.TabIndex = 31;
            this.chkFile01.Tag = "0";
            this.chkFile01.UseVisualStyleBackColor = true;
            this.chkFile01.CheckedChanged += new System.EventHandler(this.chkFile_CheckedChanged);
            // 
            // btnOpenFile01
            // 
            this.btnOpenFile01.AutoSize = true;
            this.btnOpenFile01.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOpenFile01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile01.Location = new System.Drawing.Point(267, 48);
            this.btnOpenFile01.Name = "btnOpenFile01";
            this.btnOpenFile01.Size = new System.Drawing.Size(86, 30);
            this.btnOpenFile01.TabIndex = 33;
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
            this.lblFileName01.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileName01.Name = "lblFileName01";
            this.lblFileName01.Size = new System.Drawing.Size(225, 28);
            this.lblFileName01.TabIndex = 32;
            this.lblFileName01.Tag = "0";
            this.lblFileName01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpSection
            // 
            this.grpSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.grpSection.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpSection.Controls.Add(this.lblSectionLoadFactorCredit);
            this.grpSection.Controls.Add(this.lblSectionCycleTimeCredit);
            this.grpSection.Controls.Add(this.lblSectionCycleTime);
            this.grpSection.Controls.Add(this.lblLoadFactor);
            this.grpSection.Controls.Add(this.lblCycleTime);
            this.grpSection.Controls.Add(this.lblSectionLoadFactor);
            this.grpSection.ForeColor = System.Drawing.Color.Black;
            this.grpSection.Location = new System.Drawing.Point(248, 69);
            this.grpSection.Name = "grpSection";
            this.grpSection.Size = new System.Drawing.Size(240, 84);
            this.grpSection.TabIndex = 20;
            this.grpSection.TabStop = false;
            this.grpSection.Text = "指定区間";
            // 
            // lblSectionLoadFactorCredit
            // 
            this.lblSectionLoadFactorCredit.AutoSize = true;
            this.lblSectionLoadFactorCredit.ForeColor = System.Drawing.Color.Black;
            this.lblSectionLoadFactorCredit.Location = new System.Drawing.Point(165, 55);
            this.lblSectionLoadFactorCredit.Name = "lblSectionLoadFactorCredit";
            this.lblSectionLoadFactorCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblSectionLoadFactorCredit.TabIndex = 24;
            this.lblSectionLoadFactorCredit.Text = "[%]";
            // 
            // lblSectionCycleTimeCredit
            // 
            this.lblSectionCycleTimeCredit.AutoSize = true;
            this.lblSectionCycleTimeCredit.ForeColor = System.Drawing.Color.Black;
            this.lblSectionCycleTimeCredit.Location = new System.Drawing.Point(165, 21);
            this.lblSectionCycleTimeCredit.Name = "lblSectionCycleTimeCredit";
            this.lblSectionCycleTimeCredit.Size = new System.Drawing.Size(42, m_ichr_X);
            this.lblSectionCycleTimeCredit.TabIndex = 23;
            this.lblSectionCycleTimeCredit.Text = "[sec]";

            // 
            // lblSectionCycleTime
            // 
            this.lblSectionCycleTime.AutoSize = true;
            this.lblSectionCycleTime.ForeColor = System.Drawing.Color.Black;
            this.lblSectionCycleTime.Location = new System.Drawing.Point(12, 21);
            this.lblSectionCycleTime.Name = "lblSectionCycleTime";
            this.lblSectionCycleTime.Size = new System.Drawing.Size(81, m_ichr_X);
            this.lblSectionCycleTime.TabIndex = 14;
            this.lblSectionCycleTime.Text = "サイクルタイム";
            // 
            // lblLoadFactor
            // 
            this.lblLoadFactor.BackColor = System.Drawing.Color.White;
            this.lblLoadFactor.ForeColor = System.Drawing.Color.Black;
            this.lblLoadFactor.Location = new System.Drawing.Point(94, 49);
            this.lblLoadFactor.Name = "lblLoadFactor";
            this.lblLoadFactor.Size = new System.Drawing.Size(65, 28);
            this.lblLoadFactor.TabIndex = 12;
            this.lblLoadFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.BackColor = System.Drawing.Color.White;
            this.lblCycleTime.ForeColor = System.Drawing.Color.Black;
            this.lblCycleTime.Location = new System.Drawing.Point(94, 17);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(65, 28);
            this.lblCycleTime.TabIndex = 13;
            this.lblCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSectionLoadFactor
            // 
            this.lblSectionLoadFactor.AutoSize = true;
            this.lblSectionLoadFactor.ForeColor = System.Drawing.Color.Black;
            this.lblSectionLoadFactor.Location = new System.Drawing.Point(12, 51);
            this.lblSectionLoadFactor.Name = "lblSectionLoadFactor";
            this.lblSectionLoadFactor.Size = new System.Drawing.Size(50, m_ichr_X);
            this.lblSectionLoadFactor.TabIndex = 15;
            this.lblSectionLoadFactor.Text = "負荷率";
            // 
            // grpAll
            // 
            this.grpAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.grpAll.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.grpAll.Controls.Add(this.lblAllLoadFactorCredit);
            this.grpAll.Controls.Add(this.lblAllCycleTimeCredit);
            this.grpAll.Controls.Add(this.lblAllCycleTime);
            this.grpAll.Controls.Add(this.lblLoadFactorTotal);
            this.grpAll.Controls.Add(this.lblCycleTimeTotal);
            this.grpAll.Controls.Add(this.lblAllLoadFactor);
            this.grpAll.ForeColor = System.Drawing.Color.Black;
            this.grpAll.Location = new System.Drawing.Point(2, 69);
            this.grpAll.Name = "grpAll";
            this.grpAll.Size = new System.Drawing.Size(240, 84);
            this.grpAll.TabIndex = 10;
            this.grpAll.TabStop = false;
            this.grpAll.Text = "全体";
            // 
            // lblAllLoadFactorCredit
            // 
            this.lblAllLoadFactorCredit.AutoSize = true;
            this.lblAllLoadFactorCredit.ForeColor = System.Drawing.Color.Black;
            this.lblAllLoadFactorCredit.Location = new System.Drawing.Point(168, 55);
            this.lblAllLoadFactorCredit.Name = "lblAllLoadFactorCredit";
            this.lblAllLoadFactorCredit.Size = new System.Drawing.Size(34, m_ichr_X);
            this.lblAllLoadFactorCredit.TabIndex = 22;
            this.lblAllLoadFactorCredit.Text = "[%]";
            // 
            // lblAllCycleTimeCredit
            // 
            this.lblAllCycleTimeCredit.AutoSize = true;
            this.lblAllCycleTimeCredit.ForeColor = System.Drawing.Color.Black;
            this.lblAllCycleTimeCredit.Location = new System.Drawing.Point(168, 20);
            this.lblAllCycleTimeCredit.Name = "lblAllCycleTimeCredit";
            this.lblAllCycleTimeCredit.Size = new System.Drawing.Size(42, m_ichr_X);
            this.lblAllCycleTimeCredit.TabIndex = 16;
            this.lblAllCycleTimeCredit.Text = "[sec]";
            // 
            // lblAllCycleTime
            // 
            this.lblAllCycleTime.AutoSize = true;
            this.lblAllCycleTime.ForeColor = System.Drawing.Color.Black;
            this.lblAllCycleTime.Location = new System.Drawing.Point(12, 21);
            this.lblAllCycleTime.Name = "lblAllCycleTime";
            this.lblAllCycleTime.Size = new System.Drawing.Size(81, m_ichr_X);
            this.lblAllCycleTime.TabIndex = 14;
            this.lblAllCycleTime.Text = "サイクルタイム";
            // 
            // lblLoadFactorTotal
            // 
            this.lblLoadFactorTotal.BackColor = System.Drawing.Color.White;
            this.lblLoadFactorTotal.ForeColor = System.Drawing.Color.Black;
            this.lblLoadFactorTotal.Location = new System.Drawing.Point(96, 49);
            this.lblLoadFactorTotal.Name = "lblLoadFactorTotal";
            this.lblLoadFactorTotal.Size = new System.Drawing.Size(65, 28);
            this.lblLoadFactorTotal.TabIndex = 12;
            this.lblLoadFactorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCycleTimeTotal
            // 
            this.lblCycleTimeTotal.BackColor = System.Drawing.Color.White;
            this.lblCycleTimeTotal.ForeColor = System.Drawing.Color.Black;
            this.lblCycleTimeTotal.Location = new System.Drawing.Point(96, 17);
            this.lblCycleTimeTotal.Name = "lblCycleTimeTotal";
            this.lblCycleTimeTotal.Size = new System.Drawing.Size(65, 28);
            this.lblCycleTimeTotal.TabIndex = 13;
            this.lblCycleTimeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAllLoadFactor
            // 
            this.lblAllLoadFactor.AutoSize = true;
            this.lblAllLoadFactor.ForeColor = System.Drawing.Color.Black;
            this.lblAllLoadFactor.Location = new System.Drawing.Point(12, 51);
            this.lblAllLoadFactor.Name = "lblAllLoadFactor";
            this.lblAllLoadFactor.Size = new System.Drawing.Size(50, m_ichr_X);
            this.lblAllLoadFactor.TabIndex = 15;
            this.lblAllLoadFactor.Text = "負荷率";
            // 
            // lblOperationSetting
            // 
            this.lblOperationSetting.AutoSize = true;
            this.lblOperationSetting.BackColor = System.Drawing.Color.White;
            this.lblOperationSetting.ForeColor = System.Drawing.Color.Black;
            this.lblOperationSetting.Location = new System.Drawing.Point(2, 40);
            this.lblOperationSetting.Margin = new System.Windows.Forms.Padding(0);
            this.lblOperationSetting.Name = "lblOperationSetting";
            this.lblOperationSetting.Padding = new System.Windows.Forms.Padding(4);
            this.lblOperationSetting.Size = new System.Drawing.Size(161, 26);
            this.lblOperationSetting.TabIndex = 24;
            this.lblOperationSetting.Text = "表示中：動作パターン01";
            // 
            // pnlPEND
            // 
            this.pnlPEND.Controls.Add(this.ehPEND);
            this.pnlPEND.Location = new System.Drawing.Point(3, 335);
            this.pnlPEND.Name = "pnlPEND";
            this.pnlPEND.Size = new System.Drawing.Size(32, 95);
            this.pnlPEND.TabIndex = 129;
            this.pnlPEND.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlChart_MouseDown);
            // 
            // ehPEND
            // 
            this.ehPEND.Location = new System.Drawing.Point(0, 0);
            this.ehPEND.Name = "ehPEND";
            this.ehPEND.Size = new System.Drawing.Size(32, 95);
            this.ehPEND.TabIndex = 127;
            this.ehPEND.TabStop = false;
            this.ehPEND.Text = "elementHost1";
            this.ehPEND.Child = this.calW901_Title3;
            // 
            // pnlPosition
            // 
            this.pnlPosition.Controls.Add(this.ehPosition);
            this.pnlPosition.Location = new System.Drawing.Point(3, 169);
            this.pnlPosition.Name = "pnlPosition";
            this.pnlPosition.Size = new System.Drawing.Size(33, 160);
            this.pnlPosition.TabIndex = 128;
            this.pnlPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlChart_MouseDown);
            // 
            // ehPosition
            // 
            this.ehPosition.Location = new System.Drawing.Point(0, 0);
            this.ehPosition.Name = "ehPosition";
            this.ehPosition.Size = new System.Drawing.Size(33, 160);
            this.ehPosition.TabIndex = 126;
            this.ehPosition.TabStop = false;
            this.ehPosition.Text = "elementHost1";
            this.ehPosition.Child = this.calW901_Title2;
            // 
            // pnlSpeed
            // 
            this.pnlSpeed.Controls.Add(this.ehSpeed);
            this.pnlSpeed.Location = new System.Drawing.Point(1, 3);
            this.pnlSpeed.Name = "pnlSpeed";
            this.pnlSpeed.Size = new System.Drawing.Size(35, 160);
            this.pnlSpeed.TabIndex = 127;
            this.pnlSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlChart_MouseDown);
            // 
            // ehSpeed
            // 
            this.ehSpeed.Location = new System.Drawing.Point(0, 0);
            this.ehSpeed.Name = "ehSpeed";
            this.ehSpeed.Size = new System.Drawing.Size(35, 160);
            this.ehSpeed.TabIndex = 126;
            this.ehSpeed.TabStop = false;
            this.ehSpeed.Text = "elementHost1";
            this.ehSpeed.Child = this.calW901_Title1;
            // 
            // pnlLineSpeedLo
            // 
            this.pnlLineSpeedLo.BackColor = System.Drawing.Color.Red;
            this.pnlLineSpeedLo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLineSpeedLo.Location = new System.Drawing.Point(106, 15);
            this.pnlLineSpeedLo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLineSpeedLo.Name = "pnlLineSpeedLo";
            this.pnlLineSpeedLo.Size = new System.Drawing.Size(2, 130);
            this.pnlLineSpeedLo.TabIndex = 102;
            this.pnlLineSpeedLo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.pnlLineSpeedLo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.pnlLineSpeedLo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            // 
            // pnlLineSpeedHi
            // 
            this.pnlLineSpeedHi.BackColor = System.Drawing.Color.Red;
            this.pnlLineSpeedHi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLineSpeedHi.Location = new System.Drawing.Point(550, 15);
            this.pnlLineSpeedHi.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLineSpeedHi.Name = "pnlLineSpeedHi";
            this.pnlLineSpeedHi.Size = new System.Drawing.Size(2, 130);
            this.pnlLineSpeedHi.TabIndex = 103;
            this.pnlLineSpeedHi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.pnlLineSpeedHi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.pnlLineSpeedHi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            // 
            // chrPEND
            // 
            this.chrPEND.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "caPEND";
            this.chrPEND.ChartAreas.Add(chartArea1);
            legend1.Name = "legPEND";
            this.chrPEND.Legends.Add(legend1);
            this.chrPEND.Location = new System.Drawing.Point(38, 335);
            this.chrPEND.Name = "chrPEND";
            series1.ChartArea = "caPEND";
            series1.Legend = "legPEND";
            series1.Name = "Series1";
            this.chrPEND.Series.Add(series1);
            this.chrPEND.Size = new System.Drawing.Size(554, 95);
            this.chrPEND.TabIndex = 121;
            this.chrPEND.TabStop = false;
            this.chrPEND.Tag = "2";
            this.chrPEND.Text = "chart3";
            this.chrPEND.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.chart_AxisViewChanged);
            this.chrPEND.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chart_AxisScrollBarClicked);
            this.chrPEND.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chrPEND.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chr_PrePaint);
            this.chrPEND.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chrPEND.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chrPEND.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // chrPosition
            // 
            this.chrPosition.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.Name = "caPosition";
            this.chrPosition.ChartAreas.Add(chartArea2);
            legend2.Name = "legPosition";
            this.chrPosition.Legends.Add(legend2);
            this.chrPosition.Location = new System.Drawing.Point(38, 169);
            this.chrPosition.Name = "chrPosition";
            series2.ChartArea = "caPosition";
            series2.Legend = "legPosition";
            series2.Name = "Series1";
            this.chrPosition.Series.Add(series2);
            this.chrPosition.Size = new System.Drawing.Size(554, 160);
            this.chrPosition.TabIndex = 111;
            this.chrPosition.TabStop = false;
            this.chrPosition.Tag = "1";
            this.chrPosition.Text = "chart2";
            this.chrPosition.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.chart_AxisViewChanged);
            this.chrPosition.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chart_AxisScrollBarClicked);
            this.chrPosition.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chrPosition.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chr_PrePaint);
            this.chrPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chrPosition.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chrPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // chrSpeed
            // 
            this.chrSpeed.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea3.Name = "caSpeed";
            this.chrSpeed.ChartAreas.Add(chartArea3);
            legend3.Name = "legSpeed";
            this.chrSpeed.Legends.Add(legend3);
            this.chrSpeed.Location = new System.Drawing.Point(38, 3);
            this.chrSpeed.Name = "chrSpeed";
            series3.ChartArea = "caSpeed";
            series3.Legend = "legSpeed";
            series3.Name = "Series1";
            this.chrSpeed.Series.Add(series3);
            this.chrSpeed.Size = new System.Drawing.Size(554, 160);
            this.chrSpeed.TabIndex = 101;
            this.chrSpeed.TabStop = false;
            this.chrSpeed.Tag = "0";
            this.chrSpeed.Text = "chart1";
            this.chrSpeed.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.chart_AxisViewChanged);
            this.chrSpeed.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chart_AxisScrollBarClicked);
            this.chrSpeed.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chrSpeed.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chr_PrePaint);
            this.chrSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chrSpeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chrSpeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // cmsChartCursor
            // 
            this.cmsChartCursor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsChartCursor.Name = "cmsCursor";
            this.cmsChartCursor.Size = new System.Drawing.Size(61, 4);
            this.cmsChartCursor.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsChartCursor_ItemClicked);
            // 
            // cmsChart
            // 
            this.cmsChart.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsChart.Name = "cmsChart";
            this.cmsChart.Size = new System.Drawing.Size(61, 4);
            this.cmsChart.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsChart_ItemClicked);
            // 
            // lblTitle090
            // 
            this.lblTitle090.BackColor = System.Drawing.Color.LightBlue;
            this.lblTitle090.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle090.Font = new System.Drawing.Font("Meiryo UI", 30F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle090.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle090.Location = new System.Drawing.Point(0, 64);
            this.lblTitle090.Name = "lblTitle090";
            this.lblTitle090.Size = new System.Drawing.Size(1094, 4);
            this.lblTitle090.TabIndex = 34;
            this.lblTitle090.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CALF090_CycleTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1094, 540);
            this.Controls.Add(this.lblTitle090);
            this.Controls.Add(this.scDetail);
            this.Controls.Add(this.tsRibbon);
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CALF090_CycleTime";
            this.Text = "CycleTimeForm";
            this.Activated += new System.EventHandler(this.CALF090_CycleTime_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CALF090_CycleTime_FormClosed);
            this.Load += new System.EventHandler(this.CycleTimeForm_Load);
            this.ResizeBegin += new System.EventHandler(this.CALF090_CycleTime_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.CALF090_CycleTime_ResizeEnd);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF090_CycleTime_MouseUp);
            this.tsRibbon.ResumeLayout(false);
            this.tsRibbon.PerformLayout();
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel1.PerformLayout();
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.grpFileRead.ResumeLayout(false);
            this.grpFileRead.PerformLayout();
            this.grpSection.ResumeLayout(false);
            this.grpSection.PerformLayout();
            this.grpAll.ResumeLayout(false);
            this.grpAll.PerformLayout();
            this.pnlPEND.ResumeLayout(false);
            this.pnlPosition.ResumeLayout(false);
            this.pnlSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrPEND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrSpeed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
