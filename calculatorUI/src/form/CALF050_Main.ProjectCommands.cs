/*
 * Runs the main window's project commands: new, save, save under a new name, close, import/export,
 * project and tool settings, tree view actions and operation-pattern edits. NewPrj and
 * CloseProject offer to save through SavePrjOverWrite, which hands over to SaveAnotherName while
 * m_iProjectID is 0. Both save paths write the project, the condition set and four data tables
 * into one zip built in a temporary file, then moved over the project file. m_bProjectClosed is
 * raised while child windows close, and m_bFormCloseCancel is checked afterwards so that a
 * cancelled close leaves the project open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Controls.Ribbon;
using System.Windows.Forms;
using Ionic.Zip;
using Ionic.Zlib;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Lib = calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF050_Main : Form1
    {
        #region "PROTECTED_METHOD"

        /// <summary>
        /// 新規プロジェクトを作成
        /// </summary>
        private void NewPrj()
        {
            // プロジェクトファイル新規作成可能かチェック
            if (m_blProjectExists && m_blUpdate)
            {
                // Unsaved changes give a Yes/No/Cancel choice: Cancel stops here, Yes saves first,
                // and No discards the changes. Every message and caption array is indexed by
                // Int32.Parse(m_sLanguage), so that field must hold a numeric string.
                DialogResult result = MessageBox.Show(this, Message.W050_001[Int32.Parse(m_sLanguage)], Message.W[Int32.Parse(m_sLanguage)], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result.Equals(DialogResult.Cancel)) return;
                else if (result.Equals(DialogResult.Yes))
                {
                    // A failed or refused save also stops the new-project command, so changes are
                    // never lost without the user choosing No.
                    if (!this.SavePrjOverWrite()) return;
                }
            }

            // The flag stays raised while the child windows close and is cleared on both exits
            // below.
            m_bProjectClosed = true;
            // With bCheck false, the condition-setting form's update flags are cleared before it
            // closes, so it closes as if it had no pending changes.
            this.CloseChildren(false);
            // If closing was cancelled, the old project stays open and no new-project dialog is
            // shown.
            if (m_bFormCloseCancel)
            {
                m_bProjectClosed = false;
                return;
            }

            // m_iCALF020_Select ... [CALF020]で選択された処理判定フラグ
            m_iCALF020_Select = (int)Const.CALF020_PrjSelect.NewPrj;
            // The CALF021 dialog in MODE_NEW collects the new project; the first argument is
            // passed as given.
            using (CALF021_NewCreateProject frm = new CALF021_NewCreateProject(102, this, (int)CALF021_NewCreateProject.CREATE_MODE.MODE_NEW))
            {
                frm.ShowInTaskbar = false;
                Cursor bkCursor = Cursor.Current;
                // The wait cursor is restored right after the modal dialog returns, whatever its
                // result.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The DialogResult is compared as its string name, so only OK continues to the
                // setup below.
                string sResult = frm.ShowDialog(this).ToString();
                Cursor.Current = bkCursor;

                if (sResult.Equals(DialogResult.OK.ToString()))
                {
                    // Any child window is closed again, this time with the normal change check,
                    // before the new project is set up.
                    CloseChildren();
                    SetCalSuppo();
                    // Whether a docking window exists decides if the project tree and guide are
                    // shown or hidden.
                    if (frm051_DockingWindow == null)
                    {
                        HideTreeAndGuide();
                    }
                    else
                    {
                        ShowTreeAndGuide();
                    }
                    // An empty string is passed so the ribbon is rebuilt for the new project
                    // state.
                    SetRibbon("");
                }
            }
            // Reached on both OK and cancel of the dialog, so the flag never stays raised after
            // this method.
            m_bProjectClosed = false;
        }

        /// <summary>
        /// 子画面を閉じる(処理内容を確認しない場合は、False)
        /// </summary>
        /// <param name="bCheck"></param>
        private void CloseChildren(bool bCheck = true)
        {
            // 子画面を閉じる
            if (frm060_ConditionSetting != null)
            {
                // Clearing both update flags makes the condition-setting form close as unchanged
                // when the caller asked for no check.
                if (!bCheck)
                {
                    frm060_ConditionSetting.m_bIsUpdate = false;
                    frm060_ConditionSetting.m_bIsUpdateActuator = false;
                }
                frm060_ConditionSetting.Close();
            }

            // 子画面を閉じる
            foreach (CALF070_PositionSetting child in frm070_Position)
            {
                // Each collection of child forms is walked with a null check, so empty slots are
                // skipped.
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm080_Operation)
            {
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm090_CycleTime)
            {
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm100_VoltCapacity)
            {
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm110_TimeChart)
            {
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm111_SignalSelect)
            {
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm120_UnitResist)
            {
                if (child != null)
                {
                    child.Close();
                }
            }
            // 子画面を閉じる
            foreach (Form child in frm130_PowerConsumption)
            {
                if (child != null)
                {
                    child.Close();
                }
            }

            // TabList is walked from the end so that, if closing a tab removes it from the list,
            // entries not yet visited keep their indices.
            for (int i = TabList.Count - 1; i >= 0; i--)
            {
                if (TabList[i] != null)
                {
                    TabList[i].Close();
                }
            }
        }

        /// <summary>
        /// 子画面を閉じる
        /// </summary>
        public void CloseResultForm()
        {
            // 子画面を閉じる
            foreach (var child in frm090_CycleTime)
            {
                // Only result windows are closed; condition, position and operation windows stay
                // open.
                if (child != null)
                {
                    child.Close();
                }
            }

            // Closes each power-capacity result window.
            foreach (var child in frm100_VoltCapacity)
            {
                if (child != null)
                {
                    child.Close();
                }
            }

            // Closes each timing-chart result window.
            foreach (var child in frm110_TimeChart)
            {
                if (child != null)
                {
                    child.Close();
                }
            }

            // Closes each signal-selection window of the timing chart.
            foreach (var child in frm111_SignalSelect)
            {
                if (child != null)
                {
                    child.Close();
                }
            }

            // Closes each unit-resistance result window.
            foreach (var child in frm120_UnitResist)
            {
                if (child != null)
                {
                    child.Close();
                }
            }

            // Closes each power-consumption result window.
            foreach (var child in frm130_PowerConsumption)
            {
                if (child != null)
                {
                    child.Close();
                }
            }

            // Walks backwards, like CloseChildren, and closes only the four tab types checked
            // below.
            for (int i = TabList.Count - 1; i >= 0; i--)
            {
                // The exact runtime type is compared, so a subclass of one of these forms would
                // not match.
                if (TabList[i].GetType().Equals(typeof(CALF090_CycleTime)) ||
                    TabList[i].GetType().Equals(typeof(CALF100_PowerCapacity)) ||
                    TabList[i].GetType().Equals(typeof(CALF110_TimingChart)) ||
                    TabList[i].GetType().Equals(typeof(CALF111_SignalSelect)))
                {
                    TabList[i].Close();
                }
            }
        }

        /// <summary>
        /// プロジェクトを上書き保存
        /// </summary>
        /// <returns></returns>
        public bool SavePrjOverWrite()
        {
            // 上書きしてもフォーマットバージョン継続の場合に該当しているか
            if (!m_flgNumberingFormat)
            {
                // When m_flgNumberingFormat is false, the user must confirm before saving;
                // answering No ends the save with false.
                if (MessageBox.Show(this, Message.I000_004[Int32.Parse(m_sLanguage)], Message.I[Int32.Parse(m_sLanguage)], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return false;
            }

            // プロジェクトを上書きするかチェック
            if (m_iProjectID.Equals(0))
            {
                // A project id of 0 means the project has never been saved, so the user is asked
                // for a file name instead.
                return SaveAnotherName();
            }
            else
            {
                // The wait cursor is kept until the archive has been written and moved into place.
                Cursor bkCursor = Cursor.Current;
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // プロジェクトを上書き保存する
                Lib.Const.St_ProjectData topData = new Lib.Const.St_ProjectData();
                // プロジェクトデータにデータを設定する
                topData.sAxis = m_iAxis.ToString();

                // サイクルタイム計算　有無チェック
                topData.sCycleTime = Convert.ToInt32(m_blCycleTime).ToString();
                // The data folder path is reused as stored; only SaveAnotherName derives a new
                // one.
                topData.sDataFolderPath = m_sDataFolderPath;
                // 電力容量計算　有無チェック
                topData.sPowerCapacity = Convert.ToInt32(m_blPowerCapacity).ToString();
                // タイミングチャート計算　有無チェック
                topData.sTimingChart = Convert.ToInt32(m_blTimingChart).ToString();

                // Each boolean option is stored as "0" or "1" through Convert.ToInt32.
                topData.sProjectID = m_iProjectID.ToString();
                topData.sProjectName = m_sProjectName;

                // データファイルの末尾に"a"を追加
                if (Path.GetExtension(m_sExsitingFilePath).Equals(".iaclpj"))
                {
                    // A file with the older extension is saved under the newer one beside it, e.g.
                    // C:\p\x.iaclpj becomes C:\p\x.iaclpja, and this new path is kept for later
                    // saves.
                    m_sExsitingFilePath = Path.GetDirectoryName(m_sExsitingFilePath) + "\\" + Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + ".iaclpja";
                }

                // Both the stored path and the entry names below use the possibly renamed path.
                topData.sProjectPath = m_sExsitingFilePath;
                // Every save, on either path, writes format version "3".
                topData.sProjectFormatVersion = "3";

                // The unit-resistance and power-consumption flags are stored as "0" or "1" in the
                // same way.
                topData.sUnitResist = Convert.ToInt32(m_blUnitResist).ToString();
                topData.sPowerConsumption = Convert.ToInt32(m_blPowerConsumption).ToString();


                
                // A fresh archive is built in a temporary file, so no entries from an earlier save
                // remain. The project file is only replaced once the temporary file has been saved.
                string sTmpSavePath = m_sExsitingFilePath + ".tmp";
                // A leftover temporary file from an earlier save is removed, so the archive starts
                // empty.
                if (File.Exists(sTmpSavePath)) File.Delete(sTmpSavePath);
                // Entry names in the archive are encoded as Shift_JIS.
                Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile(sTmpSavePath, System.Text.Encoding.GetEncoding("Shift_JIS"));


                // ヒストリーファイル保存メソッド
                comFuncUI.saveHistoryFile(m_sXmlPath, ref topData);

                // プロジェクトファイル保存メソッド
                comFuncUI.saveProjectFile(m_sExsitingFilePath, ref topData, ref zipFile);

                // 条件設定ファイル保存メソッド
                Lib.Const.St_DataFile fileData = new Lib.Const.St_DataFile();
                fileData.dtblActuator = m_dtblActuator;
                fileData.dtblController = m_dtblController;
                fileData.dtblController_Axis = m_dtblController_Axis;
                fileData.dtblDetails = m_dtblDetails;
                fileData.dtblOther = m_dtblOther;
                // Entry names are built from the project file name, e.g. x.iaclpja gives
                // \DataFile\x_CS.csv; the condition set combines five tables into one entry.
                string tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_CS.csv";
                comFuncUI.saveConfigSetFile(tmpPath, fileData, ref zipFile);

                // 位置決め定義ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_PS.csv";
                // The position table is saved as the _PS entry.
                comFuncUI.saveDataFile(tmpPath, m_dtblPositionData, ref zipFile);

                // 動作条件設定ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_AC.csv";
                // The operation-setting table is saved as the _AC entry.
                comFuncUI.saveDataFile(tmpPath, m_dtblOperationSetting, ref zipFile);
                // 動作条件設定(軸)ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_ACA.csv";
                // The per-axis operation settings are saved as the _ACA entry.
                comFuncUI.saveDataFile(tmpPath, m_dtblOperationSetting_Axis, ref zipFile);
                // 動作条件設定(動作パターン)ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_ACO.csv";
                // The per-pattern operation settings are saved as the _ACO entry.
                comFuncUI.saveDataFile(tmpPath, m_dtblOperationSetting_Ope, ref zipFile);

                // 更新した条件をZipFileに書き込む。
                zipFile.Save(sTmpSavePath);
                // The archive is disposed before the move so its handle on the temporary file is
                // released.
                zipFile.Dispose();
                // The old project file is deleted and the temporary file renamed over it, so the
                // old file is only removed after the new archive is complete.
                if (File.Exists(m_sExsitingFilePath)) File.Delete(m_sExsitingFilePath);
                File.Move(sTmpSavePath, m_sExsitingFilePath);

                // Clearing the update flag means the next close or new-project command will not
                // ask to save again.
                m_blUpdate = false;
                // Waits 250 ms before the cursor is restored.
                Thread.Sleep(250);
                Cursor.Current = bkCursor;
            }

            return true;

        }

        /// <summary>
        /// 別名で保存
        /// </summary>
        /// <returns></returns>
        private bool SaveAnotherName()
        {
            // Builds the save dialog, proposing the project name with the .iaclpja extension.
            System.Windows.Forms.SaveFileDialog passfile = new System.Windows.Forms.SaveFileDialog();
            passfile.FileName = m_sProjectName + ".iaclpja";
            //最初に表示するフォルダを指定する
            //Fromを閉じて再度開いた際に以前選択していたフォルダを覚えておくようにするため、m_sLastAccessFolderPathが存在していれば、そちらを優先する。
            if (m_sLastAccessFolderPath == "")
            {
                // An empty m_sLastAccessFolderPath falls back to the user's documents folder.
                passfile.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                passfile.InitialDirectory = m_sLastAccessFolderPath;
            }
            // Only .iaclpja files are offered, so this path always saves in the newer format.
            passfile.Filter = "FENROREX Calculator Project v2(*.iaclpja)| *.iaclpja";
            passfile.FilterIndex = 1;
            // タイトルを設定
            passfile.Title = Message.I050_004[Int32.Parse(m_sLanguage)];

            // RestoreDirectory puts the process current directory back after the dialog, which
            // matters because the relative project path below is taken from
            // Directory.GetCurrentDirectory.
            passfile.RestoreDirectory = true;
            // The dialog's overwrite prompt is off because an existing file is confirmed below
            // with this form's own message.
            passfile.OverwritePrompt = false;           // 上書き確認は表示しない
            passfile.CheckPathExists = true;            // 存在しないパスが指定されたとき警告を表示する
            // ダイアログを表示する
            if (passfile.ShowDialog() == DialogResult.OK)
            {
                // ファイル名が取得できるかチェック
                try
                {
                    // Reading FileName.Length is the check that a file name can be read; any
                    // exception shows E000_022 and returns false.
                    int iLength = passfile.FileName.Length;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        this,
                        Message.E000_022[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return false;
                }

                // プロジェクトを上書きするかチェック
                if (File.Exists(passfile.FileName))
                {
                    // Answering No to the overwrite question returns false without writing
                    // anything.
                    if (MessageBox.Show(this, Message.E000_023[Int32.Parse(m_sLanguage)], Message.I[Int32.Parse(m_sLanguage)], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return false;
                }

                // プロジェクトファイルに保存する
                Lib.Const.St_ProjectData topData = new Lib.Const.St_ProjectData();
                // プロジェクトデータにデータを設定する
                topData.sAxis = m_iAxis.ToString();
                // The bookmark flag is set to "0" only on this path; SavePrjOverWrite leaves it
                // unset.
                topData.sBookMarkFlg = 0.ToString();

                // サイクルタイム計算　有無チェック
                topData.sCycleTime = Convert.ToInt32(m_blCycleTime).ToString();
                // 電力容量計算　有無チェック
                topData.sPowerCapacity = Convert.ToInt32(m_blPowerCapacity).ToString();
                // タイミングチャート計算　有無チェック
                topData.sTimingChart = Convert.ToInt32(m_blTimingChart).ToString();

                // Options and version are set as in SavePrjOverWrite.
                topData.sProjectFormatVersion = "3";

                topData.sUnitResist = Convert.ToInt32(m_blUnitResist).ToString();
                topData.sPowerConsumption = Convert.ToInt32(m_blPowerConsumption).ToString();

                // The old name is kept so it can be restored if the data folder path fails below.
                string tempPjName = m_sProjectName;
                // If the chosen file name differs from the project name, the user may adopt it.
                // Example: project "A" saved as B.iaclpja with the answer No keeps the name "A",
                // while the entries below are still named \DataFile\B_CS.csv and so on.
                if (string.Compare(tempPjName, Path.GetFileNameWithoutExtension(passfile.FileName)) != 0)
                {
                    // プロジェクトを名を変更するかチェック
                    if (MessageBox.Show(this, Message.I000_002[Int32.Parse(m_sLanguage)], Message.I[Int32.Parse(m_sLanguage)], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        m_sProjectName = Path.GetFileNameWithoutExtension(passfile.FileName);
                    }
                }
                topData.sProjectName = m_sProjectName;
                // The project path is stored relative to the current directory, with the data
                // folder beside it as \DataFile.
                topData.sProjectPath = comFuncUI.GetRelativePath(System.IO.Directory.GetCurrentDirectory(), passfile.FileName);

                try
                {
                    // Path.GetDirectoryName can throw on a malformed path; the catch then puts the
                    // old project name back and returns false.
                    topData.sDataFolderPath = Path.GetDirectoryName(topData.sProjectPath) + "\\DataFile";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        this,
                        Message.E000_022[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // Restores the old name so a failed save leaves the project name unchanged.
                    m_sProjectName = tempPjName;
                    return false;
                }

                // 新規で、[別名で保存]を行った場合に、[CALF05xx]の画面名を更新する
                this.Text = FormName.CALF050[Int32.Parse(m_sLanguage)] + m_sProjectName;

                // The new paths become the project's current paths for later overwrite saves.
                m_sDataFolderPath = topData.sDataFolderPath;
                m_sExsitingFilePath = topData.sProjectPath;
                // Percent-escapes that the relative path may contain are decoded, e.g. %20 becomes
                // a space, and the decoded values are written back into topData.
                m_sDataFolderPath = System.Uri.UnescapeDataString(m_sDataFolderPath);
                m_sExsitingFilePath = System.Uri.UnescapeDataString(m_sExsitingFilePath);

                topData.sDataFolderPath = m_sDataFolderPath;
                topData.sProjectPath = m_sExsitingFilePath;

                // The list holds the lengths of the five data-file suffixes; after sorting, its
                // last item is the longest, 4 for "_ACA" and "_ACO".
                List<int> tmpList = new List<int>();
                tmpList.Add("_CS".Length);
                tmpList.Add("_PS".Length);
                tmpList.Add("_AC".Length);
                tmpList.Add("_ACA".Length);
                tmpList.Add("_ACO".Length);
                tmpList.Sort();

                //折りたたみ、内訳書ファイル作成時にパスの長さが超えないかチェック
                //　ここは一番文字列が長い物を採用
                if ((m_sDataFolderPath + "\\" + Path.GetFileNameWithoutExtension(passfile.FileName) + ".csv").Length + tmpList[tmpList.Count - 1] > 260)
                {
                    MessageBox.Show(
                        this,
                        Message.E000_022[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return false;
                }

                // The archive is written through a temporary file and moved into place, as in
                // SavePrjOverWrite.
                string sTmpSavePath = m_sExsitingFilePath + ".tmp";
                if (File.Exists(sTmpSavePath)) File.Delete(sTmpSavePath);
                Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile(sTmpSavePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                // ヒストリーファイル保存メソッド
                comFuncUI.saveHistoryFile(m_sXmlPath, ref topData);

                // プロジェクトファイル保存メソッド
                comFuncUI.saveProjectFile(m_sExsitingFilePath, ref topData, ref zipFile);
                // 上書きになるように変更する
                m_iProjectID = Int32.Parse(topData.sProjectID.ToString());

                // 条件設定ファイル保存メソッド
                Lib.Const.St_DataFile fileData = new Lib.Const.St_DataFile();
                // The five condition tables are combined into the single _CS entry.
                fileData.dtblActuator = m_dtblActuator;
                fileData.dtblController = m_dtblController;
                fileData.dtblController_Axis = m_dtblController_Axis;
                fileData.dtblDetails = m_dtblDetails;
                fileData.dtblOther = m_dtblOther;
                // Entry names use the chosen file name, not the project name, since the two can
                // differ here.
                string tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(passfile.FileName) + "_CS.csv";
                comFuncUI.saveConfigSetFile(tmpPath, fileData, ref zipFile);

                //位置決め定義ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(passfile.FileName) + "_PS.csv";
                // The position table is saved as the _PS entry.
                comFuncUI.saveDataFile(tmpPath, m_dtblPositionData, ref zipFile);

                //動作条件設定ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(passfile.FileName) + "_AC.csv";
                // The operation-setting table and its per-axis and per-pattern tables are saved as
                // the _AC, _ACA and _ACO entries.
                comFuncUI.saveDataFile(tmpPath, m_dtblOperationSetting, ref zipFile);
                // 動作条件設定(軸)ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(passfile.FileName) + "_ACA.csv";
                comFuncUI.saveDataFile(tmpPath, m_dtblOperationSetting_Axis, ref zipFile);
                // 動作条件設定(動作パターン)ファイル保存メソッド
                tmpPath = "\\DataFile\\" + Path.GetFileNameWithoutExtension(passfile.FileName) + "_ACO.csv";
                comFuncUI.saveDataFile(tmpPath, m_dtblOperationSetting_Ope, ref zipFile);


                // 更新した条件をZipFileに書き込む。
                zipFile.Save(sTmpSavePath);
                // The archive is released before the old file is deleted and the temporary file
                // moved over it.
                zipFile.Dispose();
                if (File.Exists(m_sExsitingFilePath)) File.Delete(m_sExsitingFilePath);
                File.Move(sTmpSavePath, m_sExsitingFilePath);

                // Only a finished save clears the update flag; the earlier returns leave it as it
                // was.
                m_blUpdate = false;
            }
            else
            {
                // Cancelling the dialog returns false, so callers such as NewPrj stop.
                return false;
            }

            // [Save Project]を活性化する
            this.CALW052_Ribbon.rbSaveProject.IsEnabled = true;
            // The tree is rebuilt so it shows the new name and path; this expects the docking
            // window to exist.
            frm051_DockingWindow.CreateTreeView();
            return true;
        }

        /// <summary>
        /// プロジェクトを閉じる
        /// </summary>
        private void CloseProject()
        {
            // プロジェクトファイルを閉じるかチェック
            if (m_blUpdate)
            {
                // Same save prompt as NewPrj, but it is also shown when only m_blUpdate is set.
                DialogResult result = MessageBox.Show(this, Message.W050_001[Int32.Parse(m_sLanguage)], Message.W[Int32.Parse(m_sLanguage)], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result.Equals(DialogResult.Cancel)) return;
                else if (result.Equals(DialogResult.Yes))
                {
                    if (!this.SavePrjOverWrite()) return;
                }
            }

            // Flags are saved before they are cleared, so they can be put back if a child window
            // cancels its close.
            bool blProjectExistsBk = m_blProjectExists;
            bool blUpdateBk = m_blUpdate;
            m_blProjectExists = false;
            m_blUpdate = false;
            m_bProjectClosed = true;
            // Unlike NewPrj, children are closed with the change check, and the axis-function
            // correspondence table is also closed.
            this.CloseChildren();
            this.CloseTableCorrespondenceAxisAndFunction();
            if (m_bFormCloseCancel)
            {
                m_blProjectExists = blProjectExistsBk;
                // The OR keeps an update flag that was set while closing, as well as the one saved
                // before.
                m_blUpdate = m_blUpdate || blUpdateBk;
                m_bProjectClosed = false;
                return;
            }

            // プロジェクトファイル、データファイル初期化
            m_dtblActuator.Rows.Clear();
            m_dtblController.Rows.Clear();
            m_dtblController_Axis.Rows.Clear();
            m_dtblDetails.Rows.Clear();
            m_dtblOther.Rows.Clear();
            m_dtblPositionData.Rows.Clear();
            m_dtblOperationSetting.Rows.Clear();
            m_dtblOperationSetting_Axis.Rows.Clear();
            m_dtblOperationSetting_Ope.Rows.Clear();
            // サイクルタイム計算結果
            m_dtblResult_CycleTime.Rows.Clear();
            // 電力容量計算結果
            m_dtblResult_PowerCapacity.Rows.Clear();
            // タイミングチャート計算結果
            m_dtblResult_TimingChart.Rows.Clear();
            // タイミングチャート、出力信号設定
            m_dtblTimingChart_SelectSignal.Rows.Clear();
            // ユニット抵抗計算結果
            m_dtblResult_UnitResist.Rows.Clear();

            // 電力消費量計算結果の削除
            m_clssResult_PowerConsumption = null;

            // サイクルタイム　計算結果クリア
            m_lCycletime.Clear();
            // 電力容量　計算結果クリア
            m_lPowercapacity.Clear();
            // タイミングチャート　計算結果クリア
            m_lTimingchart.Clear();
            // ユニット抵抗　計算結果クリア
            m_lUnitResist.Clear();
            // Clears the full-state list of the unit-resistance results as well.
            m_lUnitResistFullState.Clear();
            // 回生電力情報　計算結果クリア
            m_InformationRegenerativePower.Clear();

            // All calculation switches go back to false and the show-result ribbon group is
            // disabled until results exist again.
            m_blCycleTime = false;
            m_blPowerCapacity = false;
            m_blTimingChart = false;
            this.CALW052_Ribbon.rgPrj_ShowResult.IsEnabled = false;
            m_blUnitResist = false;
            m_blPowerConsumption = false;

            // [CALF052_Main]の[Ribbon]を更新する
            HideTreeAndGuide();
            // Hides the tree and guide and rebuilds the ribbon for the no-project state.
            SetRibbon("");

            // The title drops the project name, keeping only the form name.
            this.Text = FormName.CALF050[Int32.Parse(m_sLanguage)];
            // The project is now fully closed, so the closing flag is lowered.
            m_bProjectClosed = false;
        }

        /// <summary>
        /// ツールバー[インポート/エクスポート]
        /// </summary>
        private void RefreshImpExp()
        {
            //エクスポート
            this.CALW052_Ribbon.rmbImport.Items.Clear();
            // Both menus are emptied before refilling, so repeated calls do not add duplicate
            // items or handlers.
            this.CALW052_Ribbon.rmbExport.Items.Clear();

            RibbonMenuItem exportItem = new RibbonMenuItem();
            // These item names are the keys that Export and Import switch on; they must match the
            // case labels there.
            exportItem.Name = "Export_Pos";
            // Headers come from per-language arrays indexed by m_sLanguage.
            exportItem.Header = CALF052.POSITION[Int32.Parse(m_sLanguage)];
            exportItem.Click += new System.Windows.RoutedEventHandler(this.CALW052_Ribbon.Export_Click);
            this.CALW052_Ribbon.rmbExport.Items.Add(exportItem);

            // Adds the operation-setting export item with the same handler.
            exportItem = new RibbonMenuItem();
            exportItem.Name = "Export_Ope";
            exportItem.Header = CALF052.OPERATION_SETTING[Int32.Parse(m_sLanguage)];
            exportItem.Click += new System.Windows.RoutedEventHandler(this.CALW052_Ribbon.Export_Click);
            this.CALW052_Ribbon.rmbExport.Items.Add(exportItem);


            // The import items use the same Pos/Ope names with the Import_ prefix.
            RibbonMenuItem importItem = new RibbonMenuItem();
            importItem.Name = "Import_Pos";
            importItem.Header = CALF052.POSITION[Int32.Parse(m_sLanguage)];
            importItem.Click += new System.Windows.RoutedEventHandler(this.CALW052_Ribbon.Import_Click);
            this.CALW052_Ribbon.rmbImport.Items.Add(importItem);

            // Adds the operation-setting import item with the same handler.
            importItem = new RibbonMenuItem();
            importItem.Name = "Import_Ope";
            importItem.Header = CALF052.OPERATION_SETTING[Int32.Parse(m_sLanguage)];
            importItem.Click += new System.Windows.RoutedEventHandler(this.CALW052_Ribbon.Import_Click);
            this.CALW052_Ribbon.rmbImport.Items.Add(importItem);
        }
        /// <summary>
        /// ツールバー[Export]
        /// </summary>
        private void Export(string sItemName)
        {
            // Any name other than the two cases does nothing.
            switch (sItemName)
            {
                case "Export_Pos":
                    // Exporting an empty position table is refused with E000_019.
                    if (m_dtblPositionData.Rows.Count.Equals(0))
                    {
                        MessageBox.Show(
                        this,
                        Message.E000_019[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return;
                    }
                    // The export dialog gets this form and is disposed after it closes.
                    using (CALF057_PositionExport frm = new CALF057_PositionExport(this))
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "Export_Ope":
                    // Exporting an empty operation table is refused in the same way.
                    if (m_dtblOperationSetting.Rows.Count.Equals(0))
                    {
                        MessageBox.Show(
                        this,
                        Message.E000_019[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return;
                    }
                    // Opens the operation export dialog modally and disposes it afterwards.
                    using (CALF059_OperationExport frm = new CALF059_OperationExport(this))
                    {
                        frm.ShowDialog();
                    }
                    break;
            }
        }
        /// <summary>
        /// ツールバー[Impot]
        /// </summary>
        private void Import(string sItemName)
        {
            switch (sItemName)
            {
                case "Import_Pos":
                    // The import dialog is created before the check, and the using block disposes
                    // it on the early return too.
                    using (CALF058_PositionImport frm = new CALF058_PositionImport(this))
                    {
                        bool fginPositionSetting = false;
                        // [CALF070_PositionSetting]判定
                        for (int i = 0; i < TabList.Count; i++)
                        {
                            // An open position-setting tab blocks the import, so the import cannot
                            // change data under an open editor.
                            if (TabList[i].GetType().Equals(typeof(CALF070_PositionSetting)))
                            {
                                fginPositionSetting = true;
                                break;
                            }
                        }
                        if (fginPositionSetting)
                        {
                            MessageBox.Show(
                            this,
                            Message.E050_006[Int32.Parse(m_sLanguage)],
                            Message.E[Int32.Parse(m_sLanguage)],
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                            return;
                        }
                        // Shown only when no position-setting tab is open.
                        frm.ShowDialog();
                    }
                    break;
                // The operation table may hold at most 16 patterns, numbered 1 to 16.
                case "Import_Ope":
                    // 動作条件[動作パターン:16]は上限を超えているか判定
                    if (m_dtblOperationSetting.Rows.Count.Equals(16))
                    {
                        MessageBox.Show(
                        this,
                        Message.E080_004[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        return;
                    }
                    // Opens the operation import dialog modally.
                    using (CALF05A_OperationImport frm = new CALF05A_OperationImport(this))
                    {
                        frm.ShowDialog();
                    }

                    // Every case ends here; nothing is returned.
                    break;
            }
            return;
        }

        /// <summary>
        /// プロジェクト設定
        /// </summary>
        private void SettingPrj()
        {
            // Project settings can only change while no tab is open; otherwise I050_007 is shown
            // with the error caption.
            if (TabList.Count == 0)
            {
                // CALF021 is opened in MODE_CHANGE to edit the current project; the first argument
                // is passed as given.
                using (CALF021_NewCreateProject frm = new CALF021_NewCreateProject(103, this, (int)CALF021_NewCreateProject.CREATE_MODE.MODE_CHANGE))
                {
                    frm.ShowInTaskbar = false;
                    Cursor bkCursor = Cursor.Current;
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    string sResult = frm.ShowDialog(this).ToString();
                    Cursor.Current = bkCursor;

                    // The project is rebuilt only when the dialog returned OK and m_blCALF040_Call
                    // is set.
                    if (sResult.Equals(DialogResult.OK.ToString()) && m_blCALF040_Call)
                    {
                        // [CALF040_Setting]を閉じた場合の処理
                        SetNewProject();
                        // [CALF050_Main]の[Ribbon]を更新する
                        SetRibbon("");
                    }
                    //Treeの再描画
                    frm051_DockingWindow.RefreshTreeView();
                    // The tree is refreshed and rebuilt whatever the dialog result was.
                    frm051_DockingWindow.CreateTreeView();
                }
            }
            else
            {
                MessageBox.Show(
                        this,
                        Message.I050_007[Int32.Parse(m_sLanguage)],
                        Message.E[Int32.Parse(m_sLanguage)],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// ツールバー[環境設定]
        /// </summary>
        private void SettingTool(CALF902_ToolSetting.E_PAGE_NO initPage)
        {
            // Opens the tool settings at the given page and disposes them afterwards.
            using (var frm = new CALF902_ToolSetting(this, initPage))
            {
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// ツールバー[Treeを開く]
        /// </summary>
        private void OpenTreeView()
        {

            // Expands every node, then scrolls to the first root node; the tree must have at least
            // one node.
            frm051_DockingWindow.gettreProject().ExpandAll();
            frm051_DockingWindow.gettreProject().Nodes[0].EnsureVisible();
        }
        /// <summary>
        /// ツールバー[Treeを閉じる]
        /// </summary>
        private void CloseTreeView()
        {
            // Collapses every node of the project tree.
            frm051_DockingWindow.gettreProject().CollapseAll();
        }
        /// <summary>
        /// ツールバー[Resize]
        /// </summary>
        private void ResizeWindow()
        {
            // The four expansion flags are read before the resize and written back after it, so
            // resizing the panel keeps the tree's open and closed state.
            bool bRootClosed = false, bExpandAllClicked = false, bPrjClosed = false, bBranchClosed = false;

            // 展開状態を取得する
            frm051_DockingWindow.getTreeViewExpanded(ref bRootClosed, ref bExpandAllClicked, ref bPrjClosed, ref bBranchClosed);

            // 現在の大きさを取得する
            int iSetWidth = frm051_DockingWindow.getTreeViewSize();
            // VScrollBarのを取得して、加算する
            iSetWidth += new VScrollBar().Width;
            // 枠の大きさと余白を足している
            iSetWidth += SystemInformation.FrameBorderSize.Width * 4;
            // Width is tree size plus a scrollbar width, four frame borders and 5 pixels. Example:
            // 200 + 17 + 4×4 + 5 = 238; a result below m_f051_MinWidth is raised to that minimum.
            iSetWidth += 5;
            if (iSetWidth < m_f051_MinWidth) iSetWidth = m_f051_MinWidth;

            // 大きさの変更
            this.pnlfrm051.Width = iSetWidth;

            // 展開状態を復元する
            frm051_DockingWindow.setTreeViewExpanded(bRootClosed, bExpandAllClicked, bPrjClosed, bBranchClosed);
            // 最上位ノードを表示する
            frm051_DockingWindow.gettreProject().Nodes[0].EnsureVisible();
        }
        /// <summary>
        /// 動作条件ツリー　[登録/編集]
        /// </summary>
        /// <param name="iOperationNo"> 動作パターン番号 gvOperation_Setting_Pattern 1～16</param>
        private void Open_calf081(int iOperationNo)
        {
            // Operation patterns cannot be edited while the condition-setting window is open;
            // E050_003 is shown instead.
            if (frm060_ConditionSetting != null)
            {
                MessageBox.Show(
                    this,
                    Message.E050_003[Int32.Parse(m_sLanguage)],
                    Message.E[Int32.Parse(m_sLanguage)],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // The edit dialog gets the two operation tables by ref and the per-pattern table by
            // value, and the false flag is passed as given.
            CALF087_NewCreateNewOperation frmCALF087 = new CALF087_NewCreateNewOperation(this, iOperationNo, false, ref m_dtblOperationSetting, ref m_dtblOperationSetting_Axis, m_dtblOperationSetting_Ope);
            frmCALF087.ShowDialog();
            // Only an OK result refreshes the tree and the open tabs.
            if (frmCALF087.DialogResult.Equals(DialogResult.OK))
            {
                // 動作条件ノードを再描画
                RefleshTreeView();

                // Each open operation tab for this pattern takes its title from column 1 of the
                // pattern's row and rebuilds its axis rows and colours; rows[0] expects the
                // pattern row to exist.
                for(int i = 0; i < TabList.Count; i++)
                {
                    if (TabList[i].GetType().Equals(typeof(CALF080_OperationSetting)) &&
                        ((CALF080_OperationSetting)TabList[i]).m_iOperationNo == iOperationNo)
                    {
                        DataRow[] rows = m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + "=" + iOperationNo);
                        ((CALF080_OperationSetting)TabList[i]).Text = rows[0][1].ToString();
                        ((CALF080_OperationSetting)TabList[i]).CreateAxisRow();
                        ((CALF080_OperationSetting)TabList[i]).setColorSet();
                    }
                }
            }
        }
        /// <summary>
        /// 動作条件ツリー　[削除]
        /// </summary>
        /// <param name="iOperationNo"> 動作パターン番号 gvOperation_Setting_Pattern 1～16</param>
        private void DeletePattern(int iOperationNo)
        {
            // 削除するか判定
            if (DialogResult.No == MessageBox.Show(
                this,
                Message.W050_004[Int32.Parse(m_sLanguage)],
                Message.W[Int32.Parse(m_sLanguage)],
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning))
            {
                // Answering No leaves everything as it was.
                return;
            }
            // 閉じる
            CloseAction(iOperationNo);
            // 動作条件（軸）設定の削除
            foreach (DataRow dtblRow in m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + " = " + iOperationNo))
            {
                // Delete only marks rows as deleted; DataTable.Select skips such rows by default,
                // so the check below sees the pattern as having no axis rows.
                dtblRow.Delete();
            }
            // 動作条件（動作パターン）設定の削除
            foreach (DataRow dtblRow in m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern.ToString() + " = " + iOperationNo))
            {
                // The per-pattern rows of this pattern are marked deleted in the same way.
                dtblRow.Delete();
            }
            // 動作条件設定一覧(動作パターン)の削除
            for (int i = m_dtblOperationSetting.Select(String.Empty, enOperationSetting.DisplayOrderPattern.ToString()).Length - 1; i >= 0; i--)
            {
                DataRow dtrOrdRow = m_dtblOperationSetting.Rows[i];
                if (m_dtblOperationSetting_Axis.Select(
                    enOperationSetting_Axis.Pattern.ToString() + "='" +
                    Convert.ToInt32(dtrOrdRow[enOperationSetting.Pattern.ToString()]) + "'").Length == 0)
                {
                    for (int j = i + 1; j <= m_dtblOperationSetting.Rows.Count; j++)
                    {
                        m_dtblOperationSetting.Rows[j - 1][(int)enOperationSetting.DisplayOrderPattern] = j - 1;
                    }

                    m_dtblOperationSetting.Rows[i].Delete();
                    // AcceptChanges removes the deleted row at once, so later indices count only
                    // the remaining rows; it also commits the row deletions marked above in this
                    // table.
                    m_dtblOperationSetting.AcceptChanges();
                }
            }

            // 更新フラグを設定
            m_blUpdate = true;
            IsCalculated = false;

        }

        /// <summary>
        /// 位置決めツリー_ノーマル位置決め
        /// </summary>
        /// <param name="noAxis"></param>
        public void OpenPosNormal(int noAxis)
        {
            // Opens the position child form for the given axis; the last argument is 0.
            OpenChildForm((int)enCALF050_OpenChrildType.Position, noAxis, 0);
        }
        /// <summary>
        /// リボン_ノーマル位置決めメニュー
        /// </summary>
        private void RefreshNomalPos()
        {
            // The menu is rebuilt from scratch on each call, so removed actuators disappear.
            this.CALW052_Ribbon.rsbNormalPosSet.Items.Clear();

            // 軸数分                　ソート ⇒　表示順
            foreach (DataRow dr in m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                RibbonSplitMenuItem menuItem = new RibbonSplitMenuItem();
                menuItem.Name = "MenuPosNormalAxis" + dr[(int)CondSetFile.enActuatorCol.Axis].ToString();
                menuItem.Header = dr[(int)CondSetFile.enActuatorCol.ActuatorName].ToString();
                menuItem.Click += new System.Windows.RoutedEventHandler(this.CALW052_Ribbon.OpenPosNormal2_Click);
                this.CALW052_Ribbon.rsbNormalPosSet.Items.Add(menuItem);
            }
        }
        #endregion
    }
}
