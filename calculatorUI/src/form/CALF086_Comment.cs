using System.Data;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// 動作パターン画面のコメント入力画面
    /// Edits the comment of one step of a motion pattern (column Comment of the step table). OK
    /// means the comment was stored.
    /// </summary>
    public partial class CALF086_Comment : Form
    {
        private CALF050_Main m_frmCALF050;
        private DataTable m_dtblOperationSetting_Ope;
        private string m_sLanguage;
        private int m_iOperationNo;
        private string m_sAxis;
        private int m_iStepNo;
        private DataRow m_drStep;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="frmCALF050">メイン画面</param>
        /// <param name="dtblOperationSetting_Ope">ステップ情報</param>
        /// <param name="iOperationNo">動作パターン番号</param>
        /// <param name="sAxis">軸番号または"UIO"で始まるユーザーI/O</param>
        /// <param name="iStepNo">ステップ番号（1始まり）</param>
        public CALF086_Comment(CALF050_Main frmCALF050, DataTable dtblOperationSetting_Ope, int iOperationNo, string sAxis, int iStepNo)
        {
            InitializeComponent();
            this.m_frmCALF050 = frmCALF050;
            this.m_dtblOperationSetting_Ope = dtblOperationSetting_Ope;
            this.m_iOperationNo = iOperationNo;
            this.m_sAxis = sAxis;
            this.m_iStepNo = iStepNo;
        }

        /// <summary>
        /// コメント表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF086_Comment_Load(object sender, System.EventArgs e)
        {
            this.m_sLanguage = m_frmCALF050.m_sLanguage;
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);
            this.Text = libUI.FormName.CALF086[int.Parse(m_sLanguage)];
            this.lblComment.Text = libUI.Const.Print.Comment[int.Parse(m_sLanguage)];

            // User I/O rows are keyed by UserIO and actuator rows by Axis, as in CALF080.
            DataRow[] drSteps;
            if (m_sAxis.StartsWith("UIO"))
            {
                drSteps = m_dtblOperationSetting_Ope.Select(libUI.enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " AND " +
                                                            libUI.enOperationSetting_Ope.UserIO + " = '" + m_sAxis + "' AND " +
                                                            libUI.enOperationSetting_Ope.Step + " = " + m_iStepNo);
            }
            else
            {
                drSteps = m_dtblOperationSetting_Ope.Select(libUI.enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " AND " +
                                                            libUI.enOperationSetting_Ope.Axis + " = " + m_sAxis + " AND " +
                                                            libUI.enOperationSetting_Ope.Step + " = " + m_iStepNo);
            }
            // The menu offers a comment only on a cell that holds a part, so the row exists.
            m_drStep = drSteps[0];
            this.txtComment.Text = m_drStep[(int)libUI.enOperationSetting_Ope.Comment].ToString();

            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var rm = new System.Resources.ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);
            this.Icon = (System.Drawing.Icon)rm.GetObject("条件設定_ポジション_動作パターン画面アイコン");
        }

        /// <summary>
        /// OKボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            m_drStep[(int)libUI.enOperationSetting_Ope.Comment] = this.txtComment.Text;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// CANCELボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
