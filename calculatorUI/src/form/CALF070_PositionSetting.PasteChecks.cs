/*
 * Validates and records edits on a tabbed position-setting form, and copies or pastes blocks of
 * its position grid through the clipboard. The width, position and comment Validating handlers
 * share one flow: check the text, run btnSave_Click(null, null), and, if the value differs from
 * the copy kept in m_dicOldValue, push an AddCommand onto undoRedoManager and set
 * MainForm.m_blUpdate. m_dicOldValue is keyed by control name, "_" and the one-based tab number,
 * so "txtWidth" on the second tab is "txtWidth_2". Each chktxt* string overload tests one pasted
 * value against limits looked up by a fixed control name, and returns m_sStatus_OK, m_sStatus_Err
 * or m_sStatus_Can. setDgvPosition01 checks every pasted line through checkDgvData before it
 * writes any cell.
 */
using System;
using System.Windows.Forms;
using calculatorUI.clsUndoRedo;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;


namespace calculatorUI.form
{
	public partial class CALF070_PositionSetting : calculatorUI.common.MdiTopForm
	{
		/// <summary>
		/// When the form is not the active MDI child, the form and its focused control are stored
		/// in MainForm with m_bValidation set, and nothing is checked. On a failed check,
		/// m_blSaveChkError and MainForm.m_bFormCloseCancel stay true. On success, the text is
		/// normalised, saved, and added to undo only if its value changed.
		/// </summary>
		private void txtWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MainForm.m_bCancelValidation)
			{
				return;
			}
			if (this.MainForm.ActiveMdiChild != this)
			{
				MainForm.m_bValidation = true;
				MainForm.frmValidate = this;
				MainForm.ctlValidate = this.ActiveControl;
				return;
			}
			MainForm.m_bFormCloseCancel = false;
			if (m_bCloseing)
			{
				return;
			}
			m_blSaveChkError = false;

			TextBox tmpTextBox = (TextBox)sender;

			if (!txtWidthCheck(tmpTextBox))
			{
				m_blSaveChkError = true;
				// If focus has already moved to the tab control, the box is refocused and
				// m_bTabMoveNGFlg is set instead of cancelling. In every other case, e.Cancel
				// keeps focus in the box.
				if (this.ActiveControl.Name.Equals(tabPosition.Name))
				{
					m_bTabMoveNGFlg = true;
					tmpTextBox.Focus();
				}
				else
				{
					e.Cancel = true;
				}
				MainForm.m_bFormCloseCancel = true;
				return;
			}
			// This rewrites the text with exactly two decimals, for example "3.5" becomes "3.50"
			// and "12" becomes "12.00". txtWidthCheck has already passed at this point, so the
			// Parse call is reached only after that check.
			tmpTextBox.Text = decimal.Parse(tmpTextBox.Text).ToString("0.00");

			// The save runs on every valid exit, even when the value turns out to be unchanged
			// below.
			btnSave_Click(null, null);

