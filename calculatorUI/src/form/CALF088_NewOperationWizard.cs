/*
 * Shows a borderless popup column of operation-part icons, centred on a given screen point, and
 * turns a click or an Enter key into an entry for one pattern/axis/step cell of the operation
 * table held by the owning settings form. On load it finds any row already stored for that cell,
 * chooses which icons to show (servo, home, position, press, timer, wait and signal icons for an
 * axis; timer, wait and signal icons for a user IO) and stacks the visible ones. Simple parts
 * write a row at once and close with OK, while parts that need values open a second wizard form
 * over a translucent overlay. Arrow keys move an orange frame between visible icons with
 * wrap-around, Left or Right closes the popup, and a 1 ms timer cancels it when a mouse button is
 * pressed outside its bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF088_NewOperationWizard : Form
    {
        //動作部品の種類（PictureBoxのTagと対応）
        private enum enOpeType
        {
            /// <summary>
            /// Each value equals the Tag string of one icon in the designer, so SelectPartsMove can
            /// turn a clicked PictureBox into an operation type with int.Parse.
            /// </summary>
            SERVOON = 0,
            SERVOOFF = 1,
            HOME = 2,
            POSITION = 3,
            TIMER = 4,
            WAIT = 5,
            PRESS = 6,
            IO_ON = 7,
            IO_OFF = 8
        }

        #region フィールド
        //--- フィールド ---
        private string m_sLanguage;                      //現在の言語
        /// <summary>
        /// Row index into the pattern column of the operation tables; it is written unchanged into
        /// column 0 of new rows.
        /// </summary>
        private int m_iOperationNo;                      //現在のOperationNo行番号
        private string m_sAxis;                          //現在の軸名
        private int m_iAxisNo;                           //現在の軸行番号
        /// <summary>
        /// Zero-based step column; table rows store it one-based, so a value of 0 is matched and
        /// written as Step = 1.
        /// </summary>
        private int m_iStepNo;                           //現在のステップ列番号
        private bool m_bIsLockedParts;                      //View表示のため、パーツボタン操作禁止
        /// <summary>
        /// -1 (the constructor default) means no part was preselected; any other value is taken as
        /// the starting SelectType.
        /// </summary>
        private int m_iTag;
        /// <summary>
        /// True when m_sAxis names a servo axis, false when it starts with "UIO"; it picks the
        /// filter column, the visible icons and the layout of new rows.
        /// </summary>
        private bool m_bIsAxis;
        /// <summary>
        /// True only when a row already exists for this cell and parts are not locked; then the old
        /// row is deleted before a simple part adds its replacement.
        /// </summary>
        private bool m_bIsUpdate;                        //修正の時True
        private bool m_bIsAssignParts;

        /// <summary>
        /// Screen point the popup is centred on once ChangeInitPageVisible has computed its final
        /// size.
        /// </summary>
        private int m_thisX;
        private int m_thisY;

        /// <summary>
        /// Length of ListPictureBox and upper bound of every icon loop.
        /// </summary>
        private int m_iMaxParts = 9;
        /// <summary>
        /// Rows already stored for this pattern, axis or IO and step; when not empty, only the
        /// first row is deleted on replacement.
        /// </summary>
        private DataRow[] dtRowInit;
        public CALF080_OperationSetting m_frmCALF80;

        /// <summary>
        /// Keyboard order of the icons, which differs from the Tag order: index 1 holds the Tag 2
        /// icon while the Tag 1 icon sits at index 6.
        /// </summary>
        private PictureBox[] ListPictureBox;
        /// <summary>
        /// Index into ListPictureBox, not a Tag value; it starts at 0 and is only changed by the
        /// arrow-key handlers.
        /// </summary>
        private int SelectPictureBox;
        /// <summary>
        /// Operation type as an enOpeType value; createNewRowCommon writes it into column 5.
        /// </summary>
        private int SelectType;
        /// <summary>
        /// Set to 0 on load and to -1 once a simple part has been written, which lets
        /// SelectPartsMove end the popup with OK.
        /// </summary>
        private int WizardStepNo;

        #endregion

        #region 初期設定
        //---初期設定--- 
        public CALF088_NewOperationWizard(CALF080_OperationSetting parent,
                                          string sLanguage,
                                          int iOperationNo,  
                                          string sAxis,      
                                          int iAxisNo,       
                                          int iColNo,        
                                          bool bIsLockedParts,
                                          int thisX,
                                          int thisY,
                                          int iTag = -1
                                        )
        {
            InitializeComponent();
            m_frmCALF80 = parent;
            m_sLanguage = sLanguage;
            m_iOperationNo = iOperationNo;
            m_sAxis = sAxis;
            m_iAxisNo = iAxisNo;
            m_iStepNo = iColNo;
            m_bIsLockedParts = bIsLockedParts;
            m_iTag = iTag;
            m_thisX = thisX;
            m_thisY = thisY;
        }

        #region OperationWizardForm_Load
        //フォームロード時
        private void OperationWizardForm_Load(object sender, EventArgs e)
        {
            // Language texts are applied before the colour and font setup and before any layout
            // work.
            calculatorUI.lib.comFuncUI.SetLanguageData(this, m_sLanguage);

            setColorSet();

            //ページごとのTabIndex・コントロールの配列を作る
            ListPictureBox = new PictureBox[m_iMaxParts];
            // Icons are ordered as they appear on screen, so the Up/Down loops step through the
            // visible stack from top to bottom.
            ListPictureBox[0] = Pb_SvOn;
            ListPictureBox[1] = Pb_Home;
            ListPictureBox[2] = Pb_Move;
            ListPictureBox[3] = Pb_Press;
            ListPictureBox[4] = Pb_WaitTime;
            ListPictureBox[5] = Pb_WaitComplete;
            ListPictureBox[6] = Pb_SvOff;
            ListPictureBox[7] = Pb_IoOn;
            ListPictureBox[8] = Pb_IoOff;

            ListPictureBox[0].Size = new Size(50, 50);
            ListPictureBox[1].Size = ListPictureBox[0].Size;
            ListPictureBox[2].Size = ListPictureBox[0].Size;
            ListPictureBox[3].Size = ListPictureBox[0].Size;
            ListPictureBox[4].Size = ListPictureBox[0].Size;
            ListPictureBox[5].Size = ListPictureBox[0].Size;
            ListPictureBox[6].Size = ListPictureBox[0].Size;
            ListPictureBox[7].Size = ListPictureBox[0].Size;
            ListPictureBox[8].Size = ListPictureBox[0].Size;

            // The four frame bars stay hidden until an arrow key selects an icon.
            pnl01_On_NewOperationWizard.Visible = false;
            pnl02_On_NewOperationWizard.Visible = pnl01_On_NewOperationWizard.Visible;
            pnl03_On_NewOperationWizard.Visible = pnl01_On_NewOperationWizard.Visible;
            pnl04_On_NewOperationWizard.Visible = pnl01_On_NewOperationWizard.Visible;

            this.Select();

            // A "UIO" prefix selects the user-IO column, which is compared as a quoted string;
            // axis names are put into the filter without quotes.
            if (m_sAxis.StartsWith("UIO"))
            {
                dtRowInit = m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Select
                (
                    libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() +
                    " AND " + libUI.enOperationSetting_Ope.UserIO.ToString() + " = '" + m_sAxis + "'" +
                    " AND " + libUI.enOperationSetting_Ope.Step.ToString() + " = " + (m_iStepNo + 1).ToString()
                );
                m_bIsAxis = false;
            }
            else
            {
                dtRowInit = m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Select
                (
                    libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + m_iOperationNo.ToString() +
                    " AND " + libUI.enOperationSetting_Ope.Axis.ToString() + " = " + m_sAxis +
                    " AND " + libUI.enOperationSetting_Ope.Step.ToString() + " = " + (m_iStepNo + 1).ToString()
                );
                m_bIsAxis = true;
            }

            // An empty result means the cell has no row yet, so no existing row will be deleted.
            if (dtRowInit.Length == 0)
            {
                m_bIsUpdate = false;
            }
            else
            {
                m_bIsUpdate = true;
            }

            // With locked parts the existing row is never deleted, even when one was found.
            if (m_bIsLockedParts)
            {
                m_bIsUpdate = false;
            }
            if (m_iTag != -1)
            {
                m_bIsAssignParts = true;
            }
            else
            {
                m_bIsAssignParts = false;
            }


            // Every icon is hidden first so that ChangeInitPageVisible only has to show the ones
            // allowed for this cell.
            HideAllComponent();

            ChangeInitPageVisible();


            if (m_bIsAxis)
            {
                #region 目標位置一覧を更新

                // The position list is filtered by this axis with ActionMode 0, then rebuilt and
                // filtered again with ActionMode 1.
                string[] Col1 = new String[] { libUI.enPositionSetting.PositionID.ToString(), libUI.enPositionSetting.PositionNm.ToString() };

                string sFilterExpression = String.Format("{0}='{1}' AND {2}=0", libUI.enPositionSetting.Axis.ToString(), m_sAxis, libUI.enPositionSetting.ActionMode);


                DataRow[] dRow = m_frmCALF80.m_frmCALF050.m_dtblPositionData.Select(sFilterExpression, libUI.enPositionSetting.PositionID.ToString());

                if (dRow.Length != 0)
                {
                    // CopyToDataTable copies the rows, so the name edits below change the copy and
                    // leave m_dtblPositionData as it was.
                    DataTable dTblYAxis = dRow.CopyToDataTable();
                    dRow = dTblYAxis.Select(String.Format("{0}='{1}' AND {2}=0", libUI.enPositionSetting.Axis.ToString(), m_sAxis, libUI.enPositionSetting.ActionMode), libUI.enPositionSetting.PositionID.ToString());

                    for (int i = 0; i < dRow.Length; i++)
                    {
                        // Appends the value in column 5, rounded to two decimals, to the name in
                        // column 2; for example "Pos" with 12.5 becomes "Pos(12.50mm)".
                        // double.Parse throws if column 5 is not numeric.
                        dRow[i][2] = dRow[i][2] + "(" + double.Parse(dRow[i][5].ToString()).ToString("0.00") + "mm)";
                    }
                }

                Col1 = new String[] { libUI.enPositionSetting.PositionID.ToString(), libUI.enPositionSetting.PositionNm.ToString() };
                sFilterExpression = String.Format("{0}='{1}' AND {2}=1", libUI.enPositionSetting.Axis.ToString(), m_sAxis, libUI.enPositionSetting.ActionMode);


                dRow = m_frmCALF80.m_frmCALF050.m_dtblPositionData.Select(sFilterExpression, libUI.enPositionSetting.PositionID.ToString());

                if (dRow.Length != 0)
                {
                    DataTable dTblZAxis = dRow.CopyToDataTable();
                    dRow = dTblZAxis.Select(String.Format("{0}={1} AND {2}=1", libUI.enPositionSetting.Axis.ToString(), m_sAxis, libUI.enPositionSetting.ActionMode), libUI.enPositionSetting.PositionID.ToString());

                    for (int i = 0; i < dRow.Length; i++)
                    {
                        dRow[i][2] = dRow[i][2] + "(" + double.Parse(dRow[i][5].ToString()).ToString("0.00") + "mm)";
                    }
                }

                #endregion 目標位置一覧を更新
            }

            // Builds an ID/Name list of every other axis or user IO used in this pattern; the loop
            // skips the row whose column 3 (axis) or column 4 (IO) matches the current one.
            DataRow[] dRows = m_frmCALF80.m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " = '" + m_iOperationNo.ToString() + "'");
            DataTable dtbltemp = new DataTable();
            dtbltemp.Columns.Add("ID");
            dtbltemp.Columns.Add("Name");
            for (int i = 0; i < dRows.Length; i++)
            {
                if (m_bIsAxis)
                {
                    if (m_sAxis.Equals(dRows[i][3].ToString()))
                    {
                        continue;
                    }
                }
                else
                {
                    if (m_sAxis.Equals(dRows[i][4].ToString()))
                    {
                        continue;
                    }
                }
                DataRow newRow = dtbltemp.NewRow();

                // A "0" in column 2 marks an axis row, whose display name is read from column 10
                // of the first matching actuator row; at least one such row must exist or [0]
                // throws. Other rows take the ID and name from columns 4 and 5.
                if (dRows[i][2].ToString().Equals("0"))
                {
                    newRow["ID"] = dRows[i][3];
                    newRow["Name"] = m_frmCALF80.m_frmCALF050.m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + " = '" + newRow["ID"] + "'")[0][10];
                }
                else
                {
                    newRow["ID"] = dRows[i][4];
                    newRow["Name"] = dRows[i][5];
                }
                dtbltemp.Rows.Add(newRow);
            }
            string[] ListColName = new string[] { "ID", "Name" };

            WizardStepNo = 0;
            // The starting selection is the preassigned Tag when one was given; otherwise it is
            // servo-on for an axis and timer for a user IO.
            if (m_bIsAssignParts)
            {
                #region 指定部品押下
                SelectType = m_iTag;
                #endregion 指定部品押下
            }
            else
            {
                if ((m_bIsAxis))
                {
                    SelectType = (int)enOpeType.SERVOON;
                }
                else
                {
                    SelectType = (int)enOpeType.TIMER;
                }
            }
        }
        #endregion OperationWizardForm_Load

        #region 待ち時間値のチェック処理
        /// <summary>
        /// Empty text is accepted. Otherwise the value must parse as a double between 0.001 and 600
        /// inclusive; on any other value the error text for the current language (the language
        /// string parsed as an index) is shown and focus is kept in the box.
        /// </summary>
        private void txtWaitTime_Validating(object sender, CancelEventArgs e)
        {
            if (((TextBox)sender).Text != "")
            {
                double Val;
                if (double.TryParse(((TextBox)sender).Text, out Val))
                {
                    if ((Val < 0.001) || (600 < Val))
                    {
                        System.Windows.Forms.MessageBox.Show(libUI.Message.E084_001[int.Parse(m_sLanguage)]);
                        e.Cancel = true;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(libUI.Message.E084_001[int.Parse(m_sLanguage)]);
                    e.Cancel = true;
                }
            }
        }
        #endregion 待ち時間値のチェック処理

        #region SetRoundRect

        /// <summary>
        /// Clips the control to a rounded rectangle whose corner arcs fit in squares of side
        /// 2×radius. For a 50×50 control with radius 5, the arcs sit in 10×10 boxes at (40,0),
        /// (40,40), (0,40) and (0,0), joined by straight edges.
        /// </summary>
        private void SetRoundRect(Control ctl, float radius)
        {
            int w = ctl.Width;
            int h = ctl.Height;

            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(radius, 0, w - (radius * 2), 0);
            gp.AddArc(w - (radius * 2), 0, (radius * 2), (radius * 2), 270, 90);
            gp.AddLine(w, radius, w, h - (radius * 2));
            gp.AddArc(w - (radius * 2), h - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(w - (radius * 2), h, radius, h);
            gp.AddArc(0, h - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(0, h - (radius * 2), 0, radius);
            gp.AddArc(0, 0, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            ctl.Region = new Region(gp);
        }
        #endregion SetRoundRect
        #endregion 初期設定

        #region 基本処理

        #region HideAllComponent
        //全コンポーネント非表示
        private void HideAllComponent()
        {
            // Only the nine icons are hidden here; the frame bars keep their current visibility.
            for (int i = 0; i < m_iMaxParts; i++)
            {
                ListPictureBox[i].Visible = false;
            }

        }
        #endregion HideAllComponent

        #region PageVisibleを使用
        private void ChangeInitPageVisible()
        {
            int VisibleNum = 0;
            for (int i = 0; i < m_iMaxParts; i++)
            {
                if (m_bIsAxis)
                {
                    // An axis cell shows list indices 0 to 6. The wait icon at index 5 is hidden
                    // again on every pass when only one panel exists, and because that happens
                    // before the Visible check below, index 5 is neither stacked nor counted.
                    if ((0 <= i) && (i <= 6))
                    {
                        ListPictureBox[i].Visible = true;
                    }
                    if (m_frmCALF80.m_iMaxPanels == 1)
                    {
                        ListPictureBox[5].Visible = false;
                    }
                }
                else
                {
                    // A user-IO cell shows only indices 4, 5, 7 and 8: the timer, wait and the two
                    // signal icons.
                    if ((4 <= i) && (i <= 5) || (7 <= i) && (i <= 8))
                    {
                        ListPictureBox[i].Visible = true;
                    }
                }
                if (ListPictureBox[i].Visible)
                {
                    // Visible icons are stacked with a 1-pixel gap; with 50-pixel icons, the n-th
                    // visible icon (counting from 0) gets Top = 1 + n×51.
                    ListPictureBox[i].Top = 1 + VisibleNum * (ListPictureBox[0].Height + 1);
                    VisibleNum++;
                }
            }

            // The popup is one icon wide plus the gaps. Seven visible axis icons give a height of
            // 1 + 7×51 = 358, and four IO icons give 205.
            this.Size = new Size(52, 1 + VisibleNum * (ListPictureBox[0].Height + 1));

            // Centres the popup on the point passed in; Manual start position keeps Show from
            // moving it elsewhere.
            Left = m_thisX - Width / 2;
            Top = m_thisY - Height / 2;
            StartPosition = FormStartPosition.Manual;
        }
        #endregion PageVisibleを使用

        #region createNewRowCommon
        //値を格納するDataRowオブジェクトの新規行の共通項目を作成する
        private DataRow createNewRowCommon()
        {

            // Column 1 flags the row kind (0 = axis, 1 = user IO). Columns 2 and 3 then hold the
            // axis name or -1 and the IO name or an empty string, and columns 6 to 10 start empty.
            DataRow rowNew = m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
            rowNew[0] = m_iOperationNo;

            if (m_bIsAxis)
            {
                rowNew[1] = 0;
                rowNew[2] = m_sAxis;
                rowNew[3] = "";
            }
            else
            {
                rowNew[1] = 1;
                rowNew[2] = -1;
                rowNew[3] = m_sAxis;
            }
            rowNew[4] = m_iStepNo + 1;
            rowNew[5] = SelectType;
            rowNew[6] = "";
            rowNew[7] = "";
            rowNew[8] = "";
            rowNew[9] = "";
            rowNew[10] = "";

            return rowNew;
        }
        #endregion createNewRowCommon

        private void ChangeDispData()
        {
            HideAllComponent();
        }

        #endregion 基本処理

        #region ボタンイベント

        #region 色設定
        public void setColorSet()
        {
            // コントロールの色設定
            calculatorUI.lib.comFuncUI.SetControlColor(this);
            calculatorUI.lib.comFuncUI.SetControlFont(this);
        }
        #endregion 色設定

        #region OnClick
        /// <summary>
        /// Clicks and the Enter key both go through SelectPartsMove with the icon that raised the
        /// event.
        /// </summary>
        private void Pb_Click(object sender, EventArgs e) { PictureBox pb = (PictureBox)sender; SelectPartsMove(pb); }
        private void SelectPartsMove(PictureBox pb)
        {
            // The operation type comes from the icon's Tag, not from its position in
            // ListPictureBox.
            SelectType = int.Parse(pb.Tag.ToString());

            switch (SelectType)
            {
                case (int)enOpeType.SERVOON:
                case (int)enOpeType.SERVOOFF:
                case (int)enOpeType.HOME:
                case (int)enOpeType.IO_ON:
                case (int)enOpeType.IO_OFF:
                    {
                        // Parts without parameters are written straight into the operation table:
                        // any existing row for the cell is deleted first (only when m_bIsUpdate is
                        // set), then the new row is added.
                        DataRow dtRowNew = createNewRowCommon();
                        if (m_bIsUpdate)
                        {
                            dtRowInit[0].Delete();
                        }
                        m_frmCALF80.m_frmCALF050.m_dtblOperationSetting_Ope.Rows.Add(dtRowNew);
                        WizardStepNo = -1;
                    }
                    break;
                case (int)enOpeType.POSITION:
                case (int)enOpeType.TIMER:
                case (int)enOpeType.WAIT:
                case (int)enOpeType.PRESS:
                    {
                        // Parts with parameters open the input wizard with locked parts; the popup
                        // closes with OK only if that wizard returned OK, and otherwise stays
                        // open.
                        if (StartInputWizard(true, SelectType))
                            DialogResult = DialogResult.OK;
                        return;
                    }
            }
            // Setting DialogResult closes the popup when it is shown as a dialog.
            if (WizardStepNo == -1)
            {
                DialogResult = DialogResult.OK;
            }
        }
        #endregion OnClick

        #region MouseMove

        #region タイマーイベント
        private void timer1_Tick(object sender, EventArgs e)
        {
            int x = Cursor.Position.X;//Cursorクラスのインポートいる
            int y = Cursor.Position.Y;

            // Bounds are compared strictly and in screen coordinates, so a press exactly on the
            // form's edge counts as outside.
            if ((this.Left < x) && (x < this.Right) && (this.Top < y) && (y < this.Bottom))
            {
                return;
            }

            // Only a plain left or right button press cancels the popup; while the cursor is
            // inside the form the method returns earlier.
            if ((System.Windows.Forms.Control.MouseButtons == MouseButtons.Right) || (System.Windows.Forms.Control.MouseButtons == MouseButtons.Left))
            {
                DialogResult = DialogResult.Cancel;

                this.Close();
            }
        }
        #endregion タイマーイベント

        #endregion MouseMove


        #region StartInputWizard

        //ウィザード入力開始
        private bool StartInputWizard(bool bIsLockedParts, int iTag = -1)
        {
            // Returns false without opening anything when the axis row or step column is negative,
            // or when a wait part is requested while only one panel exists.
            if ((m_iAxisNo < 0) || (m_iStepNo < 0))
            {
                return false;
            }
            if ((iTag == (int)enOpeType.WAIT) && (m_frmCALF80.m_iMaxPanels == 1))
            {
                return false;
            }
            // A borderless red window at 10% opacity covers the MDI parent and is owned by the
            // settings form; the wizard is then shown modally over it and the window is closed
            // once the wizard returns.
            Form forms = new Form();
            forms.ShowInTaskbar = false;
            forms.FormBorderStyle = FormBorderStyle.None;
            forms.StartPosition = FormStartPosition.Manual;
            forms.Size = m_frmCALF80.MdiParent.Size;
            forms.Location = m_frmCALF80.MdiParent.Location;
            forms.Opacity = 0.10f;
            forms.BackColor = Color.Red;
            forms.Show(m_frmCALF80);

            // The actuator passed to the wizard is the Tag of the table panel at m_iAxisNo, not
            // m_sAxis.
            string sActuator = m_frmCALF80.m_AllTablePanels[m_iAxisNo].Tag.ToString();

            calculatorUI.form.CALF084_OperationWizard calf084Form = new calculatorUI.form.CALF084_OperationWizard
                                                                       (
                                                                          m_frmCALF80,
                                                                          m_sLanguage,
                                                                          m_iOperationNo,
                                                                          sActuator,
                                                                          m_iAxisNo,
                                                                          m_iStepNo,
                                                                          bIsLockedParts,
                                                                          iTag
                                                                       );

            calf084Form.ShowInTaskbar = false;
            calf084Form.Width = 432;
            calf084Form.Height = 350;

            calf084Form.ShowDialog(forms);
            forms.Close();

            if (calf084Form.DialogResult == DialogResult.OK)
            {
                return true;
            }

            return false;
        }
        #endregion StartInputWizard

        #endregion ボタンイベント

        #region キーイベント
        #region OnKeyPressPixtBox
        private void OnKeyPressPixtBox(object sender, PreviewKeyDownEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Keys key = e.KeyCode;

            switch (key)
            {
                case Keys.Enter:
                    SelectPartsMove(pb);
                    break;

                case Keys.Up:
                    {
                        // Up searches upward from the current index for the next visible icon and
                        // then wraps around from the bottom. For example, with IO icons at 4, 5, 7
                        // and 8 and the selection at 4, the first loop finds nothing and the
                        // second picks 8.
                        for (int i = SelectPictureBox - 1; i >= 0; i--)
                        {
                            if (ListPictureBox[i].Visible != false)
                            {
                                ListPictureBox[i].Select();
                                SellectedPixtBox(i);
                                SelectPictureBox = i;
                                return;
                            }

                        }
                        for (int i = m_iMaxParts - 1; i > SelectPictureBox; i--)
                        {
                            if (ListPictureBox[i].Visible != false)
                            {
                                ListPictureBox[i].Select();
                                SellectedPixtBox(i);
                                SelectPictureBox = i;
                                return;
                            }

                        }
                        return;
                    }
                case Keys.Down:
                    {
                        // Down mirrors Up. From 8 in the IO layout it finds nothing below and
                        // wraps to the first visible index, which is 4.
                        for (int i = SelectPictureBox + 1; i < m_iMaxParts; i++)
                        {
                            if (ListPictureBox[i].Visible != false)
                            {
                                ListPictureBox[i].Select();
                                SellectedPixtBox(i);
                                SelectPictureBox = i;
                                return;
                            }

                        }

                        for (int i = 0; i < SelectPictureBox; i++)
                        {
                            if (ListPictureBox[i].Visible != false)
                            {
                                ListPictureBox[i].Select();
                                SellectedPixtBox(i);
                                SelectPictureBox = i;
                                return;
                            }

                        }
                        return;
                    }
                // Left and Right close the popup without setting a DialogResult here.
                case Keys.Left:
                    {
                        this.Close();
                        return;
                    }
                case Keys.Right:
                    this.Close();
                    return;
            }
        }
        #endregion OnKeyPressPixtBox

        #region フォームでのキーイベント
        //キープレス
        private void CALF088_NewOperationWizard_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Up:
                    {
                        // Keys pressed while no icon has focus select the last visible icon (Up)
                        // or the first visible icon (Down).
                        for (int i = m_iMaxParts - 1; i >= 0; i--)
                        {
                            if (ListPictureBox[i].Visible != false)
                            {
                                ListPictureBox[i].Select();
                                SellectedPixtBox(i);
                                SelectPictureBox = i;
                                return;
                            }

                        }
                        return;
                    }
                case Keys.Down:
                    {
                        for (int i = 0; i < m_iMaxParts; i++)
                        {
                            if (ListPictureBox[i].Visible != false)
                            {
                                ListPictureBox[i].Select();
                                SellectedPixtBox(i);
                                SelectPictureBox = i;
                                return;
                            }
                        }
                        return;
                    }
                case Keys.Left:
                    {
                        this.Close();
                        return;
                    }
                case Keys.Right:
                    this.Close();
                    return;
            }
        }
        #endregion フォームでのキーイベント
        #endregion キーイベント


        /// <summary>
        /// Draws an orange frame around icon i out of four 2-pixel bars: a left and right bar 50
        /// high and a top and bottom bar 50 wide. BringToFront puts them above the icons.
        /// </summary>
        private void SellectedPixtBox(int i)
        {
            pnl01_On_NewOperationWizard.Visible = true;
            pnl02_On_NewOperationWizard.Visible = pnl01_On_NewOperationWizard.Visible;
            pnl03_On_NewOperationWizard.Visible = pnl01_On_NewOperationWizard.Visible;
            pnl04_On_NewOperationWizard.Visible = pnl01_On_NewOperationWizard.Visible;

            pnl01_On_NewOperationWizard.BringToFront();
            pnl02_On_NewOperationWizard.BringToFront();
            pnl03_On_NewOperationWizard.BringToFront();
            pnl04_On_NewOperationWizard.BringToFront();

            // For an icon at (1,52): left bar at (1,52), bottom bar at Top 100 (bar bottom minus
            // 2), right bar at Left 49 (bottom bar right edge minus 2), and top bar at (1,52).
            pnl01_On_NewOperationWizard.Top = ListPictureBox[i].Top;
            pnl01_On_NewOperationWizard.Left = ListPictureBox[i].Left;
            pnl02_On_NewOperationWizard.Top = pnl01_On_NewOperationWizard.Bottom - 2;
            pnl02_On_NewOperationWizard.Left = pnl01_On_NewOperationWizard.Left;
            pnl03_On_NewOperationWizard.Top = pnl01_On_NewOperationWizard.Top;
            pnl03_On_NewOperationWizard.Left = pnl02_On_NewOperationWizard.Right - 2;
            pnl04_On_NewOperationWizard.Top = pnl01_On_NewOperationWizard.Top;
            pnl04_On_NewOperationWizard.Left = pnl01_On_NewOperationWizard.Left;
        }
    }
}
