/*
 * Lets the user load a Shift_JIS CSV of position data, check it, pick one actuator from a list,
 * and replace that actuator's rows in the parent form's position table with the file's rows. On
 * Load, language, colours, fonts and layout are applied, the controls are reset, and the parent's
 * actuator table is copied and listed in display order. The lower group stays disabled until a
 * file passes the checks in btnOpen_Click, and the execute button turns on only while a list item
 * is selected. The list items and m_dtblList rows are built in the same order, so SelectedIndex
 * picks the matching row. Execution writes back to the parent form and sets its update flag and
 * clears IsCalculated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System.Runtime.InteropServices;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF058_PositionImport : Form
    {
        /// <summary>
        /// Win32 ShowScrollBar: wBar picks which scroll bar of the window handle to change, and a
        /// nonzero bShow shows it while zero hides it.
        /// </summary>
        [DllImport("user32")]
        //スクロールバーを表示・非表示にするAPI
        public static extern int ShowScrollBar(IntPtr handle, int wBar, int bShow);

        /// <summary>
        /// Parent form whose state is read and written here: language, actuator table, position
        /// table, last folder, update flag and IsCalculated.
        /// </summary>
        private CALF050_Main MainForm;  // 呼出し親のフォームクラス
        /// <summary>
        /// Numeric string. Every Message array is indexed with int.Parse of this value, so it must
        /// parse as an integer within those arrays' range.
        /// </summary>
        private string m_sLanguage;      // 表示言語

        /// <summary>
        /// Private copy taken on Load, so sorting its DefaultView leaves the parent's table view
        /// alone.
        /// </summary>
        private DataTable m_dtblActuator;          // アクチュエータ情報
        /// <summary>
        /// Sorted snapshot of the actuator copy. Row i is list item i, which btnExec_Click relies
        /// on to find the axis.
        /// </summary>
        private DataTable m_dtblList;              // リスト表示用アクチュエータ情報
        /// <summary>
        /// Rows from the last file that passed the checks. It is null until then, and the execute
        /// button cannot be reached before that because the list sits in the group that stays
        /// disabled until a file is accepted.
        /// </summary>
        private DataTable m_dtblPositionData_FR;   // 取込みファイルの位置データ

        /// <summary>
        /// 最小サイズ
        /// </summary>
        private Size sMinButtons = new Size(100, 33);                                       // ボタン部品用
        /// <summary>
        /// Passed as the minimum-size argument to comFuncUI.setButtonSize and setListBoxSize in
        /// setConrtolPosition.
        /// </summary>
        private Size sMinLstActuator = new Size(520, 293);             　              // リストボックス部品用

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="MainForm">呼出し親のフォームクラス</param>
        public CALF058_PositionImport(CALF050_Main MainForm)
        {
            // Builds the designer controls before any field is used. Load later overrides the
            // designer sizes and positions.
            InitializeComponent();

            this.MainForm = MainForm;
            // The language is taken here, before Load runs, because Load uses it at once for
            // SetLanguageData.
            m_sLanguage = MainForm.m_sLanguage;
        }

        /// <summary>
        /// フォームロードイベント
        /// 初期化処理
        /// </summary>
        private void CALF058_PositionImport_Load(object sender, EventArgs e)
        {
            // 言語設定
            comFuncUI.SetLanguageData(this, this.m_sLanguage);

            // Window表示情報設定処理
            setColorSet();

            // 画面初期化処理
            setControlInit();

            // 位置データインポートに必要な情報を取得する
            this.m_dtblActuator = MainForm.m_dtblActuator.Copy();

            // リスト一覧を作成する
            setActuatorList();
        }

        /// <summary>
        /// ファイルを開くボタンイベント
        /// ファイル選択処理
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Set when the table cannot be filled or the row and axis checks fail. Both cases lead
            // to the same error message.
            bool blError = false;        // 取込み位置登録データ存在チェック

            // ファイル選択ダイアログを表示
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // フォルダを指定する 
            // 指定しない場合（""の場合）、現在のディレクトリが初期フォルダとなる
            if (this.MainForm.m_sLastAccessResultPath == "")
            {
                // With no remembered folder, the dialog opens in the user's Documents folder
                // (SpecialFolder.Personal).
                openFileDialog1.InitialDirectory
               = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                // Otherwise the dialog reopens the folder of the last chosen file, which this
                // method stores in the parent form.
                openFileDialog1.InitialDirectory
                   = MainForm.m_sLastAccessResultPath;
            }

            // [ファイルの種類]に表示される選択肢を指定する
            openFileDialog1.Filter = Message.I058_003[int.Parse(this.m_sLanguage)];

            // [ファイルの種類]で指定した文字列の何番目かを指定する
            openFileDialog1.FilterIndex = 1;

            // タイトルを設定する
            openFileDialog1.Title = Message.I058_002[int.Parse(this.m_sLanguage)];

            // ダイアログボックスを閉じる前に現在のディレクトリを復元
            openFileDialog1.RestoreDirectory = true;

            // 存在しないファイルの名前が指定したとき、警告を表示
            openFileDialog1.CheckFileExists = true;

            // 存在しないパスが指定されたとき、警告を表示
            openFileDialog1.CheckPathExists = true;

            // ダイアログを表示する
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // CSVファイルオープン
                StreamReader sr = new StreamReader(openFileDialog1.FileName, Encoding.GetEncoding("Shift_JIS"));

                // 空の場合
                if (sr.BaseStream.Length.Equals(0))
                {
                    // エラー
                    MessageBox.Show(this, Message.E000_017[int.Parse(this.m_sLanguage)], Message.E[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // Only a file of nonzero length gets here. The table is then filled into a
                    // column-only clone of the parent's position table and accepted only with 1 to
                    // 64 rows and a maximum Axis that parses as an integer of at most 16. For
                    // example, 65 rows are rejected, and if every Axis is null, Compute returns
                    // DBNull, its string is empty, and TryParse fails.
                    string[] InHeaders = sr.ReadLine().Split(new char[] { ',' });

                    // 位置データのクローン取得
                    DataTable dtblNewData = MainForm.m_dtblPositionData.Clone();

                    //外部ファイルデータを取得する
                    //読み込んだファイルが空の場合（ヘッダーのみ存在している）
                    if (!comFuncUI.SetCSV2Table(openFileDialog1.FileName, ref dtblNewData))
                    {
                        // 取込みデータなしフラグを設定
                        blError = true;
                    }
                    //明細データが存在しないかチェック
                    else if (dtblNewData.Rows.Count > 64 ||
                        dtblNewData.Rows.Count == 0 ||
                        int.TryParse(dtblNewData.Compute("Max(" + enPositionSetting.Axis.ToString() + ")", null).ToString(), out int imax_axis) == false ||
                        imax_axis > 16)
                    {
                        // 取込みデータなしフラグを設定
                        blError = true;
                    }

                    // 取込みファイル取得エラーの場合
                    if (blError)
                    {
                        // エラー
                        MessageBox.Show(this, Message.E000_017[int.Parse(this.m_sLanguage)], Message.E[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // Kept for btnExec_Click. A rejected file leaves the earlier accepted rows
                        // and the path and file labels unchanged.
                        m_dtblPositionData_FR = dtblNewData;

                        // 取り込み後を操作可能にする
                        grpImportAft.Enabled = true;

                        // 取り込み前のパス・ファイル名を表示する
                        lblPath.Text = Path.GetDirectoryName(openFileDialog1.FileName);
                        // Directory and file name are shown apart, in labels that truncate with an
                        // ellipsis (AutoEllipsis) when too long.
                        lblFile.Text = Path.GetFileName(openFileDialog1.FileName);
                    }
                }

                // Closed on both the empty and non-empty paths. The last folder below is saved
                // whenever the dialog returns OK, even if the file was rejected.
                sr.Close();

                // 最終アクセスしたパスを保持
                MainForm.m_sLastAccessResultPath = Directory.GetParent(openFileDialog1.FileName).ToString();
            }
        }

        /// <summary>
        /// リストボックスのセレクトイベント
        /// アクチュエータ-が選択されていれば実行ボタン操作可能とする
        /// </summary>
        private void lstActuator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection enables execution, and losing the selection disables it again.
            if (this.lstActuator.SelectedItems.Count > 0)
            {
                this.btnExec.Enabled = true;
            }
            else
            {
                this.btnExec.Enabled = false;
            }
        }

        /// <summary>
        /// 実行ボタンイベント
        /// ファイル内容で選択したアクチュエータ-の位置データを更新
        /// </summary>
        private void btnExec_Click(object sender, EventArgs e)
        {
            // Row position in m_dtblList, which matches the list order.
            int index;        // 選択アクチュエータ-のインデックス番号
            // The chosen actuator's Axis value as text. It is used unquoted in the Select filter
            // below and written into every imported row.
            string sEditAxis; // 上書き対象軸

            // 変更確認
            if (MessageBox.Show(this, Message.W058_001[int.Parse(this.m_sLanguage)], Message.W[int.Parse(this.m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                // Cancelling the confirmation leaves the parent's position table untouched.
                return;
            }

            // 選択したインデックスを取得
            index = int.Parse(this.lstActuator.SelectedIndex.ToString());

            // 上書き対象を取得
            sEditAxis = this.m_dtblList.Rows[index][enPositionSetting.Axis.ToString()].ToString();

            // 位置データを上書きします
            // 位置データから対象アクチュエータ-情報を削除
            foreach (DataRow row in MainForm.m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " + sEditAxis, ""))
            {
                // Select returns an array, so rows can be removed while looping. For example, axis
                // 3 builds the filter "Axis = 3", deletes all axis-3 rows, and then the file rows
                // are imported, each stamped 3. The file rows are changed in place, so a second
                // run re-stamps the same rows with the newly chosen axis.
                MainForm.m_dtblPositionData.Rows.Remove(row);
            }

            // 外部ファイル情報を取り込みます
            foreach (DataRow row in m_dtblPositionData_FR.Rows)
            {
                // 選択対象のアクチュエータ--コードに変更しなおす
                row[enPositionSetting.Axis.ToString()] = sEditAxis;

                // 位置データに取り込む
                MainForm.m_dtblPositionData.ImportRow(row);
            }

            // 正常完了
            MessageBox.Show(this, Message.I058_001[int.Parse(this.m_sLanguage)], Message.I[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Information);

            //データ更新判断フラグTrue
            MainForm.m_blUpdate = true;

            // 計算終了フラグをfalse
            MainForm.IsCalculated = false;
        }

        /// <summary>
        /// キャンセルボタンイベント
        /// フォームを閉じます
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // フォームを終了
            this.Close();
        }

        /// <summary>
        /// コントロール初期化処理
        /// </summary>
        private void setControlInit()
        {
            // 取込み前を初期化
            lblPath.Text = "";
            // Both path and file labels start empty, so nothing shows until a file is accepted.
            lblFile.Text = "";
            // The list is cleared again in setActuatorList, which runs right after this in Load.
            lstActuator.Items.Clear();

            // 取込み後を初期化&操作不可にする
            grpImportAft.Enabled = false;

        }

        /// <summary>
        /// アクチュエータリスト設定処理
        /// </summary>
        private void setActuatorList()
        {
            // Name part of the item text, cut to six characters.
            string displayAcctuatorName; // アクチュエータ名称

            // Clearing first keeps list items aligned with the rebuilt m_dtblList rows.
            lstActuator.Items.Clear();

            // DataViewを作成してソート
            DataView dv = m_dtblActuator.DefaultView;
            // The sort uses the DisplayOrder column name, while the loop below reads columns by
            // casting enActuatorCol to an index, so the enum order must match the column order.
            dv.Sort = CondSetFile.enActuatorCol.DisplayOrder.ToString();

            // DataViewからDataTableに変換
            m_dtblList = dv.ToTable();

            // リストボックスにアイテム設定
            foreach (DataRow row in m_dtblList.Rows)
            {
                // アクチュエータ名前
                if (row[(int)CondSetFile.enActuatorCol.ActuatorName].ToString().Length > 6)
                {
                    // 7文字目以上は表示しない
                    displayAcctuatorName = row[(int)CondSetFile.enActuatorCol.ActuatorName].ToString().Substring(0, 6) + "...";
                }
                else
                {
                    // Names longer than six characters become six characters plus "...", for
                    // example "ABCDEFGH" becomes "ABCDEF...". Shorter names are kept whole.
                    displayAcctuatorName = row[(int)CondSetFile.enActuatorCol.ActuatorName].ToString();
                }

                // 表示アイテム編集
                string sActuator = displayAcctuatorName + " : " + row[(int)CondSetFile.enActuatorCol.Series].ToString();
                // Builds "Name : Series-Type-Encoder-Motor-Lead-Stroke" and skips any part that is
                // blank after Trim. For example, with an empty Type, it gives "ABC :
                // S1-E1-M1-10-100".
                if (!row[(int)CondSetFile.enActuatorCol.Type].ToString().Trim().Equals(""))
                {
                    sActuator = sActuator + "-" + row[(int)CondSetFile.enActuatorCol.Type].ToString();
                }
                if (!row[(int)CondSetFile.enActuatorCol.Encoder].ToString().Trim().Equals(""))
                {
                    sActuator = sActuator + "-" + row[(int)CondSetFile.enActuatorCol.Encoder].ToString();
                }
                if (!row[(int)CondSetFile.enActuatorCol.Motor].ToString().Trim().Equals(""))
                {
                    sActuator = sActuator + "-" + row[(int)CondSetFile.enActuatorCol.Motor].ToString();
                }
                if (!row[(int)CondSetFile.enActuatorCol.Lead].ToString().Trim().Equals(""))
                {
                    sActuator = sActuator + "-" + row[(int)CondSetFile.enActuatorCol.Lead].ToString();
                }
                if (!row[(int)CondSetFile.enActuatorCol.Stroke].ToString().Trim().Equals(""))
                {
                    sActuator = sActuator + "-" + row[(int)CondSetFile.enActuatorCol.Stroke].ToString();
                }

                // Added in m_dtblList row order, keeping index i equal to row i.
                lstActuator.Items.Add(sActuator);

            }
        }

        /// <summary>
        /// ボタンや基本的なコントロールの色を一括で設定する
        /// （無段グループボックスあり）
        /// </summary>
        public void setColorSet()
        {
            // Resources are looked up under "<assembly name>.Properties.Resources" of the running
            // assembly, and the icon is read from that set by the name given.
            Assembly myAssembly = Assembly.GetExecutingAssembly();

            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);

            //アイコン設定
            this.Icon = (System.Drawing.Icon)rm.GetObject("アプリケーション");

            // ボタンや基本的なコントロールの色を一括設定
            comFuncUI.SetControlColor(this);

            // サイズ自動調整
            comFuncUI.SetControlFont(this);

            // Colours and fonts are applied before layout, so the measured control sizes reflect
            // the final font.
            setPosition();

            // setPosition sets a base layout, and this call then resizes the groups, list and
            // buttons and places them again, overriding it.
            setConrtolPosition();

            // カラーセットの取得
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {//デフォルトカラー
                // Only the default, white and red colour sets change the list panel colour, and
                // only white also changes the form background. Any other setting keeps the colours
                // from SetControlColor.
                this.Pnl_lstActuator.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {//白色
                this.Pnl_lstActuator.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite04);
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite02);

            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {//赤色
                this.Pnl_lstActuator.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed03);

            }
        }

        /// <summary>
        /// 味気ないけどコントロールの基本レイアウトを定義
        /// </summary>
        private void setPosition()
        {
            //リストボックスの高さ調整
            lstActuator.Height = 292;

            //グループ取り込みを定義
            grpImportBef.Location = new System.Drawing.Point(20, 20);

            //ファイルの場所表示
            lblLocation.Location = new System.Drawing.Point(20, 30);
            // The path label starts 10 px right of the file-heading label column. For example, a
            // 59 px wide lblHFile puts it at x = 20 + 59 + 10 = 89.
            lblPath.Location = new System.Drawing.Point(20 + lblHFile.Width + 10, lblLocation.Top); //20+取込数ラベルの幅+10
            lblHFile.Location = new System.Drawing.Point(lblLocation.Left, lblPath.Bottom + 10); //場所表示の左位置、場所を開く下のサイズ＋10
            lblFile.Location = new System.Drawing.Point(lblHFile.Right + 10, lblHFile.Top); //取込数ラベルの幅+取込数の左位置＋10、取込みの表示位置
            // The open button sits 30 px in from the group's right and bottom edges. It uses the
            // group location set above and its current size.
            btnOpen.Location = new System.Drawing.Point(grpImportBef.Right - btnOpen.Width - 30, grpImportBef.Bottom - btnOpen.Height - 30); //グループ取込み外の右から引いた位置-30、グループ取込みの縦位置－取込数ラベルの幅－30

            //高さと横幅はここでセットしておくとコントロール合わせに影響が出ない
            //場所を開くの設定（場所を開く左の位置－（場所表示ラベルサイズ＋左位置）
            lblPath.Size = new System.Drawing.Size(btnOpen.Left - lblLocation.Right - 20, lblLocation.Height);
            // Both labels stretch to 20 px short of the open button, so their widths depend on the
            // button position just set.
            lblFile.Size = new System.Drawing.Size(btnOpen.Left - lblHFile.Right - 20, lblHFile.Height);

            //グループ取込み後定義
            grpImportAft.Location = new System.Drawing.Point(20, grpImportBef.Bottom + 10); //取込みデータ表示位置

            //コントロールの左上の角に配置
            lblPositionImport.Location = new System.Drawing.Point(20, 30); //グループ取込み排出のコントロール位置

            //リストボックス＆パネル
            Pnl_lstActuator.Location = new System.Drawing.Point(20, lblPositionImport.Bottom + 10); //排出コントロール位置＋10
            // The panel is 2 px larger than the list in each direction, so its back colour shows
            // as a frame around the list.
            Pnl_lstActuator.Size = new System.Drawing.Size(lstActuator.Width + 2, lstActuator.Height + 2); //排出コントロールの位置をパネルで囲む

            //ボタンの定義
            btnExec.Location = new System.Drawing.Point(grpImportAft.Location.X + 20, grpImportAft.Bottom + 20); //グループ取込み後表示位置の幅+20、グループ取込み後表示位置の下+20
            // Cancel is right-aligned 20 px inside the lower group, on the same row as execute.
            btnCancel.Location = new System.Drawing.Point(grpImportAft.Right - btnCancel.Width - 20, btnExec.Top); //グループ表示の右から引いた場所-20、実行ボタンより位置
        }

        /// <summary>
        /// コントロールの位置を定義し配置の設定も行う
        /// </summary>
        private void setConrtolPosition()
        {
            //サイズと位置をフィックス
            int x = 20;
            // x and y are the left and top margins, both 20, and reused as spacing below.
            int y = 20;

            //ファイル場所表示設定
            Size BtnCarriageImportSize = new Size(this.lblLocation.Width + this.lblPath.Width, this.lblLocation.Height); //ファイルの場所表示と場所を開くコントロールの横幅の全てのサイズと基本ラベルの横幅
            // Combined widths of each heading label and its value label, used to size the upper
            // group.
            Size BtnDirectoryImportSize = new Size(this.lblHFile.Width + this.lblFile.Width, this.lblHFile.Height); //ファイルの拡張子表示と選択されたファイル名の横幅のサイズと基本ラベルの横幅

            // ボタンサイズ自動調整
            Size BtnExecSize = comFuncUI.setButtonSize(this.btnOpen, this.btnOpen.Font, this.btnOpen.Text, this.sMinButtons);
            // Worked example: lblLocation at (20,30), label widths 82+342, and a 100x33 button
            // give a width of 20+424+10+100 = 554 and a height of 30+18+10+18+5+33+10 = 124.
            Size BtnImportortSize = new Size(this.lblLocation.Location.X + BtnCarriageImportSize.Width + 10 + BtnExecSize.Width, this.lblLocation.Location.Y + BtnCarriageImportSize.Height + 10 + BtnDirectoryImportSize.Height + 5 + BtnExecSize.Height + 10); //ファイル場所表示用のサイズ＋場所表示を開く左右と下の円＋押下ボタン

            // 後コントロールの表示
            Size lblPositionImport = new Size(this.lblPositionImport.Width, this.lblPositionImport.Height);        // 取り込み結果

            // リストボックスサイズ自動調整
            Size lstActuatorSize = comFuncUI.setListBoxSize(this.lstActuator, this.lstActuator.Font, this.sMinLstActuator);

            // Sorted ascending, so the last element is the wider of heading and list. The lower
            // group then gets that width plus left offset and 20, and a height of label top + 10 +
            // list height + 30.
            List<int> AreaWidthList = new List<int>();
            AreaWidthList.Add(x + lblPositionImport.Width);         // グループボックスの見出し
            AreaWidthList.Add(y + lstActuatorSize.Width);           // リスト
            AreaWidthList.Sort();

            // グループボックス４部品サイズ設定
            Size AreaImportAftSize = new Size(this.lblPositionImport.Location.X + AreaWidthList[AreaWidthList.Count - 1] + 20, this.lblPositionImport.Location.Y + 10 + lstActuatorSize.Height + 30);

            // Current button sizes. Only their heights feed the list below.
            Size sBtnExecSize = btnExec.Size;
            Size sBtnCancelSize = btnCancel.Size;

            // Sorted ascending, so the last element is the taller button. Both buttons are set to
            // it.
            List<int> BtnHeightList = new List<int>();
            BtnHeightList.Add(sBtnExecSize.Height);         // 実行ボタンの高さ
            BtnHeightList.Add(sBtnCancelSize.Height);       // キャンセルボタンのサイズ
            BtnHeightList.Sort();


            // グループボックス幅
            int intMaxGroupBoxWidth;
            // Both groups get the larger of the two computed widths, so their edges line up.
            if (BtnImportortSize.Width > AreaImportAftSize.Width)
            {// 登録済み部品に合わせる
                intMaxGroupBoxWidth = BtnImportortSize.Width;
            }
            else
            {// グループボックス内部品に合わせる
                intMaxGroupBoxWidth = AreaImportAftSize.Width;
            }

            // グループボックスサイズ再設定
            this.grpImportBef.Size = new System.Drawing.Size(intMaxGroupBoxWidth, BtnImportortSize.Height);

            // グループボックス下の部品ふル
            // ボタンサイズ再登録
            this.btnOpen.Size = BtnExecSize;

            // グループボックス２部品サイズ再登録
            this.grpImportAft.Size = new System.Drawing.Size(intMaxGroupBoxWidth, AreaImportAftSize.Height);

            // グループボックス内部品登録＆部品サイズ再登録
            this.lblPositionImport.Size = lblPositionImport;

            // リストボックスサイズ再登録
            this.lstActuator.Size = lstActuatorSize;
            // The panel is resized here after the list was resized, so the frame keeps its 2 px
            // margin.
            this.Pnl_lstActuator.Size = new System.Drawing.Size(lstActuator.Width + 2, lstActuator.Height + 2); //リストボックスの位置をパネルで囲む

            // グループボックス下の部品ふル
            // ボタン高さ再登録
            this.btnExec.Height = BtnHeightList[BtnHeightList.Count - 1];
            // Cancel copies execute's height, which is already the larger of the two.
            this.btnCancel.Height = this.btnExec.Height;

            // 画面左上から定位置に部品再配置
            // グループ登録済み部品再配置
            this.grpImportBef.Location = new Point(x, y);

            // ファイルの場所表示
            this.lblLocation.Location = new Point(x, this.lblLocation.Location.Y);
            // The labels are placed again because the upper group was resized, which moves its
            // right and bottom edges.
            this.lblPath.Location = new Point(x + this.lblHFile.Width + 10, this.lblLocation.Top); // コントロールの幅＋10余白、ファイル場所の上位置からファイルの場所表示
            this.lblHFile.Location = new Point(x, this.lblPath.Bottom + 10); // 場所表示より下に配置
            this.lblFile.Location = new Point(this.lblHFile.Right + 10, this.lblHFile.Top); // 取込みの位置－10（ファイル場所をベースに配置）
            // Uses the new group size, so the open button moves to the group's new bottom-right
            // corner.
            this.btnOpen.Location = new Point(grpImportBef.Right - this.btnOpen.Width - 30, grpImportBef.Bottom - this.btnOpen.Height - 30); // グループ右から選択ボタンサイズ＞登録済み領域の下－押下ボタンサイズ－30

            // 場所を開くコントロールのサイズを再計算（選択ボタンの左位置－場所表示ラベルの右位置－余白）
            this.lblPath.Size = new System.Drawing.Size(btnOpen.Left - this.lblLocation.Right - 20, this.lblLocation.Height);

            // グループ2番目再配置
            this.grpImportAft.Location = new Point(x, grpImportBef.Bottom + 10);

            // グループ部品再配置
            this.lblPositionImport.Location = new Point(x, 30); // グループ部品の位置

            // リストボックス＆パネル再配置
            this.Pnl_lstActuator.Location = new System.Drawing.Point(x, this.lblPositionImport.Bottom + 10); //部品位置＋10
            // The panel is placed again below the heading label, with its 2 px frame size.
            this.Pnl_lstActuator.Size = new System.Drawing.Size(lstActuator.Width + 2, lstActuator.Height + 2); //リストボックスの位置をパネルで囲む

            // 左下にボタン配置
            this.btnCancel.Location = new Point(grpImportAft.Right - this.btnCancel.Width, grpImportAft.Bottom + y); // グループ表示の右サイズ－グループ表示の下＋Yで配置
            // Execute sits 20 px left of cancel at the same top, and both sit y px below the lower
            // group.
            this.btnExec.Location = new Point(this.btnCancel.Location.X - this.btnExec.Width - 20, this.btnCancel.Location.Y); // ボタンキャンセルの位置-角ボタンサイズ-マージン、ボタンの位置はキャンセルのと同じ

            // メイン画面サイズ再設定
            int X; // フォームの幅
            // Worked example: a 554 px group wider than both buttons plus 20 gives a form width of
            // 554+60 = 614. Otherwise the buttons set the width and are re-placed from the new
            // right edge.
            if (intMaxGroupBoxWidth > this.btnCancel.Width + this.btnExec.Width + 20)//グループof幅>取消ボタン+実行ボタン＋マージン
            {
                X = intMaxGroupBoxWidth + 20 + 20 + 20;//グループ幅+マージン左右+外枠画面マージン
            }
            else
            {
                X = this.btnCancel.Width + this.btnExec.Width + 40 + 30;//取消ボタン+実行ボタン+ボタンのマージン＋マージン左右+外枠マージン
                this.btnCancel.Location = new Point(X - 20 - this.btnCancel.Width, grpImportAft.Bottom + y);
                this.btnExec.Location = new Point(this.btnCancel.Location.X - this.btnExec.Width - 20, this.btnCancel.Location.Y);
            }
            this.Width = X;

            // Form height is the lower group + upper group + button height + 100. For example, 124
            // for the upper group, 30+10+293+30 = 363 for the lower, and a 33 px button give 620.
            int Y = AreaImportAftSize.Height + BtnImportortSize.Height + BtnHeightList[BtnHeightList.Count - 1] + 100; // フォームの高さ
            this.Height = Y;

            // Sets the fixed tool-window border again after resizing, matching the designer
            // setting.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;

        }
    }
}
