using System;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF087_NewCreateNewOperation : Form
    {
        #region [Dllimport]

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        #endregion [Dllimport]

        #region [Paremeter]

        private CALF050_Main m_frmCALF050;

        System.Data.DataTable m_dtblOperationSetting;//Operationデータテーブル
        System.Data.DataTable m_dtblOperationSetting_Axis;//Operation_Axisデータテーブル
        System.Data.DataTable m_dtblOperationSetting_Ope;//Operation_Opeデータテーブル
        private string m_sLanguage;
        private int m_iOperationNo;
        private int m_iAxisNo;
        private bool m_isNew;
        private bool m_Flg_TlpIniPosDoubleClick;
        private int FlgViewMonit = 0;

        private const int m_iInitPattern0 = 0;
        private const int m_iInitPattern1 = 1;
        private const int m_iInitPattern2 = 2;
        private const int m_iInitPattern3 = 3;
        private const int m_iInitPattern4 = 4;

        private const int m_iServoStatusOFF = 0;
        private const int m_iServoStatusON = 1;
        private const int m_iReturnToOriginStatusOFF = 0;
        private const int m_iReturnToOriginStatusON = 1;
        private const int m_iMagneticDicisionStatusOFF = 0;
        private const int m_iMagneticDicisionStatusON = 1;

        private const int m_iPositionTypeVal = 0;
        private const int m_iPositionTypeId = 1;

        RadioButton[] m_rbList;
        int m_iInitStatType;

        #endregion

        #region [tlpIniPos.Panel幅設定]

        private const int m_MarginWidthStringInButtonFlow = 40;

        private const int m_MarginWidthFlowInPanelFlow = 40;

        private const int m_MarginWidthStringInCellPanelStateInit = 10;

        private const int m_MarginWidthRightContentsInPanelContents = 40;

        private const int m_MarginWidthStringInButton = 10;
        private const int m_MarginWidthControl = 5;
        #endregion

        private const int m_AddSizeFontLabelTitle = 5;

        #region [Size]

        private const int m_HeightThisForm = 381;

        #endregion

        #region [コンポーネントデザイナーの生成したコード]

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl02_On_pnlName;
        private System.Windows.Forms.Label lbl_On_pnlTitl;
        private System.Windows.Forms.Panel pnlTitl;
        private System.Windows.Forms.Panel pnlFlow;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Panel panel_BldrY;
        private System.Windows.Forms.Panel panel_BldrX;

        private System.Windows.Forms.Panel pnlLine03_On_pnlFlow;
        private System.Windows.Forms.Panel pnlLine02_On_pnlFlow;
        private System.Windows.Forms.Panel pnlLine01_On_pnlFlow;

        private System.Windows.Forms.Button btnStateInit_On_pnlFlow;
        private System.Windows.Forms.Button btnName_On_pnlFlow;
        private System.Windows.Forms.Button btnTargetAct_On_pnlFlow;
        private System.Windows.Forms.Button btnPosInit_On_pnlFlow;

        private System.Windows.Forms.Panel pnlNextOrReturn;
        private System.Windows.Forms.Label lbl01_On_pnlName;
        private System.Windows.Forms.Button btnNext_On_pnlNextOrReturn;

        private System.Windows.Forms.Panel pnlArrow03_On_pnlFlow;
        private System.Windows.Forms.Panel pnlArrow02_On_pnlFlow;
        private System.Windows.Forms.Panel pnlArrow01_On_pnlFlow;

        private System.Windows.Forms.Panel pnlTargetAct;
        private System.Windows.Forms.Label lbl01_On_pnlTargetAct;
        private System.Windows.Forms.Label lbl02_On_pnlTargetAct;
        private System.Windows.Forms.Button btnRetrn_On_pnlNextOrReturn;
        private System.Windows.Forms.Panel pnlPosInit;
        private System.Windows.Forms.Label lbl01_On_pnlPosInit;
        private System.Windows.Forms.Label lbl02_On_pnlPosInit;

        private System.Windows.Forms.Label lbl03_On_pnlFlow;

        private System.Windows.Forms.Panel pnlFrame02_On_pnlFlow;
        private System.Windows.Forms.Panel pnlFrame04_On_pnlFlow;
        private System.Windows.Forms.Panel pnlFrame03_On_pnlFlow;
        private System.Windows.Forms.Panel pnlFrame01_On_pnlFlow;

        private System.Windows.Forms.Panel pnltxtPatternName;
        private System.Windows.Forms.TextBox txtPatternName;

        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnAllCancellation;

        private System.Windows.Forms.Panel pnlAxisCheckBox;

        private System.Windows.Forms.Panel Pnl_move_01;
        private System.Windows.Forms.Panel Pnl_txtPosVal;
        private System.Windows.Forms.TextBox txtPosVal;
        private System.Windows.Forms.Label lblTypePosNo;
        private System.Windows.Forms.Label lblTypeValue;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblIniPos;

        private System.Windows.Forms.RadioButton rbTypePosNo;
        private System.Windows.Forms.RadioButton rbTypeValue;
        private VisualComboBox cmbPosition;
        private System.Windows.Forms.Label lblPosNo;

        private System.Windows.Forms.Label lbl01_On_pnlStateInit;
        private System.Windows.Forms.Label lbl02_On_pnlStateInit;
        private System.Windows.Forms.Panel pnlStateInit;

        private System.Windows.Forms.TableLayoutPanel tlpDefault;
        private System.Windows.Forms.Panel pnlT_T;
        private System.Windows.Forms.Panel pnl3_4;
        private System.Windows.Forms.Label lbl3_4;
        private System.Windows.Forms.Panel pnl2_4;
        private System.Windows.Forms.Label lbl2_4;
        private System.Windows.Forms.Panel pnl1_4;
        private System.Windows.Forms.Label lbl1_4;
        private System.Windows.Forms.Panel pnl3_3;
        private System.Windows.Forms.Label lbl3_3;
        private System.Windows.Forms.Panel pnl2_3;
        private System.Windows.Forms.Label lbl2_3;
        private System.Windows.Forms.Panel pnl1_3;
        private System.Windows.Forms.Label lbl1_3;
        private System.Windows.Forms.Panel pnl3_2;
        private System.Windows.Forms.Label lbl3_2;
        private System.Windows.Forms.Panel pnl2_2;
        private System.Windows.Forms.Label lbl2_2;
        private System.Windows.Forms.Panel pnl1_2;
        private System.Windows.Forms.Label lbl1_2;
        private System.Windows.Forms.Panel pnl3_1;
        private System.Windows.Forms.Label lbl3_1;
        private System.Windows.Forms.Panel pnl2_1;
        private System.Windows.Forms.Label lbl2_1;
        private System.Windows.Forms.Panel pnl1_1;
        private System.Windows.Forms.Label lbl1_1;
        private System.Windows.Forms.Panel pnl3_0;
        private System.Windows.Forms.Label lbl3_0;
        private System.Windows.Forms.Panel pnl0_4;
        private System.Windows.Forms.RadioButton rbInitStat4;
        private System.Windows.Forms.Panel pnl0_3;
        private System.Windows.Forms.RadioButton rbInitStat3;
        private System.Windows.Forms.Panel pnl0_2;
        private System.Windows.Forms.RadioButton rbInitStat2;
        private System.Windows.Forms.Panel pnl0_1;
        private System.Windows.Forms.RadioButton rbInitStat1;

        private System.Windows.Forms.Panel pnl1_T;
        private System.Windows.Forms.Label lblServo;
        private System.Windows.Forms.Panel pnl2_T;
        private System.Windows.Forms.Label lblResetPosition;
        private System.Windows.Forms.Panel pnl0_0;
        private System.Windows.Forms.RadioButton rbInitStat0;
        private System.Windows.Forms.Panel pnl1_0;
        private System.Windows.Forms.Label lbl1_0;
        private System.Windows.Forms.Panel pnl2_0;
        private System.Windows.Forms.Label lbl2_0;
        private System.Windows.Forms.Panel pnl3_T;
        private System.Windows.Forms.Label lblPoleFinalized;
        private Button btnFin_On_pnlFlow;
        private Button btnCncl_On_pnlNextOrReturn;
        #endregion

        //*********************************************************************************
        //機　能： コンストラクタ
        //*********************************************************************************
        public CALF087_NewCreateNewOperation(CALF050_Main frmCALF050, int iOperationNo, bool Flg_TlpIniPosDoubleClick, ref System.Data.DataTable dtblOperationSetting , ref System.Data.DataTable dtblOperationSetting_Axis, System.Data.DataTable dtblOperationSetting_Ope)
        {
            m_frmCALF050 = frmCALF050;

            m_dtblOperationSetting = dtblOperationSetting;//Operationデータテーブル
            m_dtblOperationSetting_Axis = dtblOperationSetting_Axis;//Operation_Axisデータテーブル
            m_dtblOperationSetting_Ope = dtblOperationSetting_Ope;//Operation_Opeデータテーブル

            m_iOperationNo = iOperationNo;
            m_iAxisNo = -1;
            m_Flg_TlpIniPosDoubleClick = Flg_TlpIniPosDoubleClick;
            if (m_iOperationNo == 0)
            {
                m_isNew = true;
            }
            else
            {
                m_isNew = false;
            }

            InitializeComponent();
        }

        public CALF087_NewCreateNewOperation(CALF050_Main frmCALF050, int iOperationNo, int iAxisNo, bool Flg_TlpIniPosDoubleClick, ref System.Data.DataTable dtblOperationSetting, ref System.Data.DataTable dtblOperationSetting_Axis, System.Data.DataTable dtblOperationSetting_Ope)
        {
            m_frmCALF050 = frmCALF050;

            m_dtblOperationSetting = dtblOperationSetting;//Operationデータテーブル
            m_dtblOperationSetting_Axis = dtblOperationSetting_Axis;//Operation_Axisデータテーブル
            m_dtblOperationSetting_Ope = dtblOperationSetting_Ope;//Operation_Opeデータテーブル

            m_iOperationNo = iOperationNo;
            m_iAxisNo = iAxisNo;
            m_Flg_TlpIniPosDoubleClick = Flg_TlpIniPosDoubleClick;
            if (m_iOperationNo == 0)
            {
                m_isNew = true;
            }
            else
            {
                m_isNew = false;
            }

            InitializeComponent();
        }

        private void CALF087_NewCreateNewOperation_Load(object sender, System.EventArgs e)
        {
            //Language setting initialize

            //************************言語設定ここから************************************
            m_sLanguage = Properties.Settings.Default.Language;//多言語対応専用の設定ファイル
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);

            //set background color and font color
            comFuncUI.SetControlColor(this);
            comFuncUI.SetFont();
            comFuncUI.SetControlFont(this,null);
            //************************言語設定ここまで************************************

            SetColorSet();

            //Font, width, position ,color etc...
            SetFontLocal();

            //Control Settings.
            SetControlInit();
        }

        private void CALF087_NewCreateNewOperation_Shown(object sender, EventArgs e)
        {
            //ボタンにフォーカスを設定
            btnNext_On_pnlNextOrReturn.Focus();
        }
    }
}
