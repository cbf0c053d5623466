/*
 * A version dialog that, on load, draws the splash image through comFuncUI, sets the title and
 * control texts in the language stored in Settings, and loads the application icon. The licence
 * button shows an information message box in that same language.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;

namespace calculatorUI.form
{
    /// <summary>
    /// バージョン画面クラス
    /// </summary>
    public partial class CALF054_Version : Form
    {
        //リソース文字列
        private System.Data.DataTable mdtItemName = new System.Data.DataTable();

        #region  コンストラクタ
        public CALF054_Version()
        {
            InitializeComponent();

        }
        #endregion


        private void CALF054_Version_Load(object sender, EventArgs e)
        {

            comFuncUI.drawSplashImage(this.picSplash);

            // Settings.Default.Language must parse to an int, because it indexes FormName.CALF054
            // and the message arrays.
            SetLanguageData();
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            ResourceManager myResourceManager = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (System.Drawing.Icon)myResourceManager.GetObject("アプリケーション");
        }

        /// <summary>
        /// 指定された言語のフォーム文言を表示する
        /// </summary>
        private void SetLanguageData()
        {
            //ポップアップ画面名取得
            this.Text = libUI.FormName.CALF054[int.Parse(Settings.Default.Language)];

            comFuncUI.SetLanguageData(this, Settings.Default.Language);
        }

        /// <summary>
        /// ライセンスボタン押下時のイベント処理
        /// </summary>
        private void BtnLicenses_Click(object sender, EventArgs e)
        {
            // The message text and the caption are both picked from arrays by the same parsed
            // language index.
            MessageBox.Show(libUI.Message.I054_001[int.Parse(Settings.Default.Language)], libUI.Message.I[int.Parse(Settings.Default.Language)],
                             MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
    }
}
