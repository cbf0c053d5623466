/*
 * Settings dialog for message prompts, font, color set and language. Load adds four tree nodes
 * whose Tag is the panel each one shows, copies the current settings into the controls, and
 * selects the start node, which raises AfterSelect to show that panel. OK writes message, font and
 * color choices to the application settings, stores the chosen language on the main form's
 * temporaryLanguageSelect, reloads colors and fonts, and calls the main form's SetColorSet before
 * closing. Cancel closes with nothing written.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// ツール設定画面（メッセージ表示、フォント、カラーセット、言語）
    /// 変更したフォント・カラーセットは開いている画面に反映し、言語は次回起動時に反映する。
    /// </summary>
    public partial class CALF902_ToolSetting : Form
    {
        /// <summary>
        /// 最初に表示するページ
        /// </summary>
        public enum E_PAGE_NO
        {
            /// <summary>
            /// Only PAGE_NO_COLORSET changes the start node; any other value opens the message
            /// page.
            /// </summary>
            PAGE_NO_DEFAULT,    // メッセージ表示
            PAGE_NO_COLORSET    // カラーセット
        }

        /// <summary>
        /// メイン画面
        /// </summary>
        private CALF050_Main m_MainForm;

        /// <summary>
        /// 最初に表示するページ
        /// </summary>
        private E_PAGE_NO m_InitPage;

        /// <summary>
        /// 選択されている言語
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm">メイン画面</param>
        /// <param name="initPage">最初に表示するページ</param>
        public CALF902_ToolSetting(CALF050_Main MainForm, E_PAGE_NO initPage)
        {
            m_MainForm = MainForm;
            m_InitPage = initPage;
            m_sLanguage = MainForm.m_sLanguage;
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF902_ToolSetting_Load(object sender, EventArgs e)
        {
            // The stored language string must parse as an integer, and it is used as the index
            // into every localized text array.
            int iLang = int.Parse(m_sLanguage);
            this.Text = libUI.FormName.CALF902[iLang];
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // Builds the resource base name from the assembly name plus ".Properties.Resources"
            // and reads the icon from it by resource key.
            ResourceManager rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (Icon)rm.GetObject("アプリケーション");
            comFuncUI.SetLanguageData(this, m_sLanguage);

            // 設定項目のツリー（ノードのTagが表示するパネル）
            tvSetting.Nodes.Add("nodeMessage", libUI.CALF902.TextNodeMessage[iLang]).Tag = pnlMessage;
            // The keys given here are used later by Nodes["..."] lookups, and AfterSelect casts
            // every Tag to Panel, so each top-level node must carry a Panel.
            tvSetting.Nodes.Add("nodeFont", libUI.CALF902.TextNodeFont[iLang]).Tag = pnlFont;
            tvSetting.Nodes.Add("nodeColorSet", libUI.CALF902.TextNodeColorSet[iLang]).Tag = pnlColorSet;
            tvSetting.Nodes.Add("nodeLanguage", libUI.CALF902.TextNodeLanguageSelect[iLang]).Tag = pnlLanguage;

            // 現在の設定
            chkMessageMain.Checked = Properties.Settings.Default.MessageMain.Equals(CALF904_CheckedMessageBox.MESSAGEYESNO.ToString());
            // A box is checked only when the stored string equals MESSAGEYESNO.ToString(); any
            // other stored value leaves it unchecked.
            chkMessageEasy.Checked = Properties.Settings.Default.MessageEasy.Equals(CALF904_CheckedMessageBox.MESSAGEYESNO.ToString());
            foreach (FontFamily family in FontFamily.Families)
            {
                // Lists the name of every installed font family.
                cmbFont.Items.Add(family.Name);
            }
            cmbFont.Text = Properties.Settings.Default.Font;
            // フォントサイズは libUI.Const.Font の小・中・大
            cmbFontSize.Items.Add(libUI.Const.Font.Size[0].ToString());
            cmbFontSize.Items.Add(libUI.Const.Font.Size[1].ToString());
            cmbFontSize.Items.Add(libUI.Const.Font.Size[2].ToString());
            // The FontSize setting stores the combo box index (0 to 2), not a point size; "1", for
            // example, selects the entry for Font.Size[1]. OK writes it back the same way.
            cmbFontSize.SelectedIndex = int.Parse(Properties.Settings.Default.FontSize);
            rdoColorSetWhite.Checked = Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite);
            rdoColorSetRed.Checked = Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed);
            // Black is the fallback: any stored color set other than white or red checks black.
            rdoColorSetBlack.Checked = !rdoColorSetWhite.Checked && !rdoColorSetRed.Checked;
            // Reads the main form's pending selection rather than m_sLanguage, so a choice saved
            // earlier in the session but not yet applied is shown again.
            rdoLanguageJapanese.Checked = m_MainForm.temporaryLanguageSelect == int.Parse(libUI.Const.Language.JAPANESE);
            rdoLanguageEnglish.Checked = m_MainForm.temporaryLanguageSelect == int.Parse(libUI.Const.Language.ENGLISH);
            rdoLanguageGerman.Checked = m_MainForm.temporaryLanguageSelect == int.Parse(libUI.Const.Language.GERMAN);

            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);

            // 最初に表示するページ
            if (m_InitPage == E_PAGE_NO.PAGE_NO_COLORSET)
            {
                // Setting SelectedNode raises AfterSelect, which makes the matching panel the only
                // visible one.
                tvSetting.SelectedNode = tvSetting.Nodes["nodeColorSet"];
            }
            else
            {
                tvSetting.SelectedNode = tvSetting.Nodes["nodeMessage"];
            }
        }

        /// <summary>
        /// 選択した設定項目のパネルを表示する
        /// </summary>
        private void tvSetting_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Visits only top-level nodes; each node's panel is shown when it is the selected node
            // and hidden otherwise.
            foreach (TreeNode node in tvSetting.Nodes)
            {
                ((Panel)node.Tag).Visible = node.Equals(e.Node);
            }
        }

        /// <summary>
        /// OK：設定を保存し、開いている画面の表示色とフォントを更新する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An unchecked box is stored as "0", which Load then reads as unchecked.
            Properties.Settings.Default.MessageMain = chkMessageMain.Checked ? CALF904_CheckedMessageBox.MESSAGEYESNO.ToString() : "0";
            Properties.Settings.Default.MessageEasy = chkMessageEasy.Checked ? CALF904_CheckedMessageBox.MESSAGEYESNO.ToString() : "0";
            Properties.Settings.Default.Font = cmbFont.Text;
            // Stores the index, not the size value, to match how Load restores it.
            Properties.Settings.Default.FontSize = cmbFontSize.SelectedIndex.ToString();
            if (rdoColorSetWhite.Checked)
            {
                Properties.Settings.Default.ColorSet = libUI.Const.ColorSet.sWhite;
            }
            else if (rdoColorSetRed.Checked)
            {
                Properties.Settings.Default.ColorSet = libUI.Const.ColorSet.sRed;
            }
            else
            {
                // Any state other than white or red is saved as black.
                Properties.Settings.Default.ColorSet = libUI.Const.ColorSet.sBlack;
            }

            // 言語はメイン画面の終了時に保存し、次回起動時に反映する
            if (rdoLanguageEnglish.Checked)
            {
                // Only the main form's pending value changes here; m_sLanguage stays as it is, so
                // the SetColor call below still uses the current language.
                m_MainForm.temporaryLanguageSelect = int.Parse(libUI.Const.Language.ENGLISH);
            }
            else if (rdoLanguageGerman.Checked)
            {
                m_MainForm.temporaryLanguageSelect = int.Parse(libUI.Const.Language.GERMAN);
            }
            else
            {
                m_MainForm.temporaryLanguageSelect = int.Parse(libUI.Const.Language.JAPANESE);
            }

            // 表示色・フォントを読み直して開いている画面に反映する
            comFuncUI.SetColor(m_sLanguage);
            comFuncUI.SetFont();
            // These calls come after every settings assignment above, so anything they read from
            // the settings is already the new value.
            m_MainForm.SetColorSet();

            // Lets a caller of ShowDialog tell OK apart from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so the stored settings and the pending language are
            // left unchanged.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// All four setting panels share one location and size, and only the message panel starts
        /// visible; AcceptButton and CancelButton tie Enter and Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvSetting = new System.Windows.Forms.TreeView();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.chkMessageMain = new System.Windows.Forms.CheckBox();
            this.chkMessageEasy = new System.Windows.Forms.CheckBox();
            this.pnlFont = new System.Windows.Forms.Panel();
            this.lblFont = new System.Windows.Forms.Label();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.pnlColorSet = new System.Windows.Forms.Panel();
            this.rdoColorSetBlack = new System.Windows.Forms.RadioButton();
            this.rdoColorSetWhite = new System.Windows.Forms.RadioButton();
            this.rdoColorSetRed = new System.Windows.Forms.RadioButton();
            this.pnlLanguage = new System.Windows.Forms.Panel();
            this.rdoLanguageJapanese = new System.Windows.Forms.RadioButton();
            this.rdoLanguageEnglish = new System.Windows.Forms.RadioButton();
            this.rdoLanguageGerman = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlMessage.SuspendLayout();
            this.pnlFont.SuspendLayout();
            this.pnlColorSet.SuspendLayout();
            this.pnlLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSetting
            // 
            this.tvSetting.HideSelection = false;
            this.tvSetting.Location = new System.Drawing.Point(12, 12);
            this.tvSetting.Name = "tvSetting";
            this.tvSetting.Size = new System.Drawing.Size(160, 220);
            this.tvSetting.TabIndex = 0;
            this.tvSetting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSetting_AfterSelect);
            // 
            // pnlMessage
            // 
            this.pnlMessage.Controls.Add(this.chkMessageMain);
            this.pnlMessage.Controls.Add(this.chkMessageEasy);
            this.pnlMessage.Location = new System.Drawing.Point(184, 12);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(380, 220);
            this.pnlMessage.TabIndex = 1;
            // 
            // chkMessageMain
            // 
            this.chkMessageMain.AutoSize = true;
            this.chkMessageMain.Location = new System.Drawing.Point(10, 10);
            this.chkMessageMain.Name = "chkMessageMain";
            this.chkMessageMain.TabIndex = 0;
            this.chkMessageMain.Text = "終了時に確認メッセージを表示する";
            // 
            // chkMessageEasy
            // 
            this.chkMessageEasy.AutoSize = true;
            this.chkMessageEasy.Location = new System.Drawing.Point(10, 40);
            this.chkMessageEasy.Name = "chkMessageEasy";
            this.chkMessageEasy.TabIndex = 1;
            this.chkMessageEasy.Text = "かんたん計算の確認メッセージを表示する";
            // 
            // pnlFont
            // 
            this.pnlFont.Controls.Add(this.lblFont);
            this.pnlFont.Controls.Add(this.cmbFont);
            this.pnlFont.Controls.Add(this.lblFontSize);
            this.pnlFont.Controls.Add(this.cmbFontSize);
            this.pnlFont.Location = new System.Drawing.Point(184, 12);
            this.pnlFont.Name = "pnlFont";
            this.pnlFont.Size = new System.Drawing.Size(380, 220);
            this.pnlFont.TabIndex = 2;
            this.pnlFont.Visible = false;
            // 
            // lblFont
            // 
            this.lblFont.Location = new System.Drawing.Point(10, 13);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(100, 20);
            this.lblFont.Text = "フォント";
            // 
            // cmbFont
            // 
            this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont.Location = new System.Drawing.Point(120, 10);
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Size = new System.Drawing.Size(240, 23);
            this.cmbFont.TabIndex = 0;
            // 
            // lblFontSize
            // 
            this.lblFontSize.Location = new System.Drawing.Point(10, 48);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(100, 20);
            this.lblFontSize.Text = "サイズ";
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontSize.Location = new System.Drawing.Point(120, 45);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(80, 23);
            this.cmbFontSize.TabIndex = 1;
            // 
            // pnlColorSet
            // 
            this.pnlColorSet.Controls.Add(this.rdoColorSetBlack);
            this.pnlColorSet.Controls.Add(this.rdoColorSetWhite);
            this.pnlColorSet.Controls.Add(this.rdoColorSetRed);
            this.pnlColorSet.Location = new System.Drawing.Point(184, 12);
            this.pnlColorSet.Name = "pnlColorSet";
            this.pnlColorSet.Size = new System.Drawing.Size(380, 220);
            this.pnlColorSet.TabIndex = 3;
            this.pnlColorSet.Visible = false;
            // 
            // rdoColorSetBlack
            // 
            this.rdoColorSetBlack.AutoSize = true;
            this.rdoColorSetBlack.Location = new System.Drawing.Point(10, 10);
            this.rdoColorSetBlack.Name = "rdoColorSetBlack";
            this.rdoColorSetBlack.TabIndex = 0;
            this.rdoColorSetBlack.Text = "ブラック";
            // 
            // rdoColorSetWhite
            // 
            this.rdoColorSetWhite.AutoSize = true;
            this.rdoColorSetWhite.Location = new System.Drawing.Point(10, 40);
            this.rdoColorSetWhite.Name = "rdoColorSetWhite";
            this.rdoColorSetWhite.TabIndex = 1;
            this.rdoColorSetWhite.Text = "ホワイト";
            // 
            // rdoColorSetRed
            // 
            this.rdoColorSetRed.AutoSize = true;
            this.rdoColorSetRed.Location = new System.Drawing.Point(10, 70);
            this.rdoColorSetRed.Name = "rdoColorSetRed";
            this.rdoColorSetRed.TabIndex = 2;
            this.rdoColorSetRed.Text = "レッド";
            // 
            // pnlLanguage
            // 
            this.pnlLanguage.Controls.Add(this.rdoLanguageJapanese);
            this.pnlLanguage.Controls.Add(this.rdoLanguageEnglish);
            this.pnlLanguage.Controls.Add(this.rdoLanguageGerman);
            this.pnlLanguage.Location = new System.Drawing.Point(184, 12);
            this.pnlLanguage.Name = "pnlLanguage";
            this.pnlLanguage.Size = new System.Drawing.Size(380, 220);
            this.pnlLanguage.TabIndex = 4;
            this.pnlLanguage.Visible = false;
            // 
            // rdoLanguageJapanese
            // 
            this.rdoLanguageJapanese.AutoSize = true;
            this.rdoLanguageJapanese.Location = new System.Drawing.Point(10, 10);
            this.rdoLanguageJapanese.Name = "rdoLanguageJapanese";
            this.rdoLanguageJapanese.TabIndex = 0;
            this.rdoLanguageJapanese.Text = "日本語";
            // 
            // rdoLanguageEnglish
            // 
            this.rdoLanguageEnglish.AutoSize = true;
            this.rdoLanguageEnglish.Location = new System.Drawing.Point(10, 40);
            this.rdoLanguageEnglish.Name = "rdoLanguageEnglish";
            this.rdoLanguageEnglish.TabIndex = 1;
            this.rdoLanguageEnglish.Text = "English";
            // 
            // rdoLanguageGerman
            // 
            this.rdoLanguageGerman.AutoSize = true;
            this.rdoLanguageGerman.Location = new System.Drawing.Point(10, 70);
            this.rdoLanguageGerman.Name = "rdoLanguageGerman";
            this.rdoLanguageGerman.TabIndex = 2;
            this.rdoLanguageGerman.Text = "Deutsch";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(374, 244);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(474, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CALF902_ToolSetting
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(576, 284);
            this.Controls.Add(this.tvSetting);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlFont);
            this.Controls.Add(this.pnlColorSet);
            this.Controls.Add(this.pnlLanguage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF902_ToolSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CALF902_ToolSetting_Load);
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.pnlFont.ResumeLayout(false);
            this.pnlColorSet.ResumeLayout(false);
            this.pnlColorSet.PerformLayout();
            this.pnlLanguage.ResumeLayout(false);
            this.pnlLanguage.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TreeView tvSetting;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.CheckBox chkMessageMain;
        private System.Windows.Forms.CheckBox chkMessageEasy;
        private System.Windows.Forms.Panel pnlFont;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.ComboBox cmbFont;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.ComboBox cmbFontSize;
        private System.Windows.Forms.Panel pnlColorSet;
        private System.Windows.Forms.RadioButton rdoColorSetBlack;
        private System.Windows.Forms.RadioButton rdoColorSetWhite;
        private System.Windows.Forms.RadioButton rdoColorSetRed;
        private System.Windows.Forms.Panel pnlLanguage;
        private System.Windows.Forms.RadioButton rdoLanguageJapanese;
        private System.Windows.Forms.RadioButton rdoLanguageEnglish;
        private System.Windows.Forms.RadioButton rdoLanguageGerman;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
