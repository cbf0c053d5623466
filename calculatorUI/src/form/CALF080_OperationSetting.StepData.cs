/*
 * Keeps the operation-setting grid in step with the shared operation table held by the parent
 * form. Each axis or user-IO row is a panel whose Tag holds its id, and each step is a column of
 * that panel whose index is one less than the row's Step value. During drag and drop, FindEmptyCol
 * picks the column that ends a shift and ChangePanelIndex moves the controls right to open the
 * target column; createNewRowCommon and setParts build rows and cell pictures at the focused cell
 * in m_PosFocus. Before the window closes, chrSaveBef replays each axis's steps in order to check
 * servo and homing order, and moves the focus to the first failing step. The other helpers map
 * between panel indexes, screen points and ids, build the initial-state panel for each row, and
 * push guide text to the guide form.
 */
using calculatorUI.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using enOperationSetting_Ope = calculatorUI.lib.libUI.enOperationSetting_Ope;
using enOperationSetting_Axis = calculatorUI.lib.libUI.enOperationSetting_Axis;
using enPositionSetting = calculatorUI.lib.libUI.enPositionSetting;
using Message = calculatorUI.lib.libUI.Message;
using CALF080 = calculatorUI.lib.libUI.CALF080;

namespace calculatorUI.form
{
    public partial class CALF080_OperationSetting : common.MdiTopForm
    {
        /// <summary>
        /// 空のセルを判別し現在のコマンド要素追加場所を記憶する
        /// </summary>
        internal int FindEmptyCol(int iNoColEmpty)
        {
            //もともと置いてあったコマンドをドラッグ中に属性が変わった場合は空の場所に戻す
            //ドラッグ中は作成的な意味合いで扱うため、対応する属性の空いているマスを割り当てる
            if(m_iColDragStart == m_iColDragInCell)
                return m_iColDragStart;

            // Rows of the current pattern on the drop row at or after the drop column, sorted by
            // Step. A Tag starting with "UIO" marks a user-IO row, so that filter uses UserIO
            // instead of Axis. Step is one-based, hence m_iColDragInCell + 1.
            DataRow[] drSteps = null;
            if (m_AllTablePanels[m_iAxisDragInCell].Tag.ToString().StartsWith("UIO"))
            {
                drSteps = m_frmCALF050.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " and " + enOperationSetting_Ope.UserIO + " = " + "'" + m_AllTablePanels[m_iAxisDragInCell].Tag.ToString() + "'" + " and " + enOperationSetting_Ope.Step + " >= " + (m_iColDragInCell + 1),
                                                                     enOperationSetting_Ope.Step.ToString());
            }
            else
            {
                drSteps = m_frmCALF050.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern + " = " + m_iOperationNo + " and " + enOperationSetting_Ope.Axis + " = " + "'" + m_AllTablePanels[m_iAxisDragInCell].Tag.ToString() + "'" + " and " + enOperationSetting_Ope.Step + " >= " + (m_iColDragInCell + 1),
                                                                     enOperationSetting_Ope.Step.ToString());
            }

            // No step at or after the drop column means the drop cell itself is free, so nothing
            // has to shift.
            if (drSteps.Length == 0)
                return m_iColDragInCell;

            // Scans the steps from the drop step onward for the first one with no row; step i
            // lives in column i - 1. Example: dropping on column 2 (step 3) with steps 3 and 4
            // used and step 5 free returns column 4, so columns 2 to 3 shift right by one. The
            // scan stops at step 128.
            for (int i = m_iColDragInCell + 1; i <= 128; i++)
            {
                bool isColEmpty = true;
                for (int j = 0; j < drSteps.Length; j++)
                {
                    // Compares as strings, so a Step matches only when its text form equals the
                    // loop value's text.
                    if (drSteps[j][(int)enOperationSetting_Ope.Step].ToString().Equals(i.ToString()))
                    {
                        isColEmpty = false;
                        break;
                    }
                }

                // When dragging leftward, the command's own start column is freed by the move, so
                // if it lies before the first free step the shift only needs to reach it. Example:
                // start column 3, drop column 1, first free step 6 (column 5): 1 < 3 and 3 < 5, so
                // column 3 is returned.
                if (isColEmpty)
                {
                    //動作部品を左にずらすコードを挿入する場合
                    if (m_iColDragInCell < m_iColDragStart &&
                        m_iColDragStart < i - 1)
                        return m_iColDragStart;
                    // Otherwise the free step i sits in column i - 1, which becomes the end of the
                    // shift.
                    return i - 1;
                }
            }


