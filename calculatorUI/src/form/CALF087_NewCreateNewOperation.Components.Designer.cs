using calculatorUI.common;

namespace calculatorUI.form
{
    /// <summary>
    /// 動作パターン作成ウィザード
    /// </summary>
    public partial class CALF087_NewCreateNewOperation
    {
        private void InitializeComponent()
        {
            lbl02_On_pnlName = new System.Windows.Forms.Label();
            lbl_On_pnlTitl = new System.Windows.Forms.Label();
            pnlTitl = new System.Windows.Forms.Panel();
            pnlFlow = new System.Windows.Forms.Panel();
            btnFin_On_pnlFlow = new System.Windows.Forms.Button();
            pnlFrame02_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlFrame04_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlFrame03_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlFrame01_On_pnlFlow = new System.Windows.Forms.Panel();
            lbl03_On_pnlFlow = new System.Windows.Forms.Label();
            pnlArrow01_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlArrow02_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlArrow03_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlLine03_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlLine02_On_pnlFlow = new System.Windows.Forms.Panel();
            pnlLine01_On_pnlFlow = new System.Windows.Forms.Panel();
            btnStateInit_On_pnlFlow = new System.Windows.Forms.Button();
            btnName_On_pnlFlow = new System.Windows.Forms.Button();
            btnTargetAct_On_pnlFlow = new System.Windows.Forms.Button();
            btnPosInit_On_pnlFlow = new System.Windows.Forms.Button();
            pnlName = new System.Windows.Forms.Panel();
            pnltxtPatternName = new System.Windows.Forms.Panel();
            txtPatternName = new System.Windows.Forms.TextBox();
            lbl01_On_pnlName = new System.Windows.Forms.Label();
            panel_BldrY = new System.Windows.Forms.Panel();
            panel_BldrX = new System.Windows.Forms.Panel();
            pnlNextOrReturn = new System.Windows.Forms.Panel();
            btnRetrn_On_pnlNextOrReturn = new System.Windows.Forms.Button();
            btnNext_On_pnlNextOrReturn = new System.Windows.Forms.Button();
            btnCncl_On_pnlNextOrReturn = new System.Windows.Forms.Button();
            pnlTargetAct = new System.Windows.Forms.Panel();
            btnSelectAll = new System.Windows.Forms.Button();
            btnAllCancellation = new System.Windows.Forms.Button();
            pnlAxisCheckBox = new System.Windows.Forms.Panel();
            lbl01_On_pnlTargetAct = new System.Windows.Forms.Label();
            lbl02_On_pnlTargetAct = new System.Windows.Forms.Label();
            pnlPosInit = new System.Windows.Forms.Panel();
            Pnl_move_01 = new System.Windows.Forms.Panel();
            Pnl_txtPosVal = new System.Windows.Forms.Panel();
            txtPosVal = new System.Windows.Forms.TextBox();
            lblTypePosNo = new System.Windows.Forms.Label();
            lblTypeValue = new System.Windows.Forms.Label();
            lblUnit = new System.Windows.Forms.Label();
            lblIniPos = new System.Windows.Forms.Label();
            rbTypePosNo = new System.Windows.Forms.RadioButton();
            rbTypeValue = new System.Windows.Forms.RadioButton();
            cmbPosition = new VisualComboBox();
            lblPosNo = new System.Windows.Forms.Label();
            lbl01_On_pnlPosInit = new System.Windows.Forms.Label();
            lbl02_On_pnlPosInit = new System.Windows.Forms.Label();
            lbl01_On_pnlStateInit = new System.Windows.Forms.Label();
            lbl02_On_pnlStateInit = new System.Windows.Forms.Label();
            pnlStateInit = new System.Windows.Forms.Panel();
            tlpDefault = new System.Windows.Forms.TableLayoutPanel();
            pnlT_T = new System.Windows.Forms.Panel();
            pnl3_4 = new System.Windows.Forms.Panel();
            lbl3_4 = new System.Windows.Forms.Label();
            pnl2_4 = new System.Windows.Forms.Panel();
            lbl2_4 = new System.Windows.Forms.Label();
            pnl1_4 = new System.Windows.Forms.Panel();
            lbl1_4 = new System.Windows.Forms.Label();
            pnl3_3 = new System.Windows.Forms.Panel();
            lbl3_3 = new System.Windows.Forms.Label();
            pnl2_3 = new System.Windows.Forms.Panel();
            lbl2_3 = new System.Windows.Forms.Label();
            pnl1_3 = new System.Windows.Forms.Panel();
            lbl1_3 = new System.Windows.Forms.Label();
            pnl3_2 = new System.Windows.Forms.Panel();
            lbl3_2 = new System.Windows.Forms.Label();
            pnl2_2 = new System.Windows.Forms.Panel();
            lbl2_2 = new System.Windows.Forms.Label();
            pnl1_2 = new System.Windows.Forms.Panel();
            lbl1_2 = new System.Windows.Forms.Label();
            pnl3_1 = new System.Windows.Forms.Panel();
            lbl3_1 = new System.Windows.Forms.Label();
            pnl2_1 = new System.Windows.Forms.Panel();
            lbl2_1 = new System.Windows.Forms.Label();
            pnl1_1 = new System.Windows.Forms.Panel();
            lbl1_1 = new System.Windows.Forms.Label();
            pnl3_0 = new System.Windows.Forms.Panel();
            lbl3_0 = new System.Windows.Forms.Label();
            pnl0_4 = new System.Windows.Forms.Panel();
            rbInitStat4 = new System.Windows.Forms.RadioButton();
            pnl0_3 = new System.Windows.Forms.Panel();
            rbInitStat3 = new System.Windows.Forms.RadioButton();
            pnl0_2 = new System.Windows.Forms.Panel();
            rbInitStat2 = new System.Windows.Forms.RadioButton();
            pnl0_1 = new System.Windows.Forms.Panel();
            rbInitStat1 = new System.Windows.Forms.RadioButton();
            pnl1_T = new System.Windows.Forms.Panel();
            lblServo = new System.Windows.Forms.Label();
            pnl2_T = new System.Windows.Forms.Panel();
            lblResetPosition = new System.Windows.Forms.Label();
            pnl0_0 = new System.Windows.Forms.Panel();
            rbInitStat0 = new System.Windows.Forms.RadioButton();
            pnl1_0 = new System.Windows.Forms.Panel();
            lbl1_0 = new System.Windows.Forms.Label();
            pnl2_0 = new System.Windows.Forms.Panel();
            lbl2_0 = new System.Windows.Forms.Label();
            pnl3_T = new System.Windows.Forms.Panel();
            lblPoleFinalized = new System.Windows.Forms.Label();
            pnlTitl.SuspendLayout();
            pnlFlow.SuspendLayout();
            pnlName.SuspendLayout();
            pnltxtPatternName.SuspendLayout();
            pnlNextOrReturn.SuspendLayout();
            pnlTargetAct.SuspendLayout();
            pnlPosInit.SuspendLayout();
            Pnl_move_01.SuspendLayout();
            Pnl_txtPosVal.SuspendLayout();
            pnlStateInit.SuspendLayout();
            tlpDefault.SuspendLayout();
            pnl3_4.SuspendLayout();
            pnl2_4.SuspendLayout();
            pnl1_4.SuspendLayout();
            pnl3_3.SuspendLayout();
            pnl2_3.SuspendLayout();
            pnl1_3.SuspendLayout();
            pnl3_2.SuspendLayout();
            pnl2_2.SuspendLayout();
            pnl1_2.SuspendLayout();
            pnl3_1.SuspendLayout();
            pnl2_1.SuspendLayout();
            pnl1_1.SuspendLayout();
            pnl3_0.SuspendLayout();
            pnl0_4.SuspendLayout();
            pnl0_3.SuspendLayout();
            pnl0_2.SuspendLayout();
            pnl0_1.SuspendLayout();
            pnl1_T.SuspendLayout();
            pnl2_T.SuspendLayout();
            pnl0_0.SuspendLayout();
            pnl1_0.SuspendLayout();
            pnl2_0.SuspendLayout();
            pnl3_T.SuspendLayout();
            SuspendLayout();
            // 
            // lbl02_On_pnlName
            // 
            lbl02_On_pnlName.AutoSize = true;
            lbl02_On_pnlName.BackColor = System.Drawing.Color.Transparent;
            lbl02_On_pnlName.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl02_On_pnlName.ForeColor = System.Drawing.Color.White;
            lbl02_On_pnlName.Location = new System.Drawing.Point(30, 40);
            lbl02_On_pnlName.Name = "lbl02_On_pnlName";
            lbl02_On_pnlName.Size = new System.Drawing.Size(213, 17);
            lbl02_On_pnlName.TabIndex = 37;
            lbl02_On_pnlName.Text = "動作パターンの名称を入力してください。";
            // 
            // lbl_On_pnlTitl
            // 
            lbl_On_pnlTitl.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_On_pnlTitl.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Italic);
            lbl_On_pnlTitl.ForeColor = System.Drawing.Color.White;
            lbl_On_pnlTitl.Location = new System.Drawing.Point(0, 0);
            lbl_On_pnlTitl.Name = "lbl_On_pnlTitl";
            lbl_On_pnlTitl.Size = new System.Drawing.Size(770, 39);
            lbl_On_pnlTitl.TabIndex = 39;
            lbl_On_pnlTitl.Text = "動作パターン新規作成";
            lbl_On_pnlTitl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTitl
            // 
            pnlTitl.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlTitl.Controls.Add(lbl_On_pnlTitl);
            pnlTitl.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTitl.Location = new System.Drawing.Point(0, 0);
            pnlTitl.Name = "pnlTitl";
            pnlTitl.Size = new System.Drawing.Size(770, 39);
            pnlTitl.TabIndex = 40;
            // 
            // pnlFlow
            // 
            pnlFlow.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlFlow.Controls.Add(btnFin_On_pnlFlow);
            pnlFlow.Controls.Add(pnlFrame02_On_pnlFlow);
            pnlFlow.Controls.Add(pnlFrame04_On_pnlFlow);
            pnlFlow.Controls.Add(pnlFrame03_On_pnlFlow);
            pnlFlow.Controls.Add(pnlFrame01_On_pnlFlow);
            pnlFlow.Controls.Add(lbl03_On_pnlFlow);
            pnlFlow.Controls.Add(pnlArrow01_On_pnlFlow);
            pnlFlow.Controls.Add(pnlArrow02_On_pnlFlow);
            pnlFlow.Controls.Add(pnlArrow03_On_pnlFlow);
            pnlFlow.Controls.Add(pnlLine03_On_pnlFlow);
            pnlFlow.Controls.Add(pnlLine02_On_pnlFlow);
            pnlFlow.Controls.Add(pnlLine01_On_pnlFlow);
            pnlFlow.Controls.Add(btnStateInit_On_pnlFlow);
            pnlFlow.Controls.Add(btnName_On_pnlFlow);
            pnlFlow.Controls.Add(btnTargetAct_On_pnlFlow);
            pnlFlow.Controls.Add(btnPosInit_On_pnlFlow);
            pnlFlow.Dock = System.Windows.Forms.DockStyle.Left;
            pnlFlow.Location = new System.Drawing.Point(0, 41);
            pnlFlow.Name = "pnlFlow";
            pnlFlow.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            pnlFlow.Size = new System.Drawing.Size(111, 323);
            pnlFlow.TabIndex = 41;
            // 
            // btnFin_On_pnlFlow
            // 
            btnFin_On_pnlFlow.BackColor = System.Drawing.Color.Orange;
            btnFin_On_pnlFlow.FlatAppearance.BorderSize = 0;
            btnFin_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFin_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 128);
            btnFin_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            btnFin_On_pnlFlow.Location = new System.Drawing.Point(25, 271);
            btnFin_On_pnlFlow.Name = "btnFin_On_pnlFlow";
            btnFin_On_pnlFlow.Size = new System.Drawing.Size(72, 25);
            btnFin_On_pnlFlow.TabIndex = 96;
            btnFin_On_pnlFlow.Text = "完了";
            btnFin_On_pnlFlow.UseVisualStyleBackColor = false;
            btnFin_On_pnlFlow.Click += btnFin_On_pnlFlow_Click;
            btnFin_On_pnlFlow.Paint += BtnPaintMoldHexagon;
            // 
            // pnlFrame02_On_pnlFlow
            // 
            pnlFrame02_On_pnlFlow.BackColor = System.Drawing.Color.Orange;
            pnlFrame02_On_pnlFlow.Location = new System.Drawing.Point(6, 13);
            pnlFrame02_On_pnlFlow.Name = "pnlFrame02_On_pnlFlow";
            pnlFrame02_On_pnlFlow.Size = new System.Drawing.Size(101, 5);
            pnlFrame02_On_pnlFlow.TabIndex = 77;

