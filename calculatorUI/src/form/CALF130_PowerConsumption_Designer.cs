/*
 * Builds the form's toolbar, result panels, results grid and numeric input boxes, and wires their
 * event handlers.
 */
namespace calculatorUI.form
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using common;
    using Properties;

    public partial class CALF130_PowerConsumption : MdiTopForm
    {
        /// <summary>
        /// Container layout is suspended while children are added, then resumed and performed
        /// together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            tsRibbon = new ToolStrip();
            tsbSave = new ToolStripButton();
            tsbCopyToClipboard = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbDispChange = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            lblFormula = new System.Windows.Forms.Label();
            lblTitle130 = new System.Windows.Forms.Label();
            pnlAreaResultFigure = new System.Windows.Forms.Panel();
            vgbResultConsumptionPower = new common.VisualGroupBox();
            btnhexEmissionCO2 = new common.ButtonHexagonToDispNumericalValue();
            btnhexBillElectric = new common.ButtonHexagonToDispNumericalValue();
            btnhexConsumptionPowerPerHourYearly = new common.ButtonHexagonToDispNumericalValue();
            btnhexConsumptionPowerPerHour = new common.ButtonHexagonToDispNumericalValue();
            btnhexConsumptionPowerPeak = new common.ButtonHexagonToDispNumericalValue();
            rtbResultCalculation = new System.Windows.Forms.RichTextBox();
            pbPowerSupplyMain = new System.Windows.Forms.PictureBox();
            pnlAreaResultTable = new System.Windows.Forms.Panel();
            pnlHideTriangle = new Panel1();
            vgbResultTable = new common.VisualGroupBox();
            dgvResultTable = new System.Windows.Forms.DataGridView();
            colPoint = new DataGridViewTextBoxColumn();
            colConsumptionPowerPeak = new DataGridViewTextBoxColumn();
            colConsumptionPowerPerHour = new DataGridViewTextBoxColumn();
            colConsumptionPowerPerHourYearly = new DataGridViewTextBoxColumn();
            colBillElectric = new DataGridViewTextBoxColumn();
            colEmissionCO2 = new DataGridViewTextBoxColumn();
            pnlAreaCoefficient = new System.Windows.Forms.Panel();
            pnl_txtTimeWorkingDaily = new System.Windows.Forms.Panel();
            txtTimeWorkingDaily = new System.Windows.Forms.TextBox();
            inpnl_vcmbUnitUnitPricePower = new Panel1();
            vcmbUnitUnitPricePower = new common.VisualComboBox();
            lblUnitPricePower = new System.Windows.Forms.Label();
            lblUnitTimeWorkingYearly = new System.Windows.Forms.Label();
            lblTimeWorkingYearly = new System.Windows.Forms.Label();
            lblUnitTimeWorkingDaily = new System.Windows.Forms.Label();
            rtbUnitCoefficientEmissionCO2 = new System.Windows.Forms.RichTextBox();
            rtbCoefficientEmissionCO2 = new System.Windows.Forms.RichTextBox();
            lblTimeWorkingDaily = new System.Windows.Forms.Label();
            pnl_txtCoefficientEmissionCO2 = new System.Windows.Forms.Panel();
            txtCoefficientEmissionCO2 = new System.Windows.Forms.TextBox();
            pnl_txtTimeWorkingYearly = new System.Windows.Forms.Panel();
            txtTimeWorkingYearly = new System.Windows.Forms.TextBox();
            pnl_txtUnitPricePower = new System.Windows.Forms.Panel();
            txtUnitPricePower = new System.Windows.Forms.TextBox();
            pnl_lblOperationSetting = new Panel1();
            lblOperationSetting = new System.Windows.Forms.Label();
            lblAnnotationNotcalculateAxes = new System.Windows.Forms.Label();
            tsRibbon.SuspendLayout();
            pnlAreaResultFigure.SuspendLayout();
            vgbResultConsumptionPower.SuspendLayout();
            ((ISupportInitialize)(pbPowerSupplyMain)).BeginInit();
            pnlAreaResultTable.SuspendLayout();
            vgbResultTable.SuspendLayout();
            ((ISupportInitialize)(dgvResultTable)).BeginInit();
            pnlAreaCoefficient.SuspendLayout();
            pnl_txtTimeWorkingDaily.SuspendLayout();
            inpnl_vcmbUnitUnitPricePower.SuspendLayout();
            pnl_txtCoefficientEmissionCO2.SuspendLayout();
            pnl_txtTimeWorkingYearly.SuspendLayout();
            pnl_txtUnitPricePower.SuspendLayout();
            pnl_lblOperationSetting.SuspendLayout();
            SuspendLayout();
            // 
            // tsRibbon
            // 
            tsRibbon.AutoSize = false;
            tsRibbon.BackColor = System.Drawing.Color.White;
            tsRibbon.Font = new System.Drawing.Font("Meiryo UI", 10F);
            tsRibbon.ImageScalingSize = new System.Drawing.Size(30, 30);
            tsRibbon.Items.AddRange(
                new ToolStripItem[]
                {
                    tsbSave,
                    tsbCopyToClipboard,
                    toolStripSeparator1,
                    tsbDispChange,
                    toolStripSeparator2
                });
            tsRibbon.Location = new System.Drawing.Point(0, 0);
            tsRibbon.Name = "tsRibbon";
            tsRibbon.Size = new System.Drawing.Size(1094, 64);
            tsRibbon.TabIndex = 28;
            tsRibbon.TabStop = true;
            tsRibbon.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            tsbSave.ForeColor = System.Drawing.Color.Black;
            tsbSave.Image = Resources.IC32_ポジション設定他4_ツールバー_保存;
            tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSave.Name = "tsbSave";
            tsbSave.Size = new System.Drawing.Size(89, 61);
            tsbSave.Text = "ファイルへ保存";
            tsbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tsbSave.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbSave.Click += tsbSave_Click;
            tsbSave.MouseEnter += tsbSave_MouseEnter;
            tsbSave.MouseLeave += tsbSave_MouseLeave;
            // 
            // tsbCopyToClipboard
            // 
            tsbCopyToClipboard.ForeColor = System.Drawing.Color.Black;
            tsbCopyToClipboard.Image = Resources.IC32_消費電力量_クリップボードへコピー;
            tsbCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbCopyToClipboard.Name = "tsbCopyToClipboard";
            tsbCopyToClipboard.Size = new System.Drawing.Size(123, 61);
            tsbCopyToClipboard.Text = "クリップボードへコピー";
            tsbCopyToClipboard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tsbCopyToClipboard.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbCopyToClipboard.Click += tsbCopyToClipboard_Click;
            tsbCopyToClipboard.MouseEnter += tsbCopyToClipboard_MouseEnter;
            tsbCopyToClipboard.MouseLeave += tsbCopyToClipboard_MouseLeave;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.AutoSize = false;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(1, 55);
            // 
            // tsbDispChange
            // 
            tsbDispChange.ForeColor = System.Drawing.Color.Black;
            tsbDispChange.Image = Resources.IC32_条件設定ポジション設定_表示切替_個別一覧;
            tsbDispChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbDispChange.Name = "tsbDispChange";
            tsbDispChange.Size = new System.Drawing.Size(68, 61);
            tsbDispChange.Text = "表示切替";
            tsbDispChange.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tsbDispChange.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbDispChange.Click += tsbDispChange_Click;
            tsbDispChange.MouseEnter += tsbDispChange_MouseEnter;
            tsbDispChange.MouseLeave += tsbDispChange_MouseLeave;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.AutoSize = false;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(1, 55);
            // 
            // lblFormula
            // 
            lblFormula.AutoSize = true;
            lblFormula.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblFormula.Location = new System.Drawing.Point(0, 517);
            lblFormula.Name = "lblFormula";
            lblFormula.Size = new System.Drawing.Size(50, 18);
            lblFormula.TabIndex = 30;
            lblFormula.Text = "label2";
            // 
            // lblTitle130
            // 
            lblTitle130.BackColor = System.Drawing.Color.LightBlue;
            lblTitle130.Dock = System.Windows.Forms.DockStyle.Top;
            lblTitle130.Font = new System.Drawing.Font("Meiryo UI", 30F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)128);
            lblTitle130.ForeColor = System.Drawing.Color.DarkBlue;
            lblTitle130.Location = new System.Drawing.Point(0, 64);
            lblTitle130.Name = "lblTitle130";
            lblTitle130.Size = new System.Drawing.Size(1094, 4);
            lblTitle130.TabIndex = 36;
            lblTitle130.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAreaResultFigure
            // 
            pnlAreaResultFigure.AutoScroll = true;
            pnlAreaResultFigure.Controls.Add(vgbResultConsumptionPower);
            pnlAreaResultFigure.Controls.Add(rtbResultCalculation);
            pnlAreaResultFigure.Controls.Add(pbPowerSupplyMain);
            pnlAreaResultFigure.Location = new System.Drawing.Point(10, 113);
            pnlAreaResultFigure.Name = "pnlAreaResultFigure";
            pnlAreaResultFigure.Size = new System.Drawing.Size(510, 300);
            pnlAreaResultFigure.TabIndex = 38;
            // 
            // vgbResultConsumptionPower
            // 
            vgbResultConsumptionPower.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            vgbResultConsumptionPower.Controls.Add(btnhexEmissionCO2);
            vgbResultConsumptionPower.Controls.Add(btnhexBillElectric);
            vgbResultConsumptionPower.Controls.Add(btnhexConsumptionPowerPerHourYearly);
            vgbResultConsumptionPower.Controls.Add(btnhexConsumptionPowerPerHour);
            vgbResultConsumptionPower.Controls.Add(btnhexConsumptionPowerPeak);
            vgbResultConsumptionPower.Location = new System.Drawing.Point(20, 90);
            vgbResultConsumptionPower.Name = "vgbResultConsumptionPower";
            vgbResultConsumptionPower.Size = new System.Drawing.Size(618, 140);
            vgbResultConsumptionPower.TabIndex = 7;
            vgbResultConsumptionPower.TabStop = false;
            vgbResultConsumptionPower.Text = "visualGroupBox1";
            // 
            // btnhexEmissionCO2
            // 
            btnhexEmissionCO2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexEmissionCO2.customPropertyBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexEmissionCO2.customPropertyBackColorAreaValue = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexEmissionCO2.customPropertyBackColorSelected = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexEmissionCO2.customPropertyBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexEmissionCO2.customPropertyBorderColorMouseOver = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexEmissionCO2.customPropertyFontName = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexEmissionCO2.customPropertyFontUnit = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexEmissionCO2.customPropertyFontValue = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexEmissionCO2.customPropertyForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexEmissionCO2.customPropertyForeColorAreaValue = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexEmissionCO2.customPropertyForeColorSelected = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexEmissionCO2.customPropertyHeight = 0;
            btnhexEmissionCO2.customPropertyIsSelected = false;
            btnhexEmissionCO2.customPropertyIsValidFunctionCancelSelectByClick = true;
            btnhexEmissionCO2.customPropertyStringName = " ";
            btnhexEmissionCO2.customPropertyStringUnit = " ";
            btnhexEmissionCO2.customPropertyStringValue = " ";
            btnhexEmissionCO2.customPropertyWidthAreaName = 0;
            btnhexEmissionCO2.customPropertyWidthAreaUnit = 0;
            btnhexEmissionCO2.customPropertyWidthAreaValue = 0;
            btnhexEmissionCO2.Location = new System.Drawing.Point(372, 84);
            btnhexEmissionCO2.Name = "btnhexEmissionCO2";
            btnhexEmissionCO2.Size = new System.Drawing.Size(163, 42);
            btnhexEmissionCO2.TabIndex = 10;
            btnhexEmissionCO2.Click += btnhexEmissionCO2_Click;
            // 
            // btnhexBillElectric
            // 
            btnhexBillElectric.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexBillElectric.customPropertyBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexBillElectric.customPropertyBackColorAreaValue = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexBillElectric.customPropertyBackColorSelected = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexBillElectric.customPropertyBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexBillElectric.customPropertyBorderColorMouseOver = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexBillElectric.customPropertyFontName = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexBillElectric.customPropertyFontUnit = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexBillElectric.customPropertyFontValue = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexBillElectric.customPropertyForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexBillElectric.customPropertyForeColorAreaValue = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexBillElectric.customPropertyForeColorSelected = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexBillElectric.customPropertyHeight = 0;
            btnhexBillElectric.customPropertyIsSelected = false;
            btnhexBillElectric.customPropertyIsValidFunctionCancelSelectByClick = true;
            btnhexBillElectric.customPropertyStringName = " ";
            btnhexBillElectric.customPropertyStringUnit = " ";
            btnhexBillElectric.customPropertyStringValue = " ";
            btnhexBillElectric.customPropertyWidthAreaName = 0;
            btnhexBillElectric.customPropertyWidthAreaUnit = 0;
            btnhexBillElectric.customPropertyWidthAreaValue = 0;
            btnhexBillElectric.Location = new System.Drawing.Point(147, 84);
            btnhexBillElectric.Name = "btnhexBillElectric";
            btnhexBillElectric.Size = new System.Drawing.Size(163, 42);
            btnhexBillElectric.TabIndex = 11;
            btnhexBillElectric.Click += btnhexBillElectric_Click;
            // 
            // btnhexConsumptionPowerPerHourYearly
            // 
            btnhexConsumptionPowerPerHourYearly.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHourYearly.customPropertyBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHourYearly.customPropertyBackColorAreaValue = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHourYearly.customPropertyBackColorSelected = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHourYearly.customPropertyBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHourYearly.customPropertyBorderColorMouseOver = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHourYearly.customPropertyFontName = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPerHourYearly.customPropertyFontUnit = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPerHourYearly.customPropertyFontValue = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPerHourYearly.customPropertyForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPerHourYearly.customPropertyForeColorAreaValue = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPerHourYearly.customPropertyForeColorSelected = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPerHourYearly.customPropertyHeight = 0;
            btnhexConsumptionPowerPerHourYearly.customPropertyIsSelected = false;
            btnhexConsumptionPowerPerHourYearly.customPropertyIsValidFunctionCancelSelectByClick = true;
            btnhexConsumptionPowerPerHourYearly.customPropertyStringName = " ";
            btnhexConsumptionPowerPerHourYearly.customPropertyStringUnit = " ";
            btnhexConsumptionPowerPerHourYearly.customPropertyStringValue = " ";
            btnhexConsumptionPowerPerHourYearly.customPropertyWidthAreaName = 0;
            btnhexConsumptionPowerPerHourYearly.customPropertyWidthAreaUnit = 0;
            btnhexConsumptionPowerPerHourYearly.customPropertyWidthAreaValue = 0;
            btnhexConsumptionPowerPerHourYearly.Location = new System.Drawing.Point(446, 18);
            btnhexConsumptionPowerPerHourYearly.Name = "btnhexConsumptionPowerPerHourYearly";
            btnhexConsumptionPowerPerHourYearly.Size = new System.Drawing.Size(163, 42);
            btnhexConsumptionPowerPerHourYearly.TabIndex = 12;
            btnhexConsumptionPowerPerHourYearly.Click += btnhexConsumptionPowerPerHourYearly_Click;
            // 
            // btnhexConsumptionPowerPerHour
            // 
            btnhexConsumptionPowerPerHour.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHour.customPropertyBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHour.customPropertyBackColorAreaValue = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHour.customPropertyBackColorSelected = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHour.customPropertyBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHour.customPropertyBorderColorMouseOver = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPerHour.customPropertyFontName = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPerHour.customPropertyFontUnit = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPerHour.customPropertyFontValue = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPerHour.customPropertyForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPerHour.customPropertyForeColorAreaValue = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPerHour.customPropertyForeColorSelected = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPerHour.customPropertyHeight = 0;
            btnhexConsumptionPowerPerHour.customPropertyIsSelected = false;
            btnhexConsumptionPowerPerHour.customPropertyIsValidFunctionCancelSelectByClick = true;
            btnhexConsumptionPowerPerHour.customPropertyStringName = " ";
            btnhexConsumptionPowerPerHour.customPropertyStringUnit = " ";
            btnhexConsumptionPowerPerHour.customPropertyStringValue = " ";
            btnhexConsumptionPowerPerHour.customPropertyWidthAreaName = 0;
            btnhexConsumptionPowerPerHour.customPropertyWidthAreaUnit = 0;
            btnhexConsumptionPowerPerHour.customPropertyWidthAreaValue = 0;
            btnhexConsumptionPowerPerHour.Location = new System.Drawing.Point(246, 18);
            btnhexConsumptionPowerPerHour.Name = "btnhexConsumptionPowerPerHour";
            btnhexConsumptionPowerPerHour.Size = new System.Drawing.Size(163, 42);
            btnhexConsumptionPowerPerHour.TabIndex = 13;
            btnhexConsumptionPowerPerHour.Click += btnhexConsumptionPowerPerHour_Click;
            // 
            // btnhexConsumptionPowerPeak
            // 
            btnhexConsumptionPowerPeak.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPeak.customPropertyBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPeak.customPropertyBackColorAreaValue = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPeak.customPropertyBackColorSelected = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPeak.customPropertyBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPeak.customPropertyBorderColorMouseOver = System.Drawing.Color.FromArgb(0, 0, 0);
            btnhexConsumptionPowerPeak.customPropertyFontName = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPeak.customPropertyFontUnit = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPeak.customPropertyFontValue = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            btnhexConsumptionPowerPeak.customPropertyForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPeak.customPropertyForeColorAreaValue = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPeak.customPropertyForeColorSelected = System.Drawing.Color.FromArgb(255, 255, 255);
            btnhexConsumptionPowerPeak.customPropertyHeight = 0;
            btnhexConsumptionPowerPeak.customPropertyIsSelected = false;
            btnhexConsumptionPowerPeak.customPropertyIsValidFunctionCancelSelectByClick = true;
            btnhexConsumptionPowerPeak.customPropertyStringName = " ";
            btnhexConsumptionPowerPeak.customPropertyStringUnit = " ";
            btnhexConsumptionPowerPeak.customPropertyStringValue = " ";
            btnhexConsumptionPowerPeak.customPropertyWidthAreaName = 0;
            btnhexConsumptionPowerPeak.customPropertyWidthAreaUnit = 0;
            btnhexConsumptionPowerPeak.customPropertyWidthAreaValue = 0;
            btnhexConsumptionPowerPeak.Location = new System.Drawing.Point(42, 18);
            btnhexConsumptionPowerPeak.Name = "btnhexConsumptionPowerPeak";
            btnhexConsumptionPowerPeak.Size = new System.Drawing.Size(163, 42);
            btnhexConsumptionPowerPeak.TabIndex = 9;
            btnhexConsumptionPowerPeak.Click += btnhexConsumptionPowerPeak_Click;
            // 
            // rtbResultCalculation
            // 
            rtbResultCalculation.Location = new System.Drawing.Point(40, 58);
            rtbResultCalculation.Name = "rtbResultCalculation";
            rtbResultCalculation.Size = new System.Drawing.Size(188, 26);
            rtbResultCalculation.TabIndex = 4;
            rtbResultCalculation.Text = "";
            // 
            // pbPowerSupplyMain
            // 
            pbPowerSupplyMain.Image = Resources.IC32_消費電力量_電源;
            pbPowerSupplyMain.Location = new System.Drawing.Point(20, 249);
            pbPowerSupplyMain.Name = "pbPowerSupplyMain";
            pbPowerSupplyMain.Size = new System.Drawing.Size(32, 32);
            pbPowerSupplyMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pbPowerSupplyMain.TabIndex = 2;
            pbPowerSupplyMain.TabStop = false;
            // 
            // pnlAreaResultTable
            // 
            pnlAreaResultTable.Controls.Add(vgbResultTable);
            pnlAreaResultTable.Location = new System.Drawing.Point(545, 287);
            pnlAreaResultTable.Name = "pnlAreaResultTable";
            pnlAreaResultTable.Size = new System.Drawing.Size(464, 184);
            pnlAreaResultTable.TabIndex = 6;
            // 
            // pnlHideTriangle
            // 
            pnlHideTriangle.Location = new System.Drawing.Point(216, 14);
            pnlHideTriangle.Name = "pnlHideTriangle";
            pnlHideTriangle.Size = new System.Drawing.Size(65, 28);
            pnlHideTriangle.TabIndex = 2;
            // 
            // vgbResultTable
            // 
            vgbResultTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            vgbResultTable.Controls.Add(pnlHideTriangle);
            vgbResultTable.Controls.Add(dgvResultTable);
            vgbResultTable.Location = new System.Drawing.Point(26, 36);
            vgbResultTable.Name = "vgbResultTable";
            vgbResultTable.Size = new System.Drawing.Size(368, 100);
            vgbResultTable.TabIndex = 1;
            vgbResultTable.TabStop = false;
            vgbResultTable.Text = "visualGroupBox1";
            // 
            // dgvResultTable
            // 
            dgvResultTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvResultTable.Columns.AddRange(
                new DataGridViewColumn[]
                {
                    colPoint,
                    colConsumptionPowerPeak,
                    colConsumptionPowerPerHour,
                    colConsumptionPowerPerHourYearly,
                    colBillElectric,
                    colEmissionCO2,
                });
            dgvResultTable.Location = new System.Drawing.Point(22, 24);
            dgvResultTable.Name = "dgvResultTable";
            dgvResultTable.RowTemplate.Height = 21;
            dgvResultTable.Size = new System.Drawing.Size(305, 76);
            dgvResultTable.TabIndex = 0;
            // 
            // colPoint
            // 
            colPoint.HeaderText = "Column1";
            colPoint.Name = "colPoint";
            // 
            // colConsumptionPowerPeak
            // 
            colConsumptionPowerPeak.HeaderText = "Column1";
            colConsumptionPowerPeak.Name = "colConsumptionPowerPeak";
            colConsumptionPowerPeak.Visible = false;
            // 
            // colConsumptionPowerPerHour
            // 
            colConsumptionPowerPerHour.HeaderText = "Column1";
            colConsumptionPowerPerHour.Name = "colConsumptionPowerPerHour";
            // 
            // colConsumptionPowerPerHourYearly
            // 
            colConsumptionPowerPerHourYearly.HeaderText = "Column1";
            colConsumptionPowerPerHourYearly.Name = "colConsumptionPowerPerHourYearly";
            // 
            // colBillElectric
            // 
            colBillElectric.HeaderText = "Column1";
            colBillElectric.Name = "colBillElectric";
            // 
            // colEmissionCO2
            // 
            colEmissionCO2.HeaderText = "Column1";
            colEmissionCO2.Name = "colEmissionCO2";
            // 
            // pnlAreaCoefficient
            // 
            pnlAreaCoefficient.Controls.Add(pnl_txtTimeWorkingDaily);
            pnlAreaCoefficient.Controls.Add(inpnl_vcmbUnitUnitPricePower);
            pnlAreaCoefficient.Controls.Add(lblUnitPricePower);
            pnlAreaCoefficient.Controls.Add(lblUnitTimeWorkingYearly);
            pnlAreaCoefficient.Controls.Add(lblTimeWorkingYearly);
            pnlAreaCoefficient.Controls.Add(lblUnitTimeWorkingDaily);
            pnlAreaCoefficient.Controls.Add(rtbUnitCoefficientEmissionCO2);
            pnlAreaCoefficient.Controls.Add(rtbCoefficientEmissionCO2);
            pnlAreaCoefficient.Controls.Add(lblTimeWorkingDaily);
            pnlAreaCoefficient.Controls.Add(pnl_txtCoefficientEmissionCO2);
            pnlAreaCoefficient.Controls.Add(pnl_txtTimeWorkingYearly);
            pnlAreaCoefficient.Controls.Add(pnl_txtUnitPricePower);
            pnlAreaCoefficient.Location = new System.Drawing.Point(545, 103);
            pnlAreaCoefficient.Name = "pnlAreaCoefficient";
            pnlAreaCoefficient.Size = new System.Drawing.Size(446, 98);
            pnlAreaCoefficient.TabIndex = 39;
            // 
            // pnl_txtTimeWorkingDaily
            // 
            pnl_txtTimeWorkingDaily.Controls.Add(txtTimeWorkingDaily);
            pnl_txtTimeWorkingDaily.Location = new System.Drawing.Point(61, 8);
            pnl_txtTimeWorkingDaily.Name = "pnl_txtTimeWorkingDaily";
            pnl_txtTimeWorkingDaily.Size = new System.Drawing.Size(80, 18);
            pnl_txtTimeWorkingDaily.TabIndex = 29;
            // 
            // txtTimeWorkingDaily
            // 
            txtTimeWorkingDaily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTimeWorkingDaily.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtTimeWorkingDaily.ForeColor = System.Drawing.Color.Black;
            txtTimeWorkingDaily.Location = new System.Drawing.Point(1, 1);
            txtTimeWorkingDaily.Name = "txtTimeWorkingDaily";
            txtTimeWorkingDaily.Size = new System.Drawing.Size(78, 17);
            txtTimeWorkingDaily.TabIndex = 15;
            txtTimeWorkingDaily.Text = "0.00";
            txtTimeWorkingDaily.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTimeWorkingDaily.KeyPress += txtTimeWorkingDaily_KeyPress;
            txtTimeWorkingDaily.Validating += txtTimeWorkingDaily_Validating;
            // 
            // inpnl_vcmbUnitUnitPricePower
            // 
            inpnl_vcmbUnitUnitPricePower.Controls.Add(vcmbUnitUnitPricePower);
            inpnl_vcmbUnitUnitPricePower.Location = new System.Drawing.Point(387, 4);
            inpnl_vcmbUnitUnitPricePower.Name = "inpnl_vcmbUnitUnitPricePower";
            inpnl_vcmbUnitUnitPricePower.Size = new System.Drawing.Size(49, 25);
            inpnl_vcmbUnitUnitPricePower.TabIndex = 39;
            // 
            // vcmbUnitUnitPricePower
            // 
            vcmbUnitUnitPricePower.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            vcmbUnitUnitPricePower.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            vcmbUnitUnitPricePower.BorderWidth = 1;
            vcmbUnitUnitPricePower.FormattingEnabled = true;
            vcmbUnitUnitPricePower.Location = new System.Drawing.Point(3, 11);
            vcmbUnitUnitPricePower.Name = "vcmbUnitUnitPricePower";
            vcmbUnitUnitPricePower.Size = new System.Drawing.Size(45, 25);
            vcmbUnitUnitPricePower.TabIndex = 38;
            vcmbUnitUnitPricePower.SelectedIndexChanged += vcmbUnitUnitPricePower_SelectedIndexChanged;
            // 
            // lblUnitPricePower
            // 
            lblUnitPricePower.AutoSize = true;
            lblUnitPricePower.Location = new System.Drawing.Point(231, 9);
            lblUnitPricePower.Name = "lblUnitPricePower";
            lblUnitPricePower.Size = new System.Drawing.Size(50, 18);
            lblUnitPricePower.TabIndex = 37;
            lblUnitPricePower.Text = "label6";
            // 
            // lblUnitTimeWorkingYearly
            // 
            lblUnitTimeWorkingYearly.AutoSize = true;
            lblUnitTimeWorkingYearly.Location = new System.Drawing.Point(137, 51);
            lblUnitTimeWorkingYearly.Name = "lblUnitTimeWorkingYearly";
            lblUnitTimeWorkingYearly.Size = new System.Drawing.Size(50, 18);
            lblUnitTimeWorkingYearly.TabIndex = 36;
            lblUnitTimeWorkingYearly.Text = "label5";
            // 
            // lblTimeWorkingYearly
            // 
            lblTimeWorkingYearly.AutoSize = true;
            lblTimeWorkingYearly.Location = new System.Drawing.Point(5, 49);
            lblTimeWorkingYearly.Name = "lblTimeWorkingYearly";
            lblTimeWorkingYearly.Size = new System.Drawing.Size(50, 18);
            lblTimeWorkingYearly.TabIndex = 35;
            lblTimeWorkingYearly.Text = "label4";
            // 
            // lblUnitTimeWorkingDaily
            // 
            lblUnitTimeWorkingDaily.AutoSize = true;
            lblUnitTimeWorkingDaily.Location = new System.Drawing.Point(159, 8);
            lblUnitTimeWorkingDaily.Name = "lblUnitTimeWorkingDaily";
            lblUnitTimeWorkingDaily.Size = new System.Drawing.Size(50, 18);
            lblUnitTimeWorkingDaily.TabIndex = 34;
            lblUnitTimeWorkingDaily.Text = "label3";
            // 
            // rtbUnitCoefficientEmissionCO2
            // 
            rtbUnitCoefficientEmissionCO2.Location = new System.Drawing.Point(392, 46);
            rtbUnitCoefficientEmissionCO2.Name = "rtbUnitCoefficientEmissionCO2";
            rtbUnitCoefficientEmissionCO2.Size = new System.Drawing.Size(49, 24);
            rtbUnitCoefficientEmissionCO2.TabIndex = 33;
            rtbUnitCoefficientEmissionCO2.Text = "";
            // 
            // rtbCoefficientEmissionCO2
            // 
            rtbCoefficientEmissionCO2.Location = new System.Drawing.Point(233, 48);
            rtbCoefficientEmissionCO2.Name = "rtbCoefficientEmissionCO2";
            rtbCoefficientEmissionCO2.Size = new System.Drawing.Size(66, 24);
            rtbCoefficientEmissionCO2.TabIndex = 32;
            rtbCoefficientEmissionCO2.Text = "";
            // 
            // lblTimeWorkingDaily
            // 
            lblTimeWorkingDaily.AutoSize = true;
            lblTimeWorkingDaily.Location = new System.Drawing.Point(5, 8);
            lblTimeWorkingDaily.Name = "lblTimeWorkingDaily";
            lblTimeWorkingDaily.Size = new System.Drawing.Size(50, 18);
            lblTimeWorkingDaily.TabIndex = 31;
            lblTimeWorkingDaily.Text = "label2";
            // 
            // pnl_txtCoefficientEmissionCO2
            // 
            pnl_txtCoefficientEmissionCO2.Controls.Add(txtCoefficientEmissionCO2);
            pnl_txtCoefficientEmissionCO2.Location = new System.Drawing.Point(305, 49);
            pnl_txtCoefficientEmissionCO2.Name = "pnl_txtCoefficientEmissionCO2";
            pnl_txtCoefficientEmissionCO2.Size = new System.Drawing.Size(80, 18);
            pnl_txtCoefficientEmissionCO2.TabIndex = 27;
            // 
            // txtCoefficientEmissionCO2
            // 
            txtCoefficientEmissionCO2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCoefficientEmissionCO2.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtCoefficientEmissionCO2.ForeColor = System.Drawing.Color.Black;
            txtCoefficientEmissionCO2.Location = new System.Drawing.Point(1, 1);
            txtCoefficientEmissionCO2.Name = "txtCoefficientEmissionCO2";
            txtCoefficientEmissionCO2.Size = new System.Drawing.Size(78, 17);
            txtCoefficientEmissionCO2.TabIndex = 15;
            txtCoefficientEmissionCO2.Text = "0.00";
            txtCoefficientEmissionCO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCoefficientEmissionCO2.KeyPress += txtCoefficientEmissionsCO2_KeyPress;
            txtCoefficientEmissionCO2.Validating += txtCoefficientEmissionsCO2_Validating;
            // 
            // pnl_txtTimeWorkingYearly
            // 
            pnl_txtTimeWorkingYearly.Controls.Add(txtTimeWorkingYearly);
            pnl_txtTimeWorkingYearly.Location = new System.Drawing.Point(50, 43);
            pnl_txtTimeWorkingYearly.Name = "pnl_txtTimeWorkingYearly";
            pnl_txtTimeWorkingYearly.Size = new System.Drawing.Size(80, 18);
            pnl_txtTimeWorkingYearly.TabIndex = 28;
            // 
            // txtTimeWorkingYearly
            // 
            txtTimeWorkingYearly.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTimeWorkingYearly.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtTimeWorkingYearly.ForeColor = System.Drawing.Color.Black;
            txtTimeWorkingYearly.Location = new System.Drawing.Point(1, 1);
            txtTimeWorkingYearly.Name = "txtTimeWorkingYearly";
            txtTimeWorkingYearly.Size = new System.Drawing.Size(78, 17);
            txtTimeWorkingYearly.TabIndex = 15;
            txtTimeWorkingYearly.Text = "0.00";
            txtTimeWorkingYearly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTimeWorkingYearly.KeyPress += txtTimeWorkingYearly_KeyPress;
            txtTimeWorkingYearly.Validating += txtTimeWorkingYearly_Validating;
            // 
            // pnl_txtUnitPricePower
            // 
            pnl_txtUnitPricePower.Controls.Add(txtUnitPricePower);
            pnl_txtUnitPricePower.Location = new System.Drawing.Point(301, 3);
            pnl_txtUnitPricePower.Name = "pnl_txtUnitPricePower";
            pnl_txtUnitPricePower.Size = new System.Drawing.Size(80, 18);
            pnl_txtUnitPricePower.TabIndex = 29;
            // 
            // txtUnitPricePower
            // 
            txtUnitPricePower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtUnitPricePower.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtUnitPricePower.ForeColor = System.Drawing.Color.Black;
            txtUnitPricePower.Location = new System.Drawing.Point(1, 1);
            txtUnitPricePower.Name = "txtUnitPricePower";
            txtUnitPricePower.Size = new System.Drawing.Size(78, 17);
            txtUnitPricePower.TabIndex = 15;
            txtUnitPricePower.Text = "0.00";
            txtUnitPricePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtUnitPricePower.KeyPress += txtUnitPricePower_KeyPress;
            txtUnitPricePower.Validating += txtUnitPricePower_Validating;
            // 
            // pnl_lblOperationSetting
            // 
            pnl_lblOperationSetting.Controls.Add(lblOperationSetting);
            pnl_lblOperationSetting.Controls.Add(lblAnnotationNotcalculateAxes);
            pnl_lblOperationSetting.Dock = System.Windows.Forms.DockStyle.Top;
            pnl_lblOperationSetting.Location = new System.Drawing.Point(0, 68);
            pnl_lblOperationSetting.Name = "pnl_lblOperationSetting";
            pnl_lblOperationSetting.Size = new System.Drawing.Size(1094, 29);
            pnl_lblOperationSetting.TabIndex = 41;
            // 
            // lblOperationSetting
            // 
            lblOperationSetting.AutoSize = true;
            lblOperationSetting.Location = new System.Drawing.Point(7, 5);
            lblOperationSetting.Name = "lblOperationSetting";
            lblOperationSetting.Size = new System.Drawing.Size(50, 18);
            lblOperationSetting.TabIndex = 37;
            lblOperationSetting.Text = "label1";
            // 
            // lblAnnotationNotcalculateAxes
            // 
            lblAnnotationNotcalculateAxes.AutoSize = true;
            lblAnnotationNotcalculateAxes.Location = new System.Drawing.Point(45, 6);
            lblAnnotationNotcalculateAxes.Name = "lblAnnotationNotcalculateAxes";
            lblAnnotationNotcalculateAxes.Size = new System.Drawing.Size(50, 18);
            lblAnnotationNotcalculateAxes.TabIndex = 40;
            lblAnnotationNotcalculateAxes.Text = "label1";
            // 
            // CALF130_PowerConsumption
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1094, 540);
            Controls.Add(pnlAreaCoefficient);
            Controls.Add(pnlAreaResultTable);
            Controls.Add(pnlAreaResultFigure);
            Controls.Add(pnl_lblOperationSetting);
            Controls.Add(lblTitle130);
            Controls.Add(lblFormula);
            Controls.Add(tsRibbon);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Meiryo UI", 10F);
            Name = "CALF130_PowerConsumption";
            Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            Text = "CALF130_PowerConsumption";
            Activated += CALF130_PowerConsumption_Activated;
            FormClosed += CALF130_PowerConsumption_FormClosed;
            Load += CALF130_PowerConsumption_Load;
            tsRibbon.ResumeLayout(false);
            tsRibbon.PerformLayout();
            pnlAreaResultFigure.ResumeLayout(false);
            pnlAreaResultFigure.PerformLayout();
            vgbResultConsumptionPower.ResumeLayout(false);
            ((ISupportInitialize)(pbPowerSupplyMain)).EndInit();
            pnlAreaResultTable.ResumeLayout(false);
            vgbResultTable.ResumeLayout(false);
            ((ISupportInitialize)(dgvResultTable)).EndInit();
            pnlAreaCoefficient.ResumeLayout(false);
            pnlAreaCoefficient.PerformLayout();
            pnl_txtTimeWorkingDaily.ResumeLayout(false);
            pnl_txtTimeWorkingDaily.PerformLayout();
            inpnl_vcmbUnitUnitPricePower.ResumeLayout(false);
            pnl_txtCoefficientEmissionCO2.ResumeLayout(false);
            pnl_txtCoefficientEmissionCO2.PerformLayout();
            pnl_txtTimeWorkingYearly.ResumeLayout(false);
            pnl_txtTimeWorkingYearly.PerformLayout();
            pnl_txtUnitPricePower.ResumeLayout(false);
            pnl_txtUnitPricePower.PerformLayout();
            pnl_lblOperationSetting.ResumeLayout(false);
            pnl_lblOperationSetting.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
