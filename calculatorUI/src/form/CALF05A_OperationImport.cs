/*
 * Imports an operation pattern from a comma-separated file and merges it into the main form's
 * operation tables, once the user has mapped each imported axis onto one of the existing
 * actuators. btnOpen_Click parses the file through setDatatable into three staging tables. It
 * refuses the file, and restores the previous staging tables, when parsing fails, when the
 * operation or axis table comes out empty, or when the file needs more actuators than exist;
 * otherwise it fills up to 32 rows of captions and actuator combos. btnExec_Click checks that
 * visible combos hold distinct selections, picks the lowest free pattern number and an unused
 * pattern name, and appends the staged rows to MainForm's tables with actuator ids taken from the
 * combos. The three control arrays share one row index with the axis rows sorted by
 * DisplayOrderPattern, so setControlInit must run before any file is read, and both click handlers
 * must sort the axis rows the same way.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using Microsoft.VisualBasic.FileIO;

using calculatorUI.lib;
using calculatorUI.Properties;
using static calculatorUI.lib.libUI;

using static calculatorUI.lib.libUI.Const;
using static calculatorUI.lib.libUI.Message;
using static calculatorUI.lib.libUI.CondSetFile;
using static calculatorUI.lib.libUI.CALF081;
using static calculatorUI.lib.comFuncUI;
using System.Windows.Forms.DataVisualization.Charting;

namespace calculatorUI.form
{
    public partial class CALF05A_OperationImport : Form
    {
        #region IMPORT API
        /// <summary>
        /// Win32 ShowScrollBar entry point from user32, taking a window handle, a scroll bar
        /// selector and a flag that shows the bar when nonzero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int ShowScrollBar(IntPtr handle, int wBar, int bShow);
        #endregion


        #region Member Variable
        /// <summary>
        /// Main form whose tables receive the import, and whose last folder, actuator table and
        /// language code this dialog reads.
        /// </summary>
        CALF050_Main MainForm;                              //メイン画面へのオブジェクト
        /// <summary>
        /// Kept as a string, but every message lookup runs int.Parse on it and uses the result as
        /// an array index, so it must be a numeric string within the message arrays' range.
        /// </summary>
        String m_sLanguage;                                 //言語コード
        /// <summary>
        /// Snapshot of the main form's actuator table taken at load; the combo item lists are built
        /// from this copy.
        /// </summary>
        DataTable m_dtblActuator;                           //アクチュエータ情報のテーブル
        /// <summary>
        /// The three staging tables are replaced on each accepted Open and read by Execute, so
        /// Execute always works on the last file that was accepted.
        /// </summary>
        DataTable m_dtblOperationSetting_FR;                //動作条件1を一時的に保存するテーブル
        /// <summary>
        /// Created through CreateDataTable rather than cloned, so its column count sets how many
        /// fields an axis record must carry.
        /// </summary>
        DataTable m_dtblOperationSetting_Axis_FR;           //動作条件2を一時的に保存するテーブル
        DataTable m_dtblOperationSetting_Ope_FR;            //動作条件3を一時的に保存するテーブル
        /// <summary>
        /// Row i of the allocation grid is slot i of these three arrays, and shows the axis row at
        /// position i in DisplayOrderPattern order.
        /// </summary>
        Label[] m_lblImpBef = new Label[32];                //読み込んだ行Pattern名称を保管する配列
        /// <summary>
        /// These labels are never made visible; their text holds each row's axis name, which
        /// Execute matches against the step records.
        /// </summary>
        Label[] m_lblImpAxis = new Label[32];               //読み込んだ行動作Axis名称を保管する配列
        /// <summary>
        /// Combos that list the actuators in DisplayOrder; they are visible only on rows whose axis
        /// kind is 0.
        /// </summary>
        ComboBox[] m_cmbAft = new ComboBox[32];             //対象Pattern名称を保管する配列
        /// <summary>
        /// Set by Execute and shared by every row appended in that run.
        /// </summary>
        int m_iOperationNo;                                 //読み込んだ動作条件Pattern番号
        #endregion

        #region Constructor
        public CALF05A_OperationImport(CALF050_Main MainForm)
        {
            // Creates the designer controls; the arrays that refer to them are filled later, in
            // Load, by setControlInit.
            InitializeComponent();
            this.MainForm = MainForm;                                           //メイン画面へのオブジェクトを設定する
            // Read once here, so a language change on the main form while this dialog is open is
            // not picked up.
            m_sLanguage = MainForm.m_sLanguage;                                 //開始時、言語コードを取得する
        }
        #endregion

        #region Form Load
        /// <summary>
        /// フォームロード時のイベント処理
        /// 作 成 日：2024/03/28
        /// 補　　足：
        /// <para>[引数]    e</para>
        /// <para>[戻り値]  なし</para>
        /// </summary>
        private void CALF05A_OperationImport_Load(object sender, EventArgs e)
        {
            //フォームサイズを固定する
            MaximumSize = Size;
            // Together with the line above this pins the form size. Load then applies the language
            // text, maps the control arrays, applies colour and layout, and last copies the
            // actuator table, which btnOpen_Click needs before it can build the combos.
            MinimumSize = Size;

            //フォームに表示される項目の言語リソースを取得し、表示する
            SetLanguageData(this, m_sLanguage, 0);

            //画面の基本設定処理
            setControlInit();

            //フォームに表示される全てのコントロールに対してプロパティを設定する
            setColorSet();

            //アクチュエータ情報を取得する
            m_dtblActuator = MainForm.m_dtblActuator.Copy();
        }
        #endregion

        #region フォーム移動系イベント処理
        /// <summary>
        /// Openボタンクリック時のイベント処理
        /// 作 成 日：2024/03/28
        /// 補　　足：
        /// <para>[引数]    e</para>
        /// <para>[戻り値]  なし</para>
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A fresh dialog each click; it starts in the last folder used, or in the user's
            // Documents folder when none is recorded yet.
            OpenFileDialog ofdReadFile = new OpenFileDialog();
            if (MainForm.m_sLastAccessResultPath == "")
            {
                ofdReadFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                //前回と同じ場所
                ofdReadFile.InitialDirectory = MainForm.m_sLastAccessResultPath;
            }
            // Filter and title come from message arrays indexed by the language code; FilterIndex
            // 1 selects the first filter pair.
            ofdReadFile.Filter = I05A_003[int.Parse(m_sLanguage)];
            ofdReadFile.FilterIndex = 1;
            ofdReadFile.Title = I05A_002[int.Parse(m_sLanguage)];
            ofdReadFile.RestoreDirectory = true;
            // The dialog itself refuses names of files or folders that do not exist, so the
            // readers below open an existing path.
            ofdReadFile.CheckFileExists = true;
            ofdReadFile.CheckPathExists = true;

            if (ofdReadFile.ShowDialog() == DialogResult.OK)
            {
                // This reader only tests for a zero-length file; the records are read by the
                // TextFieldParser below, on the same file, with code page 932.
                StreamReader srOpeFile = new StreamReader(ofdReadFile.FileName, Encoding.GetEncoding("Shift_JIS"));
                // An empty file shows the read error but still falls through to the relayout and
                // last-folder update at the end of the handler.
                if (srOpeFile.BaseStream.Length.Equals(0))
                {
                    MessageBox.Show(this, E000_017[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    Boolean blErr = false;
                    // The tables of a file read before are kept for Execute when this file is refused.
                    DataTable[] dtblKeep = { m_dtblOperationSetting_FR, m_dtblOperationSetting_Axis_FR, m_dtblOperationSetting_Ope_FR };
                    // Empty tables with the main form's column layout (Clone copies the schema,
                    // not the rows) receive the parsed records, so a refused file never touches
                    // the kept tables.
                    m_dtblOperationSetting_FR = MainForm.m_dtblOperationSetting.Clone();
                    CreateDataTable("OperationSetting_Axis_Exp", ref m_dtblOperationSetting_Axis_FR);
                    m_dtblOperationSetting_Ope_FR = MainForm.m_dtblOperationSetting_Ope.Clone();

                    //読み込んだファイルをTextFieldParserオブジェクトに読み込む
                    TextFieldParser srOperation = new TextFieldParser(ofdReadFile.FileName, Encoding.GetEncoding(932));
                    srOperation.TextFieldType = FieldType.Delimited;            //フィールドをカンマ区切りに設定
                    srOperation.Delimiters = new string[] { "," };              //区切り文字はコンマ
                    srOperation.HasFieldsEnclosedInQuotes = true;               //フィールドが""で囲まれていることを指定。
                    // Values are taken as written, spaces included, and quoted fields may hold
                    // commas.
                    srOperation.TrimWhiteSpace = false;

                    // On failure the error below is shown, and the tables and the grid of a file
                    // read before are left as they were.
                    if (setDatatable(srOperation) == false)
                    {
                        blErr = true;
                    }
                    // Both readers are closed before either early return below, so a refused file
                    // is not left open.
                    srOperation.Close();
                    srOpeFile.Close();

                    // A file with no operation record or no axis record is refused; a file without
                    // step records is accepted.
                    if (m_dtblOperationSetting_FR.Rows.Count.Equals(0) || m_dtblOperationSetting_Axis_FR.Rows.Count.Equals(0))
                    {
                        blErr = true;
                    }
                    // Refusal restores the staging tables that were current before this click
                    // (null if no file was accepted yet), so Execute still imports the earlier
                    // file.
                    if (blErr)
                    {
                        m_dtblOperationSetting_FR = dtblKeep[0];
                        m_dtblOperationSetting_Axis_FR = dtblKeep[1];
                        m_dtblOperationSetting_Ope_FR = dtblKeep[2];
                        MessageBox.Show(this, E000_017[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    // Each axis row of kind 0 needs its own actuator, because Execute forbids two
                    // combos on the same one; e.g. 5 such rows against 4 actuators in the main
                    // form refuses the file.
                    if (m_dtblOperationSetting_Axis_FR.Select(enOperationSetting_Axis_Exp.AxisKbn.ToString() + " = '" + 0 + "'").Length > MainForm.m_dtblActuator.Rows.Count)
                    {
                        m_dtblOperationSetting_FR = dtblKeep[0];
                        m_dtblOperationSetting_Axis_FR = dtblKeep[1];
                        m_dtblOperationSetting_Ope_FR = dtblKeep[2];
                        MessageBox.Show(this, E05A_001[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    //読み込み後処理
                    lblPath.Text = Path.GetDirectoryName(ofdReadFile.FileName);
                    // Folder and file name are shown apart; both labels use AutoEllipsis, so long
                    // values are cut with an ellipsis.
                    lblFile.Text = Path.GetFileName(ofdReadFile.FileName);
                    // The allocation grid and Execute only become usable after the first accepted
                    // file.
                    grpAxisAllocation.Enabled = true;
                    btnExec.Enabled = true;
                    // All 32 rows are cleared and hidden first, so rows left from a longer file
                    // read earlier do not linger.
                    for (int i = 0; i < 32; i++)
                    {
                        m_lblImpBef[i].Text = "";
                        m_lblImpAxis[i].Text = "";
                        m_cmbAft[i].Items.Clear();

                        m_lblImpBef[i].Visible = false;
                        m_lblImpAxis[i].Visible = false;
                        m_cmbAft[i].Visible = false;
                    }
                    // The sort fixes which grid row shows which axis row; btnExec_Click sorts the
                    // same way and relies on row ii lining up with combo ii.
                    DataRow[] drws = m_dtblOperationSetting_Axis_FR.Select("", enOperationSetting_Axis_Exp.DisplayOrderPattern.ToString());

                    // One grid row per axis row, so the axis table must hold at most 32 rows, the
                    // size of the control arrays.
                    for (int i = 0; i < m_dtblOperationSetting_Axis_FR.Rows.Count; i++)
                    {
                        // Column 2 is the axis kind. Equals(0) is true only for a boxed Int32
                        // zero, so this branch relies on that column being typed Int32. Kind 0
                        // rows get an actuator combo; other kinds get a caption only.
                        if (drws[i][2].Equals(0))
                        {
                            String sBuf;
                            // Names longer than 6 characters are cut to 6 plus an ellipsis, e.g.
                            // "ABCDEFGH" becomes "ABCDEF...".
                            if (drws[i][14].ToString().Length > 6)
                            {
                                sBuf = drws[i][14].ToString().Substring(0, 6) + "...";
                            }
                            else
                            {
                                sBuf = drws[i][14].ToString();
                            }
                            // The caption is the short name, a colon and column 16, followed by
                            // each of columns 17 to 21 after a hyphen unless it is blank; e.g.
                            // values A, B, blank, C in columns 16 to 19 give "ABCDEF... : A-B-C".
                            m_lblImpBef[i].Text = sBuf + " : " + drws[i][16].ToString();
                            if (!drws[i][17].ToString().Trim().Equals(""))
                            {
                                m_lblImpBef[i].Text += "-" + drws[i][17].ToString();
                            }
                            if (!drws[i][18].ToString().Trim().Equals(""))
                            {
                                m_lblImpBef[i].Text += "-" + drws[i][18].ToString();
                            }
                            if (!drws[i][19].ToString().Trim().Equals(""))
                            {
                                m_lblImpBef[i].Text += "-" + drws[i][19].ToString();
                            }
                            if (!drws[i][20].ToString().Trim().Equals(""))
                            {
                                m_lblImpBef[i].Text += "-" + drws[i][20].ToString();
                            }
                            if (!drws[i][21].ToString().Trim().Equals(""))
                            {
                                m_lblImpBef[i].Text += "-" + drws[i][21].ToString();
                            }
                            // The axis name from column 3 goes into the hidden label;
                            // btnExec_Click compares the step records' axis column with this text
                            // to find the combo for that axis.
                            m_lblImpAxis[i].Text = drws[i][3].ToString();

                            m_cmbAft[i].Items.Clear();
                            // Each combo gets every actuator in DisplayOrder, so item index k is
                            // the actuator at sort position k. Execute turns index k back into an
                            // actuator by looking up DisplayOrder k+1, which relies on display
                            // orders running 1, 2, 3 with no gaps.
                            DataRow[] drwActuator = m_dtblActuator.Select("", enActuatorCol.DisplayOrder.ToString());
                            for (int j = 0; j < drwActuator.Length; j++)
                            {
                                String sMotorName;
                                // Same truncation and hyphen joining as the caption above, using
                                // the actuator's column 10 as the name and columns 4 to 9 as the
                                // parts.
                                if (drwActuator[j][10].ToString().Length > 6)
                                {
                                    sMotorName = drwActuator[j][10].ToString().Substring(0, 6) + "...";
                                }
                                else
                                {
                                    sMotorName = drwActuator[j][10].ToString();
                                }
                                String sMotorSelectName = sMotorName + " : " + drwActuator[j][4].ToString();
                                if (!drwActuator[j][5].ToString().Trim().Equals(""))
                                {
                                    sMotorSelectName += "-" + drwActuator[j][5].ToString();
                                }
                                if (!drwActuator[j][6].ToString().Trim().Equals(""))
                                {
                                    sMotorSelectName += "-" + drwActuator[j][6].ToString();
                                }
                                if (!drwActuator[j][7].ToString().Trim().Equals(""))
                                {
                                    sMotorSelectName += "-" + drwActuator[j][7].ToString();
                                }
                                if (!drwActuator[j][8].ToString().Trim().Equals(""))
                                {
                                    sMotorSelectName += "-" + drwActuator[j][8].ToString();
                                }
                                if (!drwActuator[j][9].ToString().Trim().Equals(""))
                                {
                                    sMotorSelectName += "-" + drwActuator[j][9].ToString();
                                }
                                // The item keeps actuator column 1 as its Id; imported step rows
                                // take this Id as their axis.
                                MyComboBoxItem item = new MyComboBoxItem(drwActuator[j][1].ToString(), sMotorSelectName);
                                m_cmbAft[i].Items.Add(item);
                            }
                            m_cmbAft[i].Visible = true;
                            // Every combo starts on the first actuator, so with two or more combo
                            // rows Execute reports a duplicate until the user picks distinct
                            // actuators.
                            m_cmbAft[i].SelectedIndex = 0;
                        }
                        else
                        {
                            // Rows of other kinds show column 5, fitted to 330 pixels by
                            // formatStringSizeNoWrap, and have no combo.
                            m_lblImpBef[i].Text = formatStringSizeNoWrap(m_lblImpBef[i].Font, drws[i][5].ToString(), 330);
                            m_cmbAft[i].Visible = false;
                        }
                        m_lblImpBef[i].Visible = true;
                    }
                }
                // The relayout measures the new caption widths, so it must follow the filling of
                // the labels.
                setPosition("Read");
                Refresh();
                // The next Open starts in this file's folder.
                MainForm.m_sLastAccessResultPath = Directory.GetParent(ofdReadFile.FileName).ToString();
            }
        }

        /// <summary>
        /// Executeボタンクリック時のイベント処理
        /// 作 成 日：2024/03/30
        /// 補　　足：
        /// <para>[引数]    e</para>
        /// <para>[戻り値]  なし</para>
        /// </summary>
        private void btnExec_Click(object sender, EventArgs e)
        {
            // The main table holds at most 16 patterns; with 16 already present the import is
            // refused before any other check.
            if (MainForm.m_dtblOperationSetting.Rows.Count >= 16)
            {
                MessageBox.Show(this, E080_004[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            Boolean blErr = false;
            // Hidden combos are skipped, so every visible one is checked.
            foreach (ComboBox cmb in m_cmbAft)
            {
                if (!cmb.Visible)
                {
                    continue;
                }
                // A visible combo with no selection ends the check with its own message and moves
                // focus to that combo.
                int i = cmb.SelectedIndex;
                if (i.Equals(-1))
                {
                    MessageBox.Show(this, E05A_002[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    cmb.Focus();
                    blErr = true;
                    break;
                }
                // j counts the combos with the same index, the current one included, so 2 or more
                // means another combo chose the same actuator. Hidden combos have no items and
                // index -1, so they never match a visible one.
                int j = 0;
                foreach (ComboBox cmbAlw in m_cmbAft)
                {
                    if (cmbAlw.SelectedIndex.Equals(cmb.SelectedIndex))
                    {
                        j++;
                    }
                }
                if (j >= 2)
                {
                    MessageBox.Show(this, E05A_003[int.Parse(m_sLanguage)], E[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    cmb.Focus();
                    blErr = true;
                    break;
                }
            }

            if (blErr)
            {
                return;
            }

            // Lowest pattern number from 1 to 16 not yet in the main table; e.g. existing patterns
            // 1, 2 and 4 give 3, and an empty table keeps 1.
            m_iOperationNo = 1;
            if (MainForm.m_dtblOperationSetting.Rows.Count > 0)
            {
                //動作条件テーブルで未使用のPattern番号を調べる
                for (int i = 1; i <= 16; i++)
                {
                    DataRow[] drwCheck = MainForm.m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = " + i);
                    if (drwCheck.Length.Equals(0))
                    {
                        m_iOperationNo = i;
                        break;
                    }
                }
            }
            // Every staged operation row is appended under the same pattern number.
            foreach (DataRow drTemp in m_dtblOperationSetting_FR.Rows)
            {
                //データテーブルに書き込み
                DataRow drOperationSetting = MainForm.m_dtblOperationSetting.NewRow();
                drOperationSetting[0] = m_iOperationNo;
                int iPatNo = 0;
                String sPat = "";
                // Looks for an unused name in column 1: first the base name from
                // CALF081.ACTPATTERN, then "(2)", "(3)" and so on, with no "(1)". E.g. if the base
                // name and "(2)" are both taken, the row gets "(3)". An empty table takes the base
                // name at once.
                while (true)
                {
                    int iPatChk = 0;
                    if (MainForm.m_dtblOperationSetting.Rows.Count.Equals(0))
                    {
                        sPat = CALF081.ACTPATTERN[int.Parse(m_sLanguage)];
                    }
                    else
                    {
                        for (int j = 0; j < MainForm.m_dtblOperationSetting.Rows.Count; j++)
                        {
                            if (iPatNo.Equals(0))
                            {
                                sPat = CALF081.ACTPATTERN[int.Parse(m_sLanguage)];
                            }
                            else
                            {
                                sPat = CALF081.ACTPATTERN[int.Parse(m_sLanguage)] + "(" + iPatNo + ")";
                            }
                            if (sPat.Equals(MainForm.m_dtblOperationSetting.Rows[j][1].ToString()))
                            {
                                iPatChk += 1;
                            }
                        }
                    }
                    if (iPatChk.Equals(0))
                    {
                        drOperationSetting[1] = sPat;
                        break;
                    }
                    if (iPatNo.Equals(0))
                    {
                        // From the bare name the suffix goes straight to 2.
                        iPatNo += 2;
                    }
                    else
                    {
                        iPatNo += 1;
                    }
                }
                // Display order is one past the current row count; rows are added one at a time,
                // so the names and orders stay distinct even when a file brings several rows.
                drOperationSetting[2] = MainForm.m_dtblOperationSetting.Rows.Count + 1;
                drOperationSetting[3] = drTemp[3];
                MainForm.m_dtblOperationSetting.Rows.Add(drOperationSetting);
            }

            // Same sort as in btnOpen_Click, so row ii here is the row shown beside m_cmbAft[ii].
            DataRow[] drwOpeAxs = m_dtblOperationSetting_Axis_FR.Select("", enOperationSetting_Axis_Exp.DisplayOrderPattern.ToString());
            for (int ii = 0; ii < m_dtblOperationSetting_Axis_FR.Rows.Count; ii++)
            {
                //データテーブルに書き込み
                DataRow drOperationSetting_Axis = MainForm.m_dtblOperationSetting_Axis.NewRow();
                drOperationSetting_Axis[0] = m_iOperationNo;
                drOperationSetting_Axis[1] = drwOpeAxs[ii][1];
                drOperationSetting_Axis[2] = drwOpeAxs[ii][2];
                if (drwOpeAxs[ii][2].Equals(0))
                {
                    // Kind 0 rows take the chosen actuator's column 1, found by DisplayOrder equal
                    // to the combo index plus one; indexing [0] throws if no actuator has that
                    // order.
                    drOperationSetting_Axis[3] = MainForm.m_dtblActuator.Select(enActuatorCol.DisplayOrder.ToString() + " = " + (m_cmbAft[ii].SelectedIndex + 1).ToString())[0][1];
                }
                else
                {
                    // Rows of other kinds have no actuator and get -1.
                    drOperationSetting_Axis[3] = -1;
                }
                drOperationSetting_Axis[4] = drwOpeAxs[ii][4];
                drOperationSetting_Axis[5] = drwOpeAxs[ii][5];
                drOperationSetting_Axis[6] = drwOpeAxs[ii][6];
                drOperationSetting_Axis[7] = drwOpeAxs[ii][7];
                drOperationSetting_Axis[8] = drwOpeAxs[ii][8];
                drOperationSetting_Axis[9] = drwOpeAxs[ii][9];
                drOperationSetting_Axis[10] = drwOpeAxs[ii][10];
                drOperationSetting_Axis[11] = drwOpeAxs[ii][11];
                drOperationSetting_Axis[12] = drwOpeAxs[ii][12];
                drOperationSetting_Axis[13] = drwOpeAxs[ii][13];
                MainForm.m_dtblOperationSetting_Axis.Rows.Add(drOperationSetting_Axis);
            }

            // Step rows are copied in AxisKbn, then Axis, order.
            DataRow[] drwOpeOpe = m_dtblOperationSetting_Ope_FR.Select("", enOperationSetting_Ope.AxisKbn.ToString() + "," + enOperationSetting_Ope.Axis.ToString());
            for (int iii = 0; iii < m_dtblOperationSetting_Ope_FR.Rows.Count; iii++)
            {
                //データテーブルに書き込み
                DataRow drOperationSetting_Ope = MainForm.m_dtblOperationSetting_Ope.NewRow();
                drOperationSetting_Ope[0] = m_iOperationNo;
                drOperationSetting_Ope[1] = drwOpeOpe[iii][1];
                // A step axis of -1 stays -1; as above, Equals matches only a boxed Int32.
                if (drwOpeOpe[iii][2].Equals(-1))
                {
                    drOperationSetting_Ope[2] = -1;
                }
                else
                {
                    String sKey = "";
                    // Otherwise the step's axis value is matched against the axis names held in
                    // the grid and replaced by the Id of the actuator chosen on that row; sKey
                    // stays empty when no label text matches.
                    for (int j = 0; j < 31; j++)
                    {
                        if (drwOpeOpe[iii][2].ToString().Equals(m_lblImpAxis[j].Text))
                        {
                            sKey = ((MyComboBoxItem)m_cmbAft[j].SelectedItem).Id;
                            break;
                        }
                    }
                    drOperationSetting_Ope[2] = sKey;
                }
                drOperationSetting_Ope[3] = drwOpeOpe[iii][3];
                drOperationSetting_Ope[4] = drwOpeOpe[iii][4];
                drOperationSetting_Ope[5] = drwOpeOpe[iii][5];
                drOperationSetting_Ope[6] = drwOpeOpe[iii][6];
                drOperationSetting_Ope[7] = drwOpeOpe[iii][7];
                drOperationSetting_Ope[8] = drwOpeOpe[iii][8];
                drOperationSetting_Ope[9] = drwOpeOpe[iii][9];
                drOperationSetting_Ope[10] = drwOpeOpe[iii][10];
                drOperationSetting_Ope[11] = drwOpeOpe[iii][11];
                MainForm.m_dtblOperationSetting_Ope.Rows.Add(drOperationSetting_Ope);
            }

            MessageBox.Show(this, I05A_001[int.Parse(m_sLanguage)], I[int.Parse(m_sLanguage)], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            // The main form rebuilds its ribbon and tree, marks its data as changed and clears its
            // calculated flag. The dialog stays open with the staged tables kept, so pressing
            // Execute again appends the same rows under another pattern number.
            MainForm.SetRibbon("");
            MainForm.f060_RefreshTreeView();
            MainForm.m_blUpdate = true;
            MainForm.IsCalculated = false;
        }

        /// <summary>
        /// Cancelボタンクリック時のイベント処理
        /// 作 成 日：2024/03/01
        /// 補　　足：
        /// <para>[引数]    e</para>
        /// <para>[戻り値]  なし</para>
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to the main form; only Execute does that.
            Close();
        }
        #endregion

        #region 最下層共通処理系メソッド
        /// <summary>
        /// データテーブルを作成する
        /// 作 成 日：2024/03/01
        /// 補　　足：
        /// <para>[引数]   tfpOperation</para>
        /// <para>[戻り値] Boolean：結果標準の場合はTrue、それ以外はFalse</para>
        /// </summary>
        private Boolean setDatatable(TextFieldParser tfpOperation)
        {
            Boolean blRtn = true;
            // Reads records until the end of the data or the first failure; rows added before a
            // failure stay in the staging tables, which btnOpen_Click then discards.
            while ((tfpOperation.EndOfData == false) && (blRtn == true))
            {
                try
                {
                    String[] strCommand = tfpOperation.ReadFields();
                    // Field 0 is the record ID that selects the target table; a non-numeric ID
                    // throws and is caught below.
                    switch (int.Parse(strCommand[0].ToString()))
                    {
                        case (int)ImportExport.enImpExpOpeRecordID.Operation:
                            // A record must carry exactly the table's column count plus 2 fields:
                            // the ID, one per column, and one trailing field that is never read.
                            // E.g. a 4-column table takes 6 fields, with fields 1 to 4 filling
                            // columns 0 to 3.
                            if (!strCommand.Length.Equals(m_dtblOperationSetting_FR.Columns.Count + 2))
                            {
                                blRtn = false;
                                // This break leaves only the switch; the while condition then ends
                                // the loop.
                                break;
                            }
                            DataRow drOperationSetting = m_dtblOperationSetting_FR.NewRow();
                            for (int i = 0; i < m_dtblOperationSetting_FR.Columns.Count; i++)
                            {
                                // Each string is converted to its column's type on assignment, and
                                // a value that cannot convert throws, which fails the whole read.
                                drOperationSetting[i] = strCommand[i + 1];
                            }
                            m_dtblOperationSetting_FR.Rows.Add(drOperationSetting);
                            break;
                        case (int)ImportExport.enImpExpOpeRecordID.Operation_Axis:
                            if (!strCommand.Length.Equals(m_dtblOperationSetting_Axis_FR.Columns.Count + 2))
                            {
                                blRtn = false;
                                break;
                            }
                            DataRow drOperationSetting_Axis = m_dtblOperationSetting_Axis_FR.NewRow();
                            for (int i = 0; i < m_dtblOperationSetting_Axis_FR.Columns.Count; i++)
                            {
                                drOperationSetting_Axis[i] = strCommand[i + 1];
                            }
                            m_dtblOperationSetting_Axis_FR.Rows.Add(drOperationSetting_Axis);
                            break;
                        case (int)ImportExport.enImpExpOpeRecordID.Operation_Step:
                            if (!strCommand.Length.Equals(m_dtblOperationSetting_Ope_FR.Columns.Count + 2))
                            {
                                blRtn = false;
                                break;
                            }
                            DataRow drOperationSetting_Ope = m_dtblOperationSetting_Ope_FR.NewRow();
                            for (int i = 0; i < m_dtblOperationSetting_Ope_FR.Columns.Count; i++)
                            {
                                drOperationSetting_Ope[i] = strCommand[i + 1];
                            }
                            m_dtblOperationSetting_Ope_FR.Rows.Add(drOperationSetting_Ope);
                            break;
                        default:
                            // Any record ID other than the three known ones fails the read.
                            blRtn = false;
                            break;
                    }
                }
                catch
                {
                    // Exceptions from ReadFields, int.Parse or the column conversions all end the
                    // read as a failure.
                    blRtn = false;
                    break;
                }
            }
            return blRtn;
        }
        #endregion



        #region 表示初期化系メソッド
        /// <summary>
        /// 画面の基本設定処理
        /// 作 成 日：2024/03/28
        /// 補　　足：
        /// <para>[引数]   なし</para>
        /// <para>[戻り値] なし</para>
        /// </summary>
        private void setControlInit()
        {
            // Slot i refers to the control numbered i+1, e.g. slot 0 is lblImportBef01; the other
            // methods reach these controls only through the arrays.
            m_lblImpBef[0] = lblImportBef01;
            m_lblImpBef[1] = lblImportBef02;
            m_lblImpBef[2] = lblImportBef03;
            m_lblImpBef[3] = lblImportBef04;
            m_lblImpBef[4] = lblImportBef05;
            m_lblImpBef[5] = lblImportBef06;
            m_lblImpBef[6] = lblImportBef07;
            m_lblImpBef[7] = lblImportBef08;
            m_lblImpBef[8] = lblImportBef09;
            m_lblImpBef[9] = lblImportBef10;
            m_lblImpBef[10] = lblImportBef11;
            m_lblImpBef[11] = lblImportBef12;
            m_lblImpBef[12] = lblImportBef13;
            m_lblImpBef[13] = lblImportBef14;
            m_lblImpBef[14] = lblImportBef15;
            m_lblImpBef[15] = lblImportBef16;
            m_lblImpBef[16] = lblImportBef17;
            m_lblImpBef[17] = lblImportBef18;
            m_lblImpBef[18] = lblImportBef19;
            m_lblImpBef[19] = lblImportBef20;
            m_lblImpBef[20] = lblImportBef21;
            m_lblImpBef[21] = lblImportBef22;
            m_lblImpBef[22] = lblImportBef23;
            m_lblImpBef[23] = lblImportBef24;
            m_lblImpBef[24] = lblImportBef25;
            m_lblImpBef[25] = lblImportBef26;
            m_lblImpBef[26] = lblImportBef27;
            m_lblImpBef[27] = lblImportBef28;
            m_lblImpBef[28] = lblImportBef29;
            m_lblImpBef[29] = lblImportBef30;
            m_lblImpBef[30] = lblImportBef31;
            m_lblImpBef[31] = lblImportBef32;

            m_lblImpAxis[0] = lblAxis01;
            m_lblImpAxis[1] = lblAxis02;
            m_lblImpAxis[2] = lblAxis03;
            m_lblImpAxis[3] = lblAxis04;
            m_lblImpAxis[4] = lblAxis05;
            m_lblImpAxis[5] = lblAxis06;
            m_lblImpAxis[6] = lblAxis07;
            m_lblImpAxis[7] = lblAxis08;
            m_lblImpAxis[8] = lblAxis09;
            m_lblImpAxis[9] = lblAxis10;
            m_lblImpAxis[10] = lblAxis11;
            m_lblImpAxis[11] = lblAxis12;
            m_lblImpAxis[12] = lblAxis13;
            m_lblImpAxis[13] = lblAxis14;
            m_lblImpAxis[14] = lblAxis15;
            m_lblImpAxis[15] = lblAxis16;
            m_lblImpAxis[16] = lblAxis17;
            m_lblImpAxis[17] = lblAxis18;
            m_lblImpAxis[18] = lblAxis19;
            m_lblImpAxis[19] = lblAxis20;
            m_lblImpAxis[20] = lblAxis21;
            m_lblImpAxis[21] = lblAxis22;
            m_lblImpAxis[22] = lblAxis23;
            m_lblImpAxis[23] = lblAxis24;
            m_lblImpAxis[24] = lblAxis25;
            m_lblImpAxis[25] = lblAxis26;
            m_lblImpAxis[26] = lblAxis27;
            m_lblImpAxis[27] = lblAxis28;
            m_lblImpAxis[28] = lblAxis29;
            m_lblImpAxis[29] = lblAxis30;
            m_lblImpAxis[30] = lblAxis31;
            m_lblImpAxis[31] = lblAxis32;

            m_cmbAft[0] = cmbImportAft01;
            m_cmbAft[1] = cmbImportAft02;
            m_cmbAft[2] = cmbImportAft03;
            m_cmbAft[3] = cmbImportAft04;
            m_cmbAft[4] = cmbImportAft05;
            m_cmbAft[5] = cmbImportAft06;
            m_cmbAft[6] = cmbImportAft07;
            m_cmbAft[7] = cmbImportAft08;
            m_cmbAft[8] = cmbImportAft09;
            m_cmbAft[9] = cmbImportAft10;
            m_cmbAft[10] = cmbImportAft11;
            m_cmbAft[11] = cmbImportAft12;
            m_cmbAft[12] = cmbImportAft13;
            m_cmbAft[13] = cmbImportAft14;
            m_cmbAft[14] = cmbImportAft15;
            m_cmbAft[15] = cmbImportAft16;
            m_cmbAft[16] = cmbImportAft17;
            m_cmbAft[17] = cmbImportAft18;
            m_cmbAft[18] = cmbImportAft19;
            m_cmbAft[19] = cmbImportAft20;
            m_cmbAft[20] = cmbImportAft21;
            m_cmbAft[21] = cmbImportAft22;
            m_cmbAft[22] = cmbImportAft23;
            m_cmbAft[23] = cmbImportAft24;
            m_cmbAft[24] = cmbImportAft25;
            m_cmbAft[25] = cmbImportAft26;
            m_cmbAft[26] = cmbImportAft27;
            m_cmbAft[27] = cmbImportAft28;
            m_cmbAft[28] = cmbImportAft29;
            m_cmbAft[29] = cmbImportAft30;
            m_cmbAft[30] = cmbImportAft31;
            m_cmbAft[31] = cmbImportAft32;


            // Starts with empty path and file captions, and clears the row captions and combo
            // items.
            lblPath.Text = "";
            lblFile.Text = "";
            for (int i = 0; i < 31; i++)
            {
                m_lblImpBef[i].Text = "";
                m_cmbAft[i].Items.Clear();
            }
            // The allocation grid stays disabled until btnOpen_Click accepts a file; btnExec
            // starts disabled through its designer setting.
            grpAxisAllocation.Enabled = false;
        }

        /// <summary>
        /// フォームに表示される全てのコントロールに対してプロパティを設定する
        /// 作 成 日：2024/03/28
        /// 補　　足：
        /// <para>[引数]   なし</para>
        /// <para>[戻り値] なし</para>
        /// </summary>
        public void setColorSet()
        {
            //フォームのアイコンをリソースから取得する
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The icon is looked up by resource name in the assembly's Properties.Resources.
            ResourceManager res = new ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);
            Icon = (System.Drawing.Icon)res.GetObject("アプリケーション");

            // コントロールの色適用処理
            comFuncUI.SetControlColor(this);

            //フォントの適用処理
            comFuncUI.SetControlFont(this, null);

            // Layout runs after colour and font are applied, because AutoSize labels take their
            // size from the font and setPosition places controls by those sizes.
            setPosition("Load");

            // Only the white colour set changes the form background; the default and red sets
            // leave it as it is.
            if (Settings.Default.ColorSet.Equals(ColorSet.sDefault))
            {
                // 何もしない
            }
            else if (Settings.Default.ColorSet.Equals(ColorSet.sWhite))
            {
                //白基調
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite02);
            }
            else if (Settings.Default.ColorSet.Equals(ColorSet.sRed))
            {
                //赤基調
            }
        }
        /// <summary>
        /// 表示位置再設定
        /// 作 成 日：2024/03/29
        /// 補　　足：
        /// <para>[引数]   sFunc</para>
        /// <para>[戻り値] なし</para>
        /// </summary>
        private void setPosition(String sFunc)
        {
            //フォーム内を開いて表示
            if (sFunc.Equals("Load"))
            {
                // Load layout; with the designer sizes the file group spans y 20 to 118, so the
                // allocation group starts at y 128.
                grpImportBef.Location = new System.Drawing.Point(20, 20);
                lblLocation.Location = new System.Drawing.Point(20, 30);
                lblPath.Location = new System.Drawing.Point(20 + lblHFile.Width + 10, lblLocation.Top);
                lblPath.Size = new System.Drawing.Size(btnOpen.Left - lblLocation.Right - 20, grpImportBef.Bottom - lblLocation.Top - 30);
                lblHFile.Location = new System.Drawing.Point(lblLocation.Left, lblLocation.Bottom + 10);
                lblFile.Location = new System.Drawing.Point(lblHFile.Right + 10, lblHFile.Top);

                // With the designer sizes this gives btnOpen (834, 55): 965 - 101 - 30 and 118 -
                // 33 - 30.
                btnOpen.Location = new System.Drawing.Point(grpImportBef.Right - btnOpen.Width - 30, grpImportBef.Bottom - btnOpen.Height - 30);

                grpAxisAllocation.Location = new System.Drawing.Point(20, grpImportBef.Bottom + 10);
                lblImportBef.Location = new System.Drawing.Point(50, 30);
                lblImportAft.Location = new System.Drawing.Point(450, lblImportBef.Top);
                pnlActuator.Location = new System.Drawing.Point(20, lblImportBef.Bottom + 10);

                // Cancel is right-aligned under the allocation group and Execute sits to its left.
                // With the designer sizes the group spans x 20 to 965 and y 128 to 504, which
                // gives Cancel (864, 524) and Execute (743, 524).
                btnCancel.Location = new System.Drawing.Point(grpAxisAllocation.Right - btnCancel.Width, grpAxisAllocation.Bottom + 20);
                btnExec.Location = new System.Drawing.Point(btnCancel.Location.X - btnCancel.Width - 20, btnCancel.Top);
            }
            else if (sFunc.Equals("Read"))
            {
                // Offset that vertically centres a caption against its combo; with the designer
                // heights, (25 - 18) / 2 = 3 in integer division.
                int iYPos = (cmbImportAft01.Height - lblImportBef01.Height) / 2;
                lblImportBef01.Location = new System.Drawing.Point(10, cmbImportAft01.Top + iYPos);
                lblAxis01.Location = new System.Drawing.Point(320, lblImportBef01.Top);

                // The combo column starts 10 pixels right of the widest caption and never left of
                // 445; e.g. captions all narrower than 435 give x 445.
                int iMax = 435;
                int iMaxCmb = 435;
                for (int i = 0; i < 32; i++)
                {
                    if (iMax < m_lblImpBef[i].Width)
                    {
                        iMax = m_lblImpBef[i].Width;
                    }
                    // Each combo is first sized by setComboDropDownSize, and then all combos take
                    // the widest resulting width, at least 435.
                    setComboDropDownSize(m_cmbAft[i], true);
                    if (iMaxCmb < m_cmbAft[i].Width)
                    {
                        iMaxCmb = m_cmbAft[i].Width;
                    }
                }

                int iPos = iMax + 10;
                // The header over the combos follows the combo column, e.g. 50 + 445 = 495.
                lblImportAft.Location = new System.Drawing.Point(lblImportBef.Left + iPos, lblImportBef.Top);
                m_cmbAft[0].Location = new System.Drawing.Point(iPos, 10);
                m_cmbAft[0].Width = iMaxCmb;

                // Rows are stacked 10 pixels apart from row 0 at y 10; with 25-pixel combos, row 1
                // starts at 45 and its captions sit at 48. Hidden rows are placed too, so each
                // row's position depends only on its index.
                for (int i = 1; i < 32; i++)
                {
                    m_cmbAft[i].Location = new System.Drawing.Point(iPos, m_cmbAft[i - 1].Bottom + 10);
                    m_cmbAft[i].Width = iMaxCmb;
                    m_lblImpBef[i].Location = new System.Drawing.Point(m_lblImpBef[0].Left, m_cmbAft[i].Top + iYPos);
                    m_lblImpAxis[i].Location = new System.Drawing.Point(m_lblImpAxis[0].Left, m_lblImpBef[i].Top);
                }
            }
        }
        #endregion
    }
}