            // 
            // pnlFrame04_On_pnlFlow
            // 
            pnlFrame04_On_pnlFlow.BackColor = System.Drawing.Color.Orange;
            pnlFrame04_On_pnlFlow.Location = new System.Drawing.Point(12, 42);
            pnlFrame04_On_pnlFlow.Name = "pnlFrame04_On_pnlFlow";
            pnlFrame04_On_pnlFlow.Size = new System.Drawing.Size(101, 5);
            pnlFrame04_On_pnlFlow.TabIndex = 77;
            // 
            // pnlFrame03_On_pnlFlow
            // 
            pnlFrame03_On_pnlFlow.BackColor = System.Drawing.Color.Orange;
            pnlFrame03_On_pnlFlow.Location = new System.Drawing.Point(81, 24);
            pnlFrame03_On_pnlFlow.Name = "pnlFrame03_On_pnlFlow";
            pnlFrame03_On_pnlFlow.Size = new System.Drawing.Size(5, 80);
            pnlFrame03_On_pnlFlow.TabIndex = 77;
            // 
            // pnlFrame01_On_pnlFlow
            // 
            pnlFrame01_On_pnlFlow.BackColor = System.Drawing.Color.Orange;
            pnlFrame01_On_pnlFlow.Location = new System.Drawing.Point(6, 24);
            pnlFrame01_On_pnlFlow.Name = "pnlFrame01_On_pnlFlow";
            pnlFrame01_On_pnlFlow.Size = new System.Drawing.Size(5, 80);
            pnlFrame01_On_pnlFlow.TabIndex = 76;
            // 
            // lbl03_On_pnlFlow
            // 
            lbl03_On_pnlFlow.AutoSize = true;
            lbl03_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl03_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            lbl03_On_pnlFlow.Location = new System.Drawing.Point(40, 263);
            lbl03_On_pnlFlow.Name = "lbl03_On_pnlFlow";
            lbl03_On_pnlFlow.Size = new System.Drawing.Size(34, 17);
            lbl03_On_pnlFlow.TabIndex = 46;
            lbl03_On_pnlFlow.Text = "完了";
            // 
            // pnlArrow01_On_pnlFlow
            // 
            pnlArrow01_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            pnlArrow01_On_pnlFlow.Location = new System.Drawing.Point(50, 70);
            pnlArrow01_On_pnlFlow.Name = "pnlArrow01_On_pnlFlow";
            pnlArrow01_On_pnlFlow.Size = new System.Drawing.Size(11, 10);
            pnlArrow01_On_pnlFlow.TabIndex = 42;
            pnlArrow01_On_pnlFlow.Paint += PnlPaint;
            // 
            // pnlArrow02_On_pnlFlow
            // 
            pnlArrow02_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            pnlArrow02_On_pnlFlow.Location = new System.Drawing.Point(50, 190);
            pnlArrow02_On_pnlFlow.Name = "pnlArrow02_On_pnlFlow";
            pnlArrow02_On_pnlFlow.Size = new System.Drawing.Size(11, 10);
            pnlArrow02_On_pnlFlow.TabIndex = 41;
            pnlArrow02_On_pnlFlow.Paint += PnlPaint;
            // 
            // pnlArrow03_On_pnlFlow
            // 
            pnlArrow03_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            pnlArrow03_On_pnlFlow.Location = new System.Drawing.Point(50, 250);
            pnlArrow03_On_pnlFlow.Name = "pnlArrow03_On_pnlFlow";
            pnlArrow03_On_pnlFlow.Size = new System.Drawing.Size(11, 10);
            pnlArrow03_On_pnlFlow.TabIndex = 40;
            pnlArrow03_On_pnlFlow.Paint += PnlPaint;
            // 
            // pnlLine03_On_pnlFlow
            // 
            pnlLine03_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            pnlLine03_On_pnlFlow.Location = new System.Drawing.Point(55, 240);
            pnlLine03_On_pnlFlow.Name = "pnlLine03_On_pnlFlow";
            pnlLine03_On_pnlFlow.Size = new System.Drawing.Size(2, 20);
            pnlLine03_On_pnlFlow.TabIndex = 39;
            // 
            // pnlLine02_On_pnlFlow
            // 
            pnlLine02_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            pnlLine02_On_pnlFlow.Location = new System.Drawing.Point(55, 180);
            pnlLine02_On_pnlFlow.Name = "pnlLine02_On_pnlFlow";
            pnlLine02_On_pnlFlow.Size = new System.Drawing.Size(2, 20);
            pnlLine02_On_pnlFlow.TabIndex = 40;
            // 
            // pnlLine01_On_pnlFlow
            // 
            pnlLine01_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            pnlLine01_On_pnlFlow.Location = new System.Drawing.Point(55, 60);
            pnlLine01_On_pnlFlow.Name = "pnlLine01_On_pnlFlow";
            pnlLine01_On_pnlFlow.Size = new System.Drawing.Size(2, 20);
            pnlLine01_On_pnlFlow.TabIndex = 40;
            // 
            // btnStateInit_On_pnlFlow
            // 
            btnStateInit_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            btnStateInit_On_pnlFlow.FlatAppearance.BorderSize = 0;
            btnStateInit_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnStateInit_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 128);
            btnStateInit_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            btnStateInit_On_pnlFlow.Location = new System.Drawing.Point(15, 200);
            btnStateInit_On_pnlFlow.Name = "btnStateInit_On_pnlFlow";
            btnStateInit_On_pnlFlow.Size = new System.Drawing.Size(81, 40);
            btnStateInit_On_pnlFlow.TabIndex = 5;
            btnStateInit_On_pnlFlow.Text = "初期状態";
            btnStateInit_On_pnlFlow.UseVisualStyleBackColor = false;
            btnStateInit_On_pnlFlow.Click += btnStateInit_On_pnlFlow_Click;
            // 
            // btnName_On_pnlFlow
            // 
            btnName_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            btnName_On_pnlFlow.FlatAppearance.BorderSize = 0;
            btnName_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnName_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 128);
            btnName_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            btnName_On_pnlFlow.Location = new System.Drawing.Point(15, 20);
            btnName_On_pnlFlow.Name = "btnName_On_pnlFlow";
            btnName_On_pnlFlow.Size = new System.Drawing.Size(81, 40);
            btnName_On_pnlFlow.TabIndex = 4;
            btnName_On_pnlFlow.Text = "名称";
            btnName_On_pnlFlow.UseVisualStyleBackColor = false;
            btnName_On_pnlFlow.Click += btnName_On_pnlFlow_Click;
            // 
            // btnTargetAct_On_pnlFlow
            // 
            btnTargetAct_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            btnTargetAct_On_pnlFlow.FlatAppearance.BorderSize = 0;
            btnTargetAct_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTargetAct_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 128);
            btnTargetAct_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            btnTargetAct_On_pnlFlow.Location = new System.Drawing.Point(15, 80);
            btnTargetAct_On_pnlFlow.Name = "btnTargetAct_On_pnlFlow";
            btnTargetAct_On_pnlFlow.Size = new System.Drawing.Size(81, 40);
            btnTargetAct_On_pnlFlow.TabIndex = 3;
            btnTargetAct_On_pnlFlow.Text = "対象軸";
            btnTargetAct_On_pnlFlow.UseVisualStyleBackColor = false;
            btnTargetAct_On_pnlFlow.Click += btnTargetAct_On_pnlFlow_Click;
            // 
            // btnPosInit_On_pnlFlow
            // 
            btnPosInit_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
            btnPosInit_On_pnlFlow.FlatAppearance.BorderSize = 0;
            btnPosInit_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPosInit_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 128);
            btnPosInit_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            btnPosInit_On_pnlFlow.Location = new System.Drawing.Point(15, 140);
            btnPosInit_On_pnlFlow.Name = "btnPosInit_On_pnlFlow";
            btnPosInit_On_pnlFlow.Size = new System.Drawing.Size(81, 40);
            btnPosInit_On_pnlFlow.TabIndex = 2;
            btnPosInit_On_pnlFlow.Text = "初期位置";
            btnPosInit_On_pnlFlow.UseVisualStyleBackColor = false;
            btnPosInit_On_pnlFlow.Click += btnPosInit_On_pnlFlow_Click;
            // 
            // pnlName
            // 
            pnlName.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlName.Controls.Add(pnltxtPatternName);
            pnlName.Controls.Add(lbl02_On_pnlName);
            pnlName.Controls.Add(lbl01_On_pnlName);
            pnlName.Location = new System.Drawing.Point(122, 53);
            pnlName.Name = "pnlName";
            pnlName.Size = new System.Drawing.Size(200, 58);
            pnlName.TabIndex = 42;
            // 
            // pnltxtPatternName
            // 
            pnltxtPatternName.Controls.Add(txtPatternName);
            pnltxtPatternName.Location = new System.Drawing.Point(126, 115);
            pnltxtPatternName.Name = "pnltxtPatternName";
            pnltxtPatternName.Size = new System.Drawing.Size(283, 17);
            pnltxtPatternName.TabIndex = 56;
            // 
            // txtPatternName
            // 
            txtPatternName.BackColor = System.Drawing.Color.White;
            txtPatternName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPatternName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPatternName.Font = new System.Drawing.Font("Meiryo UI", 10F);
            txtPatternName.ForeColor = System.Drawing.Color.Black;
            txtPatternName.Location = new System.Drawing.Point(0, 0);
            txtPatternName.Name = "txtPatternName";
            txtPatternName.Size = new System.Drawing.Size(283, 17);
            txtPatternName.TabIndex = 0;
            txtPatternName.Text = "txtPatternName";
            txtPatternName.TextChanged += txtPatternName_TextChanged;
            txtPatternName.KeyPress += txtPatternNameOnKeyPress;
            // 
            // lbl01_On_pnlName
            // 
            lbl01_On_pnlName.AutoSize = true;
            lbl01_On_pnlName.BackColor = System.Drawing.Color.Transparent;
            lbl01_On_pnlName.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl01_On_pnlName.ForeColor = System.Drawing.Color.White;
            lbl01_On_pnlName.Location = new System.Drawing.Point(15, 10);
            lbl01_On_pnlName.Name = "lbl01_On_pnlName";
            lbl01_On_pnlName.Size = new System.Drawing.Size(48, 17);
            lbl01_On_pnlName.TabIndex = 38;
            lbl01_On_pnlName.Text = "『名称』";
            // 
            // panel_BldrY
            // 
            panel_BldrY.BackColor = System.Drawing.SystemColors.ScrollBar;
            panel_BldrY.Dock = System.Windows.Forms.DockStyle.Left;
            panel_BldrY.Location = new System.Drawing.Point(111, 41);
            panel_BldrY.Name = "panel_BldrY";
            panel_BldrY.Size = new System.Drawing.Size(2, 323);
            panel_BldrY.TabIndex = 43;
            // 
            // panel_BldrX
            // 
            panel_BldrX.BackColor = System.Drawing.SystemColors.ScrollBar;
            panel_BldrX.Dock = System.Windows.Forms.DockStyle.Top;
            panel_BldrX.Location = new System.Drawing.Point(0, 39);
            panel_BldrX.Name = "panel_BldrX";
            panel_BldrX.Size = new System.Drawing.Size(770, 2);
            panel_BldrX.TabIndex = 44;
            // 
            // pnlNextOrReturn
            // 
            pnlNextOrReturn.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlNextOrReturn.Controls.Add(btnRetrn_On_pnlNextOrReturn);
            pnlNextOrReturn.Controls.Add(btnNext_On_pnlNextOrReturn);
            pnlNextOrReturn.Controls.Add(btnCncl_On_pnlNextOrReturn);
            pnlNextOrReturn.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlNextOrReturn.Location = new System.Drawing.Point(113, 314);
            pnlNextOrReturn.Name = "pnlNextOrReturn";
            pnlNextOrReturn.Size = new System.Drawing.Size(657, 50);
            pnlNextOrReturn.TabIndex = 39;
            // 
            // btnRetrn_On_pnlNextOrReturn
            // 
            btnRetrn_On_pnlNextOrReturn.BackColor = System.Drawing.SystemColors.GrayText;
            btnRetrn_On_pnlNextOrReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRetrn_On_pnlNextOrReturn.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnRetrn_On_pnlNextOrReturn.ForeColor = System.Drawing.Color.White;
            btnRetrn_On_pnlNextOrReturn.Location = new System.Drawing.Point(348, 7);
            btnRetrn_On_pnlNextOrReturn.Name = "btnRetrn_On_pnlNextOrReturn";
            btnRetrn_On_pnlNextOrReturn.Size = new System.Drawing.Size(90, 36);
            btnRetrn_On_pnlNextOrReturn.TabIndex = 53;
            btnRetrn_On_pnlNextOrReturn.Text = "戻る";
            btnRetrn_On_pnlNextOrReturn.UseVisualStyleBackColor = false;
            btnRetrn_On_pnlNextOrReturn.Click += btnRetrn_Click;
            // 
            // btnNext_On_pnlNextOrReturn
            // 
            btnNext_On_pnlNextOrReturn.BackColor = System.Drawing.SystemColors.GrayText;
            btnNext_On_pnlNextOrReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNext_On_pnlNextOrReturn.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnNext_On_pnlNextOrReturn.ForeColor = System.Drawing.Color.White;
            btnNext_On_pnlNextOrReturn.Location = new System.Drawing.Point(449, 7);
            btnNext_On_pnlNextOrReturn.Name = "btnNext_On_pnlNextOrReturn";
            btnNext_On_pnlNextOrReturn.Size = new System.Drawing.Size(90, 36);
            btnNext_On_pnlNextOrReturn.TabIndex = 52;
            btnNext_On_pnlNextOrReturn.Text = "設定完了";
            btnNext_On_pnlNextOrReturn.UseVisualStyleBackColor = false;
            btnNext_On_pnlNextOrReturn.Click += btnNext_Click;
            // 
            // btnCncl_On_pnlNextOrReturn
            // 
            btnCncl_On_pnlNextOrReturn.BackColor = System.Drawing.SystemColors.GrayText;
            btnCncl_On_pnlNextOrReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCncl_On_pnlNextOrReturn.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnCncl_On_pnlNextOrReturn.ForeColor = System.Drawing.Color.White;
            btnCncl_On_pnlNextOrReturn.Location = new System.Drawing.Point(247, 7);
            btnCncl_On_pnlNextOrReturn.Name = "btnCncl_On_pnlNextOrReturn";
            btnCncl_On_pnlNextOrReturn.Size = new System.Drawing.Size(90, 36);
            btnCncl_On_pnlNextOrReturn.TabIndex = 54;
            btnCncl_On_pnlNextOrReturn.Text = "キャンセル";
            btnCncl_On_pnlNextOrReturn.UseVisualStyleBackColor = false;
            btnCncl_On_pnlNextOrReturn.Click += btnCancel_Click;
            // 
            // pnlTargetAct
            // 
            pnlTargetAct.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlTargetAct.Controls.Add(btnSelectAll);
            pnlTargetAct.Controls.Add(btnAllCancellation);
            pnlTargetAct.Controls.Add(pnlAxisCheckBox);
            pnlTargetAct.Controls.Add(lbl01_On_pnlTargetAct);
            pnlTargetAct.Controls.Add(lbl02_On_pnlTargetAct);
            pnlTargetAct.Location = new System.Drawing.Point(122, 123);
            pnlTargetAct.Name = "pnlTargetAct";
            pnlTargetAct.Size = new System.Drawing.Size(182, 69);
            pnlTargetAct.TabIndex = 45;
            // 
            // btnSelectAll
            // 
            btnSelectAll.BackColor = System.Drawing.SystemColors.GrayText;
            btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectAll.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnSelectAll.ForeColor = System.Drawing.Color.White;
            btnSelectAll.Location = new System.Drawing.Point(461, 66);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(75, 30);
            btnSelectAll.TabIndex = 62;
            btnSelectAll.Text = "btnSelectAll";
            btnSelectAll.UseVisualStyleBackColor = false;
            btnSelectAll.Click += btnSelectAll_Click;
            // 
            // btnAllCancellation
            // 
            btnAllCancellation.BackColor = System.Drawing.SystemColors.GrayText;
            btnAllCancellation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAllCancellation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            btnAllCancellation.ForeColor = System.Drawing.Color.White;
            btnAllCancellation.Location = new System.Drawing.Point(461, 102);
            btnAllCancellation.Name = "btnAllCancellation";
            btnAllCancellation.Size = new System.Drawing.Size(75, 30);
            btnAllCancellation.TabIndex = 61;
            btnAllCancellation.Text = "btnAllCancellation";
            btnAllCancellation.UseVisualStyleBackColor = false;
            btnAllCancellation.Click += btnAllCancellation_Click;
            // 
            // pnlAxisCheckBox
            // 
            pnlAxisCheckBox.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            pnlAxisCheckBox.Font = new System.Drawing.Font("Meiryo UI", 10F);
            pnlAxisCheckBox.Location = new System.Drawing.Point(33, 66);
            pnlAxisCheckBox.Name = "pnlAxisCheckBox";
            pnlAxisCheckBox.Size = new System.Drawing.Size(422, 181);
            pnlAxisCheckBox.TabIndex = 60;
            // 
            // lbl01_On_pnlTargetAct
            // 
            lbl01_On_pnlTargetAct.AutoSize = true;
            lbl01_On_pnlTargetAct.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl01_On_pnlTargetAct.ForeColor = System.Drawing.Color.White;
            lbl01_On_pnlTargetAct.Location = new System.Drawing.Point(15, 10);
            lbl01_On_pnlTargetAct.Name = "lbl01_On_pnlTargetAct";
            lbl01_On_pnlTargetAct.Size = new System.Drawing.Size(61, 17);
            lbl01_On_pnlTargetAct.TabIndex = 57;
            lbl01_On_pnlTargetAct.Text = "『対象軸』";
            // 
            // lbl02_On_pnlTargetAct
            // 
            lbl02_On_pnlTargetAct.AutoSize = true;
            lbl02_On_pnlTargetAct.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl02_On_pnlTargetAct.ForeColor = System.Drawing.Color.White;
            lbl02_On_pnlTargetAct.Location = new System.Drawing.Point(30, 40);
            lbl02_On_pnlTargetAct.Name = "lbl02_On_pnlTargetAct";
            lbl02_On_pnlTargetAct.Size = new System.Drawing.Size(177, 17);
            lbl02_On_pnlTargetAct.TabIndex = 37;
            lbl02_On_pnlTargetAct.Text = "対象とする軸を選択してください。";
            // 
            // pnlPosInit
            // 
            pnlPosInit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlPosInit.Controls.Add(Pnl_move_01);
            pnlPosInit.Controls.Add(lbl01_On_pnlPosInit);
            pnlPosInit.Controls.Add(lbl02_On_pnlPosInit);
            pnlPosInit.Location = new System.Drawing.Point(237, 54);
            pnlPosInit.Name = "pnlPosInit";
            pnlPosInit.Size = new System.Drawing.Size(521, 197);
            pnlPosInit.TabIndex = 46;
            // 
            // Pnl_move_01
            // 
            Pnl_move_01.Controls.Add(Pnl_txtPosVal);
            Pnl_move_01.Controls.Add(lblTypePosNo);
            Pnl_move_01.Controls.Add(lblTypeValue);
            Pnl_move_01.Controls.Add(lblUnit);
            Pnl_move_01.Controls.Add(lblIniPos);
            Pnl_move_01.Controls.Add(rbTypePosNo);
            Pnl_move_01.Controls.Add(rbTypeValue);
            Pnl_move_01.Controls.Add(cmbPosition);
            Pnl_move_01.Controls.Add(lblPosNo);
            Pnl_move_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            Pnl_move_01.Location = new System.Drawing.Point(91, 69);
            Pnl_move_01.Name = "Pnl_move_01";
            Pnl_move_01.Size = new System.Drawing.Size(437, 171);
            Pnl_move_01.TabIndex = 59;
            // 
            // Pnl_txtPosVal
            // 
            Pnl_txtPosVal.Controls.Add(txtPosVal);
            Pnl_txtPosVal.Location = new System.Drawing.Point(174, 51);
            Pnl_txtPosVal.Name = "Pnl_txtPosVal";
            Pnl_txtPosVal.Size = new System.Drawing.Size(80, 18);
            Pnl_txtPosVal.TabIndex = 15;
            // 
            // txtPosVal
            // 
            txtPosVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPosVal.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            txtPosVal.ForeColor = System.Drawing.Color.Black;
            txtPosVal.Location = new System.Drawing.Point(1, 1);
            txtPosVal.Name = "txtPosVal";
            txtPosVal.Size = new System.Drawing.Size(78, 17);
            txtPosVal.TabIndex = 15;
            txtPosVal.Text = "0.00";
            txtPosVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPosVal.TextChanged += txtPosVal_TextChanged;
            txtPosVal.KeyPress += txtPosVal_KeyPress;
            txtPosVal.Validating += txtPosVal_Validating;
            // 
            // lblTypePosNo
            // 
            lblTypePosNo.AutoSize = true;
            lblTypePosNo.BackColor = System.Drawing.Color.Transparent;
            lblTypePosNo.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lblTypePosNo.ForeColor = System.Drawing.Color.White;
            lblTypePosNo.Location = new System.Drawing.Point(63, 86);
            lblTypePosNo.Name = "lblTypePosNo";
            lblTypePosNo.Size = new System.Drawing.Size(118, 17);
            lblTypePosNo.TabIndex = 22;
            lblTypePosNo.Text = "ポジションNo.で指定";
            lblTypePosNo.Click += lbl_Click_RadioButton;
            // 
            // lblTypeValue
            // 
            lblTypeValue.AutoSize = true;
            lblTypeValue.BackColor = System.Drawing.Color.Transparent;
            lblTypeValue.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lblTypeValue.ForeColor = System.Drawing.Color.White;
            lblTypeValue.Location = new System.Drawing.Point(63, 12);
            lblTypeValue.Name = "lblTypeValue";
            lblTypeValue.Size = new System.Drawing.Size(96, 17);
            lblTypeValue.TabIndex = 21;
            lblTypeValue.Text = "位置を直接指定";
            lblTypeValue.Click += lbl_Click_RadioButton;
            // 
            // lblUnit
            // 
            lblUnit.AutoSize = true;
            lblUnit.BackColor = System.Drawing.Color.Transparent;
            lblUnit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lblUnit.ForeColor = System.Drawing.Color.White;
            lblUnit.Location = new System.Drawing.Point(258, 52);
            lblUnit.Name = "lblUnit";
            lblUnit.Size = new System.Drawing.Size(44, 17);
            lblUnit.TabIndex = 20;
            lblUnit.Text = "[mm]";
            // 
            // lblIniPos
            // 
            lblIniPos.AutoSize = true;
            lblIniPos.BackColor = System.Drawing.Color.Transparent;
            lblIniPos.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lblIniPos.ForeColor = System.Drawing.Color.White;
            lblIniPos.Location = new System.Drawing.Point(80, 52);
            lblIniPos.Name = "lblIniPos";
            lblIniPos.Size = new System.Drawing.Size(60, 17);
            lblIniPos.TabIndex = 19;
            lblIniPos.Text = "初期位置";
            // 
            // rbTypePosNo
            // 
            rbTypePosNo.AutoSize = true;
            rbTypePosNo.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            rbTypePosNo.ForeColor = System.Drawing.Color.White;
            rbTypePosNo.Location = new System.Drawing.Point(43, 91);
            rbTypePosNo.Name = "rbTypePosNo";
            rbTypePosNo.Size = new System.Drawing.Size(14, 13);
            rbTypePosNo.TabIndex = 10;
            rbTypePosNo.UseVisualStyleBackColor = true;
            rbTypePosNo.CheckedChanged += Rb_CheckedChanged;
            rbTypePosNo.Enter += rdo_Enter;
            rbTypePosNo.Leave += rdo_Leave;
            // 
            // rbTypeValue
            // 
            rbTypeValue.AutoSize = true;
            rbTypeValue.Checked = true;
            rbTypeValue.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            rbTypeValue.ForeColor = System.Drawing.Color.White;
            rbTypeValue.Location = new System.Drawing.Point(43, 17);
            rbTypeValue.Name = "rbTypeValue";
            rbTypeValue.Size = new System.Drawing.Size(14, 13);
            rbTypeValue.TabIndex = 0;
            rbTypeValue.TabStop = true;
            rbTypeValue.UseVisualStyleBackColor = true;
            rbTypeValue.CheckedChanged += Rb_CheckedChanged;
            rbTypeValue.Enter += rdo_Enter;
            rbTypeValue.Leave += rdo_Leave;
            // 
            // cmbPosition
            // 
            cmbPosition.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            cmbPosition.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            cmbPosition.BorderWidth = 1;
            cmbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPosition.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            cmbPosition.ForeColor = System.Drawing.Color.Black;
            cmbPosition.FormattingEnabled = true;
            cmbPosition.Location = new System.Drawing.Point(174, 127);
            cmbPosition.Name = "cmbPosition";
            cmbPosition.Size = new System.Drawing.Size(126, 25);
            cmbPosition.TabIndex = 10;
            cmbPosition.SelectedIndexChanged += cmbPosition_SelectedIndexChanged;
            // 
            // lblPosNo
            // 
            lblPosNo.AutoSize = true;
            lblPosNo.BackColor = System.Drawing.Color.Transparent;
            lblPosNo.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lblPosNo.ForeColor = System.Drawing.Color.White;
            lblPosNo.Location = new System.Drawing.Point(80, 130);
            lblPosNo.Name = "lblPosNo";
            lblPosNo.Size = new System.Drawing.Size(81, 17);
            lblPosNo.TabIndex = 13;
            lblPosNo.Text = "ポジションNo.";
            // 
            // lbl01_On_pnlPosInit
            // 
            lbl01_On_pnlPosInit.AutoSize = true;
            lbl01_On_pnlPosInit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl01_On_pnlPosInit.ForeColor = System.Drawing.Color.White;
            lbl01_On_pnlPosInit.Location = new System.Drawing.Point(15, 10);
            lbl01_On_pnlPosInit.Name = "lbl01_On_pnlPosInit";
            lbl01_On_pnlPosInit.Size = new System.Drawing.Size(74, 17);
            lbl01_On_pnlPosInit.TabIndex = 58;
            lbl01_On_pnlPosInit.Text = "『初期位置』";
            // 
            // lbl02_On_pnlPosInit
            // 
            lbl02_On_pnlPosInit.AutoSize = true;
            lbl02_On_pnlPosInit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl02_On_pnlPosInit.ForeColor = System.Drawing.Color.White;
            lbl02_On_pnlPosInit.Location = new System.Drawing.Point(30, 40);
            lbl02_On_pnlPosInit.Name = "lbl02_On_pnlPosInit";
            lbl02_On_pnlPosInit.Size = new System.Drawing.Size(161, 17);
            lbl02_On_pnlPosInit.TabIndex = 37;
            lbl02_On_pnlPosInit.Text = "初期位置を設定してください。";
            // 
            // lbl01_On_pnlStateInit
            // 
            lbl01_On_pnlStateInit.AutoSize = true;
            lbl01_On_pnlStateInit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl01_On_pnlStateInit.ForeColor = System.Drawing.Color.White;
            lbl01_On_pnlStateInit.Location = new System.Drawing.Point(15, 10);
            lbl01_On_pnlStateInit.Name = "lbl01_On_pnlStateInit";
            lbl01_On_pnlStateInit.Size = new System.Drawing.Size(74, 17);
            lbl01_On_pnlStateInit.TabIndex = 37;
            lbl01_On_pnlStateInit.Text = "『初期状態』";
            // 
            // lbl02_On_pnlStateInit
            // 
            lbl02_On_pnlStateInit.AutoSize = true;
            lbl02_On_pnlStateInit.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            lbl02_On_pnlStateInit.ForeColor = System.Drawing.Color.White;
            lbl02_On_pnlStateInit.Location = new System.Drawing.Point(30, 40);
            lbl02_On_pnlStateInit.Name = "lbl02_On_pnlStateInit";
            lbl02_On_pnlStateInit.Size = new System.Drawing.Size(161, 17);
            lbl02_On_pnlStateInit.TabIndex = 66;
            lbl02_On_pnlStateInit.Text = "初期状態を設定してください。";
            // 
            // pnlStateInit
            // 
            pnlStateInit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            pnlStateInit.Controls.Add(tlpDefault);
            pnlStateInit.Controls.Add(lbl02_On_pnlStateInit);
            pnlStateInit.Controls.Add(lbl01_On_pnlStateInit);
            pnlStateInit.Location = new System.Drawing.Point(480, 174);
            pnlStateInit.Name = "pnlStateInit";
            pnlStateInit.Size = new System.Drawing.Size(172, 127);
            pnlStateInit.TabIndex = 47;
            // 
            // tlpDefault
            // 
            tlpDefault.BackColor = System.Drawing.Color.White;
            tlpDefault.ColumnCount = 4;
            tlpDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            tlpDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            tlpDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            tlpDefault.Controls.Add(pnlT_T, 0, 0);
            tlpDefault.Controls.Add(pnl3_4, 3, 5);
            tlpDefault.Controls.Add(pnl2_4, 2, 5);
            tlpDefault.Controls.Add(pnl1_4, 1, 5);
            tlpDefault.Controls.Add(pnl3_3, 3, 4);
            tlpDefault.Controls.Add(pnl2_3, 2, 4);
            tlpDefault.Controls.Add(pnl1_3, 1, 4);
            tlpDefault.Controls.Add(pnl3_2, 3, 3);
            tlpDefault.Controls.Add(pnl2_2, 2, 3);
            tlpDefault.Controls.Add(pnl1_2, 1, 3);
            tlpDefault.Controls.Add(pnl3_1, 3, 2);
            tlpDefault.Controls.Add(pnl2_1, 2, 2);
            tlpDefault.Controls.Add(pnl1_1, 1, 2);
            tlpDefault.Controls.Add(pnl3_0, 3, 1);
            tlpDefault.Controls.Add(pnl0_4, 0, 5);
            tlpDefault.Controls.Add(pnl0_3, 0, 4);
            tlpDefault.Controls.Add(pnl0_2, 0, 3);
            tlpDefault.Controls.Add(pnl0_1, 0, 2);
            tlpDefault.Controls.Add(pnl1_T, 1, 0);
            tlpDefault.Controls.Add(pnl2_T, 2, 0);
            tlpDefault.Controls.Add(pnl0_0, 0, 1);
            tlpDefault.Controls.Add(pnl1_0, 1, 1);
            tlpDefault.Controls.Add(pnl2_0, 2, 1);
            tlpDefault.Controls.Add(pnl3_T, 3, 0);
            tlpDefault.Location = new System.Drawing.Point(72, 70);
            tlpDefault.Name = "tlpDefault";
            tlpDefault.RowCount = 6;
            tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpDefault.Size = new System.Drawing.Size(400, 158);
            tlpDefault.TabIndex = 67;
            // 
            // pnlT_T
            // 
            pnlT_T.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlT_T.Location = new System.Drawing.Point(0, 0);
            pnlT_T.Margin = new System.Windows.Forms.Padding(0);
            pnlT_T.Name = "pnlT_T";
            pnlT_T.Size = new System.Drawing.Size(35, 32);
            pnlT_T.TabIndex = 26;
            // 
            // pnl3_4
            // 
            pnl3_4.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl3_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3_4.Controls.Add(lbl3_4);
            pnl3_4.Location = new System.Drawing.Point(285, 132);
            pnl3_4.Margin = new System.Windows.Forms.Padding(0);
            pnl3_4.Name = "pnl3_4";
            pnl3_4.Size = new System.Drawing.Size(115, 25);
            pnl3_4.TabIndex = 44;
            // 
            // lbl3_4
            // 
            lbl3_4.AutoSize = true;
            lbl3_4.Location = new System.Drawing.Point(49, 4);
            lbl3_4.Name = "lbl3_4";
            lbl3_4.Size = new System.Drawing.Size(17, 12);
            lbl3_4.TabIndex = 2;
            lbl3_4.Text = "○";
            // 
            // pnl2_4
            // 
            pnl2_4.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2_4.Controls.Add(lbl2_4);
            pnl2_4.Location = new System.Drawing.Point(160, 132);
            pnl2_4.Margin = new System.Windows.Forms.Padding(0);
            pnl2_4.Name = "pnl2_4";
            pnl2_4.Size = new System.Drawing.Size(125, 25);
            pnl2_4.TabIndex = 43;
            // 
            // lbl2_4
            // 
            lbl2_4.AutoSize = true;
            lbl2_4.Location = new System.Drawing.Point(49, 4);
            lbl2_4.Name = "lbl2_4";
            lbl2_4.Size = new System.Drawing.Size(17, 12);
            lbl2_4.TabIndex = 2;
            lbl2_4.Text = "×";
            // 
            // pnl1_4
            // 
            pnl1_4.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl1_4.Controls.Add(lbl1_4);
            pnl1_4.Location = new System.Drawing.Point(35, 132);
            pnl1_4.Margin = new System.Windows.Forms.Padding(0);
            pnl1_4.Name = "pnl1_4";
            pnl1_4.Size = new System.Drawing.Size(125, 25);
            pnl1_4.TabIndex = 42;
            // 
            // lbl1_4
            // 
            lbl1_4.AutoSize = true;
            lbl1_4.Location = new System.Drawing.Point(46, 4);
            lbl1_4.Name = "lbl1_4";
            lbl1_4.Size = new System.Drawing.Size(17, 12);
            lbl1_4.TabIndex = 2;
            lbl1_4.Text = "×";
            // 
            // pnl3_3
            // 
            pnl3_3.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3_3.Controls.Add(lbl3_3);
            pnl3_3.Location = new System.Drawing.Point(285, 107);
            pnl3_3.Margin = new System.Windows.Forms.Padding(0);
            pnl3_3.Name = "pnl3_3";
            pnl3_3.Size = new System.Drawing.Size(115, 25);
            pnl3_3.TabIndex = 41;
            // 
            // lbl3_3
            // 
            lbl3_3.AutoSize = true;
            lbl3_3.Location = new System.Drawing.Point(49, 4);
            lbl3_3.Name = "lbl3_3";
            lbl3_3.Size = new System.Drawing.Size(17, 12);
            lbl3_3.TabIndex = 2;
            lbl3_3.Text = "○";
            // 
            // pnl2_3
            // 
            pnl2_3.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2_3.Controls.Add(lbl2_3);
            pnl2_3.Location = new System.Drawing.Point(160, 107);
            pnl2_3.Margin = new System.Windows.Forms.Padding(0);
            pnl2_3.Name = "pnl2_3";
            pnl2_3.Size = new System.Drawing.Size(125, 25);
            pnl2_3.TabIndex = 40;
            // 
            // lbl2_3
            // 
            lbl2_3.AutoSize = true;
            lbl2_3.Location = new System.Drawing.Point(49, 4);
            lbl2_3.Name = "lbl2_3";
            lbl2_3.Size = new System.Drawing.Size(17, 12);
            lbl2_3.TabIndex = 2;
            lbl2_3.Text = "○";
            // 
            // pnl1_3
            // 
            pnl1_3.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl1_3.Controls.Add(lbl1_3);
            pnl1_3.Location = new System.Drawing.Point(35, 107);
            pnl1_3.Margin = new System.Windows.Forms.Padding(0);
            pnl1_3.Name = "pnl1_3";
            pnl1_3.Size = new System.Drawing.Size(125, 25);
            pnl1_3.TabIndex = 39;
            // 
            // lbl1_3
            // 
            lbl1_3.AutoSize = true;
            lbl1_3.Location = new System.Drawing.Point(46, 4);
            lbl1_3.Name = "lbl1_3";
            lbl1_3.Size = new System.Drawing.Size(17, 12);
            lbl1_3.TabIndex = 2;
            lbl1_3.Text = "×";
            // 
            // pnl3_2
            // 
            pnl3_2.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3_2.Controls.Add(lbl3_2);
            pnl3_2.Location = new System.Drawing.Point(285, 82);
            pnl3_2.Margin = new System.Windows.Forms.Padding(0);
            pnl3_2.Name = "pnl3_2";
            pnl3_2.Size = new System.Drawing.Size(115, 25);
            pnl3_2.TabIndex = 38;
            // 
            // lbl3_2
            // 
            lbl3_2.AutoSize = true;
            lbl3_2.Location = new System.Drawing.Point(49, 4);
            lbl3_2.Name = "lbl3_2";
            lbl3_2.Size = new System.Drawing.Size(17, 12);
            lbl3_2.TabIndex = 2;
            lbl3_2.Text = "○";
            // 
            // pnl2_2
            // 
            pnl2_2.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2_2.Controls.Add(lbl2_2);
            pnl2_2.Location = new System.Drawing.Point(160, 82);
            pnl2_2.Margin = new System.Windows.Forms.Padding(0);
            pnl2_2.Name = "pnl2_2";
            pnl2_2.Size = new System.Drawing.Size(125, 25);
            pnl2_2.TabIndex = 37;
            // 
            // lbl2_2
            // 
            lbl2_2.AutoSize = true;
            lbl2_2.Location = new System.Drawing.Point(49, 4);
            lbl2_2.Name = "lbl2_2";
            lbl2_2.Size = new System.Drawing.Size(17, 12);
            lbl2_2.TabIndex = 2;
            lbl2_2.Text = "×";
            // 
            // pnl1_2
            // 
            pnl1_2.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl1_2.Controls.Add(lbl1_2);
            pnl1_2.Location = new System.Drawing.Point(35, 82);
            pnl1_2.Margin = new System.Windows.Forms.Padding(0);
            pnl1_2.Name = "pnl1_2";
            pnl1_2.Size = new System.Drawing.Size(125, 25);
            pnl1_2.TabIndex = 36;
            // 
            // lbl1_2
            // 
            lbl1_2.AutoSize = true;
            lbl1_2.Location = new System.Drawing.Point(46, 4);
            lbl1_2.Name = "lbl1_2";
            lbl1_2.Size = new System.Drawing.Size(17, 12);
            lbl1_2.TabIndex = 2;
            lbl1_2.Text = "○";
            // 
            // pnl3_1
            // 
            pnl3_1.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3_1.Controls.Add(lbl3_1);
            pnl3_1.Location = new System.Drawing.Point(285, 57);
            pnl3_1.Margin = new System.Windows.Forms.Padding(0);
            pnl3_1.Name = "pnl3_1";
            pnl3_1.Size = new System.Drawing.Size(115, 25);
            pnl3_1.TabIndex = 35;
            // 
            // lbl3_1
            // 
            lbl3_1.AutoSize = true;
            lbl3_1.Location = new System.Drawing.Point(49, 4);
            lbl3_1.Name = "lbl3_1";
            lbl3_1.Size = new System.Drawing.Size(17, 12);
            lbl3_1.TabIndex = 2;
            lbl3_1.Text = "○";
            // 
            // pnl2_1
            // 
            pnl2_1.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2_1.Controls.Add(lbl2_1);
            pnl2_1.Location = new System.Drawing.Point(160, 57);
            pnl2_1.Margin = new System.Windows.Forms.Padding(0);
            pnl2_1.Name = "pnl2_1";
            pnl2_1.Size = new System.Drawing.Size(125, 25);
            pnl2_1.TabIndex = 34;
            // 
            // lbl2_1
            // 
            lbl2_1.AutoSize = true;
            lbl2_1.Location = new System.Drawing.Point(49, 4);
            lbl2_1.Name = "lbl2_1";
            lbl2_1.Size = new System.Drawing.Size(17, 12);
            lbl2_1.TabIndex = 2;
            lbl2_1.Text = "○";
            // 
            // pnl1_1
            // 
            pnl1_1.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl1_1.Controls.Add(lbl1_1);
            pnl1_1.Location = new System.Drawing.Point(35, 57);
            pnl1_1.Margin = new System.Windows.Forms.Padding(0);
            pnl1_1.Name = "pnl1_1";
            pnl1_1.Size = new System.Drawing.Size(125, 25);
            pnl1_1.TabIndex = 33;
            // 
            // lbl1_1
            // 
            lbl1_1.AutoSize = true;
            lbl1_1.Location = new System.Drawing.Point(46, 4);
            lbl1_1.Name = "lbl1_1";
            lbl1_1.Size = new System.Drawing.Size(17, 12);
            lbl1_1.TabIndex = 2;
            lbl1_1.Text = "○";
            // 
            // pnl3_0
            // 
            pnl3_0.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl3_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3_0.Controls.Add(lbl3_0);
            pnl3_0.Location = new System.Drawing.Point(285, 32);
            pnl3_0.Margin = new System.Windows.Forms.Padding(0);
            pnl3_0.Name = "pnl3_0";
            pnl3_0.Size = new System.Drawing.Size(115, 25);
            pnl3_0.TabIndex = 33;
            // 
            // lbl3_0
            // 
            lbl3_0.AutoSize = true;
            lbl3_0.Location = new System.Drawing.Point(49, 4);
            lbl3_0.Name = "lbl3_0";
            lbl3_0.Size = new System.Drawing.Size(17, 12);
            lbl3_0.TabIndex = 2;
            lbl3_0.Text = "×";
            // 
            // pnl0_4
            // 
            pnl0_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl0_4.Controls.Add(rbInitStat4);
            pnl0_4.Location = new System.Drawing.Point(0, 132);
            pnl0_4.Margin = new System.Windows.Forms.Padding(0);
            pnl0_4.Name = "pnl0_4";
            pnl0_4.Size = new System.Drawing.Size(35, 25);
            pnl0_4.TabIndex = 31;
            // 
            // rbInitStat4
            // 
            rbInitStat4.AutoSize = true;
            rbInitStat4.Location = new System.Drawing.Point(9, 6);
            rbInitStat4.Name = "rbInitStat4";
            rbInitStat4.Size = new System.Drawing.Size(14, 13);
            rbInitStat4.TabIndex = 0;
            rbInitStat4.Tag = "4";
            rbInitStat4.UseVisualStyleBackColor = true;
            rbInitStat4.Click += rb_InitStat_Click;
            rbInitStat4.PreviewKeyDown += rbInitStat_PreviewKeyDown;
            // 
            // pnl0_3
            // 
            pnl0_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl0_3.Controls.Add(rbInitStat3);
            pnl0_3.Location = new System.Drawing.Point(0, 107);
            pnl0_3.Margin = new System.Windows.Forms.Padding(0);
            pnl0_3.Name = "pnl0_3";
            pnl0_3.Size = new System.Drawing.Size(35, 25);
            pnl0_3.TabIndex = 30;
            // 
            // rbInitStat3
            // 
            rbInitStat3.AutoSize = true;
            rbInitStat3.Location = new System.Drawing.Point(9, 6);
            rbInitStat3.Name = "rbInitStat3";
            rbInitStat3.Size = new System.Drawing.Size(14, 13);
            rbInitStat3.TabIndex = 0;
            rbInitStat3.Tag = "3";
            rbInitStat3.UseVisualStyleBackColor = true;
            rbInitStat3.Click += rb_InitStat_Click;
            rbInitStat3.PreviewKeyDown += rbInitStat_PreviewKeyDown;
            // 
            // pnl0_2
            // 
            pnl0_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl0_2.Controls.Add(rbInitStat2);
            pnl0_2.Location = new System.Drawing.Point(0, 82);
            pnl0_2.Margin = new System.Windows.Forms.Padding(0);
            pnl0_2.Name = "pnl0_2";
            pnl0_2.Size = new System.Drawing.Size(35, 25);
            pnl0_2.TabIndex = 29;
            // 
            // rbInitStat2
            // 
            rbInitStat2.AutoSize = true;
            rbInitStat2.Location = new System.Drawing.Point(9, 6);
            rbInitStat2.Name = "rbInitStat2";
            rbInitStat2.Size = new System.Drawing.Size(14, 13);
            rbInitStat2.TabIndex = 0;
            rbInitStat2.Tag = "2";
            rbInitStat2.UseVisualStyleBackColor = true;
            rbInitStat2.Click += rb_InitStat_Click;
            rbInitStat2.PreviewKeyDown += rbInitStat_PreviewKeyDown;
            // 
            // pnl0_1
            // 
            pnl0_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl0_1.Controls.Add(rbInitStat1);
            pnl0_1.Location = new System.Drawing.Point(0, 57);
            pnl0_1.Margin = new System.Windows.Forms.Padding(0);
            pnl0_1.Name = "pnl0_1";
            pnl0_1.Size = new System.Drawing.Size(35, 25);
            pnl0_1.TabIndex = 28;
            // 
            // rbInitStat1
            // 
            rbInitStat1.AutoSize = true;
            rbInitStat1.Location = new System.Drawing.Point(9, 6);
            rbInitStat1.Name = "rbInitStat1";
            rbInitStat1.Size = new System.Drawing.Size(14, 13);
            rbInitStat1.TabIndex = 0;
            rbInitStat1.Tag = "1";
            rbInitStat1.UseVisualStyleBackColor = true;
            rbInitStat1.Click += rb_InitStat_Click;
            rbInitStat1.PreviewKeyDown += rbInitStat_PreviewKeyDown;
            // 
            // pnl1_T
            // 
            pnl1_T.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            pnl1_T.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl1_T.Controls.Add(lblServo);
            pnl1_T.Location = new System.Drawing.Point(35, 0);
            pnl1_T.Margin = new System.Windows.Forms.Padding(0);
            pnl1_T.Name = "pnl1_T";
            pnl1_T.Size = new System.Drawing.Size(125, 32);
            pnl1_T.TabIndex = 0;
            // 
            // lblServo
            // 
            lblServo.AutoSize = true;
            lblServo.Location = new System.Drawing.Point(18, 9);
            lblServo.Name = "lblServo";
            lblServo.Size = new System.Drawing.Size(59, 12);
            lblServo.TabIndex = 0;
            lblServo.Text = "サーボ状態";
            // 
            // pnl2_T
            // 
            pnl2_T.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            pnl2_T.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2_T.Controls.Add(lblResetPosition);
            pnl2_T.Location = new System.Drawing.Point(160, 0);
            pnl2_T.Margin = new System.Windows.Forms.Padding(0);
            pnl2_T.Name = "pnl2_T";
            pnl2_T.Size = new System.Drawing.Size(125, 32);
            pnl2_T.TabIndex = 1;
            // 
            // lblResetPosition
            // 
            lblResetPosition.AutoSize = true;
            lblResetPosition.Location = new System.Drawing.Point(13, 9);
            lblResetPosition.Name = "lblResetPosition";
            lblResetPosition.Size = new System.Drawing.Size(77, 12);
            lblResetPosition.TabIndex = 1;
            lblResetPosition.Text = "原点復帰状態";
            // 
            // pnl0_0
            // 
            pnl0_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl0_0.Controls.Add(rbInitStat0);
            pnl0_0.Location = new System.Drawing.Point(0, 32);
            pnl0_0.Margin = new System.Windows.Forms.Padding(0);
            pnl0_0.Name = "pnl0_0";
            pnl0_0.Size = new System.Drawing.Size(35, 25);
            pnl0_0.TabIndex = 3;
            // 
            // rbInitStat0
            // 
            rbInitStat0.AutoSize = true;
            rbInitStat0.Location = new System.Drawing.Point(9, 6);
            rbInitStat0.Name = "rbInitStat0";
            rbInitStat0.Size = new System.Drawing.Size(14, 13);
            rbInitStat0.TabIndex = 0;
            rbInitStat0.Tag = "0";
            rbInitStat0.UseVisualStyleBackColor = true;
            rbInitStat0.Click += rb_InitStat_Click;
            rbInitStat0.PreviewKeyDown += rbInitStat_PreviewKeyDown;
            // 
            // pnl1_0
            // 
            pnl1_0.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl1_0.Controls.Add(lbl1_0);
            pnl1_0.Location = new System.Drawing.Point(35, 32);
            pnl1_0.Margin = new System.Windows.Forms.Padding(0);
            pnl1_0.Name = "pnl1_0";
            pnl1_0.Size = new System.Drawing.Size(125, 25);
            pnl1_0.TabIndex = 32;
            // 
            // lbl1_0
            // 
            lbl1_0.AutoSize = true;
            lbl1_0.Location = new System.Drawing.Point(46, 4);
            lbl1_0.Name = "lbl1_0";
            lbl1_0.Size = new System.Drawing.Size(17, 12);
            lbl1_0.TabIndex = 1;
            lbl1_0.Text = "×";
            // 
            // pnl2_0
            // 
            pnl2_0.BackColor = System.Drawing.Color.WhiteSmoke;
            pnl2_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2_0.Controls.Add(lbl2_0);
            pnl2_0.Location = new System.Drawing.Point(160, 32);
            pnl2_0.Margin = new System.Windows.Forms.Padding(0);
            pnl2_0.Name = "pnl2_0";
            pnl2_0.Size = new System.Drawing.Size(125, 25);
            pnl2_0.TabIndex = 33;
            // 
            // lbl2_0
            // 
            lbl2_0.AutoSize = true;
            lbl2_0.Location = new System.Drawing.Point(49, 4);
            lbl2_0.Name = "lbl2_0";
            lbl2_0.Size = new System.Drawing.Size(17, 12);
            lbl2_0.TabIndex = 2;
            lbl2_0.Text = "×";
            // 
            // pnl3_T
            // 
            pnl3_T.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            pnl3_T.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3_T.Controls.Add(lblPoleFinalized);
            pnl3_T.Location = new System.Drawing.Point(285, 0);
            pnl3_T.Margin = new System.Windows.Forms.Padding(0);
            pnl3_T.Name = "pnl3_T";
            pnl3_T.Size = new System.Drawing.Size(115, 32);
            pnl3_T.TabIndex = 2;
            // 
            // lblPoleFinalized
            // 
            lblPoleFinalized.AutoSize = true;
            lblPoleFinalized.Location = new System.Drawing.Point(11, 9);
            lblPoleFinalized.Name = "lblPoleFinalized";
            lblPoleFinalized.Size = new System.Drawing.Size(77, 12);
            lblPoleFinalized.TabIndex = 2;
            lblPoleFinalized.Text = "磁極確定状態";
            // 
            // CALF087_NewCreateNewOperation
            // 

            ClientSize = new System.Drawing.Size(770, 364);
            Controls.Add(pnlPosInit);
            Controls.Add(pnlStateInit);
            Controls.Add(pnlName);
            Controls.Add(pnlTargetAct);
            Controls.Add(pnlNextOrReturn);
            Controls.Add(panel_BldrY);
            Controls.Add(pnlFlow);
            Controls.Add(panel_BldrX);
            Controls.Add(pnlTitl);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CALF087_NewCreateNewOperation";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "StartWizrd";
            Activated += CreateNewOperationForm_Activated;
            FormClosing += CALF081_CreateNewOperation_FormClosing;
            FormClosed += CreateNewOperationForm_FormClosed;
            Load += CALF087_NewCreateNewOperation_Load;
            Shown += CALF087_NewCreateNewOperation_Shown;
            pnlTitl.ResumeLayout(false);
            pnlFlow.ResumeLayout(false);
            pnlFlow.PerformLayout();
            pnlName.ResumeLayout(false);
            pnlName.PerformLayout();
            pnltxtPatternName.ResumeLayout(false);
            pnltxtPatternName.PerformLayout();
            pnlNextOrReturn.ResumeLayout(false);
            pnlTargetAct.ResumeLayout(false);
            pnlTargetAct.PerformLayout();
            pnlPosInit.ResumeLayout(false);
            pnlPosInit.PerformLayout();
            Pnl_move_01.ResumeLayout(false);
            Pnl_move_01.PerformLayout();
            Pnl_txtPosVal.ResumeLayout(false);
            Pnl_txtPosVal.PerformLayout();
            pnlStateInit.ResumeLayout(false);
            pnlStateInit.PerformLayout();
            tlpDefault.ResumeLayout(false);
            pnl3_4.ResumeLayout(false);
            pnl3_4.PerformLayout();
            pnl2_4.ResumeLayout(false);
            pnl2_4.PerformLayout();
            pnl1_4.ResumeLayout(false);
            pnl1_4.PerformLayout();
            pnl3_3.ResumeLayout(false);
            pnl3_3.PerformLayout();
            pnl2_3.ResumeLayout(false);
            pnl2_3.PerformLayout();
            pnl1_3.ResumeLayout(false);
            pnl1_3.PerformLayout();
            pnl3_2.ResumeLayout(false);
            pnl3_2.PerformLayout();
            pnl2_2.ResumeLayout(false);
            pnl2_2.PerformLayout();
            pnl1_2.ResumeLayout(false);
            pnl1_2.PerformLayout();
            pnl3_1.ResumeLayout(false);
            pnl3_1.PerformLayout();
            pnl2_1.ResumeLayout(false);
            pnl2_1.PerformLayout();
            pnl1_1.ResumeLayout(false);
            pnl1_1.PerformLayout();
            pnl3_0.ResumeLayout(false);
            pnl3_0.PerformLayout();
            pnl0_4.ResumeLayout(false);
            pnl0_4.PerformLayout();
            pnl0_3.ResumeLayout(false);
            pnl0_3.PerformLayout();
            pnl0_2.ResumeLayout(false);
            pnl0_2.PerformLayout();
            pnl0_1.ResumeLayout(false);
            pnl0_1.PerformLayout();
            pnl1_T.ResumeLayout(false);
            pnl1_T.PerformLayout();
            pnl2_T.ResumeLayout(false);
            pnl2_T.PerformLayout();
            pnl0_0.ResumeLayout(false);
            pnl0_0.PerformLayout();
            pnl1_0.ResumeLayout(false);
            pnl1_0.PerformLayout();
            pnl2_0.ResumeLayout(false);
            pnl2_0.PerformLayout();
            pnl3_T.ResumeLayout(false);
            pnl3_T.PerformLayout();

            ResumeLayout(false);
        }

    }

}
