/*
 * Lets the user pick one actuator axis and write that axis's position rows to a file. On load the
 * form copies the main form's actuator and position tables, builds a distinct axis list ordered by
 * DisplayOrder into m_dtblList, and shows one label per axis in lstActuator. The export button
 * stays disabled until a row is selected; its handler maps the selected index back to an
 * m_dtblList row, proposes a file name from the actuator's columns, and writes the matching
 * position rows as Shift_JIS text through comFuncUI.saveDataFile_tbl2csv. The chosen folder is
 * written back to the main form so the next dialog opens there, and layout and colours are
 * computed at load from measured control sizes.
 */
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using static calculatorUI.lib.libUI.CondSetFile;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    /// <summary>
    /// ポジション出力
    /// </summary>
    public class CALF057_PositionExport : Form
    {
        #region スクロールバー非表示
        /// <summary>
        /// Win32 call used here only to hide the horizontal scroll bar of lstActuator.
        /// </summary>
        [DllImport("user32")]
        public static extern int ShowScrollBar(System.IntPtr handle, int wBar, int bShow);
        #endregion

        /// <summary>
        /// メイン画面
        /// </summary>
        CALF050_Main MainForm = null;

        /// <summary>
        /// Language
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// Actuator情報
        /// </summary>
        DataTable m_dtblActuator;

        /// <summary>
        /// Position情報
        /// </summary>
        DataTable m_dtblPositionData;

        /// <summary>
        /// Actuatorリスト
        /// </summary>
        DataTable m_dtblList;

        private IContainer components = null;
        private Button btnCancel;
        private Button btnExec;
        /// <summary>
        /// Holds lstActuator at offset (1,1) and is sized 2 pixels larger than it, so the panel's
        /// BackColor shows as a one-pixel frame around the borderless list.
        /// </summary>
        private Panel Pnl_lstPosition;
        private Label lblPositionExport;
        private ListBox lstActuator;

        #region スクロールバー非表示
        private void lstActuator_Layout(object sender, LayoutEventArgs e)
        {
            // wBar 0 selects the horizontal bar and bShow 0 hides it; doing this in the Layout
            // handler repeats it after every relayout of the list.
            ShowScrollBar(lstActuator.Handle, 0, 0);
        }
        #endregion

        #region 最小サイズ
        /// <summary>
        /// 軸リストラベルの最小サイズ
        /// </summary>
        private Size sMinLblPositionExport = new Size(91, 12);
        /// <summary>
        /// 軸リストの最小サイズ
        /// </summary>
        private Size sMinLstAxis = new Size(550, 292);
        /// <summary>
        /// ボタンの最小サイズ
        /// </summary>
        private Size sMinButtons = new Size(100, 33);
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm">メイン画面</param>
        public CALF057_PositionExport(CALF050_Main MainForm)
        {
            InitializeComponent();

            this.MainForm = MainForm;
            // The language value must be a numeric string, because it is parsed with int.Parse to
            // index the Message text arrays.
            this.m_sLanguage    = MainForm.m_sLanguage;
        }

        /// <summary>
        /// 読み込みイベント
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベント</param>
        private void CALF057_PositionExport_Load(object sender, EventArgs e)
        {
            //表示言語設定
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);

            // コントローラー的サイズ，配置設定
            setColorSet();

            // 新規コピー
            m_dtblPositionData = MainForm.m_dtblPositionData.Copy();
            // Working on copies keeps the main form's tables unchanged by this form; both copies
            // must exist before setActuatorList reads them.
            m_dtblActuator = MainForm.m_dtblActuator.Copy();

            setActuatorList();
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 確定ボタンクリックイベント
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベント</param>
        private void btnDecision_Click(object sender, EventArgs e)
        {
            //保存ダイアログ
            SaveFileDialog sfdTargetFile = new SaveFileDialog();

            //ファイル名を設定
            int iAxis = int.Parse(m_dtblList.Rows[lstActuator.SelectedIndex][enPositionSetting.Axis.ToString()].ToString());
            // A selection is guaranteed here because btnExec is only enabled while the list has a
            // selected item, so SelectedIndex is a valid m_dtblList row.
            DataRow[] dataRow = m_dtblActuator.Select("Axis = '" + iAxis + "'");
            string sAxisNo = dataRow[0][10].ToString();
            // The file name repeats the list label from setActuatorList, with "_" in place of " :
            // ". For example, column 10 "Axis01X" with columns 4 and 5 "A" and "B" gives
            // "Axis01..._A-B.pelvedex". Change both places together.
            if (sAxisNo.Length > 6)
            {
                sAxisNo = sAxisNo.Substring(0, 6) + "...";
            }
            // Columns 4 to 9 are joined with "-", skipping any that are blank after Trim; for
            // example "A", "", "C" gives "A-C". Non-blank values are appended untrimmed.
            string sPasswordText = dataRow[0][4].ToString();
            if (!dataRow[0][5].ToString().Trim().Equals(""))
            {
                sPasswordText = sPasswordText + "-" + dataRow[0][5].ToString();
            }
            if (!dataRow[0][6].ToString().Trim().Equals(""))
            {
                sPasswordText = sPasswordText + "-" + dataRow[0][6].ToString();
            }
            if (!dataRow[0][7].ToString().Trim().Equals(""))
            {
                sPasswordText = sPasswordText + "-" + dataRow[0][7].ToString();
            }
            if (!dataRow[0][8].ToString().Trim().Equals(""))
            {
                sPasswordText = sPasswordText + "-" + dataRow[0][8].ToString();
            }
            if (!dataRow[0][9].ToString().Trim().Equals(""))
            {
                sPasswordText = sPasswordText + "-" + dataRow[0][9].ToString();
            }
            sfdTargetFile.FileName = sAxisNo + "_" + sPasswordText + ".pelvedex";

            //初期表示ディレクトリ
            if (MainForm.m_sLastAccessResultPath == "")
            {
                // With no remembered folder the dialog opens in the user's documents folder.
                sfdTargetFile.InitialDirectory = System.Environment.GetFolderPath(
                                                        System.Environment.SpecialFolder.Personal);
            }
            else
            {
                sfdTargetFile.InitialDirectory = MainForm.m_sLastAccessResultPath;
            }

            //諸々設定
            sfdTargetFile.Filter = Message.I057_003[int.Parse(m_sLanguage)];
            sfdTargetFile.FilterIndex = 1;
            sfdTargetFile.Title = Message.I057_002[int.Parse(m_sLanguage)];
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            sfdTargetFile.RestoreDirectory = true;
            sfdTargetFile.OverwritePrompt = true;
            sfdTargetFile.CheckPathExists = true;

            // On cancel nothing is written and the remembered folder is left as it was.
            if (sfdTargetFile.ShowDialog() == DialogResult.OK)
            {
                //選択されているのがどのAxisNoに当たるのか判断
                string iSelectedAxisNo = m_dtblList.Rows[int.Parse(lstActuator.SelectedIndex.ToString())][enPositionSetting.Axis.ToString()].ToString();

                Encoding Enc = Encoding.GetEncoding("Shift_JIS");

                // The append argument is false, so an existing file is overwritten, which the
                // dialog has already confirmed through OverwritePrompt.
                StreamWriter Sw = new StreamWriter(sfdTargetFile.FileName, false, Enc);
                // Clone copies only the columns, so ImportRow can add just the rows whose Axis
                // matches the selection while keeping the full schema.
                DataTable dtblExport = m_dtblPositionData.Clone();
                foreach (var s in m_dtblPositionData.Select(enPositionSetting.Axis.ToString() + " = " + int.Parse(iSelectedAxisNo)))
                {
                    dtblExport.ImportRow(s);
                }
                // The writer is handed over by ref and is closed here once the table has been
                // written.
                comFuncUI.saveDataFile_tbl2csv(dtblExport, ref Sw, 999);
                Sw.Close();

                // The parent folder is stored on the main form and used as InitialDirectory the
                // next time this dialog opens.
                MainForm.m_sLastAccessResultPath = Directory.GetParent(sfdTargetFile.FileName).ToString();
                MessageBox.Show(this, Message.I057_001[int.Parse(m_sLanguage)], Message.I[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #region 内部メソッド
        /// <summary>
        /// アクチュエータリストを設定
        /// </summary>
        private void setActuatorList()
        {
            //クリア
            lstActuator.Items.Clear();

            // A separate copy is used so the DisplayOrder column added below never reaches
            // m_dtblPositionData, which is exported with its own columns.
            DataTable dtblPriority = m_dtblPositionData.Copy();
            // Typing the column as Int32 makes the sort numeric, so order 2 comes before 10.
            dtblPriority.Columns.Add(enActuatorCol.DisplayOrder.ToString(), System.Type.GetType("System.Int32"));

            for (int i = 0; i < m_dtblActuator.Rows.Count; i++)
            {
                // Each actuator's DisplayOrder is stamped onto every position row of the same
                // axis.
                foreach (DataRow r in dtblPriority.Select(enPositionSetting.Axis.ToString() + " = " + m_dtblActuator.Rows[i][enActuatorCol.Axis.ToString()].ToString()))
                {
                    r[enActuatorCol.DisplayOrder.ToString()] = m_dtblActuator.Rows[i][enActuatorCol.DisplayOrder.ToString()];
                }
            }

            DataView dtvSort = dtblPriority.DefaultView;

            dtvSort.Sort = enActuatorCol.DisplayOrder.ToString();

            // The distinct flag collapses position rows to one row per Axis and DisplayOrder pair;
            // rows for axes 3, 3 and 1 with orders 2, 2 and 1 become (1,1) and (3,2).
            m_dtblList = dtvSort.ToTable("", true, new string[] { enPositionSetting.Axis.ToString(), enActuatorCol.DisplayOrder.ToString() });

            //追加
            DataRow[] dataRow;
            // List items are added in DisplayOrder order, and btnDecision_Click reads
            // m_dtblList.Rows by SelectedIndex, so the table's row order and this loop's order
            // must stay the same.
            foreach (DataRow r in m_dtblList.Select("", "DisplayOrder"))
            {
                dataRow = m_dtblActuator.Select("Axis = '" + r[0].ToString() + "'");

                string sAxisNo = "";
                // Column 10 is cut to six characters plus "..."; "ABCDEFGH" becomes "ABCDEF...".
                if (dataRow[0][10].ToString().Length > 6)
                {
                    sAxisNo = dataRow[0][10].ToString().Substring(0, 6) + "...";
                }
                else
                {
                    sAxisNo = dataRow[0][10].ToString();
                }

                // The label has the form "shortened column 10 : column 4-...-column 9", with blank
                // columns skipped.
                string sAddString = sAxisNo + " : " + dataRow[0][4].ToString();
                if (!dataRow[0][5].ToString().Trim().Equals(""))
                {
                    sAddString = sAddString + "-" + dataRow[0][5].ToString();
                }
                if (!dataRow[0][6].ToString().Trim().Equals(""))
                {
                    sAddString = sAddString + "-" + dataRow[0][6].ToString();
                }
                if (!dataRow[0][7].ToString().Trim().Equals(""))
                {
                    sAddString = sAddString + "-" + dataRow[0][7].ToString();
                }
                if (!dataRow[0][8].ToString().Trim().Equals(""))
                {
                    sAddString = sAddString + "-" + dataRow[0][8].ToString();
                }
                if (!dataRow[0][9].ToString().Trim().Equals(""))
                {
                    sAddString = sAddString + "-" + dataRow[0][9].ToString();
                }

                lstActuator.Items.Add(sAddString);
            }
        }
        /// <summary>
        /// 表示言語に合わせた様式を設定
        /// </summary>
        public void setColorSet()
        {
            Assembly objAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            ResourceManager objResourceManager = new ResourceManager(objAssembly.GetName().Name + ".Properties.Resources", objAssembly);
            // Replaces the window icon with the resource stored under this key in
            // Properties.Resources.
            this.Icon = (Icon)objResourceManager.GetObject("アプリケーション");    // アイコン変更

            // コントローラーカラー設定    
            comFuncUI.SetControlColor(this);
            // フォント設定
            comFuncUI.SetControlFont(this, null);

            // サイズ設定
            setPosition();

            //コントローラー的サイズ，配置設定
            setConrtolPosition();

            //基本色
            if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
            {
                // Only the panel colour changes for the default and red sets; the white set also
                // changes the form's background.
                this.Pnl_lstPosition.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
            {
                this.Pnl_lstPosition.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite04);
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite02);
            }
            else if (Properties.Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
            {
                this.Pnl_lstPosition.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed03);
            }
        }
        /// <summary>
        /// サイズ設定
        /// </summary>
        private void setPosition()
        {
            // This first placement is then redone by setConrtolPosition, which sets the sizes and
            // locations again from measured sizes.
            lstActuator.Height = sMinLstAxis.Height;

            // 先に位置を合わせる（最小サイズを合わせる）
            // 軸リストラベル
            lblPositionExport.Location = new Point(20, 20);

            // 軸リスト
            Pnl_lstPosition.Location = new Point(20, lblPositionExport.Bottom + 10);
            // The 2 extra pixels leave room for the one-pixel panel frame on each side of the
            // list.
            Pnl_lstPosition.Size = new System.Drawing.Size(lstActuator.Width + 2, lstActuator.Height + 2);

            // 確定ボタン
            btnExec.Location = new Point(Pnl_lstPosition.Location.X+20, Pnl_lstPosition.Bottom + 20);

            // キャンセルボタン
            btnCancel.Location = new Point(Pnl_lstPosition.Right - btnCancel.Width - 20, btnExec.Top);

        }
        /// <summary>
        /// 軸リスト_選択項目変更イベント
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベント</param>
        private void lstActuator_SelectedIndexChanged(object sender, EventArgs e)
        {
            //選択中の軸リスト項目数が1以上→確定ボタン有効
            if (lstActuator.SelectedItems.Count > 0)
            {
                // btnExec starts disabled in InitializeComponent, and this handler is the only
                // place shown that enables it.
                btnExec.Enabled = true;
            }
            else
            {
                btnExec.Enabled = false;
            }
        }
        /// <summary>
        /// コントロールのサイズ，配置を設定
        /// </summary>
        private void setConrtolPosition()
        {
            // マージン
            int iMergeLeft = 20;
            // One 20-pixel margin is used for the top gaps, the gap between the buttons and the
            // right-edge padding.
            int iMergeTop = 20;

            // 軸リストラベル
            Size szLblPositionExport = comFuncUI.setLabelSize(lblPositionExport, lblPositionExport.Font, lblPositionExport.Text, sMinLblPositionExport);
            // 軸リスト
            Size szLstAxis = comFuncUI.setListBoxSize(lstActuator, lstActuator.Font, sMinLstAxis);
            // 確定ボタン
            Size szExecute = comFuncUI.setButtonSize(btnExec, btnExec.Font, btnExec.Text, sMinButtons);
            // キャンセルボタン
            Size szCancel = comFuncUI.setButtonSize(btnCancel, btnCancel.Font, btnCancel.Text, sMinButtons);

            // After sorting, the last entry is the wider of the label and the list plus the left
            // margin; with a 91-pixel label and a 550-pixel list this gives [111, 570], so 570.
            List<int> arrWidth = new List<int>() { iMergeLeft + szLblPositionExport.Width, iMergeLeft + szLstAxis.Width };
            arrWidth.Sort();
            // Both buttons take the taller of their two measured heights.
            List<int> arrHeight = new List<int>() {szExecute.Height,szCancel.Height };
            arrHeight.Sort();
            // 軸リストラベル
            lblPositionExport.Size = new Size(szLblPositionExport.Width, szLblPositionExport.Height);

            // 確定ボタン
            btnExec.Size = new Size(szExecute.Width, arrHeight[arrHeight.Count - 1]);
            // キャンセルボタン
            btnCancel.Size = new Size(szCancel.Width, btnExec.Height);

            // 軸リスト
            lstActuator.Size = new Size(szLstAxis.Width, szLstAxis.Height);
            Pnl_lstPosition.Size = new Size(lstActuator.Width + 2, lstActuator.Height + 2);

            // 位置を決める
            // 軸リスト
            Pnl_lstPosition.Location = new Point(lblPositionExport.Location.X, lblPositionExport.Location.Y + lblPositionExport.Height + (iMergeTop / 2));

            // Cancel is right-aligned to the widest content edge, 20 pixels below the panel, and
            // Exec sits 20 pixels to its left.
            btnCancel.Location = new Point(arrWidth[arrWidth.Count - 1] - btnCancel.Width, Pnl_lstPosition.Location.Y + Pnl_lstPosition.Height + (iMergeTop));
            btnExec.Location = new Point(btnCancel.Location.X - iMergeTop - btnExec.Width, btnCancel.Location.Y);

            // 画面サイズを決める
            int iWidth;
            // With content edge 570 and buttons 100 and 101 wide, 570 > 221, so the width is 570 +
            // 60 = 630; otherwise the buttons set the width and are placed again from the right
            // edge.
            if (arrWidth[arrWidth.Count - 1] > (szCancel.Width + szExecute.Width + iMergeTop))
            {
                iWidth = arrWidth[arrWidth.Count - 1] + (iMergeLeft * 3);
            }
            else
            {
                // When the buttons are wider than the content, the width is both button widths
                // plus 100, and the buttons are moved to keep a 20-pixel right gap.
                iWidth = szCancel.Width + szExecute.Width + (iMergeLeft * 2) + (iMergeLeft * 3);
                btnCancel.Location = new Point(iWidth - iMergeTop - btnCancel.Width, Pnl_lstPosition.Bottom + iMergeTop);
                btnExec.Location = new Point(btnCancel.Location.X - btnExec.Width - iMergeTop, btnCancel.Location.Y);
            }
            // 画面サイズを決める
            this.Width = iWidth;
            this.Width = iWidth;

            // Height adds the top margin, label, half margin, 5 pixels, list, margin, button and
            // two margins; 12, 292 and 33 give 20+12+10+5+292+20+33+40 = 432.
            int iHeight = iMergeTop + szLblPositionExport.Height + (iMergeTop / 2) + 5 + szLstAxis.Height + (iMergeTop) + arrHeight[arrHeight.Count - 1] + (iMergeTop * 2);
            this.Height = iHeight;
            // Reapplies the fixed, non-resizable tool-window border after the size has been set in
            // code.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// Designer layout values here are placeholders that setPosition and setConrtolPosition
        /// replace during Load; AutoScaleMode None means no automatic DPI scaling is applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.Pnl_lstPosition = new System.Windows.Forms.Panel();
            this.lstActuator = new System.Windows.Forms.ListBox();
            this.lblPositionExport = new System.Windows.Forms.Label();
            this.Pnl_lstPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(433, 366);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 33);
            this.btnCancel.TabIndex = 96;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExec
            // 
            this.btnExec.Enabled = false;
            this.btnExec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExec.Location = new System.Drawing.Point(66, 366);
            this.btnExec.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(100, 33);
            this.btnExec.TabIndex = 95;
            this.btnExec.Text = "btnExec";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnDecision_Click);
            // 
            // Pnl_lstPosition
            // 
            this.Pnl_lstPosition.Controls.Add(this.lstActuator);
            this.Pnl_lstPosition.Location = new System.Drawing.Point(20, 40);
            this.Pnl_lstPosition.Name = "Pnl_lstPosition";
            this.Pnl_lstPosition.Size = new System.Drawing.Size(552, 302);
            this.Pnl_lstPosition.TabIndex = 93;
            // 
            // lstActuator
            // 
            this.lstActuator.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstActuator.FormattingEnabled = true;
            this.lstActuator.ItemHeight = 12;
            this.lstActuator.Location = new System.Drawing.Point(1, 1);
            this.lstActuator.Name = "lstActuator";
            this.lstActuator.Size = new System.Drawing.Size(550, 292);
            this.lstActuator.TabIndex = 0;
            this.lstActuator.SelectedIndexChanged += new System.EventHandler(this.lstActuator_SelectedIndexChanged);
            this.lstActuator.Layout += new System.Windows.Forms.LayoutEventHandler(this.lstActuator_Layout);
            // 
            // lblPositionExport
            // 
            this.lblPositionExport.Location = new System.Drawing.Point(20, 20);
            this.lblPositionExport.Name = "lblPositionExport";
            this.lblPositionExport.Size = new System.Drawing.Size(91, 12);
            this.lblPositionExport.TabIndex = 94;
            this.lblPositionExport.Text = "lblPositionExport";
            // 
            // CALF057_PositionExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(591, 431);
            this.Controls.Add(this.lblPositionExport);
            this.Controls.Add(this.Pnl_lstPosition);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExec);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF057_PositionExport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF057_PositionExport";
            this.Load += new System.EventHandler(this.CALF057_PositionExport_Load);
            this.Pnl_lstPosition.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
