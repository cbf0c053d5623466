/*
 * Lists the operation patterns copied from the main form and writes the chosen one to an .iaicope
 * file. On load the form applies language, colours and layout, copies the main form's operation,
 * axis and step tables, adds actuator columns to the axis copy, and fills the list. On Exec, the
 * list index picks a row of m_dtblList, whose Pattern value filters each table. Three sections go
 * through comFuncUI.saveDataRow2csv in the order 1, 2, 3: base rows, axis rows enriched by
 * setActuatorInfo, and step rows. The main form's own tables are never written to, only the
 * copies.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using calculatorUI.lib;

namespace calculatorUI.form
{ 
    public partial class CALF059_OperationExport : Form
    {
        #region ShowScrollBar
        [DllImport("user32")]
        public static extern int ShowScrollBar(IntPtr handle, int wBar, int bShow);
        #endregion
        #region メンバ変数
        //----- 親フォーム -----//
        private CALF050_Main MainForm;

        //----- 使用データ -----//
        private string m_sLanguage;
        /// <summary>
        /// Copy of the main form's operation setting table; its filtered rows form section 1 of the
        /// export and its projection feeds the list.
        /// </summary>
        private DataTable m_dtblOperationSetting;
        /// <summary>
        /// Copy of the main form's axis table with eight actuator columns appended on load;
        /// setActuatorInfo fills them before section 2 is written.
        /// </summary>
        private DataTable m_dtblOperationSetting_Axis_Exp;
        /// <summary>
        /// Copy of the main form's step table, written unchanged as section 3.
        /// </summary>
        private DataTable m_dtblOperationSetting_Step;
        /// <summary>
        /// Projection of Pattern, PatternName and DisplayOrderPattern whose row order matches the
        /// list items, so a list index is also a row index here.
        /// </summary>
        private DataTable m_dtblList;

        //----- フォーム上のコントロールサイズの値 -----//
        private Size sMinLblOperationExport = new Size(99, 12);
        /// <summary>
        /// Layout uses this height for the list and for the form height sum, whatever the list's
        /// current size is.
        /// </summary>
        private Size sMinLstOperation = new Size(550, 292);
        /// <summary>
        /// Minimum size passed to comFuncUI.setButtonSize for both buttons.
        /// </summary>
        private Size sMinButtons = new Size(100, 33);
        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm">親フォーム</param>
        public CALF059_OperationExport(CALF050_Main MainForm)
        {
            // Controls must exist before the load handler and layout methods touch them.
            InitializeComponent();

            this.MainForm = MainForm;
            // The language value is later parsed with Int32.Parse and used as an index into the
            // libUI.Message arrays, so it must be a numeric string within those arrays' range.
            this.m_sLanguage = MainForm.m_sLanguage;
        }


        /// <summary>
        /// 起動時処理
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void CALF059_OperationExport_Load(object sender, EventArgs e)
        {
            //----- 画面項目の文字列言語設定 -----//
            comFuncUI.SetLanguageData(this, m_sLanguage);

            //----- 色の設定 -----//
            setColorSet();

            //----- 画面表示 -----//
            m_dtblOperationSetting = MainForm.m_dtblOperationSetting.Copy();
            // Copies, not references, are used so the added columns and overwritten actuator
            // values never reach the main form's table.
            m_dtblOperationSetting_Axis_Exp = MainForm.m_dtblOperationSetting_Axis.Copy();
            m_dtblOperationSetting_Step = MainForm.m_dtblOperationSetting_Ope.Copy();
            // setActuatorInfo writes these columns by casting enOperationSetting_Axis_Exp members
            // to int, so appended columns must land at the positions those ordinals give, which
            // holds only if the copied table has exactly the columns that precede ActuatorName in
            // the enum.
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.ActuatorName.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.MotorType.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.Series.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.Type.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.Encoder.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.Motor.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.Lead.ToString(), typeof(String));
            m_dtblOperationSetting_Axis_Exp.Columns.Add(libUI.enOperationSetting_Axis_Exp.Stroke.ToString(), typeof(String));

            // Runs last because it reads the table copied just above.
            setOperationList();
        }

        /// <summary>
        /// 「動作設定」ListBoxの選択項目が変更された際に呼び出されます。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void lstOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exec starts disabled in the designer and is enabled only while an item is selected,
            // so btnExec_Click can rely on a valid SelectedIndex.
            if (lstOperation.SelectedItems.Count > 0)
            {
                btnExec.Enabled = true;
            }
            else
            {
                btnExec.Enabled = false;
            }
        }

        /// <summary>
        /// 「キャンセル」ボタンクリック時に呼び出されます。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing discards the copied tables; nothing has been written to the main form.
            this.Close();
        }

        /// <summary>
        /// 「実行」ボタンクリック時に呼び出されます。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void btnExec_Click(object sender, EventArgs e)
        {
            //--------------------------------------
            //   「名前を付けて保存」で保存先を指定する
            //--------------------------------------
            //----- ダイアログクラスのインスタンスを生成 -----//
            SaveFileDialog SFD = new SaveFileDialog();

            //----- ファイル名を指定 -----//
            SFD.FileName = lstOperation.SelectedItem + ".iaicope";

            //----- デフォルトディレクトリを設定 -----//
            if ( MainForm.m_sLastAccessResultPath == "" ) {
                // An empty last-access path falls back to the user's documents folder; otherwise
                // the dialog opens where the main form last accessed results.
                SFD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            } else {
                SFD.InitialDirectory = MainForm.m_sLastAccessResultPath;
            }

            //----- ファイルのフィルタを設定 -----//
            SFD.Filter = libUI.Message.I059_003[Int32.Parse(m_sLanguage)];

            //----- フィルターの初期設定の値を設定 -----//
            SFD.FilterIndex = 1;

            //----- ダイアログキャプション -----//
            SFD.Title = libUI.Message.I059_002[Int32.Parse(m_sLanguage)];

            //----- ダイアログボックスを閉じる前に現在のディレクトリを復元 -----//
            SFD.RestoreDirectory = true;

            //----- 既に存在するファイル名を指定したとき警告する -----//
            SFD.OverwritePrompt = true;

            //----- 存在しないパスが指定されたとき警告する -----//
            SFD.CheckPathExists = true;

            //----- ダイアログを開く -----//
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                // Same value as SelectedIndex; it equals a row index of m_dtblList because
                // setOperationList adds one item per row in row order.
                int iIndex = Int32.Parse(lstOperation.SelectedIndex.ToString());

                //--------------------------------------
                //   書き出し準備
                //--------------------------------------
                string sPattern = m_dtblList.Rows[iIndex][libUI.enOperationSetting.Pattern.ToString()].ToString();
                //----- iaicopeファイルを開く -----//
                Encoding enc = Encoding.GetEncoding("Shift_JIS");   // システム動作に依存しないようにするためShift-JISを使用
                // The false argument truncates an existing file, which the dialog's overwrite
                // prompt has already let the user confirm.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(SFD.FileName, false, enc);

                //--------------------------------------
                //   基本情報書き出し
                //--------------------------------------
                comFuncUI.saveDataRow2csv(m_dtblOperationSetting.Select(libUI.enOperationSetting.Pattern.ToString() + " = " + sPattern), ref sw, 1);

                //--------------------------------------
                //   アクチュエータ情報書き出し
                //--------------------------------------
                setActuatorInfo(sPattern);
                // setActuatorInfo must run first so the axis rows carry the actuator columns when
                // written.
                comFuncUI.saveDataRow2csv(m_dtblOperationSetting_Axis_Exp.Select(libUI.enOperationSetting_Axis_Exp.Pattern.ToString() + " = " + sPattern), ref sw, 2);

                //--------------------------------------
                //   運転ステップ情報書き出し
                //--------------------------------------
                comFuncUI.saveDataRow2csv(m_dtblOperationSetting_Step.Select(libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + sPattern), ref sw, 3);

                //----- ファイルを閉じる -----//
                sw.Close();

                //----- 終了メッセージ -----//
                MessageBox.Show(
                    this,
                    libUI.Message.I059_001[Int32.Parse(m_sLanguage)],
                    libUI.Message.I[Int32.Parse(m_sLanguage)],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
        }

        /// <summary>
        /// アクチュエータ情報への上書き
        /// </summary>
        /// <param name="sPattern">Pattern名</param>
        private void setActuatorInfo(string sPattern)
        {
            //----- 軸設定情報書き出し -----//
            DataRow[] drAxis = m_dtblOperationSetting_Axis_Exp.Select(libUI.enOperationSetting_Axis_Exp.Pattern.ToString() + " = " + sPattern);

            // Each axis row of the pattern is looked up by its Axis value in the main form's
            // actuator table.
            foreach (DataRow dr in drAxis)
            {
                // Single quotes in the axis value are doubled because DataTable expression strings
                // are delimited by single quotes.
                DataRow[] drActuatorName = MainForm.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + dr[(int)libUI.enOperationSetting_Axis_Exp.Axis].ToString().Replace("'", "''") + "'");

                // With no matching actuator the added columns stay empty and the row is still
                // exported; with several matches only the first is used.
                if (drActuatorName.Length != 0)
                {
                    // Values come from the main form's actuator table by ordinal, so the
                    // enActuatorCol ordinals must match that table's column order.
                    dr[(int)libUI.enOperationSetting_Axis_Exp.ActuatorName] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.ActuatorName];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.MotorType] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.MotorType];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.Series] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.Series];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.Type] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.Type];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.Encoder] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.Encoder];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.Motor] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.Motor];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.Lead] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.Lead];
                    dr[(int)libUI.enOperationSetting_Axis_Exp.Stroke] = drActuatorName[0][(int)libUI.CondSetFile.enActuatorCol.Stroke];
                }
            }
        }
        #region メソッド

        /// <summary>
        /// 動作リスト表の設定
        /// </summary>
        private void setOperationList()
        {
            // Clearing first keeps the list from doubling if this is called again.
            lstOperation.Items.Clear();
            // The default view gives the row order; ToTable with distinct false keeps every row,
            // even repeated patterns.
            DataView dv = m_dtblOperationSetting.DefaultView;
            // Column order in this array fixes dr[1] below as PatternName.
            m_dtblList = dv.ToTable("", false, new string[] {libUI.enOperationSetting.Pattern.ToString(),
                                                               libUI.enOperationSetting.PatternName.ToString(),
                                                               libUI.enOperationSetting.DisplayOrderPattern.ToString()
                                                        }
                                    );

            // One item per row in row order, so list index i always corresponds to m_dtblList row
            // i.
            foreach (DataRow dr in m_dtblList.Rows)
            {
                // Only the pattern name is shown; the pattern key is recovered later through the
                // index.
                lstOperation.Items.Add(dr[1]);
            }
        }
        #endregion        
        #region フォーム上のコントロールの設定
        /// <summary>
        /// 色の設定
        /// </summary>
        public void setColorSet()
        {
            //アセンブリのパスを取得
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            //リソースマネージャの作成(リソース名から拡張子を抜いたものを指定する)
            ResourceManager rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            //リソースマネージャから画像を取得
            this.Icon = (Icon)rm.GetObject("アプリケーション");

            //色分け
            comFuncUI.SetControlColor(this);
            // Font is set before the layout methods because button sizes are computed from the
            // font and text.
            comFuncUI.SetControlFont(this);

            // setPosition gives an initial layout; setConrtolPosition then recomputes sizes and
            // overrides the panel and button positions.
            setPosition();
            setConrtolPosition();

            // Other colour set values leave the panel and form colours as
            // comFuncUI.SetControlColor set them.
            if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sDefault))
            {
                Pnl_lstOperation.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sColor787878);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                Pnl_lstOperation.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite04);
                this.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sRed))
            {
                Pnl_lstOperation.BackColor = ColorTranslator.FromHtml(libUI.Const.Color.sRed03);
            }
        }

        /// <summary>
        /// フォームの大きさ、配置設定
        /// </summary>
        private void setPosition()
        {
            //----- リスト -----//
            lstOperation.Height = sMinLstOperation.Height;

            // Layout starts at (20, 20) with the list panel 10 px below the label.
            lblOperationExport.Location = new System.Drawing.Point(20, 20);
            Pnl_lstOperation.Location = new System.Drawing.Point(20, lblOperationExport.Bottom + 10);
            // The panel is 2 px larger than the list, which sits at (1, 1) inside it, leaving a 1
            // px panel border around the list.
            Pnl_lstOperation.Size = new Size(lstOperation.Width + 2, lstOperation.Height + 2);
            btnExec.Location = new System.Drawing.Point((Pnl_lstOperation.Location.X + 20), (Pnl_lstOperation.Bottom + 20));
            // Cancel is right-aligned 20 px inside the panel edge, on the same row as Exec.
            btnCancel.Location = new System.Drawing.Point((Pnl_lstOperation.Right - btnCancel.Width - 20), (btnExec.Top));
        }

        /// <summary>
        /// フォーム上のコントロールの配置設定
        /// </summary>
        private void setConrtolPosition()
        {
            // Both gaps are 20 px; the first is used for vertical spacing and the second for
            // horizontal spacing.
            int iHorizontalGap = 20, iVerticalGap = 20;

            Size sSizelblOperationExport = new Size(lblOperationExport.Width, lblOperationExport.Height);
            // Returned sizes fit each button's text with sMinButtons as the minimum.
            Size sSizebtnStart = comFuncUI.setButtonSize(btnExec, btnExec.Font, btnExec.Text, sMinButtons);
            // Taken from the stored minimum rather than the list's current size.
            Size sSizelstHistory = new Size(sMinLstOperation.Width, sMinLstOperation.Height);
            Size sSizebtnClose = comFuncUI.setButtonSize(btnCancel, btnCancel.Font, btnCancel.Text, sMinButtons);

            List<int> lVertical = new List<int>();
            // After sorting, the last element is the wider of label width plus 20 and panel width
            // plus 20; with designer sizes 99 + 20 = 119 and 552 + 20 = 572, so 572.
            lVertical.Add((iHorizontalGap + sSizelblOperationExport.Width));
            lVertical.Add((iVerticalGap + Pnl_lstOperation.Width));
            lVertical.Sort();

            List<int> lHorizontal = new List<int>();
            lHorizontal.Add(sSizebtnStart.Width);
            lHorizontal.Add(sSizebtnClose.Width);
            lHorizontal.Sort();

            List<int> lButton = new List<int>();
            // After sorting, the last element is the taller button height, applied to both buttons
            // so they match.
            lButton.Add(sSizebtnStart.Height);
            lButton.Add(sSizebtnClose.Height);
            lButton.Sort();


            lblOperationExport.Size = new Size(sSizelblOperationExport.Width, sSizelblOperationExport.Height);
            btnExec.Size = new Size(sSizebtnStart.Width, lButton[lButton.Count - 1]);
            btnCancel.Size = new Size(sSizebtnClose.Width, btnExec.Height);

            //------------------------------
            // フォームの大きさを設定
            //------------------------------

            //----- 横幅 -----//
            int iWidth;
            // With 100 px buttons the buttons need 100 + 100 + 20 = 220 < 572, so the width is 572
            // + 60 = 632; only very wide button texts take the else branch, which adds 100 px of
            // gaps to both widths.
            if (lVertical[lVertical.Count - 1] > (sSizebtnClose.Width + sSizebtnStart.Width + iVerticalGap))// ウィンドウ幅の方が長い場合
            {
                iWidth = lVertical[lVertical.Count - 1] + iVerticalGap * 3;// ウィンドウ幅 ＋ 余白幅
            }
            else
            {
                iWidth = sSizebtnClose.Width + sSizebtnStart.Width + iVerticalGap * 2 + iVerticalGap * 3;
            }
            this.Width = iWidth;

            //----- 縦 -----//
            int iHeight = iHorizontalGap + sSizelblOperationExport.Height + iHorizontalGap / 4 * 3  + sSizelstHistory.Height + iHorizontalGap + lButton[lButton.Count - 1] + iHorizontalGap * 3;// 開始座標 ＋ ラベル高さ ＋ 空白 ＋ リスト高さ ＋ 空白 ＋ ボタン高さ ＋ 余白

            // With designer sizes and 33 px buttons the height is 20 + 12 + 15 + 292 + 20 + 33 +
            // 60 = 452, where 20 / 4 * 3 is integer arithmetic giving 15.
            this.Height = iHeight;

            // The panel is moved 20 px below the label, replacing the 10 px gap from setPosition.
            Pnl_lstOperation.Location = new System.Drawing.Point(lblOperationExport.Location.X, lblOperationExport.Location.Y + lblOperationExport.Height + iHorizontalGap);
            // Cancel's right edge sits 1 px inside the panel's right edge, 20 px below the panel.
            btnCancel.Location = new System.Drawing.Point((Pnl_lstOperation.Right - sSizebtnClose.Width-1), (Pnl_lstOperation.Location.Y + Pnl_lstOperation.Height + iHorizontalGap));
            // Exec is placed 20 px left of Cancel on the same row, so the buttons are grouped at
            // the right rather than at the panel's left as setPosition had them.
            btnExec.Location = new System.Drawing.Point((btnCancel.Location.X - iVerticalGap - btnExec.Width), (btnCancel.Location.Y));
            // The fixed tool-window border is set again after the size changes so the form stays
            // non-resizable.
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        }
        #endregion

    }
}
