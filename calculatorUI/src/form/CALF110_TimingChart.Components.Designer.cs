using calculatorUI.common;
using System.Windows;
using System.Windows.Forms;


namespace calculatorUI.form
{
    public partial class CALF110_TimingChart : MdiTopForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.cmsToolBtn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCursor = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsCursor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HideAllCursor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.AddNewCursor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteCursor = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteAllCursor = new System.Windows.Forms.ToolStripMenuItem();
            this.ttCursor = new System.Windows.Forms.ToolTip(this.components);
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbSignalSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMagnificationY = new System.Windows.Forms.ToolStripButton();
            this.tsbReducingY = new System.Windows.Forms.ToolStripButton();
            this.tsbMagnificationX = new System.Windows.Forms.ToolStripButton();
            this.tsbReducingX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDisplayState = new System.Windows.Forms.ToolStripButton();
            this.tsRibbon = new System.Windows.Forms.ToolStrip();
            this.chrTiming = new calculatorUI.common.CalculatorChart(this.components);
            this.gbSignalList = new calculatorUI.common.VisualGroupBox();
            this.pnlSignalList = new System.Windows.Forms.Panel();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.btnSignalSelect = new System.Windows.Forms.Button();
            this.lblOperationSetting = new System.Windows.Forms.Label();
            this.scTimingChart = new System.Windows.Forms.SplitContainer();
            this.gbCursorTime = new calculatorUI.common.VisualGroupBox();
            this.Pnl_txtCurTime4 = new System.Windows.Forms.Panel();
            this.txtCurTime4 = new System.Windows.Forms.TextBox();
            this.cmbCur1F = new calculatorUI.common.VisualComboBox();
            this.Pnl_txtCurTime3 = new System.Windows.Forms.Panel();
            this.txtCurTime3 = new System.Windows.Forms.TextBox();
            this.Pnl_txtCurTime2 = new System.Windows.Forms.Panel();
            this.txtCurTime2 = new System.Windows.Forms.TextBox();
            this.cmbCur4Unit = new System.Windows.Forms.Label();
            this.cmbCur2Unit = new System.Windows.Forms.Label();
            this.lblCur4Bet2 = new System.Windows.Forms.Label();
            this.lblCur2Bet2 = new System.Windows.Forms.Label();
            this.lblCur4Between = new System.Windows.Forms.Label();
            this.Pnl_txtCurTime1 = new System.Windows.Forms.Panel();
            this.txtCurTime1 = new System.Windows.Forms.TextBox();
            this.cmbCur4T = new calculatorUI.common.VisualComboBox();
            this.lblCur2Between = new System.Windows.Forms.Label();
            this.cmbCur4F = new calculatorUI.common.VisualComboBox();
            this.cmbCur2T = new calculatorUI.common.VisualComboBox();
            this.cmbCur3Unit = new System.Windows.Forms.Label();
            this.cmbCur2F = new calculatorUI.common.VisualComboBox();
            this.lblCur3Bet2 = new System.Windows.Forms.Label();
            this.cmbCur1Unit = new System.Windows.Forms.Label();
            this.lblCur3Between = new System.Windows.Forms.Label();
            this.cmbCur1T = new calculatorUI.common.VisualComboBox();
            this.cmbCur3T = new calculatorUI.common.VisualComboBox();
            this.lblCur1Bet2 = new System.Windows.Forms.Label();
            this.cmbCur3F = new calculatorUI.common.VisualComboBox();
            this.lblCur1Between = new System.Windows.Forms.Label();
            this.lblTitle110 = new System.Windows.Forms.Label();
            this.cmsToolBtn.SuspendLayout();
            this.cmsCursor.SuspendLayout();
            this.tsRibbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrTiming)).BeginInit();
            this.gbSignalList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTimingChart)).BeginInit();
            this.scTimingChart.Panel1.SuspendLayout();
            this.scTimingChart.Panel2.SuspendLayout();
            this.scTimingChart.SuspendLayout();
            this.gbCursorTime.SuspendLayout();
            this.Pnl_txtCurTime4.SuspendLayout();
            this.Pnl_txtCurTime3.SuspendLayout();
            this.Pnl_txtCurTime2.SuspendLayout();
            this.Pnl_txtCurTime1.SuspendLayout();
            this.SuspendLayout();
            //
            // cmsToolBtn
            //
            this.cmsToolBtn.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsToolBtn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator5,
            this.toolStripMenuItem2,
            this.toolStripSeparator6,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.cmsToolBtn.Name = "contextMenuStrip1";
            this.cmsToolBtn.OwnerItem = this.tsbCursor;
            this.cmsToolBtn.Size = new System.Drawing.Size(215, 104);
            this.cmsToolBtn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsCursor_ItemClicked);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItem1.Text = "全てのカーソルを非表示にする";
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(211, 6);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItem2.Text = "新しいカーソルを追加する";
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(211, 6);
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItem3.Text = "選択中のカーソルを削除する";
            //
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItem4.Text = "全てのカーソルを削除する";
            //
            // tsbCursor
            //
            this.tsbCursor.DropDown = this.cmsToolBtn;
            this.tsbCursor.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbCursor.Image = global::calculatorUI.Properties.Resources.IC32_タイミングチャート_ツールバー_カーソル;
            this.tsbCursor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCursor.Name = "tsbCursor";
            this.tsbCursor.Size = new System.Drawing.Size(64, 61);
            this.tsbCursor.Text = "カーソル";
            this.tsbCursor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbCursor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCursor.MouseEnter += new System.EventHandler(this.tsbCursor_MouseEnter);
            this.tsbCursor.MouseLeave += new System.EventHandler(this.tsbCursor_MouseLeave);
            //
            // cmsCursor
            //
            this.cmsCursor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsCursor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HideAllCursor,
            this.toolStripSeparator4,
            this.AddNewCursor,
            this.toolStripSeparator1,
            this.DeleteCursor,
            this.DeleteAllCursor});
            this.cmsCursor.Name = "contextMenuStrip1";
            this.cmsCursor.Size = new System.Drawing.Size(215, 104);
            this.cmsCursor.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsCursor_ItemClicked);
            //
            // HideAllCursor
            //
            this.HideAllCursor.Name = "HideAllCursor";
            this.HideAllCursor.Size = new System.Drawing.Size(214, 22);
            this.HideAllCursor.Text = "全てのカーソルを非表示にする";
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(211, 6);
            //
            // AddNewCursor
            //
            this.AddNewCursor.Name = "AddNewCursor";
            this.AddNewCursor.Size = new System.Drawing.Size(214, 22);
            this.AddNewCursor.Text = "新しいカーソルを追加する";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            //
            // DeleteCursor
            //
            this.DeleteCursor.Name = "DeleteCursor";
            this.DeleteCursor.Size = new System.Drawing.Size(214, 22);
            this.DeleteCursor.Text = "選択中のカーソルを削除する";
            //
            // DeleteAllCursor
            //
            this.DeleteAllCursor.Name = "DeleteAllCursor";
            this.DeleteAllCursor.Size = new System.Drawing.Size(214, 22);
            this.DeleteAllCursor.Text = "全てのカーソルを削除する";
            //
            // tsbSearch
            //
            this.tsbSearch.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbSearch.Image = global::calculatorUI.Properties.Resources.IC32_タイミングチャート_ツールバー_サーチ;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(44, 61);
            this.tsbSearch.Text = "サーチ";
            this.tsbSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSearch.ToolTipText = "サーチ";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            this.tsbSearch.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbSearch.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // tsbSignalSelect
            //
            this.tsbSignalSelect.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbSignalSelect.Image = global::calculatorUI.Properties.Resources.IC32_タイミングチャート_ツールバー_信号選択;
            this.tsbSignalSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSignalSelect.Name = "tsbSignalSelect";
            this.tsbSignalSelect.Size = new System.Drawing.Size(68, 61);
            this.tsbSignalSelect.Text = "信号選択";
            this.tsbSignalSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSignalSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSignalSelect.Click += new System.EventHandler(this.btnSignalSelect_Click);
            this.tsbSignalSelect.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbSignalSelect.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(1, 55);
            //
            // tsbSave
            //
            this.tsbSave.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbSave.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他4_ツールバー_保存;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(58, 61);
            this.tsbSave.Text = "　保存　";
            this.tsbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbSave.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbSave.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // tsbPrint
            //
            this.tsbPrint.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsbPrint.ForeColor = System.Drawing.Color.Black;
            this.tsbPrint.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他4_ツールバー_印刷;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(58, 61);
            this.tsbPrint.Text = "　印刷　";
            this.tsbPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            this.tsbPrint.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbPrint.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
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
            this.tsbMagnificationY.Size = new System.Drawing.Size(70, 61);
            this.tsbMagnificationY.Text = "縦軸拡大";
            this.tsbMagnificationY.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMagnificationY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMagnificationY.Click += new System.EventHandler(this.tsbMagnification_Click);
            this.tsbMagnificationY.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbMagnificationY.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // tsbReducingY
            //
            this.tsbReducingY.ForeColor = System.Drawing.Color.Black;
            this.tsbReducingY.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_縦軸縮小;
            this.tsbReducingY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReducingY.Name = "tsbReducingY";
            this.tsbReducingY.Size = new System.Drawing.Size(70, 61);
            this.tsbReducingY.Text = "縦軸縮小";
            this.tsbReducingY.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbReducingY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReducingY.Click += new System.EventHandler(this.tsbReducing_Click);
            this.tsbReducingY.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbReducingY.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // tsbMagnificationX
            //
            this.tsbMagnificationX.ForeColor = System.Drawing.Color.Black;
            this.tsbMagnificationX.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_横軸拡大;
            this.tsbMagnificationX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMagnificationX.Name = "tsbMagnificationX";
            this.tsbMagnificationX.Size = new System.Drawing.Size(70, 61);
            this.tsbMagnificationX.Text = "横軸拡大";
            this.tsbMagnificationX.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMagnificationX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMagnificationX.Click += new System.EventHandler(this.tsbMagnification_Click);
            this.tsbMagnificationX.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbMagnificationX.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // tsbReducingX
            //
            this.tsbReducingX.ForeColor = System.Drawing.Color.Black;
            this.tsbReducingX.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他1_ツールバー_横軸縮小;
            this.tsbReducingX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReducingX.Name = "tsbReducingX";
            this.tsbReducingX.Size = new System.Drawing.Size(70, 61);
            this.tsbReducingX.Text = "横軸縮小";
            this.tsbReducingX.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbReducingX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReducingX.Click += new System.EventHandler(this.tsbReducing_Click);
            this.tsbReducingX.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbReducingX.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 64);
            //
            // tsbDisplayState
            //
            this.tsbDisplayState.Image = global::calculatorUI.Properties.Resources.IC32_サイクルタイム他2_ツールバー_全体表示;
            this.tsbDisplayState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDisplayState.Name = "tsbDisplayState";
            this.tsbDisplayState.Size = new System.Drawing.Size(120, 61);
            this.tsbDisplayState.Text = "tsbDisplayState";
            this.tsbDisplayState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbDisplayState.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDisplayState.Click += new System.EventHandler(this.tsbDisplayState_Click);
            this.tsbDisplayState.MouseEnter += new System.EventHandler(this.tsbSearch_MouseEnter);
            this.tsbDisplayState.MouseLeave += new System.EventHandler(this.tsbSearch_MouseLeave);
            //
            // tsRibbon
            //
            this.tsRibbon.AutoSize = false;
            this.tsRibbon.BackColor = System.Drawing.Color.White;
            this.tsRibbon.Font = new System.Drawing.Font("メイリオ", 10F);
            this.tsRibbon.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.tsRibbon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.tsbSignalSelect,
            this.tsbCursor,
            this.toolStripSeparator2,
            this.tsbSave,
            this.tsbPrint,
            this.toolStripSeparator3,
            this.tsbMagnificationY,
            this.tsbReducingY,
            this.tsbMagnificationX,
            this.tsbReducingX,
            this.toolStripSeparator7,
            this.tsbDisplayState});
            this.tsRibbon.Location = new System.Drawing.Point(0, 0);
            this.tsRibbon.Name = "tsRibbon";
            this.tsRibbon.Size = new System.Drawing.Size(1101, 64);
            this.tsRibbon.TabIndex = 99;
            this.tsRibbon.TabStop = true;
            this.tsRibbon.Text = "toolStrip1";
            //
            // chrTiming
            //
            this.chrTiming.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chrTiming.ChartAreas.Add(chartArea1);
            this.chrTiming.Location = new System.Drawing.Point(3, 4);
            this.chrTiming.Name = "chrTiming";
            this.chrTiming.Size = new System.Drawing.Size(652, 452);
            this.chrTiming.TabIndex = 30;
            this.chrTiming.TabStop = false;
            this.chrTiming.Text = "chart1";
            this.chrTiming.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.chart_AxisViewChanged);
            this.chrTiming.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chart_AxisScrollBarClicked);
            this.chrTiming.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PostPaint);
            this.chrTiming.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chart_PrePaint);
            this.chrTiming.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chrTiming.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chrTiming.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            this.chrTiming.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.chrTiming_PreviewKeyDown);
            //
            // gbSignalList
            //
            this.gbSignalList.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.gbSignalList.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbSignalList.Controls.Add(this.pnlSignalList);
            this.gbSignalList.Controls.Add(this.lblDisplay);
            this.gbSignalList.Controls.Add(this.btnSignalSelect);
            this.gbSignalList.ForeColor = System.Drawing.Color.Black;
            this.gbSignalList.Location = new System.Drawing.Point(3, 180);
            this.gbSignalList.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gbSignalList.Name = "gbSignalList";
            this.gbSignalList.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gbSignalList.Size = new System.Drawing.Size(424, 291);
            this.gbSignalList.TabIndex = 40;
            this.gbSignalList.TabStop = false;
            this.gbSignalList.Text = "表示信号一覧";
            //
            // pnlSignalList
            //
            this.pnlSignalList.AutoScroll = true;
            this.pnlSignalList.Location = new System.Drawing.Point(6, 92);
            this.pnlSignalList.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlSignalList.Name = "pnlSignalList";
            this.pnlSignalList.Size = new System.Drawing.Size(412, 190);
            this.pnlSignalList.TabIndex = 22;
            //
            // lblDisplay
            //
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(5, 65);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(36, 18);
            this.lblDisplay.TabIndex = 24;
            this.lblDisplay.Text = "表示";
            //
            // btnSignalSelect
            //
            this.btnSignalSelect.AutoSize = true;
            this.btnSignalSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignalSelect.Location = new System.Drawing.Point(108, 27);
            this.btnSignalSelect.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSignalSelect.Name = "btnSignalSelect";
            this.btnSignalSelect.Size = new System.Drawing.Size(99, 34);
            this.btnSignalSelect.TabIndex = 8;
            this.btnSignalSelect.Tag = "0";
            this.btnSignalSelect.Text = "信号選択";
            this.btnSignalSelect.UseVisualStyleBackColor = true;
            this.btnSignalSelect.Click += new System.EventHandler(this.btnSignalSelect_Click);
            //
            // lblOperationSetting
            //
            this.lblOperationSetting.AutoSize = true;
            this.lblOperationSetting.BackColor = System.Drawing.Color.White;
            this.lblOperationSetting.ForeColor = System.Drawing.Color.Black;
            this.lblOperationSetting.Location = new System.Drawing.Point(5, 3);
            this.lblOperationSetting.Margin = new System.Windows.Forms.Padding(0);
            this.lblOperationSetting.Name = "lblOperationSetting";
            this.lblOperationSetting.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblOperationSetting.Size = new System.Drawing.Size(159, 28);
            this.lblOperationSetting.TabIndex = 11;
            this.lblOperationSetting.Text = "表示中：動作パターン01";
            //
            // scTimingChart
            //
            this.scTimingChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTimingChart.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scTimingChart.Location = new System.Drawing.Point(0, 64);
            this.scTimingChart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.scTimingChart.Name = "scTimingChart";
            //
            // scTimingChart.Panel1
            //
            this.scTimingChart.Panel1.AutoScroll = true;
            this.scTimingChart.Panel1.Controls.Add(this.lblOperationSetting);
            this.scTimingChart.Panel1.Controls.Add(this.gbSignalList);
            this.scTimingChart.Panel1.Controls.Add(this.gbCursorTime);
            this.scTimingChart.Panel1.SizeChanged += new System.EventHandler(this.scTimingChart_Panel1_SizeChanged);
            //
            // scTimingChart.Panel2
            //
            this.scTimingChart.Panel2.AutoScroll = true;
            this.scTimingChart.Panel2.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.scTimingChart.Panel2.Controls.Add(this.chrTiming);
            this.scTimingChart.Panel2.SizeChanged += new System.EventHandler(this.scTimingChart_Panel2_SizeChanged);
            this.scTimingChart.Size = new System.Drawing.Size(1101, 476);
            this.scTimingChart.SplitterDistance = 427;
            this.scTimingChart.SplitterWidth = 5;
            this.scTimingChart.TabIndex = 20;
            this.scTimingChart.TabStop = false;
            this.scTimingChart.Resize += new System.EventHandler(this.scTimingChart_Resize);
            //
            // gbCursorTime
            //
            this.gbCursorTime.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbCursorTime.Controls.Add(this.Pnl_txtCurTime4);
            this.gbCursorTime.Controls.Add(this.cmbCur1F);
            this.gbCursorTime.Controls.Add(this.Pnl_txtCurTime3);
            this.gbCursorTime.Controls.Add(this.Pnl_txtCurTime2);
            this.gbCursorTime.Controls.Add(this.cmbCur4Unit);
            this.gbCursorTime.Controls.Add(this.cmbCur2Unit);
            this.gbCursorTime.Controls.Add(this.lblCur4Bet2);
            this.gbCursorTime.Controls.Add(this.lblCur2Bet2);
            this.gbCursorTime.Controls.Add(this.lblCur4Between);
            this.gbCursorTime.Controls.Add(this.Pnl_txtCurTime1);
            this.gbCursorTime.Controls.Add(this.cmbCur4T);
            this.gbCursorTime.Controls.Add(this.lblCur2Between);
            this.gbCursorTime.Controls.Add(this.cmbCur4F);
            this.gbCursorTime.Controls.Add(this.cmbCur2T);
            this.gbCursorTime.Controls.Add(this.cmbCur3Unit);
            this.gbCursorTime.Controls.Add(this.cmbCur2F);
            this.gbCursorTime.Controls.Add(this.lblCur3Bet2);
            this.gbCursorTime.Controls.Add(this.cmbCur1Unit);
            this.gbCursorTime.Controls.Add(this.lblCur3Between);
            this.gbCursorTime.Controls.Add(this.cmbCur1T);
            this.gbCursorTime.Controls.Add(this.cmbCur3T);
            this.gbCursorTime.Controls.Add(this.lblCur1Bet2);
            this.gbCursorTime.Controls.Add(this.cmbCur3F);
            this.gbCursorTime.Controls.Add(this.lblCur1Between);
            this.gbCursorTime.Location = new System.Drawing.Point(9, 34);
            this.gbCursorTime.Name = "gbCursorTime";
            this.gbCursorTime.Size = new System.Drawing.Size(418, 148);
            this.gbCursorTime.TabIndex = 77;
            this.gbCursorTime.TabStop = false;
            this.gbCursorTime.Text = "カーソル間の時間";
            //
            // Pnl_txtCurTime4
            //
            this.Pnl_txtCurTime4.Controls.Add(this.txtCurTime4);
            this.Pnl_txtCurTime4.Location = new System.Drawing.Point(175, 118);
            this.Pnl_txtCurTime4.Name = "Pnl_txtCurTime4";
            this.Pnl_txtCurTime4.Size = new System.Drawing.Size(63, 19);
            this.Pnl_txtCurTime4.TabIndex = 100;
            //
            // txtCurTime4
            //
            this.txtCurTime4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurTime4.Location = new System.Drawing.Point(1, 1);
            this.txtCurTime4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtCurTime4.Name = "txtCurTime4";
            this.txtCurTime4.ReadOnly = true;
            this.txtCurTime4.Size = new System.Drawing.Size(61, 17);
            this.txtCurTime4.TabIndex = 35;
            this.txtCurTime4.TabStop = false;
            this.txtCurTime4.Text = "0";
            this.txtCurTime4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cmbCur1F
            //
            this.cmbCur1F.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur1F.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur1F.BorderWidth = 1;
            this.cmbCur1F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur1F.FormattingEnabled = true;
            this.cmbCur1F.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur1F.Location = new System.Drawing.Point(6, 25);
            this.cmbCur1F.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur1F.Name = "cmbCur1F";
            this.cmbCur1F.Size = new System.Drawing.Size(54, 25);
            this.cmbCur1F.TabIndex = 0;
            this.cmbCur1F.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur1F.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // Pnl_txtCurTime3
            //
            this.Pnl_txtCurTime3.Controls.Add(this.txtCurTime3);
            this.Pnl_txtCurTime3.Location = new System.Drawing.Point(175, 89);
            this.Pnl_txtCurTime3.Name = "Pnl_txtCurTime3";
            this.Pnl_txtCurTime3.Size = new System.Drawing.Size(63, 19);
            this.Pnl_txtCurTime3.TabIndex = 99;
            //
            // txtCurTime3
            //
            this.txtCurTime3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurTime3.Location = new System.Drawing.Point(1, 1);
            this.txtCurTime3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtCurTime3.Name = "txtCurTime3";
            this.txtCurTime3.ReadOnly = true;
            this.txtCurTime3.Size = new System.Drawing.Size(61, 17);
            this.txtCurTime3.TabIndex = 25;
            this.txtCurTime3.TabStop = false;
            this.txtCurTime3.Text = "0";
            this.txtCurTime3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // Pnl_txtCurTime2
            //
            this.Pnl_txtCurTime2.Controls.Add(this.txtCurTime2);
            this.Pnl_txtCurTime2.Location = new System.Drawing.Point(175, 58);
            this.Pnl_txtCurTime2.Name = "Pnl_txtCurTime2";
            this.Pnl_txtCurTime2.Size = new System.Drawing.Size(63, 19);
            this.Pnl_txtCurTime2.TabIndex = 98;
            //
            // txtCurTime2
            //
            this.txtCurTime2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurTime2.Location = new System.Drawing.Point(1, 1);
            this.txtCurTime2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtCurTime2.Name = "txtCurTime2";
            this.txtCurTime2.ReadOnly = true;
            this.txtCurTime2.Size = new System.Drawing.Size(61, 17);
            this.txtCurTime2.TabIndex = 15;
            this.txtCurTime2.TabStop = false;
            this.txtCurTime2.Text = "0";
            this.txtCurTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cmbCur4Unit
            //
            this.cmbCur4Unit.AutoSize = true;
            this.cmbCur4Unit.BackColor = System.Drawing.Color.White;
            this.cmbCur4Unit.Location = new System.Drawing.Point(243, 119);
            this.cmbCur4Unit.Name = "cmbCur4Unit";
            this.cmbCur4Unit.Size = new System.Drawing.Size(55, 18);
            this.cmbCur4Unit.TabIndex = 94;
            this.cmbCur4Unit.Text = "[msec]";
            //
            // cmbCur2Unit
            //
            this.cmbCur2Unit.AutoSize = true;
            this.cmbCur2Unit.BackColor = System.Drawing.Color.White;
            this.cmbCur2Unit.Location = new System.Drawing.Point(242, 57);
            this.cmbCur2Unit.Name = "cmbCur2Unit";
            this.cmbCur2Unit.Size = new System.Drawing.Size(55, 18);
            this.cmbCur2Unit.TabIndex = 82;
            this.cmbCur2Unit.Text = "[msec]";
            //
            // lblCur4Bet2
            //
            this.lblCur4Bet2.AutoSize = true;
            this.lblCur4Bet2.BackColor = System.Drawing.Color.White;
            this.lblCur4Bet2.Location = new System.Drawing.Point(150, 119);
            this.lblCur4Bet2.Name = "lblCur4Bet2";
            this.lblCur4Bet2.Size = new System.Drawing.Size(22, 18);
            this.lblCur4Bet2.TabIndex = 92;
            this.lblCur4Bet2.Text = "：";
            //
            // lblCur2Bet2
            //
            this.lblCur2Bet2.AutoSize = true;
            this.lblCur2Bet2.BackColor = System.Drawing.Color.White;
            this.lblCur2Bet2.Location = new System.Drawing.Point(152, 57);
            this.lblCur2Bet2.Name = "lblCur2Bet2";
            this.lblCur2Bet2.Size = new System.Drawing.Size(22, 18);
            this.lblCur2Bet2.TabIndex = 81;
            this.lblCur2Bet2.Text = "：";
            //
            // lblCur4Between
            //
            this.lblCur4Between.AutoSize = true;
            this.lblCur4Between.BackColor = System.Drawing.Color.White;
            this.lblCur4Between.Location = new System.Drawing.Point(66, 118);
            this.lblCur4Between.Name = "lblCur4Between";
            this.lblCur4Between.Size = new System.Drawing.Size(22, 18);
            this.lblCur4Between.TabIndex = 88;
            this.lblCur4Between.Text = "～";
            //
            // Pnl_txtCurTime1
            //
            this.Pnl_txtCurTime1.Controls.Add(this.txtCurTime1);
            this.Pnl_txtCurTime1.Location = new System.Drawing.Point(175, 29);
            this.Pnl_txtCurTime1.Name = "Pnl_txtCurTime1";
            this.Pnl_txtCurTime1.Size = new System.Drawing.Size(63, 17);
            this.Pnl_txtCurTime1.TabIndex = 97;
            //
            // txtCurTime1
            //
            this.txtCurTime1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurTime1.Location = new System.Drawing.Point(1, 1);
            this.txtCurTime1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtCurTime1.Name = "txtCurTime1";
            this.txtCurTime1.ReadOnly = true;
            this.txtCurTime1.Size = new System.Drawing.Size(61, 17);
            this.txtCurTime1.TabIndex = 5;
            this.txtCurTime1.TabStop = false;
            this.txtCurTime1.Text = "0";
            this.txtCurTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cmbCur4T
            //
            this.cmbCur4T.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur4T.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur4T.BorderWidth = 1;
            this.cmbCur4T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur4T.FormattingEnabled = true;
            this.cmbCur4T.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur4T.Location = new System.Drawing.Point(97, 115);
            this.cmbCur4T.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur4T.Name = "cmbCur4T";
            this.cmbCur4T.Size = new System.Drawing.Size(50, 25);
            this.cmbCur4T.TabIndex = 7;
            this.cmbCur4T.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur4T.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // lblCur2Between
            //
            this.lblCur2Between.AutoSize = true;
            this.lblCur2Between.BackColor = System.Drawing.Color.White;
            this.lblCur2Between.Location = new System.Drawing.Point(67, 57);
            this.lblCur2Between.Name = "lblCur2Between";
            this.lblCur2Between.Size = new System.Drawing.Size(22, 18);
            this.lblCur2Between.TabIndex = 80;
            this.lblCur2Between.Text = "～";
            //
            // cmbCur4F
            //
            this.cmbCur4F.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur4F.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur4F.BorderWidth = 1;
            this.cmbCur4F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur4F.FormattingEnabled = true;
            this.cmbCur4F.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur4F.Location = new System.Drawing.Point(4, 115);
            this.cmbCur4F.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur4F.Name = "cmbCur4F";
            this.cmbCur4F.Size = new System.Drawing.Size(54, 25);
            this.cmbCur4F.TabIndex = 6;
            this.cmbCur4F.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur4F.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // cmbCur2T
            //
            this.cmbCur2T.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur2T.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur2T.BorderWidth = 1;
            this.cmbCur2T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur2T.FormattingEnabled = true;
            this.cmbCur2T.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur2T.Location = new System.Drawing.Point(100, 54);
            this.cmbCur2T.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur2T.Name = "cmbCur2T";
            this.cmbCur2T.Size = new System.Drawing.Size(50, 25);
            this.cmbCur2T.TabIndex = 3;
            this.cmbCur2T.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur2T.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // cmbCur3Unit
            //
            this.cmbCur3Unit.AutoSize = true;
            this.cmbCur3Unit.BackColor = System.Drawing.Color.White;
            this.cmbCur3Unit.Location = new System.Drawing.Point(243, 90);
            this.cmbCur3Unit.Name = "cmbCur3Unit";
            this.cmbCur3Unit.Size = new System.Drawing.Size(55, 18);
            this.cmbCur3Unit.TabIndex = 85;
            this.cmbCur3Unit.Text = "[msec]";
            //
            // cmbCur2F
            //
            this.cmbCur2F.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur2F.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur2F.BorderWidth = 1;
            this.cmbCur2F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur2F.FormattingEnabled = true;
            this.cmbCur2F.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur2F.Location = new System.Drawing.Point(6, 54);
            this.cmbCur2F.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur2F.Name = "cmbCur2F";
            this.cmbCur2F.Size = new System.Drawing.Size(54, 25);
            this.cmbCur2F.TabIndex = 2;
            this.cmbCur2F.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur2F.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // lblCur3Bet2
            //
            this.lblCur3Bet2.AutoSize = true;
            this.lblCur3Bet2.BackColor = System.Drawing.Color.White;
            this.lblCur3Bet2.Location = new System.Drawing.Point(150, 90);
            this.lblCur3Bet2.Name = "lblCur3Bet2";
            this.lblCur3Bet2.Size = new System.Drawing.Size(22, 18);
            this.lblCur3Bet2.TabIndex = 84;
            this.lblCur3Bet2.Text = "：";
            //
            // cmbCur1Unit
            //
            this.cmbCur1Unit.AutoSize = true;
            this.cmbCur1Unit.BackColor = System.Drawing.Color.White;
            this.cmbCur1Unit.Location = new System.Drawing.Point(242, 29);
            this.cmbCur1Unit.Name = "cmbCur1Unit";
            this.cmbCur1Unit.Size = new System.Drawing.Size(55, 18);
            this.cmbCur1Unit.TabIndex = 79;
            this.cmbCur1Unit.Text = "[msec]";
            //
            // lblCur3Between
            //
            this.lblCur3Between.AutoSize = true;
            this.lblCur3Between.BackColor = System.Drawing.Color.White;
            this.lblCur3Between.Location = new System.Drawing.Point(66, 89);
            this.lblCur3Between.Name = "lblCur3Between";
            this.lblCur3Between.Size = new System.Drawing.Size(22, 18);
            this.lblCur3Between.TabIndex = 83;
            this.lblCur3Between.Text = "～";
            //
            // cmbCur1T
            //
            this.cmbCur1T.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur1T.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur1T.BorderWidth = 1;
            this.cmbCur1T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur1T.FormattingEnabled = true;
            this.cmbCur1T.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur1T.Location = new System.Drawing.Point(100, 25);
            this.cmbCur1T.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur1T.Name = "cmbCur1T";
            this.cmbCur1T.Size = new System.Drawing.Size(50, 25);
            this.cmbCur1T.TabIndex = 1;
            this.cmbCur1T.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur1T.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // cmbCur3T
            //
            this.cmbCur3T.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur3T.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur3T.BorderWidth = 1;
            this.cmbCur3T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur3T.FormattingEnabled = true;
            this.cmbCur3T.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur3T.Location = new System.Drawing.Point(97, 85);
            this.cmbCur3T.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur3T.Name = "cmbCur3T";
            this.cmbCur3T.Size = new System.Drawing.Size(50, 25);
            this.cmbCur3T.TabIndex = 5;
            this.cmbCur3T.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur3T.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // lblCur1Bet2
            //
            this.lblCur1Bet2.AutoSize = true;
            this.lblCur1Bet2.BackColor = System.Drawing.Color.White;
            this.lblCur1Bet2.Location = new System.Drawing.Point(152, 29);
            this.lblCur1Bet2.Name = "lblCur1Bet2";
            this.lblCur1Bet2.Size = new System.Drawing.Size(22, 18);
            this.lblCur1Bet2.TabIndex = 78;
            this.lblCur1Bet2.Text = "：";
            //
            // cmbCur3F
            //
            this.cmbCur3F.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbCur3F.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbCur3F.BorderWidth = 1;
            this.cmbCur3F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCur3F.FormattingEnabled = true;
            this.cmbCur3F.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5"});
            this.cmbCur3F.Location = new System.Drawing.Point(4, 85);
            this.cmbCur3F.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCur3F.Name = "cmbCur3F";
            this.cmbCur3F.Size = new System.Drawing.Size(54, 25);
            this.cmbCur3F.TabIndex = 4;
            this.cmbCur3F.DropDown += new System.EventHandler(this.cmbCur_DropDown);
            this.cmbCur3F.SelectedIndexChanged += new System.EventHandler(this.cmbCur_SelectedIndexChanged);
            //
            // lblCur1Between
            //
            this.lblCur1Between.AutoSize = true;
            this.lblCur1Between.BackColor = System.Drawing.Color.White;
            this.lblCur1Between.Location = new System.Drawing.Point(67, 29);
            this.lblCur1Between.Name = "lblCur1Between";
            this.lblCur1Between.Size = new System.Drawing.Size(22, 18);
            this.lblCur1Between.TabIndex = 77;
            this.lblCur1Between.Text = "～";
            //
            // lblTitle110
            //
            this.lblTitle110.BackColor = System.Drawing.Color.LightBlue;
            this.lblTitle110.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle110.Font = new System.Drawing.Font("Meiryo UI", 30F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle110.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle110.Location = new System.Drawing.Point(0, 64);
            this.lblTitle110.Name = "lblTitle110";
            this.lblTitle110.Size = new System.Drawing.Size(1101, 4);
            this.lblTitle110.TabIndex = 48;
            this.lblTitle110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // CALF110_TimingChart
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.ClientSize = new System.Drawing.Size(1101, 540);
            this.Controls.Add(this.lblTitle110);
            this.Controls.Add(this.scTimingChart);
            this.Controls.Add(this.tsRibbon);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "CALF110_TimingChart";
            this.Text = "TimeChartForm";
            this.Activated += new System.EventHandler(this.CALF110_TimingChart_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CALF110_TimingChart_FormClosed);
            this.Load += new System.EventHandler(this.CALF110_TimingChart_Load);
            this.Shown += new System.EventHandler(this.CALF110_TimingChart_Shown);
            this.ResizeBegin += new System.EventHandler(this.CALF110_TimingChart_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.CALF110_TimingChart_ResizeEnd);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CALF110_TimingChart_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CALF110_TimingChart_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CALF110_TimingChart_MouseUp);
            this.cmsToolBtn.ResumeLayout(false);
            this.cmsCursor.ResumeLayout(false);
            this.tsRibbon.ResumeLayout(false);
            this.tsRibbon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrTiming)).EndInit();
            this.gbSignalList.ResumeLayout(false);
            this.gbSignalList.PerformLayout();
            this.scTimingChart.Panel1.ResumeLayout(false);
            this.scTimingChart.Panel1.PerformLayout();
            this.scTimingChart.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTimingChart)).EndInit();
            this.scTimingChart.ResumeLayout(false);
            this.gbCursorTime.ResumeLayout(false);
            this.gbCursorTime.PerformLayout();
            this.Pnl_txtCurTime4.ResumeLayout(false);
            this.Pnl_txtCurTime4.PerformLayout();
            this.Pnl_txtCurTime3.ResumeLayout(false);
            this.Pnl_txtCurTime3.PerformLayout();
            this.Pnl_txtCurTime2.ResumeLayout(false);
            this.Pnl_txtCurTime2.PerformLayout();
            this.Pnl_txtCurTime1.ResumeLayout(false);
            this.Pnl_txtCurTime1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