			// The comparison is numeric, so a stored "3.5" and a new "3.50" count as equal and no
			// undo entry is added.
			if (!double.Parse(tmpTextBox.Text).Equals(double.Parse(m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex+1).ToString()])))
			{
				// The command gets the box, the old and new text, and the tab control with the
				// same one-based tab number twice.
				AddCommand addCommand = new AddCommand(tmpTextBox, m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()], tmpTextBox.Text, tabPosition, tabPosition.SelectedIndex + 1,tabPosition.SelectedIndex + 1);
				undoRedoManager.Do(addCommand);
				// The stored value becomes the new text, so the next undo entry for this box on
				// this tab starts from here.
				m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = tmpTextBox.Text;
				MainForm.m_blUpdate = true;
			}
			MainForm.m_bFormCloseCancel = false;
		}

		//移動情報
		private void txtPos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MainForm.m_bCancelValidation)
			{
				return;
			}
			if (this.MainForm.ActiveMdiChild != this)
			{
				MainForm.m_bValidation = true;
				MainForm.frmValidate = this;
				MainForm.ctlValidate = this.ActiveControl;
				return;
			}
			MainForm.m_bFormCloseCancel = false;
			if (m_bCloseing)
			{
				return;
			}
			m_blSaveChkError = false;

			TextBox tmpTextBox = (TextBox)sender;
			string blTemp = tmpTextBox.Text;
			// Exact text equal to the stored value ends the handler before any check or save. The
			// comparison is on strings, so "5" against a stored "5.00" is not equal and goes on to
			// be checked.
			if (blTemp.Equals(m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]))
			{
				return;
			}
			if (!txtPosCheck(tmpTextBox))
			{
				m_blSaveChkError = true;
				if (this.ActiveControl.Name.Equals(tabPosition.Name))
				{
					m_bTabMoveNGFlg = true;
					tmpTextBox.Focus();
				}
				else
				{
					e.Cancel = true;
				}
				MainForm.m_bFormCloseCancel = true;
				return;
			}
			tmpTextBox.Text = decimal.Parse(tmpTextBox.Text).ToString("0.00");
			btnSave_Click(null, null);
			if (!double.Parse(tmpTextBox.Text).Equals(double.Parse(m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()])))
			{
				AddCommand addCommand = new AddCommand(tmpTextBox, m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()], tmpTextBox.Text, tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);
				undoRedoManager.Do(addCommand);
				m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = tmpTextBox.Text;
				MainForm.m_blUpdate = true;
				// InputPosFix runs only for a real change, after the undo entry and the stored
				// value have been updated. It gets the one-based tab number.
				InputPosFix(tabPosition.SelectedIndex + 1, tmpTextBox);

			}

			// Unlike the width handler, a successful exit here leaves MainForm.m_bFormCloseCancel
			// set to true.
			MainForm.m_bFormCloseCancel = true;
		}

		/// <summary>
		/// The comment box has no active-child test and no content check. Any text difference,
		/// including added spaces, makes an undo entry, and btnSave_Click always runs first.
		/// </summary>
		private void txtComment_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MainForm.m_bCancelValidation)
			{
				return;
			}
			if (m_bCloseing)
			{
				return;
			}

			TextBox tmpTextBox = (TextBox)sender;

			btnSave_Click(null, null);

			if (!tmpTextBox.Text.Equals(m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()]))
			{
				AddCommand addCommand = new AddCommand(tmpTextBox, m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()], tmpTextBox.Text, tabPosition, tabPosition.SelectedIndex + 1, tabPosition.SelectedIndex + 1);
				undoRedoManager.Do(addCommand);
				m_dicOldValue[tmpTextBox.Name + "_" + (tabPosition.SelectedIndex + 1).ToString()] = tmpTextBox.Text;
				MainForm.m_blUpdate = true;
			}
		}

		/// <summary>
		/// Checks a text box against limits looked up by the box's own name, in this order:
		/// numeric, then range, then decimal digits. A failure selects all the text and returns
		/// false. The message is placed in m_sValidatingMessage for the timer to show, not shown
		/// directly. rtnVal is never changed, so every path that passes all three checks returns
		/// true.
		/// </summary>
		private bool chktxtAccDecc(TextBox txtTarget)
		{
			bool rtnVal = true;

			double dMin = (double)GetMinValue(txtTarget.Name);
			double dMax = (double)GetMaxValue(txtTarget.Name);

			// This builds a composite format from the display format. For example, "0.00" gives
			// "{0:0.00}", which turns a minimum of 0.5 into "0.50" inside the range message.
			string sFormat = "{0:" + GetDispFormat(txtTarget.Name) + "}";

			string sMin = string.Format(sFormat, dMin);
			string sMax = string.Format(sFormat, dMax);

			if (!comFuncUI.IsNumeric(txtTarget.Text))
			{
				// The message is set and the timer started only when the timer is idle, so a
				// message already waiting is not overwritten by a second failure.
				if (!timer.Enabled)
				{
					m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax);
					timer.Start();
				}
				txtTarget.SelectAll();
				return false;
			}
			// double.Parse is reached only after IsNumeric accepted the text.
			if (double.Parse(txtTarget.Text) < dMin || double.Parse(txtTarget.Text) > dMax)
			{
				if (!timer.Enabled)
				{
					m_sValidatingMessage = string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax);
					timer.Start();
				}
				txtTarget.SelectAll();
				return false;
			}
			if (!comFuncUI.CheckDoubleNumber(txtTarget.Text, GetDecimalDigit(txtTarget.Name)))
			{
				if (!timer.Enabled)
				{
					m_sValidatingMessage = string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit(txtTarget.Name));
					timer.Start();
				}
				txtTarget.SelectAll();
				return false;
			}

			return rtnVal;
		}

		/// <summary>
		/// Checks a pasted string against the "txtAccele" limits. Each failure shows a modal
		/// OK/Cancel warning: the W000_003 prefix followed by the range or digit message. OK
		/// returns m_sStatus_Err and Cancel returns m_sStatus_Can. m_sLanguage must be a numeric
		/// string, because it is parsed as an index into each message array.
		/// </summary>
		private string chktxtAccDecc(string sValue)
		{
			double dMin = (double)GetMinValue("txtAccele");
			double dMax = (double)GetMaxValue("txtAccele");

			string sFormat = "{0:" + GetDispFormat("txtAccele") + "}";

			string sMin = string.Format(sFormat, dMin);
			string sMax = string.Format(sFormat, dMax);

			if(!comFuncUI.IsNumeric(sValue))
			{
				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			// Parsing twice is safe here, because the IsNumeric test above has already returned
			// for non-numeric text.
			if (double.Parse(sValue) < dMin || double.Parse(sValue) > dMax)
			{
				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			// The decimal-digit check comes last, so a value that is both out of range and too
			// precise reports the range message.
			if (!comFuncUI.CheckDoubleNumber(sValue, GetDecimalDigit("txtAccele")))
			{
				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit("txtAccele")), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		/// <summary>
		/// CheckDoubleRange runs first and the digit check second. The min and max strings are
		/// formatted only when the range check fails.
		/// </summary>
		private string chktxtSpeed(string sValue)
		{
			double dMin = (double)GetMinValue("txtSpeed");
			double dMax = (double)GetMaxValue("txtSpeed");

			if(!comFuncUI.CheckDoubleRange(sValue, dMin, dMax))
			{
				string sFormat = "{0:" + GetDispFormat("txtSpeed") + "}";

				string sMin = string.Format(sFormat, dMin);
				string sMax = string.Format(sFormat, dMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
				if (!comFuncUI.CheckDoubleNumber(sValue, GetDecimalDigit("txtSpeed")))
				{
					DialogResult dr;
					dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit("txtSpeed")), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
					if (DialogResult.OK == dr)
					{
						return m_sStatus_Err;
					}
					else
					{
						return m_sStatus_Can;
					}
				}
			return m_sStatus_OK;
		}

		/// <summary>
		/// Integer limits are used, and the (int) cast drops any fraction of the looked-up values.
		/// Only the range is checked, with no decimal-digit test.
		/// </summary>
		private string chktxtPushingForce(string sValue)
		{
			int iMin = (int)GetMinValue("txtPushingForce");
			int iMax = (int)GetMaxValue("txtPushingForce");
			if (!comFuncUI.CheckIntRange(sValue, iMin, iMax))
			{
				string sFormat = "{0:" + GetDispFormat("txtPushingForce") + "}";

				string sMin = string.Format(sFormat, iMin);
				string sMax = string.Format(sFormat, iMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		/// <summary>
		/// This follows the same range-then-digits order as chktxtSpeed, using the
		/// "txtPressingTime" limits.
		/// </summary>
		private string chktxtPressingTime(string sValue)
		{
			double dMin = (double)GetMinValue("txtPressingTime");
			double dMax = (double)GetMaxValue("txtPressingTime");
			if (!comFuncUI.CheckDoubleRange(sValue, dMin, dMax))
			{
				string sFormat = "{0:" + GetDispFormat("txtPressingTime") + "}";

				string sMin = string.Format(sFormat, dMin);
				string sMax = string.Format(sFormat, dMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
				if (!comFuncUI.CheckDoubleNumber(sValue, GetDecimalDigit("txtPressingTime")))
				{
					DialogResult dr;
					dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit("txtPressingTime")), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
					if (DialogResult.OK == dr)
					{
						return m_sStatus_Err;
					}
					else
					{
						return m_sStatus_Can;
					}
				}
			return m_sStatus_OK;
		}
		
		/// <summary>
		/// The digit check runs before the range check here. A value with too many decimals reports
		/// the digit message even if it is also out of range.
		/// </summary>
		private string chktxtWeight(string sValue)
		{
			if (!comFuncUI.CheckDoubleNumber(sValue, GetDecimalDigit("txtWeight")))
			{
				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit("txtWeight")), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}

			double dMin = (double)GetMinValue("txtWeight");
			double dMax = (double)GetMaxValue("txtWeight");
			if (!comFuncUI.CheckDoubleRange(sValue, dMin, dMax))
			{
				string sFormat = "{0:" + GetDispFormat("txtWeight") + "}";

				string sMin = string.Format(sFormat, dMin);
				string sMax = string.Format(sFormat, dMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		/// <summary>
		/// Only the range is checked for width, with no decimal-digit test.
		/// </summary>
		private string chktxtWidth(string sValue)
		{
			double dMin = (double)GetMinValue("txtWidth");
			double dMax = (double)GetMaxValue("txtWidth");
			if (!comFuncUI.CheckDoubleRange(sValue, dMin, dMax))
			{
				string sFormat = "{0:" + GetDispFormat("txtWidth") + "}";

				string sMin = string.Format(sFormat, dMin);
				string sMax = string.Format(sFormat, dMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		/// <summary>
		/// Like chktxtWeight, the digit count is checked before the range, using the "txtPos"
		/// limits.
		/// </summary>
		private string chktxtPos(string sValue)
		{
			if (!comFuncUI.CheckDoubleNumber(sValue, GetDecimalDigit("txtPos")))
			{
				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_006[int.Parse(m_sLanguage)], GetDecimalDigit("txtPos")), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}

			double dMin = (double)GetMinValue("txtPos");
			double dMax = (double)GetMaxValue("txtPos");
			if (!comFuncUI.CheckDoubleRange(sValue, dMin, dMax))
			{
				string sFormat = "{0:" + GetDispFormat("txtPos") + "}";

				string sMin = string.Format(sFormat, dMin);
				string sMax = string.Format(sFormat, dMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		/// <summary>
		/// The limits are looked up under the grid column name "dgvtxtPositionGain" and checked as
		/// an integer range only.
		/// </summary>
		private string chktxtPositionGain(string sValue)
		{
			int iMin = (int)GetMinValue("dgvtxtPositionGain");
			int iMax = (int)GetMaxValue("dgvtxtPositionGain");
			if (!comFuncUI.CheckIntRange(sValue, iMin, iMax))
			{
				string sFormat = "{0:" + GetDispFormat("dgvtxtPositionGain") + "}";

				string sMin = string.Format(sFormat, iMin);
				string sMax = string.Format(sFormat, iMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		/// <summary>
		/// This is the same integer range check as chktxtPositionGain, with the "dgvtxtFFGain"
		/// limits.
		/// </summary>
		private string chktxtFFGain(string sValue)
		{
			int iMin = (int)GetMinValue("dgvtxtFFGain");
			int iMax = (int)GetMaxValue("dgvtxtFFGain");
			if (!comFuncUI.CheckIntRange(sValue, iMin, iMax))
			{
				string sFormat = "{0:" + GetDispFormat("dgvtxtFFGain") + "}";

				string sMin = string.Format(sFormat, iMin);
				string sMax = string.Format(sFormat, iMax);

				DialogResult dr;
				dr = MessageBox.Show(this, Message.W000_003[int.Parse(m_sLanguage)] + string.Format(Message.E070_005[int.Parse(m_sLanguage)], sMin, sMax), Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (DialogResult.OK == dr)
				{
					return m_sStatus_Err;
				}
				else
				{
					return m_sStatus_Can;
				}
			}
			return m_sStatus_OK;
		}

		#region 保存前データチェック

		/*************************************************************************
		 * @fn			getDgvPosition01()
		 * @brief	    コピー対象をクリップボードにコピー
		 * @return  	なし
		 * @param   	なし
		 *************************************************************************/
		public void getDgvPosition01()
		{
			//「Ctrl＋C」キーイベント 処理開始

			CopyAreaRect.Visible = false;

			// With no current cell or no selection, the copy area is cleared and nothing goes to
			// the clipboard.
			if (dgvPosition01.CurrentCell == null || dgvPosition01.SelectedCells.Count == 0)
			{
				ClearCopyArea(true);
				return;
			}

			// Every selected cell outside the comment column must hold a value. A null or "" cell
			// clears the copy area and shows E070_016. The column index is compared with the
			// comment column's DisplayIndex.
			for (int i = 0; i < dgvPosition01.SelectedCells.Count; i++)
			{
				if (!dgvPosition01.SelectedCells[i].ColumnIndex.Equals(this.dgvtxtComment.DisplayIndex))
				{
					if (dgvPosition01.SelectedCells[i].Value == null || dgvPosition01.SelectedCells[i].Value.Equals(""))
					{
						ClearCopyArea(true);
						MessageBox.Show(this, Message.E070_016[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
			}

			// CheckCopyArea must accept the selection's shape, otherwise E070_017 is shown and
			// nothing is copied.
			if (!CheckCopyArea(dgvPosition01))
			{
				ClearCopyArea(true);
				MessageBox.Show(this, Message.E070_017[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			#region コピー対象のInde取得
			// Both corners are reset before GetSelectedArea fills them by ref. The rectangle is
			// drawn only once both are known.
			copyAreaLeftTopCell = null;
			copyAreaRightBottomCell = null;
			//コピー対象のInde取得
			calculatorUI.lib.comFuncUI.GetSelectedArea(dgvPosition01, ref copyAreaLeftTopCell, ref copyAreaRightBottomCell);
			DrawCopyAreaRectangle();
			#endregion

			#region データコピー

			//データ―コピー
			try
			{
				// This flag is set before the clipboard write and stays set even if the write
				// below throws.
				flgChangeClipBoardOnThisForm = true;
				// Cells are joined with tabs and rows with "\r\n", with no trailing separator. For
				// example, a 2x2 block gives "a\tb\r\nc\td". FormattedValue is used, so the copied
				// text is the displayed text.
				string dataString = "";
				for (int i = copyAreaLeftTopCell.RowIndex; i <= copyAreaRightBottomCell.RowIndex; i++)
				{
					for (int j = copyAreaLeftTopCell.ColumnIndex; j <= copyAreaRightBottomCell.ColumnIndex; j++)
					{
						//コメントは常に" "を付ける
						if (j.Equals(12))
						{
							// Column 12 is always wrapped in double quotes, so a comment x is
							// copied as "x", even when it is empty.
							dataString += "\"" + dgvPosition01[j, i].FormattedValue + "\"";
						}
						else
						{
							dataString += dgvPosition01[j, i].FormattedValue;
						}
						if (j != copyAreaRightBottomCell.ColumnIndex)
						{
							dataString += "\t";
						}
					}
					if (i != copyAreaRightBottomCell.RowIndex)
					{
						dataString += "\r\n";
					}
				}
				// Any exception from building or setting the clipboard text is swallowed. The copy
				// rectangle drawn above stays visible.
				Clipboard.SetDataObject(new DataObject(DataFormats.UnicodeText, dataString));
			}
			catch
			{
			}
			#endregion
		}

		/*************************************************************************
		 * @fn			setDgvPosition01()
		 * @brief	    クリップボードから貼りつける
		 * @return	    なし
		 * @param	    なし
		 *************************************************************************/
		public void setDgvPosition01()
		{
			// The paste runs in two passes over the same lines. The first pass only validates and
			// returns on the first checkDgvData failure, so nothing is written. The second pass
			// records undo, writes the cells and initialises each row. One save then follows for
			// the whole paste.
			int addupColumn = 0;			//セルの列を連続の行N個パストする場合の追加補正項
			string sAction = m_sActionModeDef;	//強制押付け<->位置決め
			bool bErrorFg = false;		//貼付範囲が越えた場合、ダイアログを表示
			int iMaxPasteRow = 0;			//貼付行
			int dgvColDisplayCount = 0;	//コピー先のグリッド領域列の数
			enOperationType oPasteOperationType = enOperationType.OPERATION_TYPE_PASTE;

			//コピー対象は空白セルの場合、リターン
			if (dgvPosition01.CurrentCell == null)
			{
				return;
			}

			// Clipboard.GetText returns text only. Anything with no text ends the paste here.
			string text = Clipboard.GetText();
			//テキストは空白の場合、リターン
			if (string.IsNullOrEmpty(text))
			{
				return;
			}

			//指定された文字列内の行端文字の前に改行が存在する部分文字列へのインデックスの配列と等しい長さを持つ新しい配列を返します
			string[] pasteDataTextLines = comFuncUI.SplitPasteTextToLines(text);
			//コピー先の行のオフセット
			int pasteDataRow = dgvPosition01.CurrentCell.RowIndex;
			//コピー先の列のオフセット
			int pasteDataCol = dgvPosition01.CurrentCell.ColumnIndex;
			int pasteDataFromCol = 0;

			// pasteDataFromCol is the one-based start column used in the width check. A current
			// cell in column 3 gives 4.
			pasteDataFromCol = dgvPosition01.CurrentCell.ColumnIndex + 1;

			// When whole rows are selected, the paste always starts at column 0, whatever the
			// current cell's column.
			if (dgvPosition01.SelectedRows.Count > 0)
			{
				pasteDataCol = 0;
				pasteDataFromCol = 1;
			}

			int dgvColDisplayOffset = 0;

			dgvColDisplayOffset = dgvPosition01.ColumnCount;


			//コピー先の行数+貼付行-1行>64行の場合、下表の領域を超えるので、貼付行数を64行とする
			if (pasteDataRow + pasteDataTextLines.Length > 64)
			{
				// For example, a current row of 60 with 10 lines gives 64 - 60 = 4 lines pasted.
				// bErrorFg is set so a warning follows the paste.
				iMaxPasteRow = 64 - pasteDataRow;
				bErrorFg = true;
			}
			else
			{
				iMaxPasteRow = pasteDataTextLines.Length;
			}

			//貼付列内容のチェック
			foreach (string line in pasteDataTextLines)
			{
				string[] lineCellTextArray = comFuncUI.SplitOneLineText(line);

				// A line of n cells overflows when the start plus n - 1 passes the column count.
				// With 13 columns, starting at 11 with 4 cells gives 14 > 13. This only sets the
				// warning flag, because iParCount trims the cells later.
				if (pasteDataFromCol + (lineCellTextArray.Length - 1) > dgvColDisplayOffset)
				{
					bErrorFg = true;
				}
			}
			// This is the number of grid columns available from the start column. For example, 13
			// - 11 + 1 gives 3.
			dgvColDisplayCount = dgvColDisplayOffset - pasteDataFromCol + 1;

			for (int line = 0; line < iMaxPasteRow; line++)
			{

				string[] lineCellTextArray = comFuncUI.SplitOneLineText(pasteDataTextLines[line]);
				int pasteDataColInpuLine = pasteDataCol;

				// A line whose fitting cells are all "" is skipped in both passes, so it is
				// neither checked nor written.
				bool blChkPasteNullLine = true;

				int iParCount = Math.Min(dgvColDisplayCount, lineCellTextArray.Length);

				for (int lineCellCnt = 0; lineCellCnt < iParCount; lineCellCnt++)
				{
					if (!lineCellTextArray[lineCellCnt].Equals(""))
					{
						blChkPasteNullLine = false;
					}
				}

				if (!blChkPasteNullLine)
				{
					bool blCheckPatternAL = false;
					// Which columns are validated depends on the row's action mode. Columns 7 and
					// 8 are skipped for rows in m_sActionModeDef mode, and columns 1 and 6 for
					// other rows. Pasting from column 0 takes the mode from the pasted text,
					// otherwise it comes from the grid's current value in the row this line goes to.
					if (pasteDataCol.Equals(0))
					{
						//貼付けで直接値を編集する場合項目が９の場合にのみ強制を変更
						if(lineCellTextArray[0].Equals(m_sActionModeDef))
						{
							blCheckPatternAL = true;
						}
						else
						{
							blCheckPatternAL = false;
						}
					}
					else if (pasteDataRow + line > dgvPosition01.Rows.Count - 1 || dgvPosition01[0, pasteDataRow + line].Value == null)
					{
						//貼付け当項目は位置決めの項目がない場合
						if (pasteDataCol.Equals(7) || pasteDataCol.Equals(8))
						{
							blCheckPatternAL = false;
						}
						else
						{
							blCheckPatternAL = true;
						}
					}
					else if (dgvPosition01[0, pasteDataRow + line].Value.Equals(m_sActionModeDef))
					{
						blCheckPatternAL = true;
					}
					else
					{
						blCheckPatternAL = false;
					}
					//強制押し付け行数の場合この処理は実行しない
					if (!m_IsSupportPress)
					{
						// Without press support, every line skips columns 7 and 8 when checked. A
						// mode value pasted in column 0 is replaced by m_sActionMode_Pos before
						// checking.
						blCheckPatternAL = true;
						if (pasteDataCol.Equals(0))
						{
							//貼付けで直接値を編集する場合の強制値を固定
							lineCellTextArray[0] = m_sActionMode_Pos;
						}
					}
					addupColumn = 0;
					for (int lineCellCnt = 0; lineCellCnt < iParCount; lineCellCnt++)
					{
						if (blCheckPatternAL)
						{
							// pasteDataColInpuLine advances for skipped columns too, so it stays
							// equal to pasteDataCol plus the cell count. For example, four cells
							// pasted at column 5 check columns 5 and 6 and skip 7 and 8.
							if (!((pasteDataCol + lineCellCnt + addupColumn).Equals(7) || (pasteDataCol + lineCellCnt + addupColumn).Equals(8)))
							{
								if (!checkDgvData(pasteDataColInpuLine + addupColumn, lineCellTextArray[lineCellCnt]))
								{
									return;
								}
								pasteDataColInpuLine++;
							}
							else
							{
								pasteDataColInpuLine++;
							}

						}
						else
						{
							if (!((pasteDataCol + lineCellCnt + addupColumn).Equals(1) || (pasteDataCol + lineCellCnt + addupColumn).Equals(6)))
							{

								if (!checkDgvData(pasteDataColInpuLine + addupColumn, lineCellTextArray[lineCellCnt]))
								{
									return;
								}
								pasteDataColInpuLine++;
							}
							else
							{
								pasteDataColInpuLine++;
							}
						}
					}
				}
			}

			// pasteInsertRowCount counts only non-empty lines and is passed to AddUndoOfDgv as
			// each row is written.
			int pasteInsertRowCount = 0;
			bool insertPaste = false;

			for (int line = 0; line < iMaxPasteRow; line++)
			{

				string[] lineCellTextArray = comFuncUI.SplitOneLineText(pasteDataTextLines[line]);
				bool blChkPasteNullLine = true;

   				int iParCount = Math.Min(dgvColDisplayCount, lineCellTextArray.Length);

				for (int lineCellCnt = 0; lineCellCnt < iParCount; lineCellCnt++)
				{
					if (!lineCellTextArray[lineCellCnt].Equals(""))
					{
						blChkPasteNullLine = false;
					}
				}
				// The line is split again in this pass, so the column-0 mode replacement from the
				// first pass is repeated here.
				if (!m_IsSupportPress && pasteDataCol.Equals(0))
				{
					lineCellTextArray[0] = m_sActionMode_Pos;
				}
				if (!blChkPasteNullLine)
				{
					pasteInsertRowCount++;
					//貼付場合新行を追加
					if (pasteDataRow > dgvPosition01.Rows.Count - 1)
					{
						InsertDgvRows(false, pasteDataRow, 1);
						oPasteOperationType = enOperationType.OPERATION_TYPE_INSERT_PASTE;     
					}

					//Undo設定
					AddUndoOfDgv(pasteDataRow, pasteDataCol, pasteInsertRowCount, oPasteOperationType);

					// insertPaste becomes true when columns 0 to 12 of the target row are all null
					// before writing. It is never reset, so it stays true for later rows of the
					// same paste.
					if (dgvPosition01[0, pasteDataRow].Value == null
						&& dgvPosition01[6, pasteDataRow].Value == null 
						&& dgvPosition01[1, pasteDataRow].Value == null
						&& dgvPosition01[7, pasteDataRow].Value == null
						&& dgvPosition01[8, pasteDataRow].Value == null
						&& dgvPosition01[2, pasteDataRow].Value == null
						&& dgvPosition01[3, pasteDataRow].Value == null
						&& dgvPosition01[4, pasteDataRow].Value == null
						&& dgvPosition01[5, pasteDataRow].Value == null
						&& dgvPosition01[9, pasteDataRow].Value == null
						&& dgvPosition01[10, pasteDataRow].Value == null
						&& dgvPosition01[11, pasteDataRow].Value == null
						&& dgvPosition01[12, pasteDataRow].Value == null)
					{
						insertPaste = true;
					}

					addupColumn = 0;

					DataGridViewRow gridRow =  dgvPosition01.Rows[pasteDataRow];
					iParCount = Math.Min(dgvColDisplayCount, lineCellTextArray.Length);
					for (int lineCellCnt = 0; lineCellCnt < iParCount; lineCellCnt++)
					{

						if (!pasteDataCol.Equals(0))
						{
							// If the row has no mode, one is chosen and written to column 0. With
							// press support, a paste starting at 7 or 8 gives m_sActionMode_Push.
							// Every other case gives m_sActionMode_Pos.
							if (dgvPosition01[0, pasteDataRow].Value == null)
							{
								//貼付け当項目は位置決めの項目がない場合 
								if (pasteDataCol.Equals(7) || pasteDataCol.Equals(8))
								{
									if (m_IsSupportPress)
									{
										sAction = m_sActionMode_Push;
									}
									else
									{
										sAction = m_sActionMode_Pos;
									}
								}
								else
								{
									sAction = m_sActionMode_Pos;
								}

								gridRow.Cells[0].Value = sAction;
							}
							else
							{
								gridRow.Cells[0].Value = dgvPosition01[0, pasteDataRow].Value;
								sAction = gridRow.Cells[0].Value.ToString();
							}

							// As in the first pass, rows in m_sActionModeDef mode skip columns 7
							// and 8, and other rows skip columns 1 and 6. Skipped cells are not
							// written and not formatted.
							if (dgvPosition01[0, pasteDataRow].Value.Equals(m_sActionModeDef))
							{
								//強制押し付けでは作業重量を設置しない
								if ((pasteDataCol + lineCellCnt + addupColumn).Equals(7))
								{
									continue;
								}
								//強制押し付けでは動作モードを設置しない
								else if ((pasteDataCol + lineCellCnt + addupColumn).Equals(8))
								{
									continue;
								}
							}
							else
							{
								//強制押し付けで押付位置項目は位置決め行数の場合操作対象外
								if ((pasteDataCol + lineCellCnt + addupColumn).Equals(1))
								{
									continue;
								}
								//強制押し付けで押付位置項目は位置決め行数の場合操作対象外
								else if ((pasteDataCol + lineCellCnt + addupColumn).Equals(6))
								{
									continue;
								}
							}

						}
						else
						{
							//強制押し付けに処理が必要
							if (lineCellTextArray[0].Equals(m_sActionModeDef))
							{
								sAction = m_sActionMode_Pos;
							}
							else
							{
								sAction = m_sActionMode_Push;
							}
						}
						//貼付項目数が項目より超えた場合この処理は実行しない
						if (gridRow.Cells.Count > pasteDataCol + lineCellCnt + addupColumn)
						{
							//強制押し付けに処理が必要
							if (!m_IsSupportPress)
							{
								//強制押し付けでは作業重量を設置しない
								if ((pasteDataCol + lineCellCnt + addupColumn).Equals(8) || (pasteDataCol + lineCellCnt + addupColumn).Equals(7))
								{
									gridRow.Cells[pasteDataCol + lineCellCnt + addupColumn].Value = 0;
								}
								else
								{
									gridRow.Cells[pasteDataCol + lineCellCnt + addupColumn].Value = lineCellTextArray[lineCellCnt];
								}
							}
							else 
							{
								gridRow.Cells[pasteDataCol + lineCellCnt + addupColumn].Value = lineCellTextArray[lineCellCnt];
							}
						}
						//グリッドのフォーマット設定
						setGridColFormat(pasteDataCol + lineCellCnt + addupColumn, pasteDataRow);
					}

					//設定値初期化
					initRowData(pasteDataRow, sAction, pasteDataCol, true, insertPaste);

				}
				// The target row advances for every line, including skipped empty ones, so an
				// empty line leaves its row as it was.
				pasteDataRow++;
			}

			// The save and the update flag come once after all rows are written. The trim or
			// overflow warning is shown only after the paste has completed.
			btnSave_Click(null, null);
			MainForm.m_blUpdate = true;

			if (bErrorFg)
			{
				MessageBox.Show(this, Message.E070_007[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion
	}
}
