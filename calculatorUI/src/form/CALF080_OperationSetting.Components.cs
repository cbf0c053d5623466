/*
 * Builds the operation-setting form's controls and holds its small nested helper types. The
 * toolbar buttons all share one mouse-enter/leave handler pair, and only undo and redo also report
 * when they are enabled or disabled. The pattern area is a custom panel hosting a painted
 * rectangle panel, and the parts palette holds nine part pictures tagged "0" to "8" plus a
 * trash-can picture. The sampling-cycle list takes its ten entries from resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using calculatorDLL.lib;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace calculatorUI.form
{
    public partial class CALF080_OperationSetting : common.MdiTopForm
    {

        /// <summary>
        /// Layout is suspended and the picture boxes are in BeginInit before any property is set,
        /// and are only resumed and ended after every control is added, so the resource values are
        /// applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALF080_OperationSetting));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUserIO = new System.Windows.Forms.ToolStripButton();
            this.tsbDisplayOrder = new System.Windows.Forms.ToolStripButton();
            this.tsbChange = new System.Windows.Forms.ToolStripButton();
            this.tsbInitialize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlRect = new System.Windows.Forms.Panel();
            this.lblSps = new System.Windows.Forms.Label();
            this.lblSpsUnit = new System.Windows.Forms.Label();
            this.lblMaxTime = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lbl_CalcTime = new System.Windows.Forms.Label();
            this.PnlPatternList = new calculatorUI.form.CALF080_OperationSetting.Panel1();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.PnlPartsList = new System.Windows.Forms.Panel();
            this.Pb_press = new System.Windows.Forms.PictureBox();
            this.Pb_iooff = new System.Windows.Forms.PictureBox();
            this.Pb_ioon = new System.Windows.Forms.PictureBox();
            this.Pb_home = new System.Windows.Forms.PictureBox();
            this.Pb_waitComplete = new System.Windows.Forms.PictureBox();
            this.Pb_svon = new System.Windows.Forms.PictureBox();
            this.Pb_svoff = new System.Windows.Forms.PictureBox();
            this.Pb_move = new System.Windows.Forms.PictureBox();
            this.Pb_waitTime = new System.Windows.Forms.PictureBox();
            this.Pb_TrashCan = new System.Windows.Forms.PictureBox();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.cmb_SamplingCycle = new calculatorUI.common.VisualComboBox();
            this.toolStrip1.SuspendLayout();
            this.PnlPatternList.SuspendLayout();
            this.PnlPartsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_press)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_iooff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_ioon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_home)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_waitComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_svon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_svoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_move)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_waitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_TrashCan)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.toolStripSeparator1,
            this.tsbAdd,
            this.tsbDelete,
            this.toolStripSeparator3,
            this.tsbUndo,
            this.tsbRedo,
            this.toolStripSeparator2,
            this.tsbUserIO,
            this.tsbDisplayOrder,
            this.tsbChange,
            this.tsbInitialize,
            this.toolStripSeparator4});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbPrint
            // 
            resources.ApplyResources(this.tsbPrint, "tsbPrint");
            this.tsbPrint.ForeColor = System.Drawing.Color.Black;
            this.tsbPrint.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他4_ツールバー_印刷;
            this.tsbPrint.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            this.tsbPrint.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbPrint.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.Gainsboro;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbAdd
            // 
            resources.ApplyResources(this.tsbAdd, "tsbAdd");
            this.tsbAdd.ForeColor = System.Drawing.Color.Black;
            this.tsbAdd.Image = global::calculatorUI.Properties.Resources.IC32_動作パターン_ツールバー_挿入;
            this.tsbAdd.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbAdd.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbAdd.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // tsbDelete
            // 
            resources.ApplyResources(this.tsbDelete, "tsbDelete");
            this.tsbDelete.ForeColor = System.Drawing.Color.Black;
            this.tsbDelete.Image = global::calculatorUI.Properties.Resources.IC32_動作パターン_ツールバー_削除;
            this.tsbDelete.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.tsbDelete.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbDelete.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.Color.Gainsboro;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsbUndo
            // 
            resources.ApplyResources(this.tsbUndo, "tsbUndo");
            this.tsbUndo.ForeColor = System.Drawing.Color.Black;
            this.tsbUndo.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他1_ツールバー_元に戻す;
            this.tsbUndo.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            this.tsbUndo.EnabledChanged += new System.EventHandler(this.tsbRedoUndo_EnabledChanged);
            this.tsbUndo.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbUndo.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // tsbRedo
            // 
            resources.ApplyResources(this.tsbRedo, "tsbRedo");
            this.tsbRedo.ForeColor = System.Drawing.Color.Black;
            this.tsbRedo.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他1_ツールバー_やり直し;
            this.tsbRedo.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbRedo.Name = "tsbRedo";
            this.tsbRedo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbRedo.Click += new System.EventHandler(this.tsbRedo_Click);
            this.tsbRedo.EnabledChanged += new System.EventHandler(this.tsbRedoUndo_EnabledChanged);
            this.tsbRedo.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbRedo.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.Gainsboro;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbUserIO
            // 
            this.tsbUserIO.ForeColor = System.Drawing.Color.Black;
            this.tsbUserIO.Image = global::calculatorUI.Properties.Resources.IC32_動作パターン_ツールバー_ユーザー定義IO;
            resources.ApplyResources(this.tsbUserIO, "tsbUserIO");
            this.tsbUserIO.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbUserIO.Name = "tsbUserIO";
            this.tsbUserIO.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbUserIO.Click += new System.EventHandler(this.tsbUserIO_Click);
            this.tsbUserIO.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbUserIO.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // tsbDisplayOrder
            // 
            resources.ApplyResources(this.tsbDisplayOrder, "tsbDisplayOrder");
            this.tsbDisplayOrder.ForeColor = System.Drawing.Color.Black;
            this.tsbDisplayOrder.Image = global::calculatorUI.Properties.Resources.IC32_動作パターン_ツールバー_並び替え;
            this.tsbDisplayOrder.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbDisplayOrder.Name = "tsbDisplayOrder";
            this.tsbDisplayOrder.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbDisplayOrder.Click += new System.EventHandler(this.tsbDisplayOrder_Click);
            this.tsbDisplayOrder.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbDisplayOrder.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // tsbChange
            // 
            this.tsbChange.ForeColor = System.Drawing.Color.Black;
            this.tsbChange.Image = global::calculatorUI.Properties.Resources.IC32_動作パターン_ツールバー_名称軸設定;
            resources.ApplyResources(this.tsbChange, "tsbChange");
            this.tsbChange.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbChange.Name = "tsbChange";
            this.tsbChange.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.tsbChange.Click += new System.EventHandler(this.tsbChange_Click);
            this.tsbChange.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbChange.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // tsbInitialize
            // 
            this.tsbInitialize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsbInitialize, "tsbInitialize");
            this.tsbInitialize.ForeColor = System.Drawing.Color.Black;
            this.tsbInitialize.Image = global::calculatorUI.Properties.Resources.IC32_動作パターン_ツールバー_初期化;
            this.tsbInitialize.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tsbInitialize.Name = "tsbInitialize";
            this.tsbInitialize.Click += new System.EventHandler(this.tsbInitialize_Click);
            this.tsbInitialize.LocationChanged += new System.EventHandler(this.tsbInitialize_LocationChanged);
            this.tsbInitialize.MouseEnter += new System.EventHandler(this.tsbAdd_MouseEnter);
            this.tsbInitialize.MouseLeave += new System.EventHandler(this.tsbAdd_MouseLeave);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // pnlRect
            // 
            this.pnlRect.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlRect, "pnlRect");
            this.pnlRect.Name = "pnlRect";
            this.pnlRect.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlRect_Paint);
            // 
            // lblSps
            // 
            resources.ApplyResources(this.lblSps, "lblSps");
            this.lblSps.BackColor = System.Drawing.Color.White;
            this.lblSps.ForeColor = System.Drawing.Color.Black;
            this.lblSps.Name = "lblSps";
            // 
            // lblSpsUnit
            // 
            resources.ApplyResources(this.lblSpsUnit, "lblSpsUnit");
            this.lblSpsUnit.BackColor = System.Drawing.Color.White;
            this.lblSpsUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSpsUnit.Name = "lblSpsUnit";
            // 
            // lblMaxTime
            // 
            resources.ApplyResources(this.lblMaxTime, "lblMaxTime");
            this.lblMaxTime.BackColor = System.Drawing.Color.White;
            this.lblMaxTime.ForeColor = System.Drawing.Color.Black;
            this.lblMaxTime.Name = "lblMaxTime";
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.BackColor = System.Drawing.Color.White;
            this.lblUnit.ForeColor = System.Drawing.Color.Black;
            this.lblUnit.Name = "lblUnit";
            // 
            // lbl_CalcTime
            // 
            resources.ApplyResources(this.lbl_CalcTime, "lbl_CalcTime");
            this.lbl_CalcTime.BackColor = System.Drawing.Color.White;
            this.lbl_CalcTime.ForeColor = System.Drawing.Color.Black;
            this.lbl_CalcTime.Name = "lbl_CalcTime";
            // 
            // PnlPatternList
            // 
            resources.ApplyResources(this.PnlPatternList, "PnlPatternList");
            this.PnlPatternList.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.PnlPatternList.Controls.Add(this.pnlRect);
            this.PnlPatternList.Name = "PnlPatternList";
            this.PnlPatternList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PnlPatternList_Scroll);
            // 
            // lblMessage1
            // 
            resources.ApplyResources(this.lblMessage1, "lblMessage1");
            this.lblMessage1.ForeColor = System.Drawing.Color.Black;
            this.lblMessage1.Name = "lblMessage1";
            // 
            // PnlPartsList
            // 
            resources.ApplyResources(this.PnlPartsList, "PnlPartsList");
            this.PnlPartsList.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.PnlPartsList.Controls.Add(this.Pb_press);
            this.PnlPartsList.Controls.Add(this.Pb_iooff);
            this.PnlPartsList.Controls.Add(this.Pb_ioon);
            this.PnlPartsList.Controls.Add(this.Pb_home);
            this.PnlPartsList.Controls.Add(this.Pb_waitComplete);
            this.PnlPartsList.Controls.Add(this.Pb_svon);
            this.PnlPartsList.Controls.Add(this.Pb_svoff);
            this.PnlPartsList.Controls.Add(this.Pb_move);
            this.PnlPartsList.Controls.Add(this.Pb_waitTime);
            this.PnlPartsList.Controls.Add(this.Pb_TrashCan);
            this.PnlPartsList.Name = "PnlPartsList";
            // 
            // Pb_press
            // 
            this.Pb_press.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_press.Image = global::calculatorUI.Properties.Resources.動作部品_押付け;
            resources.ApplyResources(this.Pb_press, "Pb_press");
            this.Pb_press.Name = "Pb_press";
            this.Pb_press.TabStop = false;
            this.Pb_press.Tag = "6";
            // 
            // Pb_iooff
            // 
            this.Pb_iooff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_iooff.Image = global::calculatorUI.Properties.Resources.動作部品_信号OFF;
            resources.ApplyResources(this.Pb_iooff, "Pb_iooff");
            this.Pb_iooff.Name = "Pb_iooff";
            this.Pb_iooff.TabStop = false;
            this.Pb_iooff.Tag = "8";
            // 
            // Pb_ioon
            // 
            this.Pb_ioon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_ioon.Image = global::calculatorUI.Properties.Resources.動作部品_信号ON;
            resources.ApplyResources(this.Pb_ioon, "Pb_ioon");
            this.Pb_ioon.Name = "Pb_ioon";
            this.Pb_ioon.TabStop = false;
            this.Pb_ioon.Tag = "7";
            // 
            // Pb_home
            // 
            this.Pb_home.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_home.Image = global::calculatorUI.Properties.Resources.動作部品_原点復帰;
            resources.ApplyResources(this.Pb_home, "Pb_home");
            this.Pb_home.Name = "Pb_home";
            this.Pb_home.TabStop = false;
            this.Pb_home.Tag = "2";
            // 
            // Pb_waitComplete
            // 
            this.Pb_waitComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_waitComplete.Image = global::calculatorUI.Properties.Resources.動作部品_完了待ち;
            resources.ApplyResources(this.Pb_waitComplete, "Pb_waitComplete");
            this.Pb_waitComplete.Name = "Pb_waitComplete";
            this.Pb_waitComplete.TabStop = false;
            this.Pb_waitComplete.Tag = "5";
            // 
            // Pb_svon
            // 
            this.Pb_svon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_svon.Image = global::calculatorUI.Properties.Resources.動作部品_サーボON;
            resources.ApplyResources(this.Pb_svon, "Pb_svon");
            this.Pb_svon.Name = "Pb_svon";
            this.Pb_svon.TabStop = false;
            this.Pb_svon.Tag = "0";
            // 
            // Pb_svoff
            // 
            this.Pb_svoff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_svoff.Image = global::calculatorUI.Properties.Resources.動作部品_サーボOFF;
            resources.ApplyResources(this.Pb_svoff, "Pb_svoff");
            this.Pb_svoff.Name = "Pb_svoff";
            this.Pb_svoff.TabStop = false;
            this.Pb_svoff.Tag = "1";
            // 
            // Pb_move
            // 
            this.Pb_move.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_move.Image = global::calculatorUI.Properties.Resources.動作部品_位置決め;
            resources.ApplyResources(this.Pb_move, "Pb_move");
            this.Pb_move.Name = "Pb_move";
            this.Pb_move.TabStop = false;
            this.Pb_move.Tag = "3";
            // 
            // Pb_waitTime
            // 
            this.Pb_waitTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pb_waitTime.Image = global::calculatorUI.Properties.Resources.動作部品_待機;
            resources.ApplyResources(this.Pb_waitTime, "Pb_waitTime");
            this.Pb_waitTime.Name = "Pb_waitTime";
            this.Pb_waitTime.TabStop = false;
            this.Pb_waitTime.Tag = "4";
            // 
            // Pb_TrashCan
            // 
            this.Pb_TrashCan.Image = global::calculatorUI.Properties.Resources.TrashCan;
            resources.ApplyResources(this.Pb_TrashCan, "Pb_TrashCan");
            this.Pb_TrashCan.Name = "Pb_TrashCan";
            this.Pb_TrashCan.TabStop = false;
            this.Pb_TrashCan.Tag = "1";
            // 
            // lblMessage2
            // 
            resources.ApplyResources(this.lblMessage2, "lblMessage2");
            this.lblMessage2.ForeColor = System.Drawing.Color.Black;
            this.lblMessage2.Name = "lblMessage2";
            // 
            // cmb_SamplingCycle
            // 
            this.cmb_SamplingCycle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmb_SamplingCycle.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmb_SamplingCycle.BorderWidth = 1;
            this.cmb_SamplingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SamplingCycle.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_SamplingCycle, "cmb_SamplingCycle");
            this.cmb_SamplingCycle.Items.AddRange(new object[] {
            resources.GetString("cmb_SamplingCycle.Items"),
            resources.GetString("cmb_SamplingCycle.Items1"),
            resources.GetString("cmb_SamplingCycle.Items2"),
            resources.GetString("cmb_SamplingCycle.Items3"),
            resources.GetString("cmb_SamplingCycle.Items4"),
            resources.GetString("cmb_SamplingCycle.Items5"),
            resources.GetString("cmb_SamplingCycle.Items6"),
            resources.GetString("cmb_SamplingCycle.Items7"),
            resources.GetString("cmb_SamplingCycle.Items8"),
            resources.GetString("cmb_SamplingCycle.Items9")});
            this.cmb_SamplingCycle.Name = "cmb_SamplingCycle";
            this.cmb_SamplingCycle.TextChanged += new System.EventHandler(this.cmb_SamplingCycle_TextChanged);
            this.cmb_SamplingCycle.Enter += new System.EventHandler(this.setGuide);
            this.cmb_SamplingCycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_SamplingCycle_KeyPress);
            this.cmb_SamplingCycle.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // CALF080_OperationSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.PnlPartsList);
            this.Controls.Add(this.lblMessage1);
            this.Controls.Add(this.lbl_CalcTime);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblMaxTime);
            this.Controls.Add(this.cmb_SamplingCycle);
            this.Controls.Add(this.lblSpsUnit);
            this.Controls.Add(this.lblSps);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.PnlPatternList);
            this.DoubleBuffered = true;
            this.Name = "CALF080_OperationSetting";
            this.Activated += new System.EventHandler(this.OperationSettingForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF080_OperationSetting_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OperationSettingForm_FormClosed);
            this.Load += new System.EventHandler(this.OperationSettingForm_Load);
            this.Shown += new System.EventHandler(this.CALF080_OperationSetting_Shown);
            this.SizeChanged += new System.EventHandler(this.CALF080_OperationSetting_SizeChanged);
            this.Enter += new System.EventHandler(this.setFormGuide);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OperationSettingForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperationSettingForm_MouseUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.PnlPatternList.ResumeLayout(false);
            this.PnlPartsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_press)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_iooff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_ioon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_home)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_waitComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_svon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_svoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_move)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_waitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_TrashCan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public class Panel1 : Panel
        {
            /// <summary>
            /// Handing back the current position means a child that gets focus does not make the
            /// panel jump to show it.
            /// </summary>
            protected override Point ScrollToControl(Control activeControl)
            {
                // 現在のスクロール位置を「返す」ことでスクロールを防ぐ
                return this.AutoScrollPosition;
            }
        }

        /// <summary>
        /// Undo / Redo用コマンドオブジェクト
        /// </summary>
        private class Command : calculatorUI.clsUndoRedo.ICommand
        {
            #region 変数
            /// <summary>
            /// 実行メソッド（デリゲートでの参照渡し）
            /// </summary>
            private Delegate doMethod;
            /// <summary>
            /// 元に戻すメソッド（デリゲートでの参照渡し）
            /// </summary>
            private Delegate undoMethod;
            /// <summary>
            /// 実行メソッドに渡す引数
            /// </summary>
            private object[] doParamater;
            /// <summary>
            /// 元に戻すメソッドに渡す引数
            /// </summary>
            private object[] undoParamater;
            #endregion

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="doMethod">実行メソッド（デリゲートでの参照渡し）</param>
            /// <param name="doParamater">実行メソッドに渡す引数</param>
            /// <param name="undoMethod">元に戻すメソッド（デリゲートでの参照渡し）</param>
            /// <param name="undoParamater">元に戻すメソッドに渡す引数</param>
            public Command(Delegate doMethod, object[] doParamater, Delegate undoMethod, object[] undoParamater)
            {
                // The argument arrays are kept by reference, so later changes to them change what
                // every later call passes.
                this.doMethod = doMethod;
                this.doParamater = doParamater;
                this.undoMethod = undoMethod;
                this.undoParamater = undoParamater;
            }

            /// <summary>
            /// 実行メソッド
            /// </summary>
            public void Do()
            {
                // DynamicInvoke spreads the array over the delegate's parameters, so the count and
                // types must match or the call throws.
                this.doMethod.DynamicInvoke(this.doParamater);
            }

            /// <summary>
            /// 元に戻すメソッド
            /// </summary>
            public void Undo()
            {
                this.undoMethod.DynamicInvoke(this.undoParamater);
            }

            /// <summary>
            /// やり直し実行メソッド
            /// </summary>
            public void Redo()
            {
                // Redo repeats Do with the same stored arguments.
                this.doMethod.DynamicInvoke(this.doParamater);
            }
        }

        public class SplitCharacter : ISplitCharacter
        {
            public bool IsSplitCharacter(int start, int current, int end, char[] cc, PdfChunk[] ck)
            {
                // No character is ever offered to iTextSharp as a place to break a line.
                return false;
            }
        }

        private struct stErrStep
        {
            public int iErrAxis;
            public int iErrStep;
        }

        private struct stInvalidStep
        {
            public int iInvalidAxis;
            public int iInvalidStep;
        }

    }
}
