/*
 * Dialog for entering transport load, speed and acceleration for one row of the position-setting
 * form. The constructor reads everything it needs from that caller: the language, the capacity
 * table filtered by the caller's lead and installation direction, and the label text copied from
 * the caller's grid headers. OK checks the load and acceleration against fixed maxima and the
 * speed against zero. It then checks the inputs against the capacity table and, on success, hands
 * the three texts back through SetLoadCapacity before closing. Cancel closes without calling back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// 速度・加速度別可搬質量画面
    /// ポジション設定画面（一覧表示）の搬送負荷セルから開く。搬送負荷・速度・加速度を入力し、
    /// OKでMainForm.SetLoadCapacityにより呼び出し元の行へ返す
    /// </summary>
    public class CALF071_LoadCapacity : Form
    {
        /// <summary>
        /// 呼び出し元のポジション設定画面（値の返却先）
        /// </summary>
        public CALF070_PositionSetting MainForm = null;

        /// <summary>
        /// 選択されている言語
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// 最大搬送負荷
        /// </summary>
        private double m_dblMaxLoad;

        /// <summary>
        /// 最大加速度[G]
        /// </summary>
        private double m_dblMaxG;

        /// <summary>
        /// 速度・加速度別可搬質量（軸のリード・設置姿勢の分）
        /// </summary>
        private DataTable m_dtblCapacity = new DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="frmPosition">呼び出し元のポジション設定画面</param>
        /// <param name="sLoadCapacity">搬送負荷</param>
        /// <param name="sSpeed">速度</param>
        /// <param name="sAcceleration">加速度</param>
        /// <param name="dblMaxLoad">最大搬送負荷</param>
        /// <param name="dblMaxG">最大加速度[G]</param>
        public CALF071_LoadCapacity(CALF070_PositionSetting frmPosition, string sLoadCapacity, string sSpeed, string sAcceleration, double dblMaxLoad, double dblMaxG)
        {
            // Must run first; the labels and text boxes assigned below are created here.
            InitializeComponent();

            this.MainForm = frmPosition;
            // The language comes from the caller, not from the settings, so both forms always
            // match.
            m_sLanguage = frmPosition.m_sLanguage;
            m_dblMaxLoad = dblMaxLoad;
            m_dblMaxG = dblMaxG;
            // The caller's lead and installation direction are passed as column/value pairs, so
            // the table holds only the rows for that axis.
            comFuncUI.GetDBData("TBL_ACC_VEL_DPND_LOAD_CARRIER", ref m_dtblCapacity, new Dictionary<string, string> { { "ID_MODEL_DTL_LEAD", frmPosition.m_sLead }, { "DIR_INSTALL", frmPosition.m_sPostural } });

            // 項目名は呼び出し元グリッドの列見出し（名称＋単位）を使う
            lblLoadCapacity.Text = frmPosition.dgvPosition01.Columns["dgvtxtTransportLoad"].HeaderText.Replace("\n", " ");
            lblSpeed.Text = frmPosition.dgvPosition01.Columns["dgvtxtSpeed"].HeaderText.Replace("\n", " ");
            lblAcceleration.Text = frmPosition.dgvPosition01.Columns["dgvtxtAcceleration"].HeaderText.Replace("\n", " ");
            lblMaxLoad.Text = "0 ～ " + dblMaxLoad;
            lblMaxG.Text = "0 ～ " + dblMaxG;

            // Initial values are copied as text and are not checked until OK is pressed.
            txtLoadCapacity.Text = sLoadCapacity;
            txtSpeed.Text = sSpeed;
            txtAcceleration.Text = sAcceleration;
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF071_LoadCapacity_Load(object sender, EventArgs e)
        {
            this.Text = libUI.FormName.CALF071[int.Parse(m_sLanguage)];
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            ResourceManager rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (System.Drawing.Icon)rm.GetObject("アプリケーション");

            comFuncUI.SetLanguageData(this, m_sLanguage);
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);
        }

        /// <summary>
        /// OK：入力値を確認して呼び出し元へ返す
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 搬送負荷（0～最大搬送負荷）
            if (!comFuncUI.IsNumeric(txtLoadCapacity.Text) || double.Parse(txtLoadCapacity.Text) < 0 || double.Parse(txtLoadCapacity.Text) > m_dblMaxLoad)
            {
                // Reached on text that is non-numeric, negative, or above m_dblMaxLoad. Both
                // bounds are inclusive, so 0 and the maximum itself pass. The || short-circuits,
                // so double.Parse is only reached after IsNumeric succeeds.
                ShowRangeError(txtLoadCapacity, m_dblMaxLoad);
                return;
            }
            // 速度
            if (!comFuncUI.IsNumeric(txtSpeed.Text) || double.Parse(txtSpeed.Text) < 0)
            {
                // Speed has no fixed upper limit, so this uses a different message, built from the
                // label text.
                MessageBox.Show(this, string.Format(libUI.Message.E060_001[int.Parse(m_sLanguage)], lblSpeed.Text), libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSpeed.Focus();
                return;
            }
            // 加速度（0～最大加速度）
            if (!comFuncUI.IsNumeric(txtAcceleration.Text) || double.Parse(txtAcceleration.Text) < 0 || double.Parse(txtAcceleration.Text) > m_dblMaxG)
            {
                ShowRangeError(txtAcceleration, m_dblMaxG);
                return;
            }
            // 速度・加速度別可搬質量：搬送負荷を運べる行の加速度まで、その加速度を満たす行の速度まで（該当行の無い負荷は確認しない）
            string sCapacity = "LOAD_CARRIER__1KG >= " + double.Parse(txtLoadCapacity.Text);
            // Sorting descending puts the largest acceleration allowed for this load in rows[0].
            DataRow[] rows = m_dtblCapacity.Select(sCapacity, "MAX_ACC__1G desc");
            if (rows.Length != 0 && double.Parse(txtAcceleration.Text) > double.Parse(rows[0]["MAX_ACC__1G"].ToString()))
            {
                ShowRangeError(txtAcceleration, double.Parse(rows[0]["MAX_ACC__1G"].ToString()));
                return;
            }
            // Keeps only rows that carry the load and also allow the entered acceleration; rows[0]
            // then holds the highest speed among them.
            rows = m_dtblCapacity.Select(sCapacity + " and MAX_ACC__1G >= " + double.Parse(txtAcceleration.Text), "MAX_VEL__MMpS desc");
            if (rows.Length != 0 && double.Parse(txtSpeed.Text) > double.Parse(rows[0]["MAX_VEL__MMpS"].ToString()))
            {
                ShowRangeError(txtSpeed, double.Parse(rows[0]["MAX_VEL__MMpS"].ToString()));
                return;
            }

            // The argument order here is speed, acceleration, load, which differs from the
            // constructor's load, speed, acceleration. The raw text is passed back, not the parsed
            // numbers.
            MainForm.SetLoadCapacity(txtSpeed.Text, txtAcceleration.Text, txtLoadCapacity.Text);
            this.Close();
        }

        /// <summary>
        /// キャンセル：何も返さずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is sent to MainForm, so the caller's row stays unchanged.
            this.Close();
        }

        /// <summary>
        /// 範囲外エラーを表示して対象にフォーカスを戻す
        /// </summary>
        private void ShowRangeError(TextBox txtTarget, double dblMax)
        {
            // The message always shows 0 as the lower bound. It is shared by the fixed maxima and
            // the table-derived limits.
            MessageBox.Show(this, string.Format(libUI.Message.E070_005[int.Parse(m_sLanguage)], 0, dblMax), libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtTarget.Focus();
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// AcceptButton and CancelButton map Enter to OK and Esc to Cancel; the fixed border keeps
        /// the layout from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLoadCapacity = new System.Windows.Forms.Label();
            this.txtLoadCapacity = new System.Windows.Forms.TextBox();
            this.lblMaxLoad = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.txtSpeed = new System.Windows.Forms.TextBox();
            this.lblAcceleration = new System.Windows.Forms.Label();
            this.txtAcceleration = new System.Windows.Forms.TextBox();
            this.lblMaxG = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLoadCapacity
            // 
            this.lblLoadCapacity.Location = new System.Drawing.Point(20, 23);
            this.lblLoadCapacity.Name = "lblLoadCapacity";
            this.lblLoadCapacity.Size = new System.Drawing.Size(150, 20);
            this.lblLoadCapacity.TabIndex = 0;
            this.lblLoadCapacity.Text = "搬送負荷";
            // 
            // txtLoadCapacity
            // 
            this.txtLoadCapacity.Location = new System.Drawing.Point(180, 20);
            this.txtLoadCapacity.Name = "txtLoadCapacity";
            this.txtLoadCapacity.Size = new System.Drawing.Size(100, 19);
            this.txtLoadCapacity.TabIndex = 1;
            this.txtLoadCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMaxLoad
            // 
            this.lblMaxLoad.Location = new System.Drawing.Point(290, 23);
            this.lblMaxLoad.Name = "lblMaxLoad";
            this.lblMaxLoad.Size = new System.Drawing.Size(130, 20);
            this.lblMaxLoad.TabIndex = 2;
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(20, 58);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(150, 20);
            this.lblSpeed.TabIndex = 3;
            this.lblSpeed.Text = "速度";
            // 
            // txtSpeed
            // 
            this.txtSpeed.Location = new System.Drawing.Point(180, 55);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new System.Drawing.Size(100, 19);
            this.txtSpeed.TabIndex = 4;
            this.txtSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAcceleration
            // 
            this.lblAcceleration.Location = new System.Drawing.Point(20, 93);
            this.lblAcceleration.Name = "lblAcceleration";
            this.lblAcceleration.Size = new System.Drawing.Size(150, 20);
            this.lblAcceleration.TabIndex = 5;
            this.lblAcceleration.Text = "加速度";
            // 
            // txtAcceleration
            // 
            this.txtAcceleration.Location = new System.Drawing.Point(180, 90);
            this.txtAcceleration.Name = "txtAcceleration";
            this.txtAcceleration.Size = new System.Drawing.Size(100, 19);
            this.txtAcceleration.TabIndex = 6;
            this.txtAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMaxG
            // 
            this.lblMaxG.Location = new System.Drawing.Point(290, 93);
            this.lblMaxG.Name = "lblMaxG";
            this.lblMaxG.Size = new System.Drawing.Size(130, 20);
            this.lblMaxG.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(230, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(330, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CALF071_LoadCapacity
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 175);
            this.Controls.Add(this.lblLoadCapacity);
            this.Controls.Add(this.txtLoadCapacity);
            this.Controls.Add(this.lblMaxLoad);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.txtSpeed);
            this.Controls.Add(this.lblAcceleration);
            this.Controls.Add(this.txtAcceleration);
            this.Controls.Add(this.lblMaxG);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF071_LoadCapacity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CALF071_LoadCapacity_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblLoadCapacity;
        private System.Windows.Forms.TextBox txtLoadCapacity;
        private System.Windows.Forms.Label lblMaxLoad;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.TextBox txtSpeed;
        private System.Windows.Forms.Label lblAcceleration;
        private System.Windows.Forms.TextBox txtAcceleration;
        private System.Windows.Forms.Label lblMaxG;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
