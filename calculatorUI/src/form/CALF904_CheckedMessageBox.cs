/*
 * Shows a yes/no question with a checkbox that stops further prompts for the calling window. After
 * the dialog closes, the caller reads m_iReturn for the answer and m_bCheck for the checkbox. On
 * every close, FormClosing copies the checkbox into m_bCheck. When the box is ticked, it also sets
 * MessageEasy (caller 40) or MessageMain (any other caller) to "0".
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// チェックボックス付きメッセージ画面（「今後このメッセージを表示しない」を選べる確認画面）
    /// 呼び出し元50：メイン画面（設定MessageMain）、40：かんたん計算（設定MessageEasy）
    /// </summary>
    public partial class CALF904_CheckedMessageBox : Form
    {
        /// <summary>
        /// メッセージを表示する設定値（設定MessageMain、MessageEasyの値）
        /// </summary>
        public const int MESSAGEYESNO = 1;

        /// <summary>
        /// 押されたボタン
        /// </summary>
        public enum MESSAGEANSWER
        {
            MESSAGEYES = 1,     // はい（続行）
            MESSAGENO = 2       // いいえ（中止）
        }

        /// <summary>
        /// 押されたボタン（MESSAGEANSWER）
        /// </summary>
        public int m_iReturn = (int)MESSAGEANSWER.MESSAGENO;

        /// <summary>
        /// 今後このメッセージを表示しない
        /// </summary>
        public bool m_bCheck;

        /// <summary>
        /// 選択されている言語
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// 呼び出し元の画面番号（40、50）
        /// </summary>
        private int m_iCallerNo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sLanguage">言語</param>
        /// <param name="iCallerNo">呼び出し元の画面番号（40：かんたん計算、50：メイン画面）</param>
        /// <param name="sMessage">メッセージ</param>
        public CALF904_CheckedMessageBox(string sLanguage, int iCallerNo, string sMessage)
        {
            m_sLanguage = sLanguage;
            m_iCallerNo = iCallerNo;
            InitializeComponent();
            // lblMessage only exists after InitializeComponent, so the message text is set after
            // that call.
            this.lblMessage.Text = sMessage;
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF904_CheckedMessageBox_Load(object sender, EventArgs e)
        {
            // かんたん計算からは情報、メイン画面からは確認
            if (m_iCallerNo == libUI.Const.FormNo.CALF040_EasySetting)
            {
                // The language string is parsed as an index into the title arrays, so a
                // non-numeric value makes int.Parse throw.
                this.Text = libUI.FormName.CALF904_Info[int.Parse(m_sLanguage)];
            }
            else
            {
                this.Text = libUI.FormName.CALF904[int.Parse(m_sLanguage)];
            }
            // The icon is loaded by resource name from the executing assembly's
            // Properties.Resources set.
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            ResourceManager rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (System.Drawing.Icon)rm.GetObject("アプリケーション");

            comFuncUI.SetLanguageData(this, m_sLanguage);
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);
        }

        /// <summary>
        /// はい
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            // Close then raises FormClosing, which still records the checkbox.
            m_iReturn = (int)MESSAGEANSWER.MESSAGEYES;
            this.Close();
        }

        /// <summary>
        /// いいえ
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            m_iReturn = (int)MESSAGEANSWER.MESSAGENO;
            this.Close();
        }

        /// <summary>
        /// 閉じる時に「今後このメッセージを表示しない」を呼び出し元の設定に反映する
        /// </summary>
        private void CALF904_CheckedMessageBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including No, Esc and the window's close box. m_iReturn
            // keeps its initial MESSAGENO value unless Yes was pressed.
            m_bCheck = this.chkNotShow.Checked;
            if (m_bCheck)
            {
                if (m_iCallerNo == libUI.Const.FormNo.CALF040_EasySetting)
                {
                    // Writes "0", which is not MESSAGEYESNO (1), the value that marks the message
                    // as shown.
                    Properties.Settings.Default.MessageEasy = "0";
                }
                else
                {
                    Properties.Settings.Default.MessageMain = "0";
                }
            }
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// CancelButton is btnNo, so pressing Esc answers No.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.chkNotShow = new System.Windows.Forms.CheckBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 80);
            this.lblMessage.TabIndex = 0;
            // 
            // chkNotShow
            // 
            this.chkNotShow.AutoSize = true;
            this.chkNotShow.Location = new System.Drawing.Point(20, 110);
            this.chkNotShow.Name = "chkNotShow";
            this.chkNotShow.TabIndex = 1;
            this.chkNotShow.Text = "今後このメッセージを表示しない";
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(230, 140);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(90, 28);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "はい";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(330, 140);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(90, 28);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "いいえ";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // CALF904_CheckedMessageBox
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(440, 185);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.chkNotShow);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF904_CheckedMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF904_CheckedMessageBox_FormClosing);
            this.Load += new System.EventHandler(this.CALF904_CheckedMessageBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.CheckBox chkNotShow;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
    }
}
