using System.ComponentModel;

namespace calculatorUI.form
{
    public partial class CALF050_Main : calculatorUI.form.Form1
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRibbon = new System.Windows.Forms.Panel();
            this.ehMain = new System.Windows.Forms.Integration.ElementHost();
            this.CALW052_Ribbon = new calculatorUI.form.CALW052_Ribbon();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlGuide = new System.Windows.Forms.Panel();
            this.rtbGuide = new System.Windows.Forms.RichTextBox();
            this.lblTitle050 = new System.Windows.Forms.Label();
            this.pnlfrm051 = new System.Windows.Forms.Panel();
            this.lblTitle051 = new System.Windows.Forms.Label();
            this.pnlfrm055 = new System.Windows.Forms.Panel();
            this.lblTitle055 = new System.Windows.Forms.Label();
            this.splBottom = new System.Windows.Forms.Splitter();
            this.splLeft = new System.Windows.Forms.Splitter();
            this.lblSplitter = new System.Windows.Forms.Label();
            this.tcMdiForm = new calculatorUI.common.VisualTabControl();
            this.pnlMdiClientTop = new System.Windows.Forms.Panel();
            this.pnlMdiClientLeft = new System.Windows.Forms.Panel();
            this.pnlMdiClientRight = new System.Windows.Forms.Panel();
            this.pnlMdiClientBottom = new System.Windows.Forms.Panel();
            this.cmsTab = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel11 = new calculatorUI.form.Panel1();
            this.menuStripForMdi = new System.Windows.Forms.MenuStrip();
            this.colorDialogForChart = new System.Windows.Forms.ColorDialog();
            this.pnlRibbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlGuide.SuspendLayout();
            this.pnlfrm051.SuspendLayout();
            this.pnlfrm055.SuspendLayout();
            this.cmsTab.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRibbon
            // 
            this.pnlRibbon.Controls.Add(this.ehMain);
            this.pnlRibbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRibbon.Location = new System.Drawing.Point(0, 0);
            this.pnlRibbon.Name = "pnlRibbon";
            this.pnlRibbon.Size = new System.Drawing.Size(1350, 113);
            this.pnlRibbon.TabIndex = 22;
            // 
            // ehMain
            // 
            this.ehMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ehMain.Location = new System.Drawing.Point(0, 0);
            this.ehMain.Name = "ehMain";
            this.ehMain.Size = new System.Drawing.Size(1350, 115);
            this.ehMain.TabIndex = 15;
            this.ehMain.TabStop = false;
            this.ehMain.Text = "elementHost1";
            this.ehMain.Child = this.CALW052_Ribbon;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(282, 780);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlGuide);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(1036, 104);
            this.splitContainer1.SplitterDistance = 1006;
            this.splitContainer1.TabIndex = 31;
            this.splitContainer1.Visible = false;
            // 
            // pnlGuide
            // 
            this.pnlGuide.BackColor = System.Drawing.Color.White;
            this.pnlGuide.Controls.Add(this.rtbGuide);
            this.pnlGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGuide.Location = new System.Drawing.Point(0, 0);
            this.pnlGuide.Name = "pnlGuide";
            this.pnlGuide.Size = new System.Drawing.Size(1006, 104);
            this.pnlGuide.TabIndex = 0;
            // 
            // rtbGuide
            // 
            this.rtbGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbGuide.Location = new System.Drawing.Point(0, 0);
            this.rtbGuide.Name = "rtbGuide";
            this.rtbGuide.Size = new System.Drawing.Size(1006, 104);
            this.rtbGuide.TabIndex = 0;
            this.rtbGuide.Text = "       選択中の項目に合わせてガイドを表示";
            // 
            // lblTitle050
            // 
            this.lblTitle050.BackColor = System.Drawing.Color.Crimson;
            this.lblTitle050.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle050.Font = new System.Drawing.Font("Meiryo UI", 30F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle050.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle050.Location = new System.Drawing.Point(0, 113);
            this.lblTitle050.Name = "lblTitle050";
            this.lblTitle050.Size = new System.Drawing.Size(1350, 2);
            this.lblTitle050.TabIndex = 36;
            this.lblTitle050.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlfrm051
            // 
            this.pnlfrm051.Controls.Add(this.lblTitle051);
            this.pnlfrm051.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlfrm051.Location = new System.Drawing.Point(0, 115);
            this.pnlfrm051.Name = "pnlfrm051";
            this.pnlfrm051.Size = new System.Drawing.Size(m_f051_MinWidth, 575);
            this.pnlfrm051.TabIndex = 30;
            this.pnlfrm051.SizeChanged += new System.EventHandler(this.pnlfrm051_SizeChanged);
            // 
            // lblTitle051
            // 
            this.lblTitle051.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle051.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblTitle051.Image = global::calculatorUI.Properties.Resources.Calculator_supporter_title__black;
            this.lblTitle051.Location = new System.Drawing.Point(0, 0);
            this.lblTitle051.Name = "lblTitle051";
            this.lblTitle051.Size = new System.Drawing.Size(m_f051_MinWidth, 27);
            this.lblTitle051.TabIndex = 0;
            this.lblTitle051.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlfrm055
            // 
            this.pnlfrm055.Controls.Add(this.lblTitle055);
            this.pnlfrm055.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfrm055.Location = new System.Drawing.Point(226, 620);
            this.pnlfrm055.Name = "pnlfrm055";
            this.pnlfrm055.Size = new System.Drawing.Size(1124, 70);
            this.pnlfrm055.TabIndex = 46;
            // 
            // lblTitle055
            // 
            this.lblTitle055.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle055.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.lblTitle055.Location = new System.Drawing.Point(0, 0);
            this.lblTitle055.Name = "lblTitle055";
            this.lblTitle055.Size = new System.Drawing.Size(1124, 23);
            this.lblTitle055.TabIndex = 1;
            this.lblTitle055.Text = "ガイド";
            this.lblTitle055.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle055.Visible = false;
            // 
            // splBottom
            // 
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splBottom.Location = new System.Drawing.Point(226, 615);
            this.splBottom.Name = "splBottom";
            this.splBottom.Size = new System.Drawing.Size(1124, 5);
            this.splBottom.TabIndex = 47;
            this.splBottom.TabStop = false;
            // 
            // splLeft
            // 
            this.splLeft.Location = new System.Drawing.Point(m_f051_MinWidth, 115);
            this.splLeft.Name = "splLeft";
            this.splLeft.Size = new System.Drawing.Size(5, 575);
            this.splLeft.TabIndex = 45;
            this.splLeft.TabStop = false;
            // 
            // lblSplitter
            // 
            this.lblSplitter.BackColor = System.Drawing.Color.White;
            this.lblSplitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSplitter.Font = new System.Drawing.Font("Meiryo UI", 30F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSplitter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSplitter.Location = new System.Drawing.Point(226, 115);
            this.lblSplitter.Name = "lblSplitter";
            this.lblSplitter.Size = new System.Drawing.Size(1, 500);
            this.lblSplitter.TabIndex = 49;
            this.lblSplitter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tcMdiForm
            // 
            this.tcMdiForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.tcMdiForm.ItemSize = new System.Drawing.Size(150, 24);
            this.tcMdiForm.Location = new System.Drawing.Point(0, 0);
            this.tcMdiForm.Name = "tcMdiForm";
            this.tcMdiForm.SelectedIndex = 0;
            this.tcMdiForm.Size = new System.Drawing.Size(1350, 26);
            this.tcMdiForm.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcMdiForm.TabIndex = 39;
            this.tcMdiForm.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcMdiForm_Selecting);
            this.tcMdiForm.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tcMdiForm_ControlAdded);
            this.tcMdiForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tcMdiForm_MouseDown);
            // 
            // pnlMdiClientTop
            // 
            this.pnlMdiClientTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMdiClientTop.Location = new System.Drawing.Point(227, 115);
            this.pnlMdiClientTop.Name = "pnlMdiClientTop";
            this.pnlMdiClientTop.Size = new System.Drawing.Size(1123, 1);
            this.pnlMdiClientTop.TabIndex = 51;
            // 
            // pnlMdiClientLeft
            //
            this.pnlMdiClientLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMdiClientLeft.Location = new System.Drawing.Point(227, 116);
            this.pnlMdiClientLeft.Name = "pnlMdiClientLeft";
            this.pnlMdiClientLeft.Size = new System.Drawing.Size(1, 498);
            this.pnlMdiClientLeft.TabIndex = 52;
            // 
            // pnlMdiClientRight
            // 
            this.pnlMdiClientRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMdiClientRight.Location = new System.Drawing.Point(1349, 116);
            this.pnlMdiClientRight.Name = "pnlMdiClientRight";
            this.pnlMdiClientRight.Size = new System.Drawing.Size(1, 498);
            this.pnlMdiClientRight.TabIndex = 52;
            // 
            // pnlMdiClientBottom
            //
            this.pnlMdiClientBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMdiClientBottom.Location = new System.Drawing.Point(227, 614);
            this.pnlMdiClientBottom.Name = "pnlMdiClientBottom";
            this.pnlMdiClientBottom.Size = new System.Drawing.Size(1123, 1);
            this.pnlMdiClientBottom.TabIndex = 52;
            // 
            // cmsTab
            // 
            this.cmsTab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.cmsTab.Name = "cmsTab";
            this.cmsTab.Size = new System.Drawing.Size(180, 92);
            this.cmsTab.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsTab_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.menuStripForMdi);
            this.panel11.Controls.Add(this.tcMdiForm);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(228, 116);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1121, 26);
            this.panel11.TabIndex = 54;
            // 
            // menuStripForMdi
            // 
            this.menuStripForMdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStripForMdi.Location = new System.Drawing.Point(1350, 0);
            this.menuStripForMdi.Name = "menuStripForMdi";
            this.menuStripForMdi.Size = new System.Drawing.Size(0, 26);
            this.menuStripForMdi.TabIndex = 55;
            this.menuStripForMdi.Text = "menuStrip1";
            this.menuStripForMdi.Visible = false;
            this.menuStripForMdi.VisibleChanged += new System.EventHandler(this.menuStripForMdi_VisibleChanged);
            // 
            // CALF050_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.BackgroundImage = global::calculatorUI.Properties.Resources.作業領域背景_黒;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1350, 690);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.pnlMdiClientLeft);
            this.Controls.Add(this.pnlMdiClientRight);
            this.Controls.Add(this.pnlMdiClientBottom);
            this.Controls.Add(this.pnlMdiClientTop);
            this.Controls.Add(this.lblSplitter);
            this.Controls.Add(this.splBottom);
            this.Controls.Add(this.pnlfrm055);
            this.Controls.Add(this.splLeft);
            this.Controls.Add(this.pnlfrm051);
            this.Controls.Add(this.lblTitle050);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlRibbon);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripForMdi;
            this.Name = "CALF050_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Norse GOD  : ○○ユニットプロジェクト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF050_Main_FormClosing);
            this.Load += new System.EventHandler(this.CALF050_Main_Load);
            this.SizeChanged += new System.EventHandler(this.CALF050_Main_SizeChanged);
            this.pnlRibbon.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlGuide.ResumeLayout(false);
            this.pnlfrm051.ResumeLayout(false);
            this.pnlfrm055.ResumeLayout(false);
            this.cmsTab.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlRibbon;
        private System.Windows.Forms.Integration.ElementHost ehMain;
        private calculatorUI.form.CALW052_Ribbon CALW052_Ribbon;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlGuide;
        private System.Windows.Forms.RichTextBox rtbGuide;
        private System.Windows.Forms.Label lblTitle050;
        private System.Windows.Forms.Panel pnlfrm051;
        private System.Windows.Forms.Label lblTitle051;
        private System.Windows.Forms.Panel pnlfrm055;
        private System.Windows.Forms.Label lblTitle055;
        private System.Windows.Forms.Splitter splBottom;
        private System.Windows.Forms.Splitter splLeft;
        private System.Windows.Forms.Label lblSplitter;
        private calculatorUI.common.VisualTabControl tcMdiForm;
        private System.Windows.Forms.Panel pnlMdiClientTop;
        private System.Windows.Forms.Panel pnlMdiClientLeft;
        private System.Windows.Forms.Panel pnlMdiClientRight;
        private System.Windows.Forms.Panel pnlMdiClientBottom;
        private System.Windows.Forms.ContextMenuStrip cmsTab;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private calculatorUI.form.Panel1 panel11;
        private System.Windows.Forms.MenuStrip menuStripForMdi;
        private System.Windows.Forms.ColorDialog colorDialogForChart;
    }
}
