using calculatorUI.common;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting
    {
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsTabPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.timerForShowCopyArea = new System.Windows.Forms.Timer(this.components);
            this.pnlList = new System.Windows.Forms.Panel();
            this.lblShowDetail = new System.Windows.Forms.Label();
            this.chkShowDetail = new System.Windows.Forms.CheckBox();
            this.tsRibbon = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDuplicate = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDispChange = new System.Windows.Forms.ToolStripButton();
            this.pnlNormalType = new Panel1();
            this.tabPosition = new calculatorUI.common.VisualTabControl();
            this.tabSlider = new System.Windows.Forms.TabPage();
            this.pnlSlider = new System.Windows.Forms.Panel();
            this.lblCommentSlider = new System.Windows.Forms.Label();
            this.pnltxtPosNoSlider = new System.Windows.Forms.Panel();
            this.txtPosNoSlider = new System.Windows.Forms.TextBox();
            this.pnltxtCommentSlider = new System.Windows.Forms.Panel();
            this.txtCommentSlider = new System.Windows.Forms.TextBox();
            this.pnlAbridgmentSlider = new System.Windows.Forms.Panel();
            this.pbAbridgmentRSlider = new System.Windows.Forms.PictureBox();
            this.pbAbridgmentLSlider = new System.Windows.Forms.PictureBox();
            this.lblPosSlider = new System.Windows.Forms.Label();
            this.lblActionModeSlider = new System.Windows.Forms.Label();
            this.cmbActionModeSlider = new calculatorUI.common.VisualComboBox();
            this.lblTimeSlider = new System.Windows.Forms.Label();
            this.lblSpeedSlider = new System.Windows.Forms.Label();
            this.gbSpeedSlider = new calculatorUI.common.VisualGroupBox();
            this.lblSpeed2Slider = new System.Windows.Forms.Label();
            this.pnltxtSpeedSlider = new System.Windows.Forms.Panel();
            this.txtSpeedSlider = new System.Windows.Forms.TextBox();
            this.gbDecceleSlider = new calculatorUI.common.VisualGroupBox();
            this.lblDecceleSlider = new System.Windows.Forms.Label();
            this.pnltxtDecceleSlider = new System.Windows.Forms.Panel();
            this.txtDecceleSlider = new System.Windows.Forms.TextBox();
            this.gbAcceleSlider = new calculatorUI.common.VisualGroupBox();
            this.pnltxtAcceleSlider = new System.Windows.Forms.Panel();
            this.txtAcceleSlider = new System.Windows.Forms.TextBox();
            this.lblAcceleSlider = new System.Windows.Forms.Label();
            this.cmbAcceleModeSlider = new calculatorUI.common.VisualComboBox();
            this.pbChartSlider = new System.Windows.Forms.PictureBox();
            this.pnlPbSlider = new System.Windows.Forms.Panel();
            this.gbPressingTimeSlider = new calculatorUI.common.VisualGroupBox();
            this.pnltxtPressingTimeSlider = new System.Windows.Forms.Panel();
            this.txtPressingTimeSlider = new System.Windows.Forms.TextBox();
            this.lblPressingTimeSlider = new System.Windows.Forms.Label();
            this.gbPosSlider = new calculatorUI.common.VisualGroupBox();
            this.pnltxtPosSlider = new System.Windows.Forms.Panel();
            this.txtPosSlider = new System.Windows.Forms.TextBox();
            this.lblPos2Slider = new System.Windows.Forms.Label();
            this.gbPushingForceSlider = new calculatorUI.common.VisualGroupBox();
            this.lblPushingForceSlider = new System.Windows.Forms.Label();
            this.pnltxtPushingForceSlider = new System.Windows.Forms.Panel();
            this.txtPushingForceSlider = new System.Windows.Forms.TextBox();
            this.pb_SliderType_Slider = new System.Windows.Forms.PictureBox();
            this.gbWeightSlider = new calculatorUI.common.VisualGroupBox();
            this.pnltxtWeightSlider = new System.Windows.Forms.Panel();
            this.txtWeightSlider = new System.Windows.Forms.TextBox();
            this.lblWeightSlider = new System.Windows.Forms.Label();
            this.lblOriginSlider = new System.Windows.Forms.Label();
            this.lblStrokeSlider = new System.Windows.Forms.Label();
            this.gbWidthSlider = new calculatorUI.common.VisualGroupBox();
            this.pnltxtWidthSlider = new System.Windows.Forms.Panel();
            this.txtWidthSlider = new System.Windows.Forms.TextBox();
            this.lblSignSlider = new System.Windows.Forms.Label();
            this.lblWidthSlider = new System.Windows.Forms.Label();
            this.pb_SliderType_Base = new System.Windows.Forms.PictureBox();
            this.tabRod = new System.Windows.Forms.TabPage();
            this.pnlRod = new System.Windows.Forms.Panel();
            this.lblCommentRod = new System.Windows.Forms.Label();
            this.pnltxtCommentRod = new System.Windows.Forms.Panel();
            this.txtCommentRod = new System.Windows.Forms.TextBox();
            this.pnltxtPosNoRod = new System.Windows.Forms.Panel();
            this.txtPosNoRod = new System.Windows.Forms.TextBox();
            this.pnlAbridgmentRod = new System.Windows.Forms.Panel();
            this.pbAbridgmentRRod = new System.Windows.Forms.PictureBox();
            this.pbAbridgmentLRod = new System.Windows.Forms.PictureBox();
            this.lblPosRod = new System.Windows.Forms.Label();
            this.lblActionModeRod = new System.Windows.Forms.Label();
            this.cmbActionModeRod = new calculatorUI.common.VisualComboBox();
            this.lblTimeRod = new System.Windows.Forms.Label();
            this.lblSpeedRod = new System.Windows.Forms.Label();
            this.gbSpeedRod = new calculatorUI.common.VisualGroupBox();
            this.lblSpeed2Rod = new System.Windows.Forms.Label();
            this.pnltxtSpeedRod = new System.Windows.Forms.Panel();
            this.txtSpeedRod = new System.Windows.Forms.TextBox();
            this.gbDecceleRod = new calculatorUI.common.VisualGroupBox();
            this.lblDecceleRod = new System.Windows.Forms.Label();
            this.pnltxtDecceleRod = new System.Windows.Forms.Panel();
            this.txtDecceleRod = new System.Windows.Forms.TextBox();
            this.gbAcceleRod = new calculatorUI.common.VisualGroupBox();
            this.lblAcceleRod = new System.Windows.Forms.Label();
            this.pnltxtAcceleRod = new System.Windows.Forms.Panel();
            this.txtAcceleRod = new System.Windows.Forms.TextBox();
            this.cmbAcceleModeRod = new calculatorUI.common.VisualComboBox();
            this.pbChartRod = new System.Windows.Forms.PictureBox();
            this.pnlPbRod = new System.Windows.Forms.Panel();
            this.gbPressingTimeRod = new calculatorUI.common.VisualGroupBox();
            this.pnltxtPressingTimeRod = new System.Windows.Forms.Panel();
            this.txtPressingTimeRod = new System.Windows.Forms.TextBox();
            this.lblPressingTimeRod = new System.Windows.Forms.Label();
            this.gbPushingForceRod = new calculatorUI.common.VisualGroupBox();
            this.pnltxtPushingForceRod = new System.Windows.Forms.Panel();
            this.txtPushingForceRod = new System.Windows.Forms.TextBox();
            this.lblPushingForceRod = new System.Windows.Forms.Label();
            this.gbPosRod = new calculatorUI.common.VisualGroupBox();
            this.pnltxtPosRod = new System.Windows.Forms.Panel();
            this.txtPosRod = new System.Windows.Forms.TextBox();
            this.lblPos2Rod = new System.Windows.Forms.Label();
            this.gbWeightRod = new calculatorUI.common.VisualGroupBox();
            this.lblWeightRod = new System.Windows.Forms.Label();
            this.pnltxtWeightRod = new System.Windows.Forms.Panel();
            this.txtWeightRod = new System.Windows.Forms.TextBox();
            this.gbWidthRod = new calculatorUI.common.VisualGroupBox();
            this.lblSignRod = new System.Windows.Forms.Label();
            this.pnltxtWidthRod = new System.Windows.Forms.Panel();
            this.txtWidthRod = new System.Windows.Forms.TextBox();
            this.lblWidthRod = new System.Windows.Forms.Label();
            this.lblOriginRod = new System.Windows.Forms.Label();
            this.lblStrokeRod = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pb_RodType_Rod = new System.Windows.Forms.PictureBox();
            this.tabTable = new System.Windows.Forms.TabPage();
            this.pnlTable = new System.Windows.Forms.Panel();
            this.lblCommentTable = new System.Windows.Forms.Label();
            this.pnltxtCommentTable = new System.Windows.Forms.Panel();
            this.txtCommentTable = new System.Windows.Forms.TextBox();
            this.pnltxtPosNoTable = new System.Windows.Forms.Panel();
            this.txtPosNoTable = new System.Windows.Forms.TextBox();
            this.pnlAbridgmentTable = new System.Windows.Forms.Panel();
            this.pbAbridgmentRTable = new System.Windows.Forms.PictureBox();
            this.pbAbridgmentLTable = new System.Windows.Forms.PictureBox();
            this.lblPosTable = new System.Windows.Forms.Label();
            this.pnlPbTable = new System.Windows.Forms.Panel();
            this.gbPushingForceTable = new calculatorUI.common.VisualGroupBox();
            this.lblPushingForceTable = new System.Windows.Forms.Label();
            this.pnltxtPushingForceTable = new System.Windows.Forms.Panel();
            this.txtPushingForceTable = new System.Windows.Forms.TextBox();
            this.gbPressingTimeTable = new calculatorUI.common.VisualGroupBox();
            this.lblPressingTimeTable = new System.Windows.Forms.Label();
            this.pnltxtPressingTimeTable = new System.Windows.Forms.Panel();
            this.txtPressingTimeTable = new System.Windows.Forms.TextBox();
            this.gbWeightTable = new calculatorUI.common.VisualGroupBox();
            this.lblWeightTable = new System.Windows.Forms.Label();
            this.pnltxtWeightTable = new System.Windows.Forms.Panel();
            this.txtWeightTable = new System.Windows.Forms.TextBox();
            this.gbPosTable = new calculatorUI.common.VisualGroupBox();
            this.lblPos2Table = new System.Windows.Forms.Label();
            this.pnltxtPosTable = new System.Windows.Forms.Panel();
            this.txtPosTable = new System.Windows.Forms.TextBox();
            this.pb_TabType_Slider = new System.Windows.Forms.PictureBox();
            this.gbWidthTable = new calculatorUI.common.VisualGroupBox();
            this.lblSignTable = new System.Windows.Forms.Label();
            this.pnltxtWidthTable = new System.Windows.Forms.Panel();
            this.txtWidthTable = new System.Windows.Forms.TextBox();
            this.lblWidthTable = new System.Windows.Forms.Label();
            this.pb_TabType_Base = new System.Windows.Forms.PictureBox();
            this.pb_TabType_Rod = new System.Windows.Forms.PictureBox();
            this.lblOriginTable = new System.Windows.Forms.Label();
            this.lblStrokeTable = new System.Windows.Forms.Label();
            this.lblActionModeTable = new System.Windows.Forms.Label();
            this.cmbActionModeTable = new calculatorUI.common.VisualComboBox();
            this.lblTimeTable = new System.Windows.Forms.Label();
            this.lblSpeedTable = new System.Windows.Forms.Label();
            this.gbSpeedTable = new calculatorUI.common.VisualGroupBox();
            this.lblSpeed2Table = new System.Windows.Forms.Label();
            this.pnltxtSpeedTable = new System.Windows.Forms.Panel();
            this.txtSpeedTable = new System.Windows.Forms.TextBox();
            this.gbDecceleTable = new calculatorUI.common.VisualGroupBox();
            this.lblDecceleTable = new System.Windows.Forms.Label();
            this.pnltxtDecceleTable = new System.Windows.Forms.Panel();
            this.txtDecceleTable = new System.Windows.Forms.TextBox();
            this.gbAcceleTable = new calculatorUI.common.VisualGroupBox();
            this.lblAcceleTable = new System.Windows.Forms.Label();
            this.pnltxtAcceleTable = new System.Windows.Forms.Panel();
            this.txtAcceleTable = new System.Windows.Forms.TextBox();
            this.cmbAcceleModeTable = new calculatorUI.common.VisualComboBox();
            this.pbChartTable = new System.Windows.Forms.PictureBox();
            this.tabArm = new System.Windows.Forms.TabPage();
            this.pnlArm = new System.Windows.Forms.Panel();
            this.lblCommentArm = new System.Windows.Forms.Label();
            this.pnltxtPosNoArm = new System.Windows.Forms.Panel();
            this.txtPosNoArm = new System.Windows.Forms.TextBox();
            this.pnltxtCommentArm = new System.Windows.Forms.Panel();
            this.txtCommentArm = new System.Windows.Forms.TextBox();
            this.pnlAbridgmentArm = new System.Windows.Forms.Panel();
            this.pbAbridgmentRArm = new System.Windows.Forms.PictureBox();
            this.pbAbridgmentLArm = new System.Windows.Forms.PictureBox();
            this.lblPosArm = new System.Windows.Forms.Label();
            this.lblActionModeArm = new System.Windows.Forms.Label();
            this.cmbActionModeArm = new calculatorUI.common.VisualComboBox();
            this.lblTimeArm = new System.Windows.Forms.Label();
            this.lblSpeedArm = new System.Windows.Forms.Label();
            this.gbSpeedArm = new calculatorUI.common.VisualGroupBox();
            this.lblSpeed2Arm = new System.Windows.Forms.Label();
            this.pnltxtSpeedArm = new System.Windows.Forms.Panel();
            this.txtSpeedArm = new System.Windows.Forms.TextBox();
            this.gbDecceleArm = new calculatorUI.common.VisualGroupBox();
            this.lblDecceleArm = new System.Windows.Forms.Label();
            this.pnltxtDecceleArm = new System.Windows.Forms.Panel();
            this.txtDecceleArm = new System.Windows.Forms.TextBox();
            this.gbAcceleArm = new calculatorUI.common.VisualGroupBox();
            this.lblAcceleArm = new System.Windows.Forms.Label();
            this.pnltxtAcceleArm = new System.Windows.Forms.Panel();
            this.txtAcceleArm = new System.Windows.Forms.TextBox();
            this.cmbAcceleModeArm = new calculatorUI.common.VisualComboBox();
            this.pbChartArm = new System.Windows.Forms.PictureBox();
            this.pnlPbArm = new System.Windows.Forms.Panel();
            this.pbArmTypeBase = new System.Windows.Forms.PictureBox();
            this.pb_ArmType_Rod = new System.Windows.Forms.PictureBox();
            this.gbPressingTimeArm = new calculatorUI.common.VisualGroupBox();
            this.lblPressingTimeArm = new System.Windows.Forms.Label();
            this.pnltxtPressingTimeArm = new System.Windows.Forms.Panel();
            this.txtPressingTimeArm = new System.Windows.Forms.TextBox();
            this.gbPosArm = new calculatorUI.common.VisualGroupBox();
            this.lblPos2Arm = new System.Windows.Forms.Label();
            this.pnltxtPosArm = new System.Windows.Forms.Panel();
            this.txtPosArm = new System.Windows.Forms.TextBox();
            this.gbWeightArm = new calculatorUI.common.VisualGroupBox();
            this.lblWeightArm = new System.Windows.Forms.Label();
            this.pnltxtWeightArm = new System.Windows.Forms.Panel();
            this.txtWeightArm = new System.Windows.Forms.TextBox();
            this.gbPushingForceArm = new calculatorUI.common.VisualGroupBox();
            this.lblPushingForceArm = new System.Windows.Forms.Label();
            this.pnltxtPushingForceArm = new System.Windows.Forms.Panel();
            this.txtPushingForceArm = new System.Windows.Forms.TextBox();
            this.gbWidthArm = new calculatorUI.common.VisualGroupBox();
            this.lblSignArm = new System.Windows.Forms.Label();
            this.pnltxtWidthArm = new System.Windows.Forms.Panel();
            this.txtWidthArm = new System.Windows.Forms.TextBox();
            this.lblWidthArm = new System.Windows.Forms.Label();
            this.lblOriginArm = new System.Windows.Forms.Label();
            this.lblStrokeArm = new System.Windows.Forms.Label();
            this.tabGripper = new System.Windows.Forms.TabPage();
            this.pnlGripper = new System.Windows.Forms.Panel();
            this.lblCommentGrip = new System.Windows.Forms.Label();
            this.pnltxtPosNoGrip = new System.Windows.Forms.Panel();
            this.txtPosNoGrip = new System.Windows.Forms.TextBox();
            this.pnltxtCommentGrip = new System.Windows.Forms.Panel();
            this.txtCommentGrip = new System.Windows.Forms.TextBox();
            this.pnlAbridgmentGrip = new System.Windows.Forms.Panel();
            this.pbAbridgmentRGrip = new System.Windows.Forms.PictureBox();
            this.pbAbridgmentLGrip = new System.Windows.Forms.PictureBox();
            this.lblPosGrip = new System.Windows.Forms.Label();
            this.lblActionModeGrip = new System.Windows.Forms.Label();
            this.cmbActionModeGrip = new calculatorUI.common.VisualComboBox();
            this.lblTimeGrip = new System.Windows.Forms.Label();
            this.lblSpeedGrip = new System.Windows.Forms.Label();
            this.gbSpeedGrip = new calculatorUI.common.VisualGroupBox();
            this.lblSpeed2Grip = new System.Windows.Forms.Label();
            this.pnltxtSpeedGrip = new System.Windows.Forms.Panel();
            this.txtSpeedGrip = new System.Windows.Forms.TextBox();
            this.gbDecceleGrip = new calculatorUI.common.VisualGroupBox();
            this.lblDecceleGrip = new System.Windows.Forms.Label();
            this.pnltxtDecceleGrip = new System.Windows.Forms.Panel();
            this.txtDecceleGrip = new System.Windows.Forms.TextBox();
            this.gbAcceleGrip = new calculatorUI.common.VisualGroupBox();
            this.lblAcceleGrip = new System.Windows.Forms.Label();
            this.pnltxtAcceleGrip = new System.Windows.Forms.Panel();
            this.txtAcceleGrip = new System.Windows.Forms.TextBox();
            this.cmbAcceleModeGrip = new calculatorUI.common.VisualComboBox();
            this.pbChartGrip = new System.Windows.Forms.PictureBox();
            this.pnlPbGrip = new System.Windows.Forms.Panel();
            this.gbPressingTimeGrip = new calculatorUI.common.VisualGroupBox();
            this.pnltxtPressingTimeGrip = new System.Windows.Forms.Panel();
            this.txtPressingTimeGrip = new System.Windows.Forms.TextBox();
            this.lblPressingTimeGrip = new System.Windows.Forms.Label();
            this.pb_GripType_Slider_R = new System.Windows.Forms.PictureBox();
            this.gbPosGrip = new calculatorUI.common.VisualGroupBox();
            this.lblPos2Grip = new System.Windows.Forms.Label();
            this.pnltxtPosGrip = new System.Windows.Forms.Panel();
            this.txtPosGrip = new System.Windows.Forms.TextBox();
            this.gbPushingForceGrip = new calculatorUI.common.VisualGroupBox();
            this.lblPushingForceGrip = new System.Windows.Forms.Label();
            this.pnltxtPushingForceGrip = new System.Windows.Forms.Panel();
            this.txtPushingForceGrip = new System.Windows.Forms.TextBox();
            this.pb_GripType_Slider_L = new System.Windows.Forms.PictureBox();
            this.gbWeightGrip = new calculatorUI.common.VisualGroupBox();
            this.lblWeightGrip = new System.Windows.Forms.Label();
            this.pnltxtWeightGrip = new System.Windows.Forms.Panel();
            this.txtWeightGrip = new System.Windows.Forms.TextBox();
            this.gbWidthGrip = new calculatorUI.common.VisualGroupBox();
            this.lblSignGrip = new System.Windows.Forms.Label();
            this.pnltxtWidthGrip = new System.Windows.Forms.Panel();
            this.txtWidthGrip = new System.Windows.Forms.TextBox();
            this.lblWidthGrip = new System.Windows.Forms.Label();
            this.lblOriginGrip = new System.Windows.Forms.Label();
            this.lblStrokeGrip = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.tabRotary = new System.Windows.Forms.TabPage();
            this.pnlRotary = new System.Windows.Forms.Panel();
            this.lblCommentRotary = new System.Windows.Forms.Label();
            this.pnltxtCommentRotary = new System.Windows.Forms.Panel();
            this.txtCommentRotary = new System.Windows.Forms.TextBox();
            this.pnltxtPosNoRotary = new System.Windows.Forms.Panel();
            this.txtPosNoRotary = new System.Windows.Forms.TextBox();
            this.pnlAbridgmentRotary = new System.Windows.Forms.Panel();
            this.pbAbridgmentRRotary = new System.Windows.Forms.PictureBox();
            this.pbAbridgmentLRotary = new System.Windows.Forms.PictureBox();
            this.lblPosRotary = new System.Windows.Forms.Label();
            this.gbSpeedRotary = new calculatorUI.common.VisualGroupBox();
            this.lblSpeed2Rotary = new System.Windows.Forms.Label();
            this.pnltxtSpeedRotary = new System.Windows.Forms.Panel();
            this.txtSpeedRotary = new System.Windows.Forms.TextBox();
            this.lblActionModeRotary = new System.Windows.Forms.Label();
            this.cmbActionModeRotary = new calculatorUI.common.VisualComboBox();
            this.lblTimeRotary = new System.Windows.Forms.Label();
            this.lblSpeedRotary = new System.Windows.Forms.Label();
            this.gbDecceleRotary = new calculatorUI.common.VisualGroupBox();
            this.lblDecceleRotary = new System.Windows.Forms.Label();
            this.pnltxtDecceleRotary = new System.Windows.Forms.Panel();
            this.txtDecceleRotary = new System.Windows.Forms.TextBox();
            this.gbAcceleRotary = new calculatorUI.common.VisualGroupBox();
            this.lblAcceleRotary = new System.Windows.Forms.Label();
            this.pnltxtAcceleRotary = new System.Windows.Forms.Panel();
            this.txtAcceleRotary = new System.Windows.Forms.TextBox();
            this.cmbAcceleModeRotary = new calculatorUI.common.VisualComboBox();
            this.pbChartRotary = new System.Windows.Forms.PictureBox();
            this.pnlPbRotary = new System.Windows.Forms.Panel();
            this.gbPressingTimeRotary = new calculatorUI.common.VisualGroupBox();
            this.lblPressingTimeRotary = new System.Windows.Forms.Label();
            this.pnltxtPressingTimeRotary = new System.Windows.Forms.Panel();
            this.txtPressingTimeRotary = new System.Windows.Forms.TextBox();
            this.gbPushingForceRotary = new calculatorUI.common.VisualGroupBox();
            this.lblPushingForceRotary = new System.Windows.Forms.Label();
            this.pnltxtPushingForceRotary = new System.Windows.Forms.Panel();
            this.txtPushingForceRotary = new System.Windows.Forms.TextBox();
            this.gbPosRotary = new calculatorUI.common.VisualGroupBox();
            this.lblPos2Rotary = new System.Windows.Forms.Label();
            this.pnltxtPosRotary = new System.Windows.Forms.Panel();
            this.txtPosRotary = new System.Windows.Forms.TextBox();
            this.pb_RotaryType_Parts = new System.Windows.Forms.PictureBox();
            this.gbWeightRotary = new calculatorUI.common.VisualGroupBox();
            this.lblWeightRotary = new System.Windows.Forms.Label();
            this.pnltxtWeightRotary = new System.Windows.Forms.Panel();
            this.txtWeightRotary = new System.Windows.Forms.TextBox();
            this.gbWidthRotary = new calculatorUI.common.VisualGroupBox();
            this.pnltxtWidthRotary = new System.Windows.Forms.Panel();
            this.txtWidthRotary = new System.Windows.Forms.TextBox();
            this.lblSignRotary = new System.Windows.Forms.Label();
            this.lblWidthRotary = new System.Windows.Forms.Label();
            this.lblOriginRotary = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pbRotaryTypeBase = new System.Windows.Forms.PictureBox();
            this.tabPositionAdd = new System.Windows.Forms.TabPage();
            this.dgvPosition01 = new VisualDataGridView1();
            this.dgvcmbActionMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxtTransportLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtAcceleration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtDeceleration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtPushingForce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtPressingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcmbAcceleMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxtPositionGain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtFFGain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CopyAreaRect = new calculatorUI.common.GraphicalRectangle();
            this.cmsTabPage.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.tsRibbon.SuspendLayout();
            this.pnlNormalType.SuspendLayout();
            this.tabPosition.SuspendLayout();
            this.tabSlider.SuspendLayout();
            this.pnlSlider.SuspendLayout();
            this.pnltxtPosNoSlider.SuspendLayout();
            this.pnltxtCommentSlider.SuspendLayout();
            this.pnlAbridgmentSlider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentRSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentLSlider)).BeginInit();
            this.gbSpeedSlider.SuspendLayout();
            this.pnltxtSpeedSlider.SuspendLayout();
            this.gbDecceleSlider.SuspendLayout();
            this.pnltxtDecceleSlider.SuspendLayout();
            this.gbAcceleSlider.SuspendLayout();
            this.pnltxtAcceleSlider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChartSlider)).BeginInit();
            this.pnlPbSlider.SuspendLayout();
            this.gbPressingTimeSlider.SuspendLayout();
            this.pnltxtPressingTimeSlider.SuspendLayout();
            this.gbPosSlider.SuspendLayout();
            this.pnltxtPosSlider.SuspendLayout();
            this.gbPushingForceSlider.SuspendLayout();
            this.pnltxtPushingForceSlider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_SliderType_Slider)).BeginInit();
            this.gbWeightSlider.SuspendLayout();
            this.pnltxtWeightSlider.SuspendLayout();
            this.gbWidthSlider.SuspendLayout();
            this.pnltxtWidthSlider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_SliderType_Base)).BeginInit();
            this.tabRod.SuspendLayout();
            this.pnlRod.SuspendLayout();
            this.pnltxtCommentRod.SuspendLayout();
            this.pnltxtPosNoRod.SuspendLayout();
            this.pnlAbridgmentRod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentRRod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentLRod)).BeginInit();
            this.gbSpeedRod.SuspendLayout();
            this.pnltxtSpeedRod.SuspendLayout();
            this.gbDecceleRod.SuspendLayout();
            this.pnltxtDecceleRod.SuspendLayout();
            this.gbAcceleRod.SuspendLayout();
            this.pnltxtAcceleRod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChartRod)).BeginInit();
            this.pnlPbRod.SuspendLayout();
            this.gbPressingTimeRod.SuspendLayout();
            this.pnltxtPressingTimeRod.SuspendLayout();
            this.gbPushingForceRod.SuspendLayout();
            this.pnltxtPushingForceRod.SuspendLayout();
            this.gbPosRod.SuspendLayout();
            this.pnltxtPosRod.SuspendLayout();
            this.gbWeightRod.SuspendLayout();
            this.pnltxtWeightRod.SuspendLayout();
            this.gbWidthRod.SuspendLayout();
            this.pnltxtWidthRod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_RodType_Rod)).BeginInit();
            this.tabTable.SuspendLayout();
            this.pnlTable.SuspendLayout();
            this.pnltxtCommentTable.SuspendLayout();
            this.pnltxtPosNoTable.SuspendLayout();
            this.pnlAbridgmentTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentRTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentLTable)).BeginInit();
            this.pnlPbTable.SuspendLayout();
            this.gbPushingForceTable.SuspendLayout();
            this.pnltxtPushingForceTable.SuspendLayout();
            this.gbPressingTimeTable.SuspendLayout();
            this.pnltxtPressingTimeTable.SuspendLayout();
            this.gbWeightTable.SuspendLayout();
            this.pnltxtWeightTable.SuspendLayout();
            this.gbPosTable.SuspendLayout();
            this.pnltxtPosTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TabType_Slider)).BeginInit();
            this.gbWidthTable.SuspendLayout();
            this.pnltxtWidthTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TabType_Base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TabType_Rod)).BeginInit();
            this.gbSpeedTable.SuspendLayout();
            this.pnltxtSpeedTable.SuspendLayout();
            this.gbDecceleTable.SuspendLayout();
            this.pnltxtDecceleTable.SuspendLayout();
            this.gbAcceleTable.SuspendLayout();
            this.pnltxtAcceleTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChartTable)).BeginInit();
            this.tabArm.SuspendLayout();
            this.pnlArm.SuspendLayout();
            this.pnltxtPosNoArm.SuspendLayout();
            this.pnltxtCommentArm.SuspendLayout();
            this.pnlAbridgmentArm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentRArm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentLArm)).BeginInit();
            this.gbSpeedArm.SuspendLayout();
            this.pnltxtSpeedArm.SuspendLayout();
            this.gbDecceleArm.SuspendLayout();
            this.pnltxtDecceleArm.SuspendLayout();
            this.gbAcceleArm.SuspendLayout();
            this.pnltxtAcceleArm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChartArm)).BeginInit();
            this.pnlPbArm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArmTypeBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ArmType_Rod)).BeginInit();
            this.gbPressingTimeArm.SuspendLayout();
            this.pnltxtPressingTimeArm.SuspendLayout();
            this.gbPosArm.SuspendLayout();
            this.pnltxtPosArm.SuspendLayout();
            this.gbWeightArm.SuspendLayout();
            this.pnltxtWeightArm.SuspendLayout();
            this.gbPushingForceArm.SuspendLayout();
            this.pnltxtPushingForceArm.SuspendLayout();
            this.gbWidthArm.SuspendLayout();
            this.pnltxtWidthArm.SuspendLayout();
            this.tabGripper.SuspendLayout();
            this.pnlGripper.SuspendLayout();
            this.pnltxtPosNoGrip.SuspendLayout();
            this.pnltxtCommentGrip.SuspendLayout();
            this.pnlAbridgmentGrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentRGrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentLGrip)).BeginInit();
            this.gbSpeedGrip.SuspendLayout();
            this.pnltxtSpeedGrip.SuspendLayout();
            this.gbDecceleGrip.SuspendLayout();
            this.pnltxtDecceleGrip.SuspendLayout();
            this.gbAcceleGrip.SuspendLayout();
            this.pnltxtAcceleGrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChartGrip)).BeginInit();
            this.pnlPbGrip.SuspendLayout();
            this.gbPressingTimeGrip.SuspendLayout();
            this.pnltxtPressingTimeGrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_GripType_Slider_R)).BeginInit();
            this.gbPosGrip.SuspendLayout();
            this.pnltxtPosGrip.SuspendLayout();
            this.gbPushingForceGrip.SuspendLayout();
            this.pnltxtPushingForceGrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_GripType_Slider_L)).BeginInit();
            this.gbWeightGrip.SuspendLayout();
            this.pnltxtWeightGrip.SuspendLayout();
            this.gbWidthGrip.SuspendLayout();
            this.pnltxtWidthGrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tabRotary.SuspendLayout();
            this.pnlRotary.SuspendLayout();
            this.pnltxtCommentRotary.SuspendLayout();
            this.pnltxtPosNoRotary.SuspendLayout();
            this.pnlAbridgmentRotary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentRRotary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbridgmentLRotary)).BeginInit();
            this.gbSpeedRotary.SuspendLayout();
            this.pnltxtSpeedRotary.SuspendLayout();
            this.gbDecceleRotary.SuspendLayout();
            this.pnltxtDecceleRotary.SuspendLayout();
            this.gbAcceleRotary.SuspendLayout();
            this.pnltxtAcceleRotary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChartRotary)).BeginInit();
            this.pnlPbRotary.SuspendLayout();
            this.gbPressingTimeRotary.SuspendLayout();
            this.pnltxtPressingTimeRotary.SuspendLayout();
            this.gbPushingForceRotary.SuspendLayout();
            this.pnltxtPushingForceRotary.SuspendLayout();
            this.gbPosRotary.SuspendLayout();
            this.pnltxtPosRotary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_RotaryType_Parts)).BeginInit();
            this.gbWeightRotary.SuspendLayout();
            this.pnltxtWeightRotary.SuspendLayout();
            this.gbWidthRotary.SuspendLayout();
            this.pnltxtWidthRotary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRotaryTypeBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosition01)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsTabPage
            // 
            this.cmsTabPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDuplicate,
            this.tsmiDelete});
            this.cmsTabPage.Name = "cmsTabPage";
            this.cmsTabPage.Size = new System.Drawing.Size(99, 48);
            this.cmsTabPage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsTabPage_ItemClicked);
            // 
            // tsmiDuplicate
            // 
            this.tsmiDuplicate.Name = "tsmiDuplicate";
            this.tsmiDuplicate.Size = new System.Drawing.Size(98, 22);
            this.tsmiDuplicate.Text = "複製";
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(98, 22);
            this.tsmiDelete.Text = "削除";
            // 
            // timerForShowCopyArea
            // 
            this.timerForShowCopyArea.Interval = 1;
            this.timerForShowCopyArea.Tick += new System.EventHandler(this.timerForShowCopyArea_Tick);
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.dgvPosition01);
            this.pnlList.Controls.Add(this.CopyAreaRect);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 61);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(1101, 479);
            this.pnlList.TabIndex = 11;
            this.pnlList.SizeChanged += new System.EventHandler(this.pnlList_SizeChanged);
            // 
            // lblShowDetail
            // 
            this.lblShowDetail.AutoSize = true;
            this.lblShowDetail.BackColor = System.Drawing.Color.White;
            this.lblShowDetail.Location = new System.Drawing.Point(572, 29);
            this.lblShowDetail.Name = "lblShowDetail";
            this.lblShowDetail.Size = new System.Drawing.Size(102, 18);
            this.lblShowDetail.TabIndex = 8;
            this.lblShowDetail.Text = "lblShowDetail";
            this.lblShowDetail.Click += new System.EventHandler(this.lblShowDetail_Click);
            // 
            // chkShowDetail
            // 
            this.chkShowDetail.BackColor = System.Drawing.Color.White;
            this.chkShowDetail.Location = new System.Drawing.Point(552, 31);
            this.chkShowDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowDetail.Name = "chkShowDetail";
            this.chkShowDetail.Size = new System.Drawing.Size(15, 14);
            this.chkShowDetail.TabIndex = 1;
            this.chkShowDetail.UseVisualStyleBackColor = false;
            this.chkShowDetail.CheckedChanged += new System.EventHandler(this.chkShowDetail_CheckedChanged);
            this.chkShowDetail.Enter += new System.EventHandler(this.chkShowDetail_Enter);
            this.chkShowDetail.Leave += new System.EventHandler(this.chkShowDetail_Leave);
            // 
            // tsRibbon
            // 
            this.tsRibbon.AutoSize = false;
            this.tsRibbon.BackColor = System.Drawing.Color.White;
            this.tsRibbon.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.tsRibbon.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.tsRibbon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.toolStripSeparator1,
            this.tsbInsert,
            this.tsbAdd,
            this.tsbDuplicate,
            this.tsbDelete,
            this.toolStripSeparator3,
            this.tsbUndo,
            this.tsbRedo,
            this.toolStripSeparator2,
            this.tsbDispChange});
            this.tsRibbon.Location = new System.Drawing.Point(0, 0);
            this.tsRibbon.Name = "tsRibbon";
            this.tsRibbon.Size = new System.Drawing.Size(1101, 61);
            this.tsRibbon.TabIndex = 1;
            this.tsRibbon.Text = "toolStrip1";
            this.tsRibbon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseMove);
            // 
            // tsbPrint
            // 
            this.tsbPrint.AutoSize = false;
            this.tsbPrint.ForeColor = System.Drawing.Color.Black;
            this.tsbPrint.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他4_ツールバー_印刷;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(70, 58);
            this.tsbPrint.Text = "印刷";
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.tsbPrint.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbPrint.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(1, 55);
            // 
            // tsbInsert
            // 
            this.tsbInsert.AutoSize = false;
            this.tsbInsert.ForeColor = System.Drawing.Color.Black;
            this.tsbInsert.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定_ツールバー_挿入;
            this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInsert.Name = "tsbInsert";
            this.tsbInsert.Size = new System.Drawing.Size(70, 58);
            this.tsbInsert.Text = "挿入";
            this.tsbInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInsert.Click += new System.EventHandler(this.tsbInsert_Click);
            this.tsbInsert.EnabledChanged += new System.EventHandler(this.tsbButton_EnabledChanged);
            this.tsbInsert.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbInsert.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // tsbAdd
            // 
            this.tsbAdd.AutoSize = false;
            this.tsbAdd.ForeColor = System.Drawing.Color.Black;
            this.tsbAdd.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定_ツールバー_追加;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(70, 58);
            this.tsbAdd.Text = "追加";
            this.tsbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbAdd.EnabledChanged += new System.EventHandler(this.tsbButton_EnabledChanged);
            this.tsbAdd.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbAdd.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // tsbDuplicate
            // 
            this.tsbDuplicate.AutoSize = false;
            this.tsbDuplicate.ForeColor = System.Drawing.Color.Black;
            this.tsbDuplicate.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定_ツールバー_複製;
            this.tsbDuplicate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDuplicate.Name = "tsbDuplicate";
            this.tsbDuplicate.Size = new System.Drawing.Size(70, 58);
            this.tsbDuplicate.Text = "複製";
            this.tsbDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDuplicate.Click += new System.EventHandler(this.tsbDuplicate_Click);
            this.tsbDuplicate.EnabledChanged += new System.EventHandler(this.tsbButton_EnabledChanged);
            this.tsbDuplicate.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbDuplicate.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // tsbDelete
            // 
            this.tsbDelete.AutoSize = false;
            this.tsbDelete.ForeColor = System.Drawing.Color.Black;
            this.tsbDelete.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定_ツールバー_削除;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(70, 58);
            this.tsbDelete.Text = "削除";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.tsbDelete.EnabledChanged += new System.EventHandler(this.tsbButton_EnabledChanged);
            this.tsbDelete.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbDelete.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(1, 55);
            // 
            // tsbUndo
            // 
            this.tsbUndo.AutoSize = false;
            this.tsbUndo.Enabled = false;
            this.tsbUndo.ForeColor = System.Drawing.Color.Black;
            this.tsbUndo.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他1_ツールバー_元に戻す;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(70, 58);
            this.tsbUndo.Text = "元に戻す";
            this.tsbUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbUndo.Click += new System.EventHandler(this.btnUndo_Click);
            this.tsbUndo.EnabledChanged += new System.EventHandler(this.tsbButton_EnabledChanged);
            this.tsbUndo.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbUndo.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // tsbRedo
            // 
            this.tsbRedo.AutoSize = false;
            this.tsbRedo.Enabled = false;
            this.tsbRedo.ForeColor = System.Drawing.Color.Black;
            this.tsbRedo.Image = global::calculatorUI.Properties.Resources.IC32_ポジション設定他1_ツールバー_やり直し;
            this.tsbRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRedo.Name = "tsbRedo";
            this.tsbRedo.Size = new System.Drawing.Size(70, 58);
            this.tsbRedo.Text = "やり直し";
            this.tsbRedo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRedo.Click += new System.EventHandler(this.btnRedo_Click);
            this.tsbRedo.EnabledChanged += new System.EventHandler(this.tsbButton_EnabledChanged);
            this.tsbRedo.MouseEnter += new System.EventHandler(this.tsbInsert_MouseEnter);
            this.tsbRedo.MouseLeave += new System.EventHandler(this.tsbInsert_MouseLeave);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(1, 55);
            // 
            // tsbDispChange
            // 
            this.tsbDispChange.AutoSize = false;
            this.tsbDispChange.ForeColor = System.Drawing.Color.Black;
            this.tsbDispChange.Image = global::calculatorUI.Properties.Resources.IC32_条件設定ポジション設定_表示切替_個別一覧;
            this.tsbDispChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDispChange.Name = "tsbDispChange";
            this.tsbDispChange.Size = new System.Drawing.Size(70, 58);
            this.tsbDispChange.Tag = "0";
            this.tsbDispChange.Text = "表示切替";
            this.tsbDispChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDispChange.ToolTipText = "表示切替";
            this.tsbDispChange.Click += new System.EventHandler(this.tsbDispChange_SelectedIndexChanged);
            this.tsbDispChange.LocationChanged += new System.EventHandler(this.tsbDispChange_LocationChanged);
            // 
            // pnlNormalType
            // 
            this.pnlNormalType.AutoScroll = true;
            this.pnlNormalType.BackColor = System.Drawing.Color.Transparent;
            this.pnlNormalType.Controls.Add(this.tabPosition);
            this.pnlNormalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNormalType.Location = new System.Drawing.Point(0, 61);
            this.pnlNormalType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNormalType.Name = "pnlNormalType";
            this.pnlNormalType.Size = new System.Drawing.Size(1101, 479);
            this.pnlNormalType.TabIndex = 10;
            // 
            // tabPosition
            // 
            this.tabPosition.Controls.Add(this.tabSlider);
            this.tabPosition.Controls.Add(this.tabRod);
            this.tabPosition.Controls.Add(this.tabTable);
            this.tabPosition.Controls.Add(this.tabArm);
            this.tabPosition.Controls.Add(this.tabGripper);
            this.tabPosition.Controls.Add(this.tabRotary);
            this.tabPosition.Controls.Add(this.tabPositionAdd);
            this.tabPosition.ItemSize = new System.Drawing.Size(70, 25);
            this.tabPosition.Location = new System.Drawing.Point(0, 0);
            this.tabPosition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPosition.Name = "tabPosition";
            this.tabPosition.SelectedIndex = 0;
            this.tabPosition.Size = new System.Drawing.Size(1101, 479);
            this.tabPosition.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabPosition.TabIndex = 40;
            this.tabPosition.SelectedIndexChanged += new System.EventHandler(this.tabPosition_SelectedIndexChanged);
            this.tabPosition.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabPosition_Selecting);
            this.tabPosition.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabPosition_Deselecting);
            this.tabPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabPosition_KeyDown);
            this.tabPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPosition_MouseDown);
            this.tabPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabPosition_MouseUp);
            this.tabPosition.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tabPosition_PreviewKeyDown);
            // 
            // tabSlider
            // 
            this.tabSlider.BackColor = System.Drawing.Color.Transparent;
            this.tabSlider.Controls.Add(this.pnlSlider);
            this.tabSlider.Location = new System.Drawing.Point(4, 29);
            this.tabSlider.Margin = new System.Windows.Forms.Padding(0);
            this.tabSlider.Name = "tabSlider";
            this.tabSlider.Size = new System.Drawing.Size(1093, 446);
            this.tabSlider.TabIndex = 0;
            this.tabSlider.Text = "Pos001";
            // 
            // pnlSlider
            // 
            this.pnlSlider.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.pnlSlider.Controls.Add(this.lblCommentSlider);
            this.pnlSlider.Controls.Add(this.pnltxtPosNoSlider);
            this.pnlSlider.Controls.Add(this.pnltxtCommentSlider);
            this.pnlSlider.Controls.Add(this.pnlAbridgmentSlider);
            this.pnlSlider.Controls.Add(this.lblPosSlider);
            this.pnlSlider.Controls.Add(this.lblActionModeSlider);
            this.pnlSlider.Controls.Add(this.cmbActionModeSlider);
            this.pnlSlider.Controls.Add(this.lblTimeSlider);
            this.pnlSlider.Controls.Add(this.lblSpeedSlider);
            this.pnlSlider.Controls.Add(this.gbSpeedSlider);
            this.pnlSlider.Controls.Add(this.gbDecceleSlider);
            this.pnlSlider.Controls.Add(this.gbAcceleSlider);
            this.pnlSlider.Controls.Add(this.cmbAcceleModeSlider);
            this.pnlSlider.Controls.Add(this.pbChartSlider);
            this.pnlSlider.Controls.Add(this.pnlPbSlider);
            this.pnlSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSlider.Location = new System.Drawing.Point(0, 0);
            this.pnlSlider.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSlider.Name = "pnlSlider";
            this.pnlSlider.Size = new System.Drawing.Size(1093, 446);
            this.pnlSlider.TabIndex = 10;
            // 
            // lblCommentSlider
            // 
            this.lblCommentSlider.AutoSize = true;
            this.lblCommentSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblCommentSlider.Location = new System.Drawing.Point(12, 73);
            this.lblCommentSlider.Name = "lblCommentSlider";
            this.lblCommentSlider.Size = new System.Drawing.Size(62, 18);
            this.lblCommentSlider.TabIndex = 71;
            this.lblCommentSlider.Text = "コメント：";
            // 
            // pnltxtPosNoSlider
            // 
            this.pnltxtPosNoSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtPosNoSlider.Controls.Add(this.txtPosNoSlider);
            this.pnltxtPosNoSlider.Location = new System.Drawing.Point(104, 10);
            this.pnltxtPosNoSlider.Name = "pnltxtPosNoSlider";
            this.pnltxtPosNoSlider.Size = new System.Drawing.Size(37, 24);
            this.pnltxtPosNoSlider.TabIndex = 11;
            // 
            // txtPosNoSlider
            // 
            this.txtPosNoSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPosNoSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPosNoSlider.Location = new System.Drawing.Point(1, 1);
            this.txtPosNoSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPosNoSlider.MaxLength = 2;
            this.txtPosNoSlider.Name = "txtPosNoSlider";
            this.txtPosNoSlider.Size = new System.Drawing.Size(25, 17);
            this.txtPosNoSlider.TabIndex = 11;
            this.txtPosNoSlider.Text = "01";
            this.txtPosNoSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosNoSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtPosNoSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtPosNoSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtPosNoSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtPosNoSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtPosNoSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtPosNo_Validating);
            // 
            // pnltxtCommentSlider
            // 
            this.pnltxtCommentSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtCommentSlider.Controls.Add(this.txtCommentSlider);
            this.pnltxtCommentSlider.Location = new System.Drawing.Point(104, 73);
            this.pnltxtCommentSlider.Name = "pnltxtCommentSlider";
            this.pnltxtCommentSlider.Size = new System.Drawing.Size(120, 150);
            this.pnltxtCommentSlider.TabIndex = 13;
            // 
            // txtCommentSlider
            // 
            this.txtCommentSlider.BackColor = System.Drawing.SystemColors.Window;
            this.txtCommentSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCommentSlider.Location = new System.Drawing.Point(1, 1);
            this.txtCommentSlider.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommentSlider.MaxLength = 100;
            this.txtCommentSlider.Multiline = true;
            this.txtCommentSlider.Name = "txtCommentSlider";
            this.txtCommentSlider.Size = new System.Drawing.Size(118, 148);
            this.txtCommentSlider.TabIndex = 15;
            this.txtCommentSlider.Text = "スライダタイプテスト";
            this.txtCommentSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtCommentSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtCommentSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Comment_KeyPress);
            this.txtCommentSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtCommentSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtComment_Validating);
            // 
            // pnlAbridgmentSlider
            // 
            this.pnlAbridgmentSlider.BackColor = System.Drawing.Color.White;
            this.pnlAbridgmentSlider.Controls.Add(this.pbAbridgmentRSlider);
            this.pnlAbridgmentSlider.Controls.Add(this.pbAbridgmentLSlider);
            this.pnlAbridgmentSlider.Location = new System.Drawing.Point(616, 55);
            this.pnlAbridgmentSlider.Name = "pnlAbridgmentSlider";
            this.pnlAbridgmentSlider.Size = new System.Drawing.Size(12, 132);
            this.pnlAbridgmentSlider.TabIndex = 30;
            // 
            // pbAbridgmentRSlider
            // 
            this.pbAbridgmentRSlider.Location = new System.Drawing.Point(8, 0);
            this.pbAbridgmentRSlider.Name = "pbAbridgmentRSlider";
            this.pbAbridgmentRSlider.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentRSlider.TabIndex = 35;
            this.pbAbridgmentRSlider.TabStop = false;
            // 
            // pbAbridgmentLSlider
            // 
            this.pbAbridgmentLSlider.Location = new System.Drawing.Point(0, 0);
            this.pbAbridgmentLSlider.Name = "pbAbridgmentLSlider";
            this.pbAbridgmentLSlider.Size = new System.Drawing.Size(4, 132);
            this.pbAbridgmentLSlider.TabIndex = 34;
            this.pbAbridgmentLSlider.TabStop = false;
            // 
            // lblPosSlider
            // 
            this.lblPosSlider.AutoSize = true;
            this.lblPosSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblPosSlider.Location = new System.Drawing.Point(12, 12);
            this.lblPosSlider.Name = "lblPosSlider";
            this.lblPosSlider.Size = new System.Drawing.Size(75, 18);
            this.lblPosSlider.TabIndex = 32;
            this.lblPosSlider.Text = "Position：";
            // 
            // lblActionModeSlider
            // 
            this.lblActionModeSlider.AutoSize = true;
            this.lblActionModeSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblActionModeSlider.Location = new System.Drawing.Point(12, 40);
            this.lblActionModeSlider.Name = "lblActionModeSlider";
            this.lblActionModeSlider.Size = new System.Drawing.Size(87, 18);
            this.lblActionModeSlider.TabIndex = 29;
            this.lblActionModeSlider.Text = "動作Mode：";
            // 
            // cmbActionModeSlider
            // 
            this.cmbActionModeSlider.AutoCompleteCustomSource.AddRange(new string[] {
            "位置決め",
            "押付け"});
            this.cmbActionModeSlider.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbActionModeSlider.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbActionModeSlider.BorderWidth = 1;
            this.cmbActionModeSlider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionModeSlider.FormattingEnabled = true;
            this.cmbActionModeSlider.ItemHeight = 17;
            this.cmbActionModeSlider.Items.AddRange(new object[] {
            "位置決め",
            "押し付け"});
            this.cmbActionModeSlider.Location = new System.Drawing.Point(104, 37);
            this.cmbActionModeSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbActionModeSlider.Name = "cmbActionModeSlider";
            this.cmbActionModeSlider.Size = new System.Drawing.Size(120, 25);
            this.cmbActionModeSlider.TabIndex = 12;
            this.cmbActionModeSlider.SelectedIndexChanged += new System.EventHandler(this.cmbActionMode_SelectedIndexChanged);
            this.cmbActionModeSlider.Enter += new System.EventHandler(this.setGuide);
            this.cmbActionModeSlider.Leave += new System.EventHandler(this.setFormGuide);
            // 
            // lblTimeSlider
            // 
            this.lblTimeSlider.AutoSize = true;
            this.lblTimeSlider.BackColor = System.Drawing.Color.White;
            this.lblTimeSlider.Location = new System.Drawing.Point(792, 137);
            this.lblTimeSlider.Name = "lblTimeSlider";
            this.lblTimeSlider.Size = new System.Drawing.Size(36, 18);
            this.lblTimeSlider.TabIndex = 25;
            this.lblTimeSlider.Text = "時間";
            // 
            // lblSpeedSlider
            // 
            this.lblSpeedSlider.AutoSize = true;
            this.lblSpeedSlider.BackColor = System.Drawing.Color.White;
            this.lblSpeedSlider.Location = new System.Drawing.Point(248, 37);
            this.lblSpeedSlider.Name = "lblSpeedSlider";
            this.lblSpeedSlider.Size = new System.Drawing.Size(36, 18);
            this.lblSpeedSlider.TabIndex = 24;
            this.lblSpeedSlider.Text = "速度";
            // 
            // gbSpeedSlider
            // 
            this.gbSpeedSlider.BackColor = System.Drawing.Color.White;
            this.gbSpeedSlider.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbSpeedSlider.Controls.Add(this.lblSpeed2Slider);
            this.gbSpeedSlider.Controls.Add(this.pnltxtSpeedSlider);
            this.gbSpeedSlider.ForeColor = System.Drawing.Color.Black;
            this.gbSpeedSlider.Location = new System.Drawing.Point(444, 131);
            this.gbSpeedSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedSlider.Name = "gbSpeedSlider";
            this.gbSpeedSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSpeedSlider.Size = new System.Drawing.Size(160, 50);
            this.gbSpeedSlider.TabIndex = 50;
            this.gbSpeedSlider.TabStop = false;
            this.gbSpeedSlider.Text = "速度";
            // 
            // lblSpeed2Slider
            // 
            this.lblSpeed2Slider.AutoSize = true;
            this.lblSpeed2Slider.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed2Slider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSpeed2Slider.Location = new System.Drawing.Point(80, 21);
            this.lblSpeed2Slider.Name = "lblSpeed2Slider";
            this.lblSpeed2Slider.Size = new System.Drawing.Size(60, 18);
            this.lblSpeed2Slider.TabIndex = 15;
            this.lblSpeed2Slider.Text = "[mm/s]";
            // 
            // pnltxtSpeedSlider
            // 
            this.pnltxtSpeedSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtSpeedSlider.Controls.Add(this.txtSpeedSlider);
            this.pnltxtSpeedSlider.Location = new System.Drawing.Point(4, 19);
            this.pnltxtSpeedSlider.Name = "pnltxtSpeedSlider";
            this.pnltxtSpeedSlider.Size = new System.Drawing.Size(70, 24);
            this.pnltxtSpeedSlider.TabIndex = 0;
            // 
            // txtSpeedSlider
            // 
            this.txtSpeedSlider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpeedSlider.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSpeedSlider.Location = new System.Drawing.Point(1, 1);
            this.txtSpeedSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpeedSlider.Name = "txtSpeedSlider";
            this.txtSpeedSlider.Size = new System.Drawing.Size(70, 17);
            this.txtSpeedSlider.TabIndex = 0;
            this.txtSpeedSlider.Text = "850.00";
            this.txtSpeedSlider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpeedSlider.Click += new System.EventHandler(this.textBox_Click);
            this.txtSpeedSlider.Enter += new System.EventHandler(this.setGuide);
            this.txtSpeedSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtSpeedSlider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpeedSlider.Leave += new System.EventHandler(this.setFormGuide);
            this.txtSpeedSlider.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpeed_Validating);
            // 
            // gbDecceleSlider
            // 
            this.gbDecceleSlider.BackColor = System.Drawing.Color.White;
            this.gbDecceleSlider.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbDecceleSlider.Controls.Add(this.lblDecceleSlider);
            this.gbDecceleSlider.Controls.Add(this.pnltxtDecceleSlider);
            this.gbDecceleSlider.ForeColor = System.Drawing.Color.Black;
            this.gbDecceleSlider.Location = new System.Drawing.Point(654, 131);
            this.gbDecceleSlider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleSlider.Name = "gbDecceleSlider";
            this.gbDecceleSlider.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDecceleSlider.Size = new System.Drawing.Size(96, 50);
            this.gbDecceleSlider.TabIndex = 60;
            this.gbDecceleSlider.TabStop = false;
            this.gbDecceleSlider.Text = "減速度";
            // 
            // lblDecceleSlider
            // 
            this.lblDecceleSlider.AutoSize = true;
            this.lblDecceleSlider.BackColor = System.Drawing.Color.Transparent;
            this.lblDecceleSlider.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDecceleSlider.Location = new System.Drawing.Point(60, 21);
            this.lblDecceleSlider.Name = "lblDecceleSlider";
            this.lblDecceleSlider.Size = new System.Drawing.Size(30, 18);
            this.lblDecceleSlider.TabIndex = 15;
            this.lblDecceleSlider.Text = "[G]";
            // 
            // pnltxtDecceleSlider
            // 
            this.pnltxtDecceleSlider.BackColor = System.Drawing.SystemColors.Control;
            this.pnltxtDecceleSlider.Controls.Add(this.txtDecceleSlider);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
