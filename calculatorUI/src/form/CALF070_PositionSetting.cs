/*
 * Holds the state of a position-setting form built on MdiTopForm: a position grid, one tab page
 * per shape (slider, rod, table, arm, gripper, rotary) plus tabPositionAdd, chart geometry,
 * undo/redo storage, drag and copy-area tracking, clipboard watching, timers and closing flags.
 * Every member is an instance field or a constant, so all parts of this partial class read and
 * write the same values. Reference fields with no initializer start as null, and numeric and bool
 * fields start as zero or false, so whatever fills them has to run before they are read. The only
 * values fixed at construction are the constants, the explicit false or 0.0 initializers and the
 * string.Empty fields.
 */
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows;
using calculatorUI.common;
using calculatorDLL;

namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : MdiTopForm
    {
        #region フィールド
        /// <summary>
        /// 描画中フラグ
        /// </summary>
        bool m_blDrawing = false;

        /// <summary>
        /// アンドゥーリドゥー中フラグ
        /// </summary>
        bool m_blUndoRedo = false;

        /// <summary>
        /// フィールド.軸構成が非常に保証できない場合のアンドゥーリドゥーキャンセルをかける
        /// </summary>
        bool m_blNoUndoRedo = false;

        /// <summary>
        /// フィールド.列番号がわかっている場合は変更する
        /// (0:NONE, 1:POSNAME, 2:MSRESOLUTION, 3:UNIT)
        /// </summary>
        int m_iRedoUndoCol = 0;

        /// <summary>
        /// Reference to the main form, private to this class; it is null until assigned, so
        /// dereferencing it before then throws NullReferenceException.
        /// </summary>
        private CALF050_Main MainForm;

        // フォーム初期のサイズ
        int iFormWidthDef;
        /// <summary>
        /// Pairs with iFormWidthDef as the form's starting size. Both are plain ints with no
        /// initializer, so they read 0 until a size is recorded.
        /// </summary>
        int iFormHeightDef;

        /// <summary>
        /// 言語
        /// </summary> 
        public string m_sLanguage = "Japanese";

        /// <summary>
        /// 軸数
        /// </summary>
        private int m_iNoAxis;

        /// <summary>
        /// 軸名称
        /// </summary>
        public string m_sAxisName;

        /// <summary>
        /// リード長
        /// </summary>
        public string m_sLead;

        /// <summary>
        /// アクチュエータ
        /// </summary>
        public string m_sPostural;

        /// <summary>
        /// 位置制御ゲイン
        /// </summary>
        private string m_sPositionGain;

        /// <summary>
        /// フィードフォワードゲイン
        /// </summary>
        private string m_sFFGain;

        /// <summary>
        /// 最大電流制限値（押付力）
        /// </summary>
        int m_iMaxCurRatePress;

        /// <summary>
        /// フィールド.最小横幅
        /// </summary>
        private double m_dblMinPosWidth;

        /// <summary>
        /// 初期横幅
        /// </summary>
        private double m_dblDefPosWidth;

        /// <summary>
        /// 現在のポジション
        /// </summary>
        /// 
        private int m_iPos;

        /// <summary>
        /// アクチュエータの形状
        /// すべては1軸
        /// </summary>
        public int m_iShapeAct;


        /// <summary>
        /// Public string with no initializer, so it is null, not empty, until set. Code that
        /// compares or measures it has to allow for null.
        /// </summary>
        public string m_sCtrlAddName;


        /// <summary>
        /// Has no explicit initializer, unlike several flags here, but a bool field still starts as
        /// false.
        /// </summary>
        private bool m_IsSupportPress;

        /// <summary>
        /// フラグ
        /// 移動前に選択していたタブ番号
        /// </summary>
        int m_iSelectBefTabNo;

        /// <summary>
        /// フラグ
        /// 移動して選択したタブ番号
        /// </summary>
        int m_iSelectCurrTabNo;

        /// <summary>
        /// フラグ
        /// 表示形式の種類
        /// </summary>
        int m_iDispType;

        /// <summary>
        /// Starts false. It is one of several separate closing flags (with m_bCloseCancel,
        /// m_blthisClose, m_bCloseing and bClosed), and setting one leaves the others as they were.
        /// </summary>
        private bool m_bErrorClose = false;

        /// <summary>
        /// Explicitly false at construction, like m_bErrorClose above; the two are independent
        /// bools.
        /// </summary>
        private bool m_bCloseCancel = false;

        /// <summary>
        /// 上ёタブコンテキストメニュー表示を要求した
        /// </summary>
        private bool m_bRequestShowContextMenu = false;

        /// <summary>
        /// 押下中のキーがCtrlキーとPageDownで且つタブインデクスが終端位置である
        /// </summary>
        private bool m_bPressedCtrlAndPageDownOnLastPos = false;

        /// <summary>
        /// 押下中のキーがCtrlキーとPageUpで且つタブインデクスが先頭位置である
        /// </summary>
        private bool m_bPressedCtrlAndPageUpOnTopPos = false;
        #endregion フィールド



        /// <summary>
        /// チャート関連
        /// </summary>
        #region

        /// <summary>
        /// 速度チャートの基準点
        /// </summary>
        System.Drawing.Point m_pStart;

        /// <summary>
        /// 最高速度の終点
        /// </summary>
        private System.Drawing.Point m_P1Max;

        /// <summary>
        /// 最低加速度の終点
        /// </summary>
        private System.Drawing.Point m_P2Min;

        /// <summary>
        /// 最低加速度
        /// </summary>
        private double m_dMinInclination;

        /// <summary>
        /// 最高加速度
        /// </summary>
        private double m_dMaxInclination;

        /// <summary>
        /// Point is a struct, so m_pEnd starts at (0,0) rather than null. An unset end point
        /// therefore looks the same as a real point at the origin, and the same is true of
        /// m_pStart, m_P1Max and m_P2Min.
        /// </summary>
        System.Drawing.Point m_pEnd;

        // チェック状態（Online）
        bool m_bOnline1;

        // チェック状態（Gripline）
        bool m_bGripline1;

        // チェック状態（Online）
        bool m_bOnline2;

        // チェック状態（Gripline）
        bool m_bGripline2;

        // チェック状態（Online）
        bool m_bOnline3;

        // チェック状態（Gripline）
        bool m_bGripline3;

        /// <summary>
        /// Compile-time constant, the same for every instance and unchangeable at run time. This
        /// declaration does not state its unit.
        /// </summary>
        const int m_iDragArea = 28;

        #endregion




        /// <summary>
        /// データテーブル
        /// </summary>
        private DataTable m_dtblPositionData_RedoUndo;
        /// <summary>
        /// Array of DataRow references, null until assigned. The array holds references to rows,
        /// not copies, so writing through an element changes that row wherever it is held.
        /// </summary>
        private DataRow[] m_drmPositionData_tmp;

        /// <summary>
        /// Also a DataRow array that starts as null. Null and an empty array differ here: reading
        /// Length on the unset field throws, while an empty array gives 0.
        /// </summary>
        private DataRow[] m_drmActuator;
        /// <summary>
        /// Drag state starts false. It is declared next to m_PosDragging and the two dragging
        /// picture boxes, which start as (0,0) and null.
        /// </summary>
        private bool m_blIsDragging;
        /// <summary>
        /// Explicitly initialized to false, matching its default.
        /// </summary>
        private bool m_blSaveChkError = false;
        /// <summary>
        /// Point struct, (0,0) until assigned, so it can't show by itself whether a drag position
        /// was ever stored.
        /// </summary>
        private System.Drawing.Point m_PosDragging;
        /// <summary>
        /// PictureBox references declared outside the control list below. Nothing in these
        /// declarations creates them, so this one and m_pbxActDragging2 stay null until assigned.
        /// </summary>
        private System.Windows.Forms.PictureBox m_pbxActDragging;
        private System.Windows.Forms.PictureBox m_pbxActDragging2;
        /// <summary>
        /// Explicitly false at construction.
        /// </summary>
        bool m_bDraggingGripRight = false;

        /// <summary>
        /// Panel reference kept apart from the designer controls. It is null until assigned.
        /// </summary>
        private System.Windows.Forms.Panel m_pnlPage;


        /// <summary>
        /// 軸構成の最大ストローク値
        /// </summary>
        private double m_dblMaxStroke;

        /// <summary>
        /// 軸構成の最高速度値
        /// </summary>
        public double m_dblMaxSpeed;

        /// <summary>
        /// 機構部のG値(最大加速度)
        /// </summary>
        public double m_dblMaxG;

        /// <summary>
        /// 最大搬送質量
        /// </summary>
        public double m_dblMaxTransportLoad;


        /// <summary>
        /// 閉じる時、フォームを表示中か
        /// 閉じていればfalse
        /// </summary>
        private bool m_blthisClose = false;

        /// <summary>
        /// 閉じ中フラグ
        /// </summary>
        private bool m_bCloseing = false;

        /// <summary>
        ///  定数.ステータスOK
        /// </summary>
        private const string m_sStatus_OK = "OK";

        /// <summary>
        ///  定数.ステータスエラー
        /// </summary>
        private const string m_sStatus_Err = "Error";

        /// <summary>
        ///  定数.ステータスキャンセル
        /// </summary>
        private const string m_sStatus_Can = "Cancel";

        /// <summary>
        /// Private bool, false by default. It is separate from m_blthisClose and m_bCloseing, so
        /// each closing-related flag has to be set and cleared on its own.
        /// </summary>
        private bool bClosed = false;

        #region クリックして、タブ移動する場合
        /// <summary>
        /// クリックして、タブ移動する前の処理が残ればfalse
        /// </summary>
        private bool m_bTabMoveNGFlg = false;
        #endregion


        #region コピー領域複数対応

        /// <summary>
        /// Requires System.Windows.Forms and System.Drawing NameSpace
        /// </summary>
        private System.Windows.Forms.DataGridViewCell copyAreaLeftTopCell;
        /// <summary>
        /// With copyAreaLeftTopCell, names the two corner cells of the copy area. Both start null,
        /// so the area has no cells until both are assigned.
        /// </summary>
        private System.Windows.Forms.DataGridViewCell copyAreaRightBottomCell;
        /// <summary>
        /// Constant int, fixed at compile time and the same for every instance of the form.
        /// </summary>
        private const int WIDTH_COPY_AREA_LINE = 2;

        #endregion

        #region クリップボード関係
        /// <summary>
        /// Explicitly false at construction. The flag belongs to each instance, so two open copies
        /// of this form keep separate values.
        /// </summary>
        private bool flgChangeClipBoardOnThisForm = false;//コピー操作がこのフォームで行われた場合、trueにする
        /// <summary>
        /// Clipboard viewer object, null until created; nothing in these declarations creates it.
        /// </summary>
        private clsClipboardViewer cbViewer = null;
        #endregion クリップボード関係

        #region 他のフィールド
        /// <summary>
        /// These four action and acceleration mode strings start as string.Empty, not null, so
        /// comparisons and string methods on them work before they are filled.
        /// </summary>
        string m_sActionModeDef = string.Empty;//空送り
        string m_sActionMode_Pos = string.Empty;//位置決め
        string m_sActionMode_Push = string.Empty;//押付
        string m_sAccelerationMode = string.Empty;//加速度モード(Tab,寸法,Rの日本語)
        #endregion

        /// <summary>
        /// Typed as the WinForms control a DataGridView hosts while a combo-box cell is being
        /// edited. It is null until a reference is stored.
        /// </summary>
        private DataGridViewComboBoxEditingControl dataGridViewComboBox;
        /// <summary>
        /// Int with no initializer, so it reads 0 until assigned.
        /// </summary>
        private int m_iUnit;

        /// <summary>
        /// 押し当て状態変更で、押し当て不可の動作モードに変更して保存しようとすると、DGVの保存値が空になるので、
        /// その状態を判別するためのフラグ
        /// </summary>
        private bool m_bValidatingflg;

        /// <summary>
        /// Both are WinForms timers, which raise Tick on the UI thread, so their handlers can use
        /// controls directly. A WinForms timer does nothing until it is enabled or started.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerCell;

        /// <summary>
        /// Public string that other classes can read and write. It is null, not empty, until set,
        /// and so is m_sDgvValidateNow2.
        /// </summary>
        public string m_sDgvValidateNow;
        public string m_sDgvValidateNow2;

        /// <summary>
        /// Explicitly false at construction; private to this form.
        /// </summary>
        private bool m_bCALF070DgvEdit = false;

        /// <summary>
        /// Public, so code outside this class can set it. It starts false.
        /// </summary>
        public bool m_bDgvESC = false;

        /// <summary>
        /// Float with no initializer, so it reads 0 until assigned.
        /// </summary>
        private float m_fCurAngle;
        /// <summary>
        /// Both m_iNoCol and m_iNoRow start at 0. Zero is also a valid DataGridView column and row
        /// index, so an unset value can't be told apart from the first column or row.
        /// </summary>
        private int m_iNoCol;
        private int m_iNoRow;
        /// <summary>
        /// The position, velocity and acceleration interval doubles are set explicitly to 0.0.
        /// movePosForCalc, declared among them, has no initializer but still starts at 0.0.
        /// </summary>
        private double m_dPosInterval = 0.0;
        private double movePosForCalc;
        private double m_dVelInterval = 0.0;
        private double m_dAccInterval = 0.0;

        #region コントロール
        /// <summary>
        /// Component container field of type IContainer; it is null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar for the form. Its buttons are declared across this list: tsbInsert, tsbRedo,
        /// tsbPrint, tsbDelete, tsbUndo, tsbAdd, tsbDuplicate and tsbDispChange, with three
        /// separators.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsRibbon;
        private System.Windows.Forms.ToolStripButton tsbInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        /// <summary>
        /// Check box, with lblShowDetail declared a few lines below as a separate label.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowDetail;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label lblShowDetail;
        /// <summary>
        /// Panel of type Panel1.
        /// </summary>
        private Panel1 pnlNormalType;
        /// <summary>
        /// Tab control whose pages are declared as the seven TabPage fields: tabSlider, tabRod,
        /// tabTable, tabArm, tabGripper, tabRotary and tabPositionAdd.
        /// </summary>
        private VisualTabControl tabPosition;
        /// <summary>
        /// Slider tab controls. Like every shape tab, it has its own panel, an abridgment panel
        /// with left and right picture boxes, action-mode and acceleration-mode combo boxes, a
        /// chart picture box, and ten text boxes. Eight of those (speed, acceleration,
        /// deceleration, pressing time, position, pushing force, weight, width) each sit in a
        /// VisualGroupBox; the position-number and comment boxes do not.
        /// </summary>
        private System.Windows.Forms.TabPage tabSlider;
        private System.Windows.Forms.Panel pnlSlider;
        private System.Windows.Forms.Panel pnlAbridgmentSlider;
        private System.Windows.Forms.PictureBox pbAbridgmentRSlider;
        private System.Windows.Forms.PictureBox pbAbridgmentLSlider;
        private System.Windows.Forms.Label lblPosSlider;
        private System.Windows.Forms.Label lblActionModeSlider;
        private VisualComboBox cmbActionModeSlider;
        private System.Windows.Forms.TextBox txtPosNoSlider;
        private System.Windows.Forms.TextBox txtCommentSlider;
        private System.Windows.Forms.Label lblTimeSlider;
        private System.Windows.Forms.Label lblSpeedSlider;
        private VisualGroupBox gbSpeedSlider;
        private System.Windows.Forms.TextBox txtSpeedSlider;
        private System.Windows.Forms.Label lblSpeed2Slider;
        private VisualGroupBox gbDecceleSlider;
        private System.Windows.Forms.TextBox txtDecceleSlider;
        private System.Windows.Forms.Label lblDecceleSlider;
        private VisualGroupBox gbAcceleSlider;
        private System.Windows.Forms.TextBox txtAcceleSlider;
        private System.Windows.Forms.Label lblAcceleSlider;
        private VisualComboBox cmbAcceleModeSlider;
        private System.Windows.Forms.PictureBox pbChartSlider;
        private System.Windows.Forms.Panel pnlPbSlider;
        private VisualGroupBox gbPressingTimeSlider;
        private System.Windows.Forms.TextBox txtPressingTimeSlider;
        private System.Windows.Forms.Label lblPressingTimeSlider;
        private VisualGroupBox gbPosSlider;
        private System.Windows.Forms.TextBox txtPosSlider;
        private System.Windows.Forms.Label lblPos2Slider;
        private VisualGroupBox gbPushingForceSlider;
        private System.Windows.Forms.TextBox txtPushingForceSlider;
        private System.Windows.Forms.Label lblPushingForceSlider;
        private System.Windows.Forms.PictureBox pb_SliderType_Slider;
        private VisualGroupBox gbWeightSlider;
        private System.Windows.Forms.Label lblWeightSlider;
        private System.Windows.Forms.TextBox txtWeightSlider;
        private System.Windows.Forms.Label lblOriginSlider;
        private System.Windows.Forms.Label lblStrokeSlider;
        private VisualGroupBox gbWidthSlider;
        private System.Windows.Forms.Label lblSignSlider;
        private System.Windows.Forms.TextBox txtWidthSlider;
        private System.Windows.Forms.Label lblWidthSlider;
        private System.Windows.Forms.PictureBox pb_SliderType_Base;
        /// <summary>
        /// Rod tab controls, the same set as the slider tab. Its shape images are pictureBox4 and
        /// pb_RodType_Rod.
        /// </summary>
        private System.Windows.Forms.TabPage tabRod;
        private System.Windows.Forms.Panel pnlRod;
        private System.Windows.Forms.Panel pnlAbridgmentRod;
        private System.Windows.Forms.PictureBox pbAbridgmentRRod;
        private System.Windows.Forms.PictureBox pbAbridgmentLRod;
        private System.Windows.Forms.Label lblPosRod;
        private System.Windows.Forms.Label lblActionModeRod;
        private VisualComboBox cmbActionModeRod;
        private System.Windows.Forms.TextBox txtPosNoRod;
        private System.Windows.Forms.TextBox txtCommentRod;
        private System.Windows.Forms.Label lblTimeRod;
        private System.Windows.Forms.Label lblSpeedRod;
        private VisualGroupBox gbSpeedRod;
        private System.Windows.Forms.TextBox txtSpeedRod;
        private System.Windows.Forms.Label lblSpeed2Rod;
        private VisualGroupBox gbDecceleRod;
        private System.Windows.Forms.TextBox txtDecceleRod;
        private System.Windows.Forms.Label lblDecceleRod;
        private VisualGroupBox gbAcceleRod;
        private System.Windows.Forms.TextBox txtAcceleRod;
        private System.Windows.Forms.Label lblAcceleRod;
        private VisualComboBox cmbAcceleModeRod;
        private System.Windows.Forms.PictureBox pbChartRod;
        private System.Windows.Forms.Panel pnlPbRod;
        private VisualGroupBox gbPressingTimeRod;
        private System.Windows.Forms.TextBox txtPressingTimeRod;
        private System.Windows.Forms.Label lblPressingTimeRod;
        private VisualGroupBox gbPushingForceRod;
        private System.Windows.Forms.TextBox txtPushingForceRod;
        private System.Windows.Forms.Label lblPushingForceRod;
        private VisualGroupBox gbPosRod;
        private System.Windows.Forms.TextBox txtPosRod;
        private System.Windows.Forms.Label lblPos2Rod;
        private VisualGroupBox gbWeightRod;
        private System.Windows.Forms.TextBox txtWeightRod;
        private System.Windows.Forms.Label lblWeightRod;
        private VisualGroupBox gbWidthRod;
        private System.Windows.Forms.Label lblSignRod;
        private System.Windows.Forms.TextBox txtWidthRod;
        private System.Windows.Forms.Label lblWidthRod;
        private System.Windows.Forms.Label lblOriginRod;
        private System.Windows.Forms.Label lblStrokeRod;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pb_RodType_Rod;
        /// <summary>
        /// Table tab controls. They are declared in a different order from the other tabs but form
        /// the same set, with three shape images: pb_TabType_Slider, pb_TabType_Base and
        /// pb_TabType_Rod.
        /// </summary>
        private System.Windows.Forms.TabPage tabTable;
        private System.Windows.Forms.Panel pnlTable;
        private System.Windows.Forms.Panel pnlAbridgmentTable;
        private System.Windows.Forms.PictureBox pbAbridgmentRTable;
        private System.Windows.Forms.PictureBox pbAbridgmentLTable;
        private System.Windows.Forms.Label lblPosTable;
        private System.Windows.Forms.Panel pnlPbTable;
        private VisualGroupBox gbPushingForceTable;
        private System.Windows.Forms.TextBox txtPushingForceTable;
        private System.Windows.Forms.Label lblPushingForceTable;
        private VisualGroupBox gbPressingTimeTable;
        private System.Windows.Forms.TextBox txtPressingTimeTable;
        private System.Windows.Forms.Label lblPressingTimeTable;
        private VisualGroupBox gbWeightTable;
        private System.Windows.Forms.TextBox txtWeightTable;
        private System.Windows.Forms.Label lblWeightTable;
        private VisualGroupBox gbPosTable;
        private System.Windows.Forms.TextBox txtPosTable;
        private System.Windows.Forms.Label lblPos2Table;
        private System.Windows.Forms.PictureBox pb_TabType_Slider;
        private VisualGroupBox gbWidthTable;
        private System.Windows.Forms.Label lblSignTable;
        private System.Windows.Forms.TextBox txtWidthTable;
        private System.Windows.Forms.Label lblWidthTable;
        private System.Windows.Forms.PictureBox pb_TabType_Base;
        private System.Windows.Forms.PictureBox pb_TabType_Rod;
        private System.Windows.Forms.Label lblOriginTable;
        private System.Windows.Forms.Label lblStrokeTable;
        private System.Windows.Forms.Label lblActionModeTable;
        private VisualComboBox cmbActionModeTable;
        private System.Windows.Forms.TextBox txtPosNoTable;
        private System.Windows.Forms.TextBox txtCommentTable;
        private System.Windows.Forms.Label lblTimeTable;
        private System.Windows.Forms.Label lblSpeedTable;
        private VisualGroupBox gbSpeedTable;
        private System.Windows.Forms.TextBox txtSpeedTable;
        private System.Windows.Forms.Label lblSpeed2Table;
        private VisualGroupBox gbDecceleTable;
        private System.Windows.Forms.TextBox txtDecceleTable;
        private System.Windows.Forms.Label lblDecceleTable;
        private VisualGroupBox gbAcceleTable;
        private System.Windows.Forms.TextBox txtAcceleTable;
        private System.Windows.Forms.Label lblAcceleTable;
        private VisualComboBox cmbAcceleModeTable;
        private System.Windows.Forms.PictureBox pbChartTable;
        /// <summary>
        /// Arm tab controls, the same set again, with shape images pbArmTypeBase and
        /// pb_ArmType_Rod.
        /// </summary>
        private System.Windows.Forms.TabPage tabArm;
        private System.Windows.Forms.Panel pnlArm;
        private System.Windows.Forms.Panel pnlAbridgmentArm;
        private System.Windows.Forms.PictureBox pbAbridgmentRArm;
        private System.Windows.Forms.PictureBox pbAbridgmentLArm;
        private System.Windows.Forms.Label lblPosArm;
        private System.Windows.Forms.Label lblActionModeArm;
        private VisualComboBox cmbActionModeArm;
        private System.Windows.Forms.TextBox txtPosNoArm;
        private System.Windows.Forms.TextBox txtCommentArm;
        private System.Windows.Forms.Label lblTimeArm;
        private System.Windows.Forms.Label lblSpeedArm;
        private VisualGroupBox gbSpeedArm;
        private System.Windows.Forms.TextBox txtSpeedArm;
        private System.Windows.Forms.Label lblSpeed2Arm;
        private VisualGroupBox gbDecceleArm;
        private System.Windows.Forms.TextBox txtDecceleArm;
        private System.Windows.Forms.Label lblDecceleArm;
        private VisualGroupBox gbAcceleArm;
        private System.Windows.Forms.TextBox txtAcceleArm;
        private System.Windows.Forms.Label lblAcceleArm;
        private VisualComboBox cmbAcceleModeArm;
        private System.Windows.Forms.PictureBox pbChartArm;
        private System.Windows.Forms.Panel pnlPbArm;
        private System.Windows.Forms.PictureBox pbArmTypeBase;
        private System.Windows.Forms.PictureBox pb_ArmType_Rod;
        private VisualGroupBox gbPressingTimeArm;
        private System.Windows.Forms.TextBox txtPressingTimeArm;
        private System.Windows.Forms.Label lblPressingTimeArm;
        private VisualGroupBox gbPosArm;
        private System.Windows.Forms.TextBox txtPosArm;
        private System.Windows.Forms.Label lblPos2Arm;
        private VisualGroupBox gbWeightArm;
        private System.Windows.Forms.TextBox txtWeightArm;
        private System.Windows.Forms.Label lblWeightArm;
        private VisualGroupBox gbPushingForceArm;
        private System.Windows.Forms.TextBox txtPushingForceArm;
        private System.Windows.Forms.Label lblPushingForceArm;
        private VisualGroupBox gbWidthArm;
        private System.Windows.Forms.Label lblSignArm;
        private System.Windows.Forms.TextBox txtWidthArm;
        private System.Windows.Forms.Label lblWidthArm;
        private System.Windows.Forms.Label lblOriginArm;
        private System.Windows.Forms.Label lblStrokeArm;
        /// <summary>
        /// Gripper tab controls. Apart from the page and panel, their names end in Grip rather than
        /// Gripper. There are two slider images, pb_GripType_Slider_R and pb_GripType_Slider_L,
        /// plus pictureBox8.
        /// </summary>
        private System.Windows.Forms.TabPage tabGripper;
        private System.Windows.Forms.Panel pnlGripper;
        private System.Windows.Forms.Panel pnlAbridgmentGrip;
        private System.Windows.Forms.PictureBox pbAbridgmentRGrip;
        private System.Windows.Forms.PictureBox pbAbridgmentLGrip;
        private System.Windows.Forms.Label lblPosGrip;
        private System.Windows.Forms.Label lblActionModeGrip;
        private VisualComboBox cmbActionModeGrip;
        private System.Windows.Forms.TextBox txtPosNoGrip;
        private System.Windows.Forms.TextBox txtCommentGrip;
        private System.Windows.Forms.Label lblTimeGrip;
        private System.Windows.Forms.Label lblSpeedGrip;
        private VisualGroupBox gbSpeedGrip;
        private System.Windows.Forms.TextBox txtSpeedGrip;
        private System.Windows.Forms.Label lblSpeed2Grip;
        private VisualGroupBox gbDecceleGrip;
        private System.Windows.Forms.TextBox txtDecceleGrip;
        private System.Windows.Forms.Label lblDecceleGrip;
        private VisualGroupBox gbAcceleGrip;
        private System.Windows.Forms.TextBox txtAcceleGrip;
        private System.Windows.Forms.Label lblAcceleGrip;
        private VisualComboBox cmbAcceleModeGrip;
        private System.Windows.Forms.PictureBox pbChartGrip;
        private System.Windows.Forms.Panel pnlPbGrip;
        private VisualGroupBox gbPressingTimeGrip;
        private System.Windows.Forms.TextBox txtPressingTimeGrip;
        private System.Windows.Forms.Label lblPressingTimeGrip;
        private System.Windows.Forms.PictureBox pb_GripType_Slider_R;
        private VisualGroupBox gbPosGrip;
        private System.Windows.Forms.TextBox txtPosGrip;
        private System.Windows.Forms.Label lblPos2Grip;
        private VisualGroupBox gbPushingForceGrip;
        private System.Windows.Forms.TextBox txtPushingForceGrip;
        private System.Windows.Forms.Label lblPushingForceGrip;
        private System.Windows.Forms.PictureBox pb_GripType_Slider_L;
        private VisualGroupBox gbWeightGrip;
        private System.Windows.Forms.TextBox txtWeightGrip;
        private System.Windows.Forms.Label lblWeightGrip;
        private VisualGroupBox gbWidthGrip;
        private System.Windows.Forms.Label lblSignGrip;
        private System.Windows.Forms.TextBox txtWidthGrip;
        private System.Windows.Forms.Label lblWidthGrip;
        private System.Windows.Forms.Label lblOriginGrip;
        private System.Windows.Forms.Label lblStrokeGrip;
        private System.Windows.Forms.PictureBox pictureBox8;
        /// <summary>
        /// Rotary tab controls. Unlike the other five tabs, this tab declares no stroke label, only
        /// lblOriginRotary. It adds panel12, pbRotaryTypeBase and pb_RotaryType_Parts.
        /// </summary>
        private System.Windows.Forms.TabPage tabRotary;
        private System.Windows.Forms.Panel pnlRotary;
        private System.Windows.Forms.Panel pnlAbridgmentRotary;
        private System.Windows.Forms.PictureBox pbAbridgmentRRotary;
        private System.Windows.Forms.PictureBox pbAbridgmentLRotary;
        private System.Windows.Forms.Label lblPosRotary;
        private VisualGroupBox gbSpeedRotary;
        private System.Windows.Forms.TextBox txtSpeedRotary;
        private System.Windows.Forms.Label lblSpeed2Rotary;
        private System.Windows.Forms.Label lblActionModeRotary;
        private VisualComboBox cmbActionModeRotary;
        private System.Windows.Forms.TextBox txtPosNoRotary;
        private System.Windows.Forms.TextBox txtCommentRotary;
        private System.Windows.Forms.Label lblTimeRotary;
        private System.Windows.Forms.Label lblSpeedRotary;
        private VisualGroupBox gbDecceleRotary;
        private System.Windows.Forms.TextBox txtDecceleRotary;
        private System.Windows.Forms.Label lblDecceleRotary;
        private VisualGroupBox gbAcceleRotary;
        private System.Windows.Forms.TextBox txtAcceleRotary;
        private System.Windows.Forms.Label lblAcceleRotary;
        private VisualComboBox cmbAcceleModeRotary;
        private System.Windows.Forms.PictureBox pbChartRotary;
        private System.Windows.Forms.Panel pnlPbRotary;
        private VisualGroupBox gbPressingTimeRotary;
        private System.Windows.Forms.TextBox txtPressingTimeRotary;
        private System.Windows.Forms.Label lblPressingTimeRotary;
        private VisualGroupBox gbPushingForceRotary;
        private System.Windows.Forms.TextBox txtPushingForceRotary;
        private System.Windows.Forms.Label lblPushingForceRotary;
        private VisualGroupBox gbPosRotary;
        private System.Windows.Forms.TextBox txtPosRotary;
        private System.Windows.Forms.Label lblPos2Rotary;
        private System.Windows.Forms.PictureBox pb_RotaryType_Parts;
        private VisualGroupBox gbWeightRotary;
        private System.Windows.Forms.TextBox txtWeightRotary;
        private System.Windows.Forms.Label lblWeightRotary;
        private VisualGroupBox gbWidthRotary;
        private System.Windows.Forms.Label lblSignRotary;
        private System.Windows.Forms.TextBox txtWidthRotary;
        private System.Windows.Forms.Label lblWidthRotary;
        private System.Windows.Forms.Label lblOriginRotary;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pbRotaryTypeBase;
        /// <summary>
        /// Seventh tab page. Its panel pnlList sits next to it in this list, and the grid
        /// dgvPosition01 is declared further down.
        /// </summary>
        private System.Windows.Forms.TabPage tabPositionAdd;
        private System.Windows.Forms.Panel pnlList;
        /// <summary>
        /// Wrapper panels named after text boxes. Each shape tab has exactly ten, one per text box
        /// of that tab, declared in mixed order.
        /// </summary>
        private System.Windows.Forms.Panel pnltxtCommentSlider;
        private System.Windows.Forms.Panel pnltxtPosNoSlider;
        private System.Windows.Forms.Panel pnltxtSpeedSlider;
        private System.Windows.Forms.Panel pnltxtDecceleSlider;
        private System.Windows.Forms.Panel pnltxtAcceleSlider;
        private System.Windows.Forms.Panel pnltxtPressingTimeSlider;
        private System.Windows.Forms.Panel pnltxtPosSlider;
        private System.Windows.Forms.Panel pnltxtPushingForceSlider;
        private System.Windows.Forms.Panel pnltxtWeightSlider;
        private System.Windows.Forms.Panel pnltxtWidthSlider;
        private System.Windows.Forms.Panel pnltxtPosRod;
        private System.Windows.Forms.Panel pnltxtWeightRod;
        private System.Windows.Forms.Panel pnltxtWidthRod;
        private System.Windows.Forms.Panel pnltxtCommentRod;
        private System.Windows.Forms.Panel pnltxtPosNoRod;
        private System.Windows.Forms.Panel pnltxtSpeedRod;
        private System.Windows.Forms.Panel pnltxtDecceleRod;
        private System.Windows.Forms.Panel pnltxtAcceleRod;
        private System.Windows.Forms.Panel pnltxtPressingTimeRod;
        private System.Windows.Forms.Panel pnltxtPushingForceRod;
        private System.Windows.Forms.Panel pnltxtWidthTable;
        private System.Windows.Forms.Panel pnltxtPosTable;
        private System.Windows.Forms.Panel pnltxtPushingForceTable;
        private System.Windows.Forms.Panel pnltxtDecceleTable;
        private System.Windows.Forms.Panel pnltxtPressingTimeTable;
        private System.Windows.Forms.Panel pnltxtWeightTable;
        private System.Windows.Forms.Panel pnltxtPosNoTable;
        private System.Windows.Forms.Panel pnltxtWidthArm;
        private System.Windows.Forms.Panel pnltxtPosArm;
        private System.Windows.Forms.Panel pnltxtPushingForceArm;
        private System.Windows.Forms.Panel pnltxtDecceleArm;
        private System.Windows.Forms.Panel pnltxtPressingTimeArm;
        private System.Windows.Forms.Panel pnltxtWeightArm;
        private System.Windows.Forms.Panel pnltxtWidthGrip;
        private System.Windows.Forms.Panel pnltxtDecceleGrip;
        private System.Windows.Forms.Panel pnltxtAcceleGrip;
        private System.Windows.Forms.Panel pnltxtCommentGrip;
        private System.Windows.Forms.Panel pnltxtSpeedGrip;
        private System.Windows.Forms.Panel pnltxtWeightGrip;
        private System.Windows.Forms.Panel pnltxtWidthRotary;
        private System.Windows.Forms.Panel pnltxtWeightRotary;
        private System.Windows.Forms.Panel pnltxtPosRotary;
        private System.Windows.Forms.Panel pnltxtDecceleRotary;
        private System.Windows.Forms.Panel pnltxtPushingForceRotary;
        private System.Windows.Forms.Panel pnltxtPressingTimeRotary;
        private System.Windows.Forms.Panel pnltxtCommentTable;
        private System.Windows.Forms.Panel pnltxtSpeedTable;
        private System.Windows.Forms.Panel pnltxtAcceleTable;
        private System.Windows.Forms.Panel pnltxtPosNoArm;
        private System.Windows.Forms.Panel pnltxtCommentArm;
        private System.Windows.Forms.Panel pnltxtSpeedArm;
        private System.Windows.Forms.Panel pnltxtAcceleArm;
        private System.Windows.Forms.Panel pnltxtPressingTimeGrip;
        private System.Windows.Forms.Panel pnltxtPosNoGrip;
        private System.Windows.Forms.Panel pnltxtPushingForceGrip;
        private System.Windows.Forms.Panel pnltxtPosGrip;
        private System.Windows.Forms.Panel pnltxtCommentRotary;
        private System.Windows.Forms.Panel pnltxtPosNoRotary;
        private System.Windows.Forms.Panel pnltxtSpeedRotary;
        private System.Windows.Forms.Panel pnltxtAcceleRotary;
        /// <summary>
        /// The only public control field in this list, so code outside the class can reach the
        /// position grid directly.
        /// </summary>
        public VisualDataGridView1 dgvPosition01;
        /// <summary>
        /// More toolbar buttons for the tsRibbon strip declared above.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDuplicate;
        /// <summary>
        /// Context menu with two items, tsmiDuplicate and tsmiDelete.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsTabPage;
        private System.Windows.Forms.ToolStripMenuItem tsmiDuplicate;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        /// <summary>
        /// One comment label per shape tab, six in all, declared apart from each tab's other
        /// controls.
        /// </summary>
        private System.Windows.Forms.Label lblCommentSlider;
        private System.Windows.Forms.Label lblCommentRod;
        private System.Windows.Forms.Label lblCommentTable;
        private System.Windows.Forms.Label lblCommentArm;
        private System.Windows.Forms.Label lblCommentGrip;
        private System.Windows.Forms.Label lblCommentRotary;
        /// <summary>
        /// Thirteen grid columns. Two are combo-box columns, this one and dgvcmbAcceleMode; the
        /// other eleven are text-box columns, including position gain and feed-forward gain.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcmbActionMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtTransportLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtAcceleration;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtDeceleration;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtPushingForce;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtPressingTime;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcmbAcceleMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtPositionGain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtFFGain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtComment;
        /// <summary>
        /// Rectangle object of type GraphicalRectangle, declared among the controls and sharing its
        /// copy-area name with the fields in that region.
        /// </summary>
        private GraphicalRectangle CopyAreaRect;
        /// <summary>
        /// Third WinForms timer on the form, besides timer and timerCell; like them, it raises Tick
        /// on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerForShowCopyArea;
        /// <summary>
        /// Last toolbar button declared, kept apart from the other tsb buttons in this list.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbDispChange;
        #endregion コントロール
    }
}
