/*
 * Lets the user edit up to 16 named user I/O entries for one operation pattern, showing each entry
 * as a text box with a delete button inside a scrolling panel. Load turns the pattern's U_IO rows
 * from the axis table into rows of controls. Add and Delete change only the panel, and Delete
 * remembers the removed I/O tags. Only Apply writes back: it first removes the deleted entries
 * from the axis and step tables, then inserts or renames one row for each non-empty box. The row
 * controls are named txtIOName01, btnDelete01 and so on, kept contiguous from 01 to m_iIOCount,
 * and every loop relies on that numbering; each box's Tag carries the I/O identifier stored in the
 * UserIO column.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using calculatorUI.lib;
using System.Reflection;
using System.Resources;

namespace calculatorUI.form
{
    public partial class CALF082_SettingUserIO : Form
    {

        /// <summary>
        /// Text box width of 394; setPosition replaces the height with the real height of the first
        /// box, so every box matches it.
        /// </summary>
        private Size m_sTxtUseIO = new Size(394, 24);
        private Size m_sButton = new Size(20, 20);
        /// <summary>
        /// Character limit for each I/O name box.
        /// </summary>
        private const int m_MaxLen = 100;
        private const string m_sTxtName = "txtIOName";
        private const string m_sDelBtnName = "btnDelete";
        /// <summary>
        /// Prefix of I/O identifiers created here: a new entry gets this prefix plus a two-digit
        /// number, e.g. UIO03, which becomes the Tag of both its box and its delete button.
        /// </summary>
        private const string m_sTabName = "UIO";
        
        private DataTable m_dtblOperationSetting_Axis;
        private DataTable m_dtblOperationSetting_Step;
        private CALF055_Guide m_CALF055_Form;

        /// <summary>
        /// Tags of entries deleted in the panel, applied to the tables only when Apply is pressed;
        /// tags of entries that were never saved simply match no row at that point.
        /// </summary>
        private ArrayList m_aryDelIO;

        private string m_sLanguage;
        private int m_iOperationNo;
        /// <summary>
        /// Number of rows currently in the panel, which is also the highest name suffix in use,
        /// because deletion renumbers the rows after the removed one.
        /// </summary>
        private int m_iIOCount;
        /// <summary>
        /// Count of rows loaded from the table; when this is zero and no rows remain, Apply has
        /// nothing to do and stays disabled.
        /// </summary>
        private int m_iInitIOCount;

        /// <summary>
        /// DataTable is a reference type, so the form edits the caller's tables in place; nothing
        /// is written to them until Apply, so closing without Apply leaves them as they were.
        /// </summary>
        public CALF082_SettingUserIO(string sLanguage, int iOperationNo, ref DataTable dtblOperationSetting_Axis, DataTable dtblOperationSetting_Step, CALF055_Guide CALF055_Form)
        {
            this.InitializeComponent();

            this.m_sLanguage = sLanguage;
            this.m_iOperationNo = iOperationNo;
            this.m_dtblOperationSetting_Axis = dtblOperationSetting_Axis;
            this.m_dtblOperationSetting_Step = dtblOperationSetting_Step;
            this.m_aryDelIO = new ArrayList();
            this.m_CALF055_Form = CALF055_Form;

            // With Cancel hidden, Add and Apply are the only visible buttons.
            this.btnCancel.Visible = false;

        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF082_SettingUserIO_Load(object sender, EventArgs e)
        {

            // Localized texts are applied before the size is pinned below.
            comFuncUI.SetLanguageData(this, this.m_sLanguage, 0);
            //フォームサイズ固定
            this.MaximumSize = this.Size;
            // Setting both limits to the current size keeps the dialog from being resized.
            this.MinimumSize = this.Size;

            // Selects this pattern's user I/O rows; each one becomes a text box showing its
            // UserIOName, plus a delete button.
            DataRow[] workDetailRows = this.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + "=" + this.m_iOperationNo + " AND " +
                libUI.enOperationSetting_Axis.AxisKbn.ToString() + "= " + libUI.Const.AxisKbn.U_IO);

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The delete button image and the form icon are read from the assembly's
            // Properties.Resources.
            ResourceManager myResourceManager = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);

            // With no saved entries, one empty row numbered 01 is shown at the top, so the user
            // has a box to type into and setPosition can find txtIOName01.
            if (workDetailRows.Length == 0)
            {
                this.m_iInitIOCount = 0;
                // The count starts at 1 because the single blank row already exists;
                // m_iInitIOCount stays 0, so deleting that row leaves Apply disabled.
                this.m_iIOCount = 1;

                System.Windows.Forms.TextBox txtUIO = new System.Windows.Forms.TextBox();
                txtUIO.Name = m_sTxtName + "01";
                txtUIO.Size = this.m_sTxtUseIO;
                txtUIO.Location = new System.Drawing.Point(0, 0);
                txtUIO.Tag = m_sTabName + "01";
                txtUIO.MaxLength = m_MaxLen;
                txtUIO.KeyPress += new KeyPressEventHandler(this.txtPatternNameOnKeyPress);
                txtUIO.TextChanged += new EventHandler(this.txtIOName_Changed);
                txtUIO.Font = libUI.DefaultFontSet.defFont;
                this.pnlIO.Controls.Add(txtUIO);


                System.Windows.Forms.Button btnDelete = new System.Windows.Forms.Button();
                btnDelete.Name = m_sDelBtnName + "01";
                btnDelete.Size = this.m_sButton;
                // Centers the 20-pixel button beside the box; for a box 24 pixels high the offset
                // is (24 - 20) / 2 = 2.
                int iDiff = (txtUIO.Height - btnDelete.Height) / 2;
                btnDelete.Location = new Point(420, iDiff);
                Bitmap bmpButton = new Bitmap((Bitmap)myResourceManager.GetObject("IC32_ダイアログ_キャンセル"), new Size(19, 19));
                btnDelete.Image = bmpButton;
                btnDelete.Text = "";
                btnDelete.FlatStyle = FlatStyle.Flat;
                btnDelete.Tag = m_sTabName + "01";
                btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                btnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.pnlIO.Controls.Add(btnDelete);
            }
            else
            {
                this.m_iInitIOCount = workDetailRows.Length;
                for (int i = 0; i < workDetailRows.Length; i++)
                {
                    System.Windows.Forms.TextBox txtUIO = new System.Windows.Forms.TextBox();
                    // Row i gets suffix i + 1 and sits at y = i * 37, so the third saved entry
                    // becomes txtIOName03 at y = 74; the 222-pixel panel shows about six rows and
                    // scrolls for the rest.
                    txtUIO.Name = m_sTxtName + (this.m_iIOCount + 1).ToString().PadLeft(2, '0');
                    txtUIO.Text = workDetailRows[i][(int)libUI.enOperationSetting_Axis.UserIOName].ToString();
                    txtUIO.Size = this.m_sTxtUseIO;
                    txtUIO.Location = new System.Drawing.Point(0, this.m_iIOCount * 37);
                    // Saved entries keep their stored UserIO value as the Tag, which Apply uses to
                    // find and rename the existing row.
                    txtUIO.Tag = workDetailRows[i][(int)libUI.enOperationSetting_Axis.UserIO].ToString();
                    txtUIO.MaxLength = m_MaxLen;
                    txtUIO.KeyPress += new KeyPressEventHandler(this.txtPatternNameOnKeyPress);
                    txtUIO.TextChanged += new EventHandler(this.txtIOName_Changed);
                    this.pnlIO.Controls.Add(txtUIO);

                    System.Windows.Forms.Button btnDelete = new System.Windows.Forms.Button();
                    btnDelete.Name = m_sDelBtnName + (this.m_iIOCount + 1).ToString().PadLeft(2, '0');
                    btnDelete.Size = this.m_sButton;
                    btnDelete.Location = new Point(420, this.m_iIOCount * 37);
                    Bitmap bmpButton = new Bitmap((Bitmap)myResourceManager.GetObject("IC32_ダイアログ_キャンセル"), new Size(19, 19));
                    btnDelete.Image = bmpButton;
                    btnDelete.Text = "";
                    btnDelete.FlatStyle = FlatStyle.Flat;
                    btnDelete.Tag = workDetailRows[i][(int)libUI.enOperationSetting_Axis.UserIO].ToString();
                    btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                    this.pnlIO.Controls.Add(btnDelete);

                    this.m_iIOCount = this.m_iIOCount + 1;
                }
            }

            // Apply starts disabled until a name is edited or a row is deleted.
            this.btnUpdate.Enabled = false;
            // 16 is the cap on rows; Add is disabled when the loaded rows reach it.
            if (this.m_iIOCount.Equals(16))
            {
                this.btnAdd.Enabled = false;
            }

            // This must run after the rows exist, since setPosition resizes them and looks up
            // txtIOName01.
            this.setColorSet();

            //アイコン設定
            this.Icon = (Icon)myResourceManager.GetObject("条件設定_ポジション_動作パターン画面アイコン");

        }

        /// <summary>
        /// 項目追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A click at the cap adds nothing, but colors and layout are still reapplied below.
            if (this.m_iIOCount < 16)
            {
                // Takes the lowest free I/O number, so after UIO02 is deleted from UIO01 to UIO03,
                // the new entry reuses UIO02.
                string sIO = this.getIO().ToString().PadLeft(2, '0');

                System.Windows.Forms.TextBox txtUIO = new System.Windows.Forms.TextBox();
                txtUIO.Name = m_sTxtName + (this.m_iIOCount + 1).ToString().PadLeft(2, '0');
                txtUIO.Size = this.m_sTxtUseIO;
                Point pOffSetTxt = new Point(0, this.m_iIOCount * 37);
                // In an AutoScroll panel, Location is measured from the scrolled view, so the
                // scroll amount is subtracted; with 5 rows and the panel scrolled down 50 pixels,
                // the new box goes at 5 * 37 - 50 = 135.
                pOffSetTxt.Offset(-this.pnlIO.HorizontalScroll.Value, -this.pnlIO.VerticalScroll.Value);
                txtUIO.Location = pOffSetTxt;
                txtUIO.Tag = m_sTabName + sIO;
                txtUIO.MaxLength = m_MaxLen;
                txtUIO.KeyPress += new KeyPressEventHandler(this.txtPatternNameOnKeyPress);
                txtUIO.TextChanged += new EventHandler(this.txtIOName_Changed);
                this.pnlIO.Controls.Add(txtUIO);

                System.Windows.Forms.Button btnDelete = new System.Windows.Forms.Button();
                btnDelete.Name = m_sDelBtnName + (this.m_iIOCount + 1).ToString().PadLeft(2, '0');
                btnDelete.Size = this.m_sButton;
                int iDiff = (txtUIO.Height - btnDelete.Height) / 2;
                Point pOffSetDel = new Point(420, this.m_iIOCount * 37 + iDiff);
                pOffSetDel.Offset(-this.pnlIO.HorizontalScroll.Value, -this.pnlIO.VerticalScroll.Value);
                btnDelete.Location = pOffSetDel;

                Assembly myAssembly = Assembly.GetExecutingAssembly();
                ResourceManager myResourceManager = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
                Bitmap bmpButton = new Bitmap((Bitmap)myResourceManager.GetObject("IC32_ダイアログ_キャンセル"), new Size(19, 19));
                btnDelete.Image = bmpButton;
                btnDelete.Text = "";

                btnDelete.FlatStyle = FlatStyle.Flat;

                btnDelete.Tag = m_sTabName + sIO;
                btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                this.pnlIO.Controls.Add(btnDelete);

                this.m_iIOCount = this.m_iIOCount + 1;
                if (this.m_iIOCount == 16)
                {
                    this.btnAdd.Enabled = false;
                }

                // The new box is empty, so Apply stays disabled until it is filled in.
                this.btnUpdate.Enabled = false;
                txtUIO.Focus();
            }

            // Reapplies color, font and sizing so the new controls match the existing ones.
            this.setColorSet();
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox txtUIO;
            System.Windows.Forms.Button btnDelete;
            // The last two characters of the button name give its row number, e.g. btnDelete03
            // gives 03; the name is used rather than the Tag because names are renumbered after
            // each deletion.
            string sIO = ((System.Windows.Forms.Button)sender).Name.ToString().Substring(((System.Windows.Forms.Button)sender).Name.ToString().Length - 2, 2);
            txtUIO = (System.Windows.Forms.TextBox)this.pnlIO.Controls.Find(m_sTxtName + sIO, true)[0];
            // The Tag is queued so that Apply removes the matching rows; nothing leaves the tables
            // yet.
            this.m_aryDelIO.Add(txtUIO.Tag);
            this.pnlIO.Controls.Remove(txtUIO);
            btnDelete = (System.Windows.Forms.Button)this.pnlIO.Controls.Find(m_sDelBtnName + sIO, true)[0];
            this.pnlIO.Controls.Remove(btnDelete);

            if(this.m_iIOCount > 1)
            { 
                // Later rows move up one slot and take the next lower name, keeping names
                // contiguous: deleting 03 of 5 turns 04 into 03 and 05 into 04, each 37 pixels
                // higher. The Find check skips numbers with no control.
                for (int i = int.Parse(sIO) + 1; i <= 16; i++)
                {
                    if (this.pnlIO.Controls.Find(m_sTxtName + i.ToString().PadLeft(2, '0'), true).Length != 0)
                    {
                        txtUIO = (System.Windows.Forms.TextBox)this.pnlIO.Controls.Find(m_sTxtName + i.ToString().PadLeft(2, '0'), true)[0];
                        txtUIO.Name = m_sTxtName + (i - 1).ToString().PadLeft(2, '0');
                        txtUIO.Location = new Point(txtUIO.Location.X, txtUIO.Location.Y - 37);

                        btnDelete = (System.Windows.Forms.Button)this.pnlIO.Controls.Find(m_sDelBtnName + i.ToString().PadLeft(2, '0'), true)[0];
                        btnDelete.Name = m_sDelBtnName + (i - 1).ToString().PadLeft(2, '0');
                        btnDelete.Location = new Point(btnDelete.Location.X, btnDelete.Location.Y - 37);
                    }
                }
            }

            this.m_iIOCount = this.m_iIOCount - 1;

            // A deletion always frees a slot below the cap, so Add is enabled again.
            this.btnAdd.Enabled = true;

            // If nothing was loaded and no rows remain, Apply would change nothing; otherwise it
            // is enabled only when no remaining box is blank, and with no rows left checkInput
            // returns true, so the deletions can still be applied.
            if (this.m_iInitIOCount == 0 && this.m_iIOCount == 0)
            {
                this.btnUpdate.Enabled = false;
            }
            else
            {
                if (checkInput())
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 適用ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Deletions are applied first, so a tag that Add reused for a new entry matches no old
            // row below and gets a fresh row instead of renaming the deleted one.
            foreach(string sDelIO in this.m_aryDelIO){
                DataRow[] workDetailRows = this.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " =" + this.m_iOperationNo + " AND " +
                    libUI.enOperationSetting_Axis.AxisKbn.ToString() + " = " + libUI.Const.AxisKbn.U_IO + " AND " + 
                    libUI.enOperationSetting_Axis.UserIO.ToString() + " = '" + sDelIO + "'");
                if (workDetailRows.Length != 0)
                {
                    // Rows of the same pattern ordered after the deleted one move up by one,
                    // keeping DisplayOrderPattern contiguous: with orders 1 to 5 and row 3
                    // deleted, 4 and 5 become 3 and 4. The cast requires the column to hold int
                    // values.
                    DataRow[] temparr2 = this.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " =" + this.m_iOperationNo + " AND " +
                        libUI.enOperationSetting_Axis.DisplayOrderPattern.ToString() + " > " + workDetailRows[0][(int)libUI.enOperationSetting_Axis.DisplayOrderPattern]);

                    for (int i = 0; i < temparr2.Length; i++)
                    {
                        temparr2[i][(int)libUI.enOperationSetting_Axis.DisplayOrderPattern] = (int)(temparr2[i][(int)libUI.enOperationSetting_Axis.DisplayOrderPattern]) - 1;
                    }
                    this.m_dtblOperationSetting_Axis.Rows.Remove(workDetailRows[0]);
                }

                // The step table is filtered with the same column names, and every step for the
                // deleted I/O is removed, not just the first match.
                DataRow[] workDetailRows2 = this.m_dtblOperationSetting_Step.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " =" + this.m_iOperationNo + " AND " +
                    libUI.enOperationSetting_Axis.AxisKbn.ToString() + " = " + libUI.Const.AxisKbn.U_IO + " AND " + 
                    libUI.enOperationSetting_Axis.UserIO.ToString() + " = '" + sDelIO + "'");

                for (int i = 0; i < workDetailRows2.Length; i++)
                {
                    this.m_dtblOperationSetting_Step.Rows.Remove(workDetailRows2[i]);
                }
            }

            // When every row has been deleted there is no txtIOName01, and the save loop is
            // skipped.
            if (this.pnlIO.Controls.Find(m_sTxtName + "01", true).Length != 0)
            {
                for (int i = 1; i <= this.m_iIOCount; i++)
                {
                    string sIO = i.ToString().PadLeft(2, '0');
                    System.Windows.Forms.TextBox txtUIO = (System.Windows.Forms.TextBox)this.pnlIO.Controls.Find(m_sTxtName + sIO, true)[0];
                    // Blank boxes are not saved; Apply is normally disabled while one exists.
                    if (!txtUIO.Text.Equals(""))
                    {
                        DataRow[] workDetailRows = this.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " =" + this.m_iOperationNo + " AND " +
                            libUI.enOperationSetting_Axis.AxisKbn.ToString() + " = " + libUI.Const.AxisKbn.U_IO + " AND " + 
                            libUI.enOperationSetting_Axis.UserIO.ToString() + " = '" + txtUIO.Tag.ToString() + "'");
                        // A Tag with no matching row means a new entry, which is appended; a
                        // matching row only has its name replaced.
                        if (workDetailRows.Length == 0)
                        {
                            DataRow newRow;
                            newRow = this.m_dtblOperationSetting_Axis.NewRow();

                            newRow[(int)libUI.enOperationSetting_Axis.Pattern] = this.m_iOperationNo;
                            // The new row goes last in the pattern's order: with 4 rows already in
                            // the pattern, it gets 5.
                            newRow[(int)libUI.enOperationSetting_Axis.DisplayOrderPattern] =
                                this.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " =" + this.m_iOperationNo).Length + 1;
                            newRow[(int)libUI.enOperationSetting_Axis.AxisKbn] = libUI.Const.AxisKbn.U_IO;
                            // A user I/O line has no actuator, so Axis is -1 as in the step rows
                            // of CALF080, and the position and state columns start at 0 (signal
                            // OFF).
                            newRow[(int)libUI.enOperationSetting_Axis.Axis] = -1;
                            newRow[(int)libUI.enOperationSetting_Axis.UserIO] = txtUIO.Tag.ToString();
                            newRow[(int)libUI.enOperationSetting_Axis.UserIOName] = txtUIO.Text;
                            newRow[(int)libUI.enOperationSetting_Axis.PositionIndex] = 0;
                            newRow[(int)libUI.enOperationSetting_Axis.Position] = (double)0;
                            newRow[(int)libUI.enOperationSetting_Axis.PositionID] = 0;
                            newRow[(int)libUI.enOperationSetting_Axis.InitPattern] = 0;
                            newRow[(int)libUI.enOperationSetting_Axis.ServoStatus] = 0;
                            newRow[(int)libUI.enOperationSetting_Axis.ReturnToOriginStatus] = 0;
                            newRow[(int)libUI.enOperationSetting_Axis.MagneticDicisionStatus] = 0;
                            newRow[(int)libUI.enOperationSetting_Axis.SignalStatus] = 0;
                            this.m_dtblOperationSetting_Axis.Rows.Add(newRow);
                        }
                        else
                        {
                            workDetailRows[0][(int)libUI.enOperationSetting_Axis.UserIOName] = txtUIO.Text;
                        }
                    }
                }
            }

            // OK tells the caller that the tables were changed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel changes no table, since writes happen only in Apply.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Attached to every name box; setting Handled drops the keystroke before it reaches the
        /// box, so a rejected paste inserts nothing at all.
        /// </summary>
        private void txtPatternNameOnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //禁止文字チェック
            //禁止文字以上はFalse
            if (!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()))
            {
                //Eventをキャンセル
                e.Handled = true;
            }
            //貼り付けの場合でも禁止文字があればキャンセル
            else if (e.KeyChar == 22 && !comFuncUI.CheckInvalidCharactor(System.Windows.Forms.Clipboard.GetText()))
            {
                //Eventをキャンセル
                e.Handled = true;
            }

        }

        /// <summary>
        /// Returns the lowest number from 1 to 16 whose identifier (UIO plus two digits) is not the
        /// Tag of any current box, e.g. 2 when UIO01 and UIO03 are in use; tags in any other form
        /// never block a number.
        /// </summary>
        private int getIO()
        {
            ArrayList aryIO = new ArrayList();
            for (int i = 1; i <= this.m_iIOCount; i++)
            {
                if(this.pnlIO.Controls.Find(m_sTxtName + i.ToString().PadLeft(2, '0'), true).Length != 0)
                {
                    aryIO.Add(this.pnlIO.Controls.Find(m_sTxtName + i.ToString().PadLeft(2, '0'), true)[0].Tag.ToString());
                }
            }
            for (int i = 1; i <= 16; i++)
            {
                if (!aryIO.Contains(m_sTabName + i.ToString().PadLeft(2, '0')))
                {
                    return i;
                }
            }
            // 0 when all 16 identifiers are taken.
            return 0;
        }

        /// <summary>
        /// True when no box from 01 to m_iIOCount is empty, stopping at the first blank one; with
        /// no rows it returns true.
        /// </summary>
        private bool checkInput()
        {
            bool bReturn = true;
            for (int i = 1; i <= this.m_iIOCount; i++)
            {
                if (this.pnlIO.Controls.Find(m_sTxtName + i.ToString().PadLeft(2, '0'), true).Length != 0)
                {
                    //ブランクチェック
                    if("".Equals(this.pnlIO.Controls.Find(m_sTxtName + i.ToString().PadLeft(2, '0'), true)[0].Text))
                    {
                        bReturn = false;
                        break;
                    }
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Every name edit re-evaluates Apply, so it is enabled exactly when all boxes are filled
        /// in.
        /// </summary>
        private void txtIOName_Changed(object sender, EventArgs e)
        {
            this.btnUpdate.Enabled = this.checkInput();
        }

        /// <summary>
        /// Called on load and after each Add; the button sizes and positions set at the end
        /// override the ones setPosition assigns.
        /// </summary>
        public void setColorSet()
        {
            //色設定
            comFuncUI.SetControlColor(this);
            //フォントサイズ設定
            comFuncUI.SetControlFont(this, null);

            this.setPosition();

            //白色スキンの場合のみ、個別対応！！！
            //----------------コントロールの色の設定----------------
            if (Properties.Settings.Default.ColorSet.Equals(libUI.Const.ColorSet.sWhite))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(libUI.Const.Color.sWhite02);
            }
            //--------------------------------------------------
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;

            //ボタンのサイズを全ボタン同じにする。
            this.btnAdd.Size = new Size(90, 36);
            this.btnUpdate.Size = this.btnAdd.Size;
            this.btnCancel.Size = this.btnAdd.Size;
            //ボタンの位置を調整する
            this.btnAdd.Left = this.pnlIO.Left;
            this.btnAdd.Top = 276;
            // With the panel at left 37 and 90-pixel buttons, Add spans 37 to 127, Cancel spans
            // 307 to 397, and Apply starts at 408 and ends at 498, inside the panel's right edge
            // at 503.
            this.btnCancel.Left = this.btnAdd.Right + 180;
            this.btnCancel.Top = this.btnAdd.Top;
            this.btnUpdate.Left = this.btnCancel.Right + 11;
            this.btnUpdate.Top = this.btnAdd.Top;

        }

        /// <summary>
        /// Resizes each delete button to 20 by 20 and each text box to the common row size, then
        /// places the fixed controls.
        /// </summary>
        private void setPosition()
        {
            // Requires a txtIOName01 to exist; its height, set by the font just applied, becomes
            // the height of every box.
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)this.Controls.Find(m_sTxtName + "01", true)[0];
            this.m_sTxtUseIO = new System.Drawing.Size(this.m_sTxtUseIO.Width, control.Height);

            System.Windows.Forms.Control[] cons = comFuncUI.GetAllControls(this);
            foreach (System.Windows.Forms.Control con in cons)
            {
                if (con.GetType().Equals(typeof(System.Windows.Forms.Button)))
                {
                    if (con.Name.StartsWith(m_sDelBtnName))
                    {
                        ((System.Windows.Forms.Button)(object)con).Size = this.m_sButton;
                    }
                }
                else if (con.GetType().Equals(typeof(System.Windows.Forms.TextBox)))
                {
                    ((System.Windows.Forms.TextBox)(object)con).Size = this.m_sTxtUseIO;

                }

            }
            // With these positions Add would sit at 44 + 222 + 15 = 281; setColorSet then moves
            // the buttons to its own places.
            this.lblTop.Location = new System.Drawing.Point(35, 18);
            this.pnlIO.Location = new System.Drawing.Point(37, 44);
            this.btnAdd.Location = new System.Drawing.Point(37, this.pnlIO.Location.Y + this.pnlIO.Height + 15);
            this.btnCancel.Location = new System.Drawing.Point(this.pnlIO.Location.X + this.pnlIO.Width - this.btnCancel.Width, this.btnAdd.Location.Y);
            this.btnUpdate.Location = new System.Drawing.Point(this.btnCancel.Location.X - this.btnUpdate.Width - 6, this.btnAdd.Location.Y);

        }
    }
}
