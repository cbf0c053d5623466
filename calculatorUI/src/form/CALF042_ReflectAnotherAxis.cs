/*
 * A dialog that lists every actuator row except the one whose axis belongs to the caller's display
 * order, and hands back the row the user picks. The constructor copies the caller's table and
 * resolves the current axis. Load colors the form, adds a Disp_Axis label column to the copy,
 * fills the list from it (filtered and sorted by DisplayOrder) and then sizes the controls.
 * Confirming, by button or double-click, runs the same filter and sort again so the list index
 * points at the same row. It then fills m_sSelectActuator and m_sSelectAxisNo before closing.
 * Cancel, or closing with no selection, sets m_bCancelFlg.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;
using static calculatorUI.lib.libUI.CondSetFile;

namespace calculatorUI.form
{
    /// <summary>
    /// 軸位置合わせ(軸選択画面)フォームクラス
    /// </summary>
    public partial class CALF042_ReflectAnotherAxis : Form
    {
        /// <summary>
        /// Language code as a string; it is parsed to an int to index the FormName and Message text
        /// arrays, so it must be numeric.
        /// </summary>
        private string m_sLanguage = null;
        /// <summary>
        /// Private copy of the caller's table; only this copy receives the added Disp_Axis column.
        /// </summary>
        private System.Data.DataTable m_dtblActuator_Disp;
        /// <summary>
        /// Axis number of the row whose DisplayOrder matched iDispOrder; that row is left out of
        /// the list.
        /// </summary>
        private int m_iAxis;
        private readonly string m_sSeparate = " : ";

        #region プロパティ
        /// <summary>
        /// Result strings read by the caller after the dialog closes; both stay null unless a row
        /// is confirmed.
        /// </summary>
        public string m_sSelectActuator { get; set; }
        public string m_sSelectAxisNo { get; set; }
        /// <summary>
        /// True after Cancel or when closed with no selection; set false only when a row is
        /// confirmed.
        /// </summary>
        public bool m_bCancelFlg { get; set; }
        #endregion

        /*---構造体宣言---*/
        private Size sMinLblReflectAnotherAxis = new Size(154, 18);
        /// <summary>
        /// Minimum sizes handed to the comFuncUI sizing helpers; the list minimum (310 high) is
        /// larger than its designer height (306).
        /// </summary>
        private Size sMinLstAxis = new Size(294, 310);
        private Size sMinButtons = new Size(100, 33);

        /*---コンストラクタ---*/
        public CALF042_ReflectAnotherAxis(string sLanguage, System.Data.DataTable dtblActuator, int iDispOrder)
        {
            // Must run first, because the language and title setup below work on the controls it
            // creates.
            InitializeComponent();
            m_sLanguage = sLanguage;
            // 呼出元で保持しているデータを使いたくないので複製しておく
            m_dtblActuator_Disp = dtblActuator.Copy();
            // 表示順番号から軸番号を取得
            System.Data.DataRow[] drActuator = dtblActuator.Select(enActuatorCol.DisplayOrder.ToString() + " = " + iDispOrder);
            // Column index 1 is read as the axis number; if no row has the given DisplayOrder,
            // drActuator[0] throws.
            m_iAxis = int.Parse(drActuator[0][1].ToString());

            // 本文言設定処理
            comFuncUI.SetLanguageData(this, m_sLanguage);

            // The title comes from FormName.CALF042, indexed by the parsed language code.
            this.Text = libUI.FormName.CALF042[int.Parse(m_sLanguage)];
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF042_ReflectAnotherAxis_Load(object sender, EventArgs e)
        {
            /*---配色設定---*/
            // 全コントロール取得、フォント設定、色設定
            SetColorSet();

            /*---コントロール初期化処理---*/
            SetControlInit();

            // 各コントロールの位置調整を行う
            setConrtolPosition();
        }

        #region 初期化処理
        /// <summary>
        /// コントロール初期化処理
        /// </summary>
        private void SetControlInit()
        {
            /*---軸表示用データセット---*/
            this.setActuator_Disp_Data();
            /*---軸リストへデータセット---*/
            this.setActuatorList();
        }

        /// <summary>
        /// 軸表示用データセット
        /// </summary>
        private void setActuator_Disp_Data()
        {
            // Disp_Axis列追加
            this.m_dtblActuator_Disp.Columns.Add("Disp_Axis", typeof(string));

            // Columns 4 to 9 are read by position; an empty value (DBNull also gives "") becomes a
            // single space, so the Trim test below drops it.
            foreach (System.Data.DataRow dr in m_dtblActuator_Disp.Rows)
            {
                // 次リスト対象になるものを取得
                // データ内のnull対策
                string sCharArray1 = !string.IsNullOrEmpty(dr[4].ToString()) ? dr[4].ToString() : " ";
                string sCharArray2 = !string.IsNullOrEmpty(dr[5].ToString()) ? dr[5].ToString() : " ";
                string sCharArray3 = !string.IsNullOrEmpty(dr[6].ToString()) ? dr[6].ToString() : " ";
                string sCharArray4 = !string.IsNullOrEmpty(dr[7].ToString()) ? dr[7].ToString() : " ";
                string sCharArray5 = !string.IsNullOrEmpty(dr[8].ToString()) ? dr[8].ToString() : " ";
                string sCharArray6 = !string.IsNullOrEmpty(dr[9].ToString()) ? dr[9].ToString() : " ";

                // アクチュエータ名が6文字以上の場合、6文字までを対象とする
                string sName = "";
                // Names longer than six characters are cut to six, for example "ABCDEFGH" becomes
                // "ABCDEF".
                if (dr[enActuatorCol.ActuatorName.ToString()].ToString().Length > 6)
                {
                    sName = dr[enActuatorCol.ActuatorName.ToString()].ToString().Substring(0, 6);
                }
                else
                {
                    sName = dr[enActuatorCol.ActuatorName.ToString()].ToString();
                }

                // The first code field is always shown; the other five are appended with "-" only
                // when not blank. For example, name "RCP6" with fields "SA4C", "I", "42P", "", "",
                // "" gives "RCP6 : SA4C-I-42P".
                dr["Disp_Axis"] = sName + m_sSeparate + sCharArray1;
                // ハイフン以下は空白の場合以外
                if (!sCharArray2.Trim().Equals("")) { dr["Disp_Axis"] = dr["Disp_Axis"] + "-" + sCharArray2; }
                if (!sCharArray3.Trim().Equals("")) { dr["Disp_Axis"] = dr["Disp_Axis"] + "-" + sCharArray3; }
                if (!sCharArray4.Trim().Equals("")) { dr["Disp_Axis"] = dr["Disp_Axis"] + "-" + sCharArray4; }
                if (!sCharArray5.Trim().Equals("")) { dr["Disp_Axis"] = dr["Disp_Axis"] + "-" + sCharArray5; }
                if (!sCharArray6.Trim().Equals("")) { dr["Disp_Axis"] = dr["Disp_Axis"] + "-" + sCharArray6; }
            }
        }

        /// <summary>
        /// 軸リストへデータセット
        /// </summary>
        private void setActuatorList()
        {
            // Cleared first so a repeated call does not add the rows twice.
            this.lstAxis.Items.Clear();

            // Axis is compared as a quoted string and rows are ordered by DisplayOrder;
            // btnDecision_Click repeats this exact query to map SelectedIndex back to a row, so
            // both places must change together.
            foreach (System.Data.DataRow dr in m_dtblActuator_Disp.Select(enActuatorCol.Axis.ToString() + " <> '" + m_iAxis.ToString() + "'", enActuatorCol.DisplayOrder.ToString()))
            {
                lstAxis.Items.Add(dr["Disp_Axis"]);
            }
        }
        #endregion


        #region 基本処理
        /// <summary>
        /// 配色設定
        /// </summary>
        private void SetColorSet()
        {
            // 全コントロールに対して背景色を変更する
            comFuncUI.SetControlColor(this);
            // 文字色設定準備用に親コントロールを再帰的に全取得して背景色をセット
            comFuncUI.GetAllControls(this);
            // 文字色設定
            comFuncUI.SetControlFont(this, null);

            // Only the default, white and red sets are matched; any other set keeps the panel
            // color from comFuncUI. The panel is 2px larger than the list it holds, so its color
            // shows as a 1px frame.
            if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault))
            {
                // 水色
                this.pnllstAxis.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColor787878);
            }
            else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                // 白
                this.pnllstAxis.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                // Only the white set also changes the form background.
                this.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            else if (Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
            {
                // 赤
                this.pnllstAxis.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
            }

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The icon is looked up by name in the assembly's Properties.Resources resource set.
            ResourceManager myResourceManager = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (Icon)myResourceManager.GetObject("アプリケーション");

            SetPosition();
        }

        /// <summary>
        /// サイズ変更処理
        /// </summary>
        private void SetPosition()
        {
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 「キャンセル」ボタンクリック時
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bCancelFlg = true;

            Close();
        }

        /// <summary>
        /// 「決定」ボタンクリック時
        /// </summary>
        private void btnDecision_Click(object sender, EventArgs e)
        {
            // With nothing selected, an error message box is shown and the dialog stays open with
            // the result fields unchanged.
            if (lstAxis.SelectedIndex.Equals(-1))
            {
                MessageBox.Show(this, libUI.Message.E000_014[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Cleared before the result is built, so FormClosing leaves it false once
            // m_sSelectActuator is set.
            m_bCancelFlg = false;
            //軸選択リストで設定されているリストを取得
            System.Data.DataRow[] drActuator = m_dtblActuator_Disp.Select(enActuatorCol.Axis.ToString() + " <> '" + m_iAxis.ToString() + "'", enActuatorCol.DisplayOrder.ToString());


            //アクチュエータのシリーズを取得
            int iRowIndex = this.lstAxis.SelectedIndex;
            // Series, Type, Encoder, Motor, Lead and Stroke are joined with "-", and a blank field
            // is written as one space so every field keeps its place. For example, "RCP6", "",
            // "I", "", "10", "100" gives "RCP6- -I- -10-100". These columns are read by name, not
            // by the positions used for Disp_Axis.
            if (drActuator[iRowIndex][enActuatorCol.Series.ToString()].ToString().Trim().Equals(""))
            {
                m_sSelectActuator = " ";
            }
            else
            {
                m_sSelectActuator = drActuator[iRowIndex][enActuatorCol.Series.ToString()].ToString();
            }
            // A "-" follows every field except the last one, Stroke.
            m_sSelectActuator = m_sSelectActuator + "-";

            //アクチュエータのタイプを取得
            if (drActuator[iRowIndex][enActuatorCol.Type.ToString()].ToString().Trim().Equals(""))
            {
                m_sSelectActuator = m_sSelectActuator + " ";
            }
            else
            {
                m_sSelectActuator = m_sSelectActuator + drActuator[iRowIndex][enActuatorCol.Type.ToString()].ToString();
            }
            m_sSelectActuator = m_sSelectActuator + "-";

            //アクチュエータのエンコーダを取得
            if (drActuator[iRowIndex][enActuatorCol.Encoder.ToString()].ToString().Trim().Equals(""))
            {
                m_sSelectActuator = m_sSelectActuator + " ";
            }
            else
            {
                m_sSelectActuator = m_sSelectActuator + drActuator[iRowIndex][enActuatorCol.Encoder.ToString()].ToString();
            }
            m_sSelectActuator = m_sSelectActuator + "-";

            //アクチュエータの電圧を取得
            if (drActuator[iRowIndex][enActuatorCol.Motor.ToString()].ToString().Trim().Equals(""))
            {
                m_sSelectActuator = m_sSelectActuator + " ";
            }
            else
            {
                m_sSelectActuator = m_sSelectActuator + drActuator[iRowIndex][enActuatorCol.Motor.ToString()].ToString();
            }
            m_sSelectActuator = m_sSelectActuator + "-";

            //アクチュエータのリードを取得
            if (drActuator[iRowIndex][enActuatorCol.Lead.ToString()].ToString().Trim().Equals(""))
            {
                m_sSelectActuator = m_sSelectActuator + " ";
            }
            else
            {
                m_sSelectActuator = m_sSelectActuator + drActuator[iRowIndex][enActuatorCol.Lead.ToString()].ToString();
            }
            m_sSelectActuator = m_sSelectActuator + "-";

            //アクチュエータのストロークを取得
            if (drActuator[iRowIndex][enActuatorCol.Stroke.ToString()].ToString().Trim().Equals(""))
            {
                m_sSelectActuator = m_sSelectActuator + " ";
            }
            else
            {
                m_sSelectActuator = m_sSelectActuator + drActuator[iRowIndex][enActuatorCol.Stroke.ToString()].ToString();
            }
            //軸選択リストで設定されているリストを取得
            System.Data.DataRow[] drActuator2 = m_dtblActuator_Disp.Select(enActuatorCol.Axis.ToString() + " <> '" + m_iAxis.ToString() + "'", enActuatorCol.DisplayOrder.ToString());
            // drActuator2 comes from the same query as drActuator, so this reads the Axis value of
            // the same selected row.
            m_sSelectAxisNo = drActuator2[lstAxis.SelectedIndex][enActuatorCol.Axis.ToString()].ToString();

            // Close raises FormClosing; since m_sSelectActuator is now set, the cancel flag stays
            // false.
            Close();
        }
        /// <summary>
        /// アクチュエータリストでダブルクリック時
        /// </summary>
        private void lstAxis_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Decision logic, so it shows the same error when no item is
            // selected.
            this.btnDecision_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Handles closing from the title bar: m_sSelectActuator is set only by a confirmed choice,
        /// so null means nothing was picked.
        /// </summary>
        private void CALF042_ReflectAnotherAxis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 何も選択していないくて閉じる場合はキャンセルフラグを立てる
            if (this.m_sSelectActuator == null)
            {
                this.m_bCancelFlg = true;
            }
        }

        #region setConrtolPosition　コントロール整列
        /// <summary>
        /// 各コントロールの配置位置を算出(アクチュエータリストに関しては右側の全有効値を参照)
        /// </summary>
        private void setConrtolPosition()
        {
            // Left offsets of the label and of the list panel; they match the designer X positions
            // 12 and 48.
            int iLeftMargin = 12;
            int iLeftBLock = 48;

            // MinimumSizeの値とコントロールのサイズを比較し、大きい方を保持しておく
            var szInitialblReflectAnotherAxis = comFuncUI.setLabelSize(this.lblReflectAnotherAxis, this.lblReflectAnotherAxis.Font, this.lblReflectAnotherAxis.Text, this.sMinLblReflectAnotherAxis);
            var szInitiallstAxis = comFuncUI.setListBoxSize(this.lstAxis, this.lstAxis.Font, this.sMinLstAxis);
            var szInitialbtnDecision = comFuncUI.setButtonSize(this.btnDecision, this.btnDecision.Font, this.btnDecision.Text, this.sMinButtons);
            var szInitialbtnCancel = comFuncUI.setButtonSize(this.btnCancel, this.btnCancel.Font, this.btnCancel.Text, this.sMinButtons);

            // ここからサイズを変更する処理

            // 1.フォーム幅を整える。
            //  1-1.まずは左ブロックの幅自体を算出(コントロールのどちらか大きい方 + 左端マージン)
            var arrLeftBlockWidth = new System.Collections.Generic.List<int>() {
                iLeftMargin + szInitialblReflectAnotherAxis.Width
                , iLeftBLock + szInitiallstAxis.Width
                };
            // An ascending sort puts the wider block last, and that last entry is used below. For
            // example, 12+154=166 and 48+294=342 give 342.
            arrLeftBlockWidth.Sort();
            //  1-2.右ブロックのボタン幅は大きいほうに合わせる。
            var arrRightBlockWidth = new System.Collections.Generic.List<int>()
                   { szInitialbtnDecision.Width
                    ,szInitialbtnCancel.Width
                   };
            // The wider button's width, last after sorting, becomes the width of both buttons.
            arrRightBlockWidth.Sort();
            //  1-3.ボタンの高さは大きい方をボタン高さとして扱う。
            var arrButtonHeight = new System.Collections.Generic.List<int>()
                   { szInitialbtnDecision.Height
                    ,szInitialbtnCancel.Height
                   };
            arrButtonHeight.Sort();

            // 1-4.フォーム幅　＝　左ブロックの幅　＋　10　＋　右ブロックの幅 + 40
            //  左右ブロック間は会わせて調節してください
            var sFormSize_Width = arrLeftBlockWidth[arrLeftBlockWidth.Count - 1] + 10 + arrRightBlockWidth[arrRightBlockWidth.Count - 1] + 40;
            // Outer width is the left block, plus 10 between the blocks, plus the button width,
            // plus 40. For example, 342+10+100+40 = 492.
            this.Width = sFormSize_Width;

            // 2.フォーム高さを整える。
            //  2-2-1.基準となる Y位置を算出。
            int iStandardBaseY = 9 + szInitialblReflectAnotherAxis.Height + 37 + szInitiallstAxis.Height + 60;
            // Height stacks the 9 top offset, the label, a 37 gap, the list and 60 for the bottom.
            // For example, 9+18+37+310+60 = 434.
            this.Height = iStandardBaseY;

            // 3-1.各コントロールのサイズをリサイズ

            // ラベル
            this.lblReflectAnotherAxis.Size = new Size(szInitialblReflectAnotherAxis.Width, szInitialblReflectAnotherAxis.Height);

            // ボタン
            this.btnDecision.Size = new Size(arrRightBlockWidth[arrRightBlockWidth.Count - 1], szInitialbtnDecision.Height);
            // Cancel copies Decision's width, so both buttons are as wide as the wider one.
            this.btnCancel.Size = new Size(this.btnDecision.Width, szInitialbtnCancel.Height);

            // アクチュエーター選択リスト
            this.lstAxis.Size = new Size(szInitiallstAxis.Width, szInitiallstAxis.Height);

            // The list sits at (1,1) inside the panel, so 2 extra pixels leave a 1px panel-colored
            // frame on every side.
            this.pnllstAxis.Size = new Size(this.lstAxis.Width + 2, this.lstAxis.Height + 2);

            //ボタン位置調整
            this.btnCancel.Location = new Point(this.pnllstAxis.Location.X + this.pnllstAxis.Width + 10, this.pnllstAxis.Location.Y + this.pnllstAxis.Height - this.btnCancel.Height);
            // Cancel is placed first, bottom-aligned with the panel and 10px to its right;
            // Decision then goes 10px above it.
            this.btnDecision.Location = new Point(this.btnCancel.Location.X, this.btnCancel.Location.Y - this.btnDecision.Height - 10);

            // Switched to a fixed border only after sizing, so the user cannot resize the computed
            // layout.
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;

        }
        #endregion
    }
}
