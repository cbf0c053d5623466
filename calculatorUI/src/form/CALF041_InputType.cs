/*
 * A small dialog where the user types a model string; after it closes, the caller reads
 * m_sInputModel and m_bCancelFlg. m_iClickbtn records which button closed the form, and
 * FormClosing turns a close without a button into a cancel. Load reads the language ID first,
 * because the item name and color set lookups need it. It then sets texts and colors, sizes and
 * places every control from its measured text, and finally puts back any model value the caller
 * set beforehand. A KeyPress filter rejects typed or Ctrl+V pasted text that the shared invalid
 * character check refuses.
 */
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;
namespace calculatorUI.form
{
    /// <summary>
    /// calF041 型式入力画面処理 フォームクラス
    /// </summary>
    public partial class CALF041_InputType : Form
    {
        /// <summary>入力された型式</summary>
        public string m_sInputModel { get; set; }

        /// <summary>キャンセルフラグ_テーブルに存在しない型式が入力された時に、呼出し元の型式入力に戻るために使う</summary>
        public bool m_bCancelFlg { get; set; }

        /// <summary>言語ID</summary>
        private string? m_sLanguage;
        /// <summary>ボタン操作ID(0:操作なし、1:キャンセル、2:型式入力)</summary>
        private int m_iClickbtn;
        /// <summary>項目データ</summary> 
        private DataTable m_dtblItemName = new DataTable();
        /// <summary>カラーセット</summary> 
        private DataTable m_dtblColorSet = new DataTable();

        /// <summary>１行分の標準ラベルサイズ。</summary>
        Size sMinLblModel = new Size(36, 18);
        /// <summary>１行分の標準テキストボックスサイズ。</summary> 
        Size sMinTxtInputModel = new Size(524, 17);
        /// <summary>１行分の標準ボタンサイズ(長)。</summary> 
        Size sMinBtnInputType = new Size(261, 31);
        /// <summary>１行分の標準ボタンサイズ(短)。</summary>
        Size sMinBtnCancel = new Size(112, 31);

        /// <summary>
        /// 型式入力画面コンストラクタ
        /// </summary>
        public CALF041_InputType()
        {
            InitializeComponent();
        }

        #region イベントハンドラ

        /// <summary>
        /// Setting the button ID before Close lets FormClosing tell this apart from the window
        /// close box; m_sInputModel keeps whatever value it had.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bCancelFlg = true;
            m_iClickbtn = 1;
            this.Close();
        }

        /// <summary>
        /// This button can only be clicked when the box is non-empty, because TextChanged disables
        /// it on an empty string.
        /// </summary>
        private void btnInputType_Click(object sender, EventArgs e)
        {
            m_bCancelFlg = false;
            m_sInputModel = this.txtInputModel.Text;
            m_iClickbtn = 2;
            this.Close();
        }

        /// <summary>
        /// SetControlInit clears the text box and disables the input button, so the caller's value
        /// is restored only at the end of Load.
        /// </summary>
        private void CALF041_InputType_Load(object sender, EventArgs e)
        {
            // 初期処理(フォーム)
            SetInit();

            //画面項目名称リソース取得
            calculatorUI.lib.comFuncUI.GetLanguageData(m_sLanguage, 41, ref m_dtblItemName);
            // カラーセットリソース取得
            calculatorUI.lib.comFuncUI.GetColorSetData(m_sLanguage, ref m_dtblColorSet);

            // コントロールの初期化(初期表示位置の設定、リソーステキストのセット) 
            SetControlInit();
            // カラーセットの設定
            SetColorSet();
            //コントローラの位置・サイズ調整
            setConrtolPosition();

            this.txtInputModel.Focus();
            // Assigning a non-empty value raises TextChanged and enables the input button. A null
            // or empty value leaves the box empty and the button disabled.
            this.txtInputModel.Text = m_sInputModel;
        }