            //どうしてもループを抜けた場合（元の場所に戻す場合を除き、ここには来ない）
            //D&Dをキャンセルする
            if (m_iColDragInCell < m_iColDragStart)
                return m_iColDragStart;
            // After the scan runs out, a leftward drag has already returned its start column, and
            // any other drag gets the caller's iNoColEmpty back unchanged.
            return iNoColEmpty;
        }

        /// <summary>
        /// 空のセルを判別し、PosColをずらす
        /// </summary>
        internal void ChangePanelIndex(int iNoColEmpty, int iAxisNo, int iColNo)
        {
            //空白セルを右にずらす
            for (int i = iNoColEmpty; i > iColNo; i--)
            {
                // Moves from right to left so each target column is vacated before the control to
                // its left lands there. Example: iColNo 2 and iNoColEmpty 5 move columns 4 to 5, 3
                // to 4 and 2 to 3, leaving column 2 open. If iNoColEmpty is not greater than
                // iColNo nothing moves. Commands sit in row 1 of each table panel.
                Control nextPic = m_AllTablePanels[iAxisNo].GetControlFromPosition(i - 1, 1); //もともとあったコマンド
                m_AllTablePanels[iAxisNo].Controls.Remove(m_AllTablePanels[iAxisNo].GetControlFromPosition(i - 1, 1));
                // An empty source cell leaves the target empty too, so gaps move right along with
                // the commands.
                if (nextPic != null)
                {
                    m_AllTablePanels[iAxisNo].Controls.Add(nextPic, i, 1);
                }
            }
        }

        /// <summary>
        /// ステップ追加の共通処理
        /// </summary>
        private DataRow createNewRowCommon(int iDraggingParts)
        {
            // 軸行の判別
            string sparts_id = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();

            // 新規行挿入
            DataRow drNewRow = m_frmCALF050.m_dtblOperationSetting_Ope.NewRow();
            // The row is only created from the table schema and not added to it; the caller must
            // add it. Its id comes from the focused row's panel Tag and its Step from the focused
            // column plus one.
            drNewRow[(int)enOperationSetting_Ope.Pattern] = m_iOperationNo;
            if (sparts_id.StartsWith("UIO"))
            {
                // User-IO rows are marked with AxisKbn 1 and Axis -1, and keep their id in UserIO.
                drNewRow[(int)enOperationSetting_Ope.AxisKbn] = 1;
                drNewRow[(int)enOperationSetting_Ope.Axis] = -1;
                drNewRow[(int)enOperationSetting_Ope.UserIO] = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();
            }
            else
            {
                // Axis rows use AxisKbn 0, put the id in Axis and leave UserIO empty.
                drNewRow[(int)enOperationSetting_Ope.AxisKbn] = 0;
                drNewRow[(int)enOperationSetting_Ope.Axis] = m_AllTablePanels[m_PosFocus.Row].Tag.ToString();
                drNewRow[(int)enOperationSetting_Ope.UserIO] = "";
            }
            drNewRow[(int)enOperationSetting_Ope.Step] = m_PosFocus.Column + 1;
            // ActKbn takes the kind of part passed in; the detail fields below all start as empty
            // strings.
            drNewRow[(int)enOperationSetting_Ope.ActKbn] = iDraggingParts;
            drNewRow[(int)enOperationSetting_Ope.PositionNo] = "";
            drNewRow[(int)enOperationSetting_Ope.WaitTime] = "";
            drNewRow[(int)enOperationSetting_Ope.PendentFunctionAxis] = "";
            drNewRow[(int)enOperationSetting_Ope.PendentFunctionStep] = "";
            drNewRow[(int)enOperationSetting_Ope.WkConnectPosition] = "";
            return drNewRow;
        }

        /// <summary>
        /// 動作部品設定
        /// </summary>
        /// <param name="sID"></param>
        private void setParts(string sID)
        {
            //ダブルクリック時の処理
            // もともと配置していた部品は取り外す
            m_AllTablePanels[m_PosFocus.Row].Controls.Remove(m_AllTablePanels[m_PosFocus.Row].GetControlFromPosition(m_PosFocus.Column, 1));

            //パネルに動作部品を配置
            DataRow stepData = getStepData(m_iOperationNo.ToString(), sID, m_PosFocus.Column.ToString());

            // getStepData adds one to the column, so a row must already exist for step Column + 1.
            // The control that was in the cell was removed first, so the new picture takes a free
            // cell.
            m_AllTablePanels[m_PosFocus.Row].Controls.Add(CreateDrawPictureBox(m_PosFocus.Row, m_PosFocus.Column, stepData), m_PosFocus.Column, 1);

            //更新ありとし、再計算が必要な状態にする
            m_frmCALF050.m_blUpdate = true;
            // Marks the project changed and its calculated results stale on the parent form.
            m_frmCALF050.IsCalculated = false;
        }

        /// <summary>
        /// ステップデータの取得
        /// </summary>
        /// <param name="sPattern"></param>
        /// <param name="sID"></param>
        /// <param name="sStep"></param>
        /// <returns></returns>
        private System.Data.DataRow getStepData(string sPattern, string sID, string sStep)
        {
            System.Data.DataRow[] drws;
            // sStep is a zero-based column and is turned into the one-based Step. A "UIO" id is
            // matched against UserIO as quoted text; any other id is matched against Axis as an
            // unquoted value.
            if (sID.StartsWith("UIO"))
            {
                drws = m_frmCALF050.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern + " = " + sPattern + " AND " +
                                                                      enOperationSetting_Ope.UserIO + " = '" + sID + "' AND " +
                                                                      enOperationSetting_Ope.Step + " = " + (int.Parse(sStep) + 1));
            }
            else
            {
                drws = m_frmCALF050.m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern + " = " + sPattern + " AND " +
                                                                      enOperationSetting_Ope.Axis + " = " + sID + " AND " +
                                                                      enOperationSetting_Ope.Step + " = " + (int.Parse(sStep) + 1));
            }
            // Returns the first match. At least one row must exist, because an empty result makes
            // the indexer throw.
            return drws[0];
        }

        /// <summary>
        /// プロジェクトを保存する前に実行するチェック処理
        /// </summary>
        /// <returns></returns>
        private bool chrSaveBef()
        {
            // 軸設定が正しく設定されているかのチェック
            m_bInputCheck = true;

            // Simulated state of one axis: servo power and homing done. Axis rows (AxisKbn 0) are
            // checked in Axis order; column 3 is the axis id, column 10 the initial servo state
            // and column 11 the initial homing state.
            bool blnServoOn = false;            //サーボON
            bool blnOriginDone = false;         //原点復帰完了
            // 軸一覧
            foreach (DataRow drAxis in m_dtblOperationSetting_Axis.Select("Pattern = " + m_iOperationNo + " and AxisKbn = " + 0, "Axis"))
            {
                // アクチュエータ情報
                DataRow[] drServo = m_frmCALF050.m_dtblActuator.Select("Axis = '" + drAxis[3] + "'");

                // サーボON
                if (drAxis[10].Equals(0))
                {
                    // An initial value of 0 means servo off; any other value means on.
                    blnServoOn = false;
                }
                else
                {
                    blnServoOn = true;
                }

                // 原点復帰完了
                if (drAxis[11].Equals(0))
                {
                    // An initial value of 0 means homing not done; any other value means done.
                    blnOriginDone = false;
                }
                else
                {
                    blnOriginDone = true;
                }

                // 動作部品
                foreach (DataRow drOpeSet in m_frmCALF050.m_dtblOperationSetting_Ope.Select("Pattern = " + m_iOperationNo + " and Axis = " + drAxis[3], "Step"))
                {
                    // 動作展開(軸)の要素
                    string sStepPartsApNo = drOpeSet[(int)enOperationSetting_Ope.ActKbn].ToString();

                    // Steps are replayed in Step order. While the servo is on, only ActKbn 1
                    // changes the state, turning it off.
                    if (blnServoOn)
                    {
                        if (int.Parse(sStepPartsApNo) == 1) //サーボOFF
                        {
                            blnServoOn = false;
                        }
                    }
                    else //サーボOFFの場合
                    {
                        // While the servo is off, ActKbn 0 turns it on, and homing (2),
                        // positioning (3) or push (6) raise a warning naming the part, the
                        // actuator's column 10 value and the step. OK returns true at once,
                        // skipping all later steps and axes; Cancel fails the check at this step.
                        switch (int.Parse(sStepPartsApNo))
                        {
                            case 0: //サーボON
                                blnServoOn = true;
                                break;
                            case 2: //原点復帰
                                if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E080_001[int.Parse(m_sLanguage)], CALF080.RETURN_TO_ORIGIN[int.Parse(m_sLanguage)], drServo[0][10], drOpeSet[(int)enOperationSetting_Ope.Step]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                                {
                                    return true;
                                }
                                m_bInputCheck = false;
                                break;
                            case 3://位置決め
                                if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E080_001[int.Parse(m_sLanguage)], CALF080.POSITIONING[int.Parse(m_sLanguage)], drServo[0][10], drOpeSet[(int)enOperationSetting_Ope.Step]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                                {
                                    return true;
                                }
                                m_bInputCheck = false;
                                break;
                            case 6://プッシュ
                                if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E080_001[int.Parse(m_sLanguage)], CALF080.PUSH[int.Parse(m_sLanguage)], drServo[0][10], drOpeSet[(int)enOperationSetting_Ope.Step]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                                {
                                    return true;
                                }
                                m_bInputCheck = false;
                                break;
                            default:
                                break;
                        }
                    }

                    // Once the servo check has passed, a homing step marks homing done, and
                    // positioning or push before any homing raise the second warning, with the
                    // same meaning for OK and Cancel. Example: servo on at start, homing not done,
                    // steps Positioning then Homing: the Positioning step warns.
                    if (m_bInputCheck && !blnOriginDone)
                    {
                        switch (int.Parse(sStepPartsApNo))
                        {
                            case 2://原点復帰
                                blnOriginDone = true;
                                break;
                            case 3: //位置決め
                                if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E080_002[int.Parse(m_sLanguage)], CALF080.POSITIONING[int.Parse(m_sLanguage)], drServo[0][10], drOpeSet[(int)enOperationSetting_Ope.Step]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                                {
                                    return true;
                                }
                                m_bInputCheck = false;
                                break;
                            case 6: //プッシュ
                                if (DialogResult.OK == MessageBox.Show(this, string.Format(Message.W000_003[int.Parse(m_sLanguage)] + Message.E080_002[int.Parse(m_sLanguage)], CALF080.PUSH[int.Parse(m_sLanguage)], drServo[0][10], drOpeSet[(int)enOperationSetting_Ope.Step]), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                                {
                                    return true;
                                }
                                m_bInputCheck = false;
                                break;
                            default:
                                break;
                        }
                    }

                    // After a cancelled warning the list is shown highlighted and the failing step
                    // gets the focus, so the user lands on it.
                    if (!m_bInputCheck)
                    {
                        // ハイライトする為にここで一覧画面に戻す
                        labelHighlighting();
                        // The row index is read before setFocus changes m_PosFocus, so the refresh
                        // below targets the row that had the focus before the move; setFocus
                        // refreshes the new row itself.
                        int iAxisNo = m_PosFocus.Row;

                        // 該当フィールドにフォーカスを設定
                        setFocus(int.Parse(drOpeSet[(int)enOperationSetting_Ope.Axis].ToString()), int.Parse(drOpeSet[(int)enOperationSetting_Ope.Step].ToString()));

                        m_AllTablePanels[iAxisNo].Refresh();

                        // Stops at the first failing step; later steps and axes are not checked.
                        return false;
                    }
                }
            }
            // Reached when every axis passes without any warning.
            return true;
        }

        /// <summary>
        /// フォーカス設定
        /// </summary>
        private void setFocus(int iAxis, int iStep)
        {
            // Turns an axis id and a one-based step into m_PosFocus. GetAxisNoFromID is one-based,
            // so both values drop by one. The id must be in m_IniPosPanels, or Row becomes -2.
            m_PosFocus.Row = GetAxisNoFromID(iAxis.ToString()) - 1;
            m_PosFocus.Column = iStep - 1;
            // AutoScrollPosition.X is zero or negative when scrolled, so negating it and dividing
            // by the column width m_iScrollSize gives the first visible column. Example: X of -120
            // with a width of 60 gives 2.
            int iIndex = (int)Math.Round(((double)m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / m_iScrollSize);

            // Scrolls only when the column lies outside the m_iDispPanelCount visible columns, and
            // then puts it at the left edge. Example: first visible column 2, five shown, width
            // 60: column 8 is outside, so the panel scrolls to 480.
            if (iIndex > m_PosFocus.Column || iIndex + m_iDispPanelCount <= m_PosFocus.Column)
            {
                m_AllTablePanels[m_PosFocus.Row].Focus();
                m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(m_PosFocus.Column * m_iScrollSize, 0);
            }
            m_AllTablePanels[m_PosFocus.Row].Refresh();
        }

        /// <summary>
        /// フォーカス設定
        /// </summary>
        private void setFocus_RedoUndo(int iAxis, int iStep)
        {
            // Same as setFocus, but takes a zero-based panel index and column directly, with no id
            // lookup.
            m_PosFocus.Row = iAxis;
            m_PosFocus.Column = iStep;
            int iIndex = (int)Math.Round(((double)m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition.X * -1) / m_iScrollSize);

            if (iIndex > m_PosFocus.Column || iIndex + m_iDispPanelCount <= m_PosFocus.Column)
            {
                m_AllTablePanels[m_PosFocus.Row].Focus();
                m_AllTablePanels[m_PosFocus.Row].AutoScrollPosition = new Point(m_PosFocus.Column * m_iScrollSize, 0);
            }
            m_AllTablePanels[m_PosFocus.Row].Refresh();
        }

        /// <summary>
        /// 軸パネルのインデックスから軸パネルの軸IDを取得する
        /// </summary>
        /// <param name="iRow"></param>
        /// <returns></returns>
        private string getAxisIDFromPosition(int iRow)
        {
            // The Tag of each table panel holds its axis or user-IO id.
            return m_AllTablePanels[iRow].Tag.ToString();
        }

        /// <summary>
        /// マウスのPointから、そのポイントから線を伸ばすと交差する軸パネルの軸IDを取得
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private string GetAxisIDFromPoint(Point point)
        {
            // point is in screen coordinates. Each panel's client rectangle is moved to screen
            // coordinates, and the first of the m_iMaxPanels panels that contains the point wins.
            // An empty string means no panel was hit.
            for (int i = 0;i< m_iMaxPanels;i++)
            {
                Rectangle rect = m_AllTablePanels[i].ClientRectangle;
                rect.Location = m_AllTablePanels[i].PointToScreen(rect.Location);
                if (rect.Contains(point))
                {
                    return m_AllTablePanels[i].Tag.ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// マウスのy座標から、一番上の軸を取得
        /// </summary>
        /// <returns></returns>
        private string GetTopAxisIDFromPointY()
        {
            // Does not read the mouse. It walks PnlPatternList's client y from top to bottom, one
            // pixel at a time, and tests each panel at its own left edge, so the first hit is the
            // topmost panel overlapping PnlPatternList's height. Returns an empty string when none
            // is found; the cost is up to (Height + 1) times m_iMaxPanels tests.
            for (int j = 0; j <= PnlPatternList.Height; j++)
            {
                for (int i = 0; i < m_iMaxPanels; i++)
                {
                    Rectangle rect = m_AllTablePanels[i].ClientRectangle;
                    rect.Location = m_AllTablePanels[i].PointToScreen(rect.Location);
                    Point point = new Point(0, j);
                    // The y is converted to screen coordinates so it can be compared with the
                    // panels' screen rectangles.
                    point = new Point(rect.Location.X, PnlPatternList.PointToScreen(point).Y);
                    if (rect.Contains(point))
                    {
                        return m_AllTablePanels[i].Tag.ToString();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// マウスのy座標から、一番下の軸を取得
        /// </summary>
        /// <returns></returns>
        private string GetBottomAxisIDFromPointY()
        {
            // Mirror of GetTopAxisIDFromPointY that scans from the bottom edge upward, so the
            // first hit is the lowest panel overlapping PnlPatternList.
            for (int j = PnlPatternList.Height;j >= 0;j--)
            {
                for (int i = 0; i < m_iMaxPanels; i++)
                {
                    Rectangle rect = m_AllTablePanels[i].ClientRectangle;
                    rect.Location = m_AllTablePanels[i].PointToScreen(rect.Location);
                    Point point = new Point(0, j);
                    point = new Point(rect.Location.X, PnlPatternList.PointToScreen(point).Y);
                    if (rect.Contains(point))
                    {
                        return m_AllTablePanels[i].Tag.ToString();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 軸IDから軸パネルの表示位置を取得する
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        private int GetAxisNoFromID(string sId)
        {
            // Returns the one-based position of the panel in m_IniPosPanels whose Tag equals sId,
            // or -1 when the array is null or nothing matches.
            if (m_IniPosPanels != null)
            {
                 for (int i = 0; i < m_IniPosPanels.Length; i++)
                {
                    if (m_IniPosPanels[i].Tag.ToString().Equals(sId))
                    {
                        return i + 1;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 軸設定データから初期状態を表示するパネルを作成する
        /// </summary>
        private Panel createInitPanel(string sTag)
        {
            // Builds the initial-state panel for one row. The order of its direct children
            // matters, because setInitPanelPosition and setInitPanelPositionIO place controls by
            // index.
            DataRow[] drRows;
            Panel pnlInit = new Panel();
            if (sTag.StartsWith("UIO"))
            {
                // A user-IO row is looked up by UserIO, and drRows[0] must exist.
                drRows = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern + " = " + m_iOperationNo + " AND " + enOperationSetting_Axis.UserIO + " = '" + sTag + "'");

                // ユーザーIOラベル
                Label label = new Label();

                //label下に画像埋め込むためのpicture
                PictureBox pbsBack = new PictureBox();
                // The transparent picture is parented to the label, so it sits inside the label
                // and is not one of pnlInit's controls. It takes the label's size from before any
                // text is set.
                pbsBack.SizeMode = PictureBoxSizeMode.StretchImage;
                pbsBack.Size = label.Size;
                pbsBack.Parent = label;
                pbsBack.Location = new Point(0, 0);
                pbsBack.Tag = sTag;
                pbsBack.Name = "piclblSignal" + sTag;
                pbsBack.BackColor = Color.Transparent;
                Bitmap bmpNewPicLb = new Bitmap(pbsBack.Width, pbsBack.Height);
                Graphics cgNewPicLb = Graphics.FromImage(bmpNewPicLb);
                // The bitmap is filled with a fully transparent color, and the brush and Graphics
                // are disposed once drawing is done.
                Brush br = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                cgNewPicLb.FillRectangle(br, new Rectangle(0, 0, pbsBack.Width, pbsBack.Height));
                br.Dispose();
                cgNewPicLb.Dispose();
                pbsBack.Image = bmpNewPicLb;

                //ON/OFFがわかる画像を表示するためのPicture
                PictureBox bmpBack = new PictureBox();
                bmpBack.SizeMode = PictureBoxSizeMode.StretchImage;
                // The ON/OFF icon is shown at 50 by 50, and a double click goes to
                // ChangeSignal_DoubleClick, as it does on the label and the panel.
                bmpBack.Size = new Size(50, 50);
                bmpBack.Tag = sTag;
                bmpBack.Name = "picSignal" + sTag;
                bmpBack.DoubleClick += ChangeSignal_DoubleClick;

                // ON/OFF 表示
                if ("1".Equals(drRows[0][13].ToString()))
                {
                    // Column 13 holds the initial signal state; only the text "1" counts as on.
                    label.Text = CALF080.InitialUIO_ON[int.Parse(m_sLanguage)];
                    bmpBack.Image = Properties.Resources.動作部品_信号ON;
                    drRows[0][13] = 1;
                }
                else
                {
                    label.Text = CALF080.InitialUIO_OFF[int.Parse(m_sLanguage)];
                    bmpBack.Image = Properties.Resources.動作部品_信号OFF;
                    // Any other value is written back as 0, so the column ends up holding exactly
                    // 1 or 0.
                    drRows[0][13] = 0;
                }

                // デザイン
                label.AutoSize = true;
                label.Tag = sTag;
                label.Name = "lblSignal" + sTag;
                label.DoubleClick += ChangeSignal_DoubleClick;
                label.Font = new Font("Meiryo UI", m_fDraw_h);                 // フォーカス中の部品と軸IDの文字割合統一
                // The order of adding gives Controls[0] the label and Controls[1] the icon, which
                // is the layout setInitPanelPositionIO expects.
                pnlInit.Controls.Add(label);
                pnlInit.Controls.Add(bmpBack);

                pnlInit.Tag = sTag;
                pnlInit.DoubleClick += ChangeSignal_DoubleClick;

                setInitPanelPositionIO(pnlInit);
            }
            else
            {
                // 座標
                Label lb_PosNum = new Label();
                // An axis row is looked up with an unquoted Axis value, and drRows[0] must exist.
                drRows = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern + "=" + m_iOperationNo + " AND " + enOperationSetting_Axis.Axis + "=" + sTag);

                // 初期位置表示
                if ("0".Equals(drRows[0][6].ToString()))
                {
                    // A column 6 of "0" means a direct coordinate in column 7, shown with two
                    // decimals. Example: 12.5 gives "12.50[mm]".
                    double dval = double.Parse(drRows[0][7].ToString());
                    lb_PosNum.Text = dval.ToString("0.00") + "[mm]";
                }
                else
                {
                    // Otherwise column 8 names a position id, looked up in the position table for
                    // this axis (column 3); column 5 of that position row is the coordinate.
                    DataRow[] drPos = m_frmCALF050.m_dtblPositionData.Select(enPositionSetting.PositionID + "=" + drRows[0][8].ToString()
                                                                                + " AND " + enPositionSetting.Axis + "=" + drRows[0][3].ToString());

                    // If no position row matches, the label keeps empty text.
                    if (drPos.Length != 0)
                    {
                        double dval = double.Parse(drPos[0][5].ToString());
                        lb_PosNum.Text = dval.ToString("0.00") + "[mm]";
                    }
                }

                // デザイン
                lb_PosNum.AutoSize = true;
                lb_PosNum.Tag = sTag;
                lb_PosNum.Name = "lblPosition" + sTag;
                lb_PosNum.DoubleClick += Tlp_IniPos_DoubleClick;
                lb_PosNum.Font = new Font("Meiryo UI", m_fDraw_h);            // フォーカス中の部品と軸IDの文字割合統一
                // pnlInit.Controls[0] is the position label.
                pnlInit.Controls.Add(lb_PosNum);

                //label下に画像埋め込むためのpicture
                PictureBox pbsBack = new PictureBox();
                pbsBack.SizeMode = PictureBoxSizeMode.StretchImage;
                // As in the user-IO branch, the transparent picture is a child of the label and
                // leaves pnlInit's control indexes unchanged.
                pbsBack.Size = lb_PosNum.Size;
                pbsBack.Parent = lb_PosNum;
                pbsBack.Location = new Point(0, 0);
                pbsBack.Tag = sTag;
                pbsBack.Name = "piclblPosition" + sTag;
                pbsBack.BackColor = Color.Transparent;
                pbsBack.DoubleClick += Tlp_IniPos_DoubleClick;
                Bitmap bmpNewPicLb = new Bitmap(pbsBack.Width, pbsBack.Height);
                Graphics cgNewPicLb = Graphics.FromImage(bmpNewPicLb);
                Brush br = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                cgNewPicLb.FillRectangle(br, new Rectangle(0, 0, pbsBack.Width, pbsBack.Height));
                br.Dispose();
                cgNewPicLb.Dispose();
                pbsBack.Image = bmpNewPicLb;

                // サーボON
                Label lb_SerOn = new Label();

                //ON/OFF画像を表示するためのPictureBox
                PictureBox pb_SerOnBack = new PictureBox();
                pb_SerOnBack.SizeMode = PictureBoxSizeMode.StretchImage;
                // A 16 by 16 servo icon. It is added as Controls[2], which setInitPanelPosition
                // places at (65, 17) beside the servo label.
                pb_SerOnBack.Size = new Size(16, 16);
                pb_SerOnBack.Tag = sTag;
                pb_SerOnBack.Name = "picServo" + sTag;
                pb_SerOnBack.DoubleClick += Tlp_IniPos_DoubleClick;

                // サーボ表示
                if ("1".Equals(drRows[0][10].ToString()))
                {
                    // Column 10 holds the initial servo state; only "1" counts as on.
                    lb_SerOn.Text = CALF080.InitialServo_ON[int.Parse(m_sLanguage)];
                    pb_SerOnBack.Image = Properties.Resources.ic16_sig_on;
                }
                else
                {
                    lb_SerOn.Text = CALF080.InitialServo_OFF[int.Parse(m_sLanguage)];
                    pb_SerOnBack.Image = Properties.Resources.ic16_sig_off;
                }

                // デザイン
                lb_SerOn.AutoSize = true;
                lb_SerOn.Tag = sTag;
                lb_SerOn.Name = "lblServo" + sTag;
                lb_SerOn.DoubleClick += Tlp_IniPos_DoubleClick;
                lb_SerOn.Font = new Font("Meiryo UI", m_fDraw_h);               // フォーカス中の部品と軸IDの文字割合統一
                // Controls[1] is the servo label and Controls[2] its icon.
                pnlInit.Controls.Add(lb_SerOn);
                pnlInit.Controls.Add(pb_SerOnBack);

                //label下に画像埋め込むためのpicture
                PictureBox pbsBackServo = new PictureBox();
                pbsBackServo.SizeMode = PictureBoxSizeMode.StretchImage;
                pbsBackServo.Size = lb_SerOn.Size;
                pbsBackServo.Parent = lb_SerOn;
                pbsBackServo.Location = new Point(0, 0);
                pbsBackServo.Tag = sTag;
                pbsBackServo.Name = "piclblServo" + sTag;
                pbsBackServo.BackColor = Color.Transparent;
                pbsBackServo.DoubleClick += Tlp_IniPos_DoubleClick;
                Bitmap bmpNewPicLbServo = new Bitmap(pbsBackServo.Width, pbsBackServo.Height);
                Graphics cgNewPicLbServo = Graphics.FromImage(bmpNewPicLbServo);
                Brush brServo = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                cgNewPicLbServo.FillRectangle(brServo, new Rectangle(0, 0, pbsBackServo.Width, pbsBackServo.Height));
                brServo.Dispose();
                cgNewPicLbServo.Dispose();
                pbsBackServo.Image = bmpNewPicLbServo;

                // 原点復帰完了
                Label lb_ReturnToOrigin = new Label();

                // 原点復帰完了表示
                if ("0".Equals(drRows[0][11].ToString()))
                {
                    // Column 11 holds the initial homing state; only "0" counts as incomplete.
                    lb_ReturnToOrigin.Text = CALF080.InitialHome_Incomplete[int.Parse(m_sLanguage)];
                }
                else
                {
                    lb_ReturnToOrigin.Text = CALF080.InitialHome_Complete[int.Parse(m_sLanguage)];
                }

                // デザイン
                lb_ReturnToOrigin.AutoSize = true;
                lb_ReturnToOrigin.Tag = sTag;
                lb_ReturnToOrigin.Name = "lblReutnToOrigin" + sTag;
                lb_ReturnToOrigin.DoubleClick += Tlp_IniPos_DoubleClick;
                lb_ReturnToOrigin.Font = new Font("Meiryo UI", m_fDraw_h);         // フォーカス中の部品と軸IDの文字割合統一
                // Controls[3] is the homing label.
                pnlInit.Controls.Add(lb_ReturnToOrigin);

                //label下に画像埋め込むためのpicture
                PictureBox pbsBackOrg = new PictureBox();
                pbsBackOrg.SizeMode = PictureBoxSizeMode.StretchImage;
                pbsBackOrg.Size = lb_ReturnToOrigin.Size;
                pbsBackOrg.Parent = lb_ReturnToOrigin;
                pbsBackOrg.Location = new Point(0, 0);
                pbsBackOrg.Tag = sTag;
                pbsBackOrg.Name = "piclblReutnToOrigin" + sTag;
                pbsBackOrg.BackColor = Color.Transparent;
                pbsBackOrg.DoubleClick += Tlp_IniPos_DoubleClick;
                Bitmap bmpNewPicLbOrg = new Bitmap(pbsBackOrg.Width, pbsBackOrg.Height);
                Graphics cgNewPicLbOrg = Graphics.FromImage(bmpNewPicLbOrg);
                Brush brOrg = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                cgNewPicLbOrg.FillRectangle(brOrg, new Rectangle(0, 0, pbsBackOrg.Width, pbsBackOrg.Height));
                brOrg.Dispose();
                cgNewPicLbOrg.Dispose();
                pbsBackOrg.Image = bmpNewPicLbOrg;

                // 磁極判定完了
                Label lb_MagneticDicision = new Label();

                // 磁極判定完了表示
                if ("0".Equals(drRows[0][12].ToString()))
                {
                    // Column 12 holds the initial magnetic pole detection state; only "0" counts
                    // as incomplete.
                    lb_MagneticDicision.Text = CALF080.InitialPole_Incomplete[int.Parse(m_sLanguage)];
                }
                else
                {
                    lb_MagneticDicision.Text = CALF080.InitialPole_Complete[int.Parse(m_sLanguage)];
                }

                // デザイン
                lb_MagneticDicision.AutoSize = true;
                lb_MagneticDicision.Tag = sTag;
                lb_MagneticDicision.Name = "lblMagneticDicision" + sTag;
                lb_MagneticDicision.DoubleClick += Tlp_IniPos_DoubleClick;
                lb_MagneticDicision.Font = new Font("Meiryo UI", m_fDraw_h);           // フォーカス中の部品と軸IDの文字割合統一
                // Controls[4] is the pole label, the last control setInitPanelPosition places.
                pnlInit.Controls.Add(lb_MagneticDicision);

                //label下に画像埋め込むためのpicture
                PictureBox pbsBackPolar = new PictureBox();
                pbsBackPolar.SizeMode = PictureBoxSizeMode.StretchImage;
                pbsBackPolar.Size = lb_MagneticDicision.Size;
                pbsBackPolar.Parent = lb_MagneticDicision;
                pbsBackPolar.Location = new Point(0, 0);
                pbsBackPolar.Tag = sTag;
                pbsBackPolar.Name = "piclblMagneticDicision" + sTag;
                pbsBackPolar.BackColor = Color.Transparent;
                pbsBackPolar.DoubleClick += Tlp_IniPos_DoubleClick;
                Bitmap bmpNewPicLbPolar = new Bitmap(pbsBackPolar.Width, pbsBackPolar.Height);
                Graphics cgNewPicLbPolar = Graphics.FromImage(bmpNewPicLbPolar);
                Brush brPolar = new SolidBrush(Color.FromArgb(0, 0, 0, 0));
                cgNewPicLbPolar.FillRectangle(brPolar, new Rectangle(0, 0, pbsBackPolar.Width, pbsBackPolar.Height));
                brPolar.Dispose();
                cgNewPicLbPolar.Dispose();
                pbsBackPolar.Image = bmpNewPicLbPolar;

                pnlInit.Tag = sTag;
                pnlInit.DoubleClick += Tlp_IniPos_DoubleClick;

                setInitPanelPosition(pnlInit);

            }
            return pnlInit;
        }

        /// <summary>
        /// 動作開始-終了間の軸パネルの初期位置設定
        /// </summary>
        private void setInitPanelPosition(Panel pnlInit)
        {
            // Stacks the four labels (indexes 0, 1, 3 and 4) from top to bottom, each directly
            // below the one before, and places the servo icon at index 2 at a fixed (65, 17). The
            // panel must have been filled in createInitPanel's axis order, or other controls would
            // be moved.
            pnlInit.Controls[0].Location = new Point(0, 0);
            pnlInit.Controls[1].Location = new Point(0, pnlInit.Controls[0].Location.Y + pnlInit.Controls[0].Height);
            pnlInit.Controls[2].Location = new Point(65, 17);
            pnlInit.Controls[3].Location = new Point(0, pnlInit.Controls[1].Location.Y + pnlInit.Controls[1].Height);
            pnlInit.Controls[4].Location = new Point(0, pnlInit.Controls[3].Location.Y + pnlInit.Controls[3].Height);
        }

        /// <summary> UIO用
        /// 動作開始-終了間の軸パネルの初期位置設定
        /// </summary>
        private void setInitPanelPositionIO(Panel pnlInit)
        {
            // Puts the label at the top and the signal icon directly below it, at x
            // m_iOuterPnlPosX.
            pnlInit.Controls[0].Location = new Point(0, 0);
            pnlInit.Controls[1].Location = new Point(m_iOuterPnlPosX, pnlInit.Controls[0].Location.Y + pnlInit.Controls[0].Height);
        }
        #region イベント関連
        #region フォームイベント
        /// <summary>
        /// フォームを閉じる
        /// ×ボタンを押下されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CALF080_OperationSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form that is busy refuses to close at all.
            if (m_bCloseCancel) // フォーム側で指定の処理中だった場合、閉じるボタン不許可
            {
                e.Cancel = true;
            }
            else if ((!m_frmCALF050.m_bProjectClosed))    // プロジェクト終了時はCancelしない
            {
                // When the project is not being closed and the close does not come from the parent
                // MDI form closing, the save check runs first.
                if (!e.CloseReason.Equals(CloseReason.MdiFormClosing))
                {
                    // The first close attempt that finds m_bFormCloseInit false clears the shared
                    // cancel flag, so an old cancellation does not carry over.
                    if (!m_frmCALF050.m_bFormCloseInit)
                    {
                        m_frmCALF050.m_bFormCloseInit = true;
                        m_frmCALF050.m_bFormCloseCancel = false;
                    }

                    // A form already marked bClosed, or a cancel flag already set on the parent,
                    // skips the check.
                    if (!bClosed && !m_frmCALF050.m_bFormCloseCancel)
                    {
                        // Brings this form to the front so the warnings from chrSaveBef, and its
                        // move of the focus, show on it.
                        Activate();

                        // A failed check cancels the close and leaves the focus on the failing
                        // step.
                        if (!chrSaveBef())
                        {
                            if (e.CloseReason.Equals(CloseReason.MdiFormClosing))
                            {
                                m_frmCALF050.m_bFormCloseCancel = true;
                            }
                            e.Cancel = true;
                            return;
                        }

                        if (e.CloseReason.Equals(CloseReason.MdiFormClosing))
                        {
                            bClosed = true;
                            Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 各コントロールにフォーカスした時に埋め込まれたテキストをガイドに表示して、
        /// 親フォームにイベントを投げる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setGuide(object sender, EventArgs e)
        {
            // Guide text is looked up only when the guide form exists.
            if (m_frmCALF050.frm055_Guide != null)
            {
                // The key is the focused control's Name together with the language and
                // m_iScrollSize; a null result leaves the guide unchanged.
                string sGuideName = comFuncUI.GetGuideData(((Control)sender).Name, m_sLanguage, m_iScrollSize);
                if (sGuideName != null)
                {
                    m_frmCALF050.frm055_Guide.SetGuideText(sGuideName);
                }
            }
        }

        /// <summary>
        /// 画面を開いたときの処理。フォーカスが外れたときに画面固有のガイド埋め込んで、
        /// 親フォームにイベントを投げる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setFormGuide(object sender, EventArgs e)
        {
            // Event-handler wrapper, so the same update can also be called without event
            // arguments.
            setFormGuide();
        }

        /// <summary>
        /// ガイドを埋め込んで、親フォームにイベントを投げる
        /// </summary>
        private void setFormGuide()
        {
            // Uses the form's own Name as the key, so the guide shows the text for the whole
            // screen; a null result leaves the guide unchanged.
            string GuideName = comFuncUI.GetGuideData(this.Name, m_sLanguage, m_iScrollSize);
            if (GuideName != null)
            {
                m_frmCALF050.frm055_Guide.SetGuideText(GuideName);
            }
        }
        #endregion
        #endregion
    }
}