        private void txtInputType_TextChanged(object sender, EventArgs e)
        {
            // Whitespace counts as input, so a box holding only spaces still enables the button.
            if (txtInputModel.Text == "")
            {
                btnInputType.Enabled = false;
            }
            else
            {
                btnInputType.Enabled = true;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 初期処理(フォーム)
        /// </summary>
        private void SetInit()
        {
            //変数の初期化
            m_sLanguage = Properties.Settings.Default.Language;
        }

        /// <summary>
        /// コントロールの初期化(初期表示位置の設定、リソーステキストのセット)
        /// </summary>
        private void SetControlInit()
        {
            //リソースファイルからテキストを取得し、コントーラルにテキストをセットする。
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);

            // 型式
            this.txtInputModel.Text = "";

            // [型式を簡単設定画面に入力]ボタン
            this.btnInputType.Enabled = false;
        }

        /// <summary>
        /// 不正文字チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInputType_KeyPress(object sender, KeyPressEventArgs e)
        {
            //不正文字の手入力と貼り付けを防ぐ
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString())
                ||
                (e.KeyChar == (char)0x16//ctrl+vのASCIIコード
                 && !comFuncUI.CheckInvalidCharactor(System.Windows.Forms.Clipboard.GetText())))
            {
                // Marking the key handled drops the typed character. For Ctrl+V (0x16), the whole
                // paste is dropped if any clipboard text fails the check.
                e.Handled = true;
            }
        }

        /// <summary>
        /// フォームを閉じる直前の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF041_InputType_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ボタン操作なし(×ボタンでフォームを閉じようとした場合)は、キャンセル操作と判断する
            if (m_iClickbtn == 0)
            {
                // Zero means neither button was pressed, so the caller gets the same result as a
                // cancel.
                m_bCancelFlg = true;
            }
        }

        /// <summary>
        /// カラーセットの設定
        /// </summary>
        private void SetColorSet()
        {
            // ① 全てのコントロールを色設定用Loopに渡す
            comFuncUI.SetControlColor(this);
            // Font setting can move controls, so SetPosition runs afterwards to put the label back
            // at its fixed anchor.
            comFuncUI.SetControlFont(this, null);

            SetPosition();

            //アイコンの設定
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The icon is read by name from the assembly's Properties.Resources; the cast to Icon
            // throws if that resource is not an icon.
            ResourceManager myResources = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (Icon)myResources.GetObject("アプリケーション");

            // ② 色設定定数で分岐
            if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                //面体
                pnltxtInputModel.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                //面体
                pnltxtInputModel.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite04);
                //フォーム背景
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite02);
            }
            else if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                //面体
                pnltxtInputModel.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed03);
            }
        }

        /// <summary>
        /// コントロールの位置
        /// </summary>
        private void SetPosition()
        {
            // Y = 19 anchors the whole vertical layout: setConrtolPosition centers the text panel
            // on this label and puts the buttons 10 px below the panel.
            lblModel.Location = new Point(7, 19);
        }
        #endregion
        /// <summary>
        /// Focus() has no effect while the form is not yet visible, so the focus call made during
        /// Load is repeated here.
        /// </summary>
        private void CALF041_InputType_Shown(object sender, EventArgs e)
        {
            //フォームが表示された時に型式入力欄にフォーカスを当てる
            this.txtInputModel.Focus();
        }

        /// <summary>
        /// コントロールの位置・サイズ調整
        /// </summary>
        private void setConrtolPosition()
        {
            var lblSize = new Size();
            var txtSize = new Size();
            var inputBtnSize = new Size();
            var cancelBtnSize = new Size();

            // Each helper measures the control's text and falls back to the designer size as a
            // minimum; the text box is measured with the label's font.
            lblSize = calculatorUI.lib.comFuncUI.setLabelSize(lblModel, lblModel.Font, lblModel.Text, sMinLblModel);
            txtSize = comFuncUI.setTextBoxSize_InputModel(txtInputModel, lblModel.Font, sMinTxtInputModel);
            inputBtnSize = calculatorUI.lib.comFuncUI.setButtonSize(btnInputType, btnInputType.Font, btnInputType.Text, sMinBtnInputType);
            cancelBtnSize = calculatorUI.lib.comFuncUI.setButtonSize(btnCancel, btnCancel.Font, btnCancel.Text, sMinBtnCancel);

            List<int> ret = new List<int>() {
                lblSize.Height, // 型式ラベル
                txtSize.Height // 型式テキストボックス
            };
            // Sorting ascending puts the largest value last. Label 18 and box 17 give 18 as the
            // row height.
            ret.Sort();

            // ボタン（長）/ ボタン（短）
            List<int> ret2 = new List<int>();
            ret2.Add(inputBtnSize.Height); // ボタン（長）
            ret2.Add(cancelBtnSize.Height); // ボタン（短）
            ret2.Sort();

            //各行の幅を抽出し、最大の幅を取る
            List<int> retW = new List<int>();
            // Each width adds a 10 px gap. Example: 36 + 10 + 524 = 570 for the model row and 261
            // + 10 + 112 = 383 for the button row, so the form width is 570 + 30 = 600.
            retW.Add(lblSize.Width + 10 + txtSize.Width);   // 型式行
            retW.Add(inputBtnSize.Width + 10 + cancelBtnSize.Width);   // ボタン行
            retW.Sort();

            //フォームサイズ(幅)
            int w = retW[retW.Count - 1] + 30;
            this.Width = w;

            // フォームサイズ(高さ)
            int h = ret[ret.Count - 1] + ret2[ret2.Count - 1] + 90;
            // With heights of 18 and 31, the height is 18 + 31 + 90 = 139, which includes the tool
            // window border.
            this.Height = h;

            lblModel.Size = lblSize;
            txtInputModel.Size = txtSize;
            btnInputType.Size = inputBtnSize;
            btnCancel.Size = cancelBtnSize;

            // The panel is 2 px larger than the text box, which sits at (1, 1) inside it. The
            // visible edge is a 1 px frame in the panel's BackColor chosen in SetColorSet.
            pnltxtInputModel.Size = new Size(txtInputModel.Width + 2, txtInputModel.Height + 2);
            // X sits 9 px right of the label. Y centers the panel on the label; with the label at
            // 19 and 18 high and the panel 24 high: 19 + 9 − 12 = 16.
            pnltxtInputModel.Location = new Point(lblModel.Right + 9, lblModel.Location.Y + (lblModel.Height / 2) - (pnltxtInputModel.Height / 2));
            // The Cancel button's right edge ends at panel X + text width + 1, one pixel inside
            // the panel's right edge, and sits 10 px below the panel.
            btnCancel.Location = new Point(pnltxtInputModel.Location.X + txtSize.Width - btnCancel.Width + 1,
                                           pnltxtInputModel.Location.Y + pnltxtInputModel.Height + 10);
            // The input button sits on the same row, 10 px to the left of Cancel.
            btnInputType.Location = new Point(btnCancel.Location.X - btnInputType.Width - 10,
                                     btnCancel.Location.Y);

        }
    }
}
