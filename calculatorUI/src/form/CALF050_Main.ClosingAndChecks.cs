/*
 * Handles the main window's close prompt, the tab context menu that closes child forms or
 * duplicates an operation pattern, and checking of pending edits across child forms. A tab close
 * looks up the child in TabList, finds that same instance in its per-type form array, closes it
 * and then refreshes the guide. Edit checking shares the fields frmValidate, ctlValidate,
 * m_bValidation and the stored grid row and column: checkValidation records the active editor and
 * runs the matching field check, and chkBefForm calls it and then clears that state. JudgeNextStep
 * tests actuator, position, pattern and calculation data in a fixed order to pick which step the
 * docking window highlights. Other members size the tab control around the side panel and the MDI
 * menu strip, and open helper dialogs.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Calculator.Vidar;
using Calculator.Thor;
using System.Data.SqlClient;
using System.Linq;
namespace calculatorUI.form
{
	public partial class CALF050_Main : Form1
	{
		/// <summary>
		/// When m_bFormCloseCancel is false, m_blUpdate decides the prompt. With no unsaved
		/// changes, a confirmation dialog appears only if it is enabled in settings. With changes,
		/// a Yes/No/Cancel box appears: Cancel stops the close, Yes saves, and No closes without
		/// saving. Every path resets m_bFormCloseInit to false before returning.
		/// </summary>
		private void CALF050_Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!m_bFormCloseCancel)
			{
				// The language is assigned before any prompt, so it is set even when the close is
				// later cancelled.
				Properties.Settings.Default.Language = temporaryLanguageSelect.ToString();
				if (!m_blUpdate)
				{
					// Preset to 99 so that, when the dialog is skipped, m_iCALF904_Return does not
					// keep a result from an earlier dialog.
					m_iCALF904_Return = 99;
					// MessageMain is compared as the string "1"; any other value closes with no
					// confirmation.
					if (Properties.Settings.Default.MessageMain.Equals(1.ToString()))
					{
						CALF904_CheckedMessageBox frm904 = new CALF904_CheckedMessageBox(m_sLanguage, 50, libUI.Message.W050_002[int.Parse(m_sLanguage)]);
						frm904.ShowDialog();
						m_iCALF904_Return = frm904.m_iReturn;
						// The dialog's checkbox state is stored for other code; this handler does
						// not read it.
						m_bCALF904_Check = frm904.m_bCheck;
						// Only a return of 1 lets the close go ahead; any other value sets
						// e.Cancel below.
						if (m_iCALF904_Return == 1)
						{
							m_bFormCloseInit = false;
							return;
						}
						e.Cancel = true;
						m_bFormCloseInit = false;
						return;
					}
					m_bFormCloseInit = false;
					return;
				}
				// Unsaved changes exist, so the user chooses between saving, discarding and
				// staying.
				DialogResult dialogResult = MessageBox.Show(this, libUI.Message.W050_003[int.Parse(m_sLanguage)], libUI.Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				if (dialogResult.Equals(DialogResult.Cancel))
				{
					e.Cancel = true;
					m_bFormCloseInit = false;
					return;
				}
				// If Yes is chosen and SavePrjOverWrite returns false, the window stays open and
				// the unsaved data is kept. No falls through and the close continues.
				if (dialogResult.Equals(DialogResult.Yes) && !SavePrjOverWrite())
				{
					e.Cancel = true;
				}
				m_bFormCloseInit = false;
				return;
			}
			else
			{
				// Here the close is not questioned. If the active child is a position form whose
				// m_sDgvValidateBef is null or "*", that field is reloaded from the grid's current
				// cell: null for an empty cell, otherwise the cell text.
				if (ActiveMdiChild != null && ActiveMdiChild.GetType().Equals(typeof(CALF070_PositionSetting)) && m_bFormCloseCancel && (((CALF070_PositionSetting)ActiveMdiChild).m_sDgvValidateBef == null || ((CALF070_PositionSetting)ActiveMdiChild).m_sDgvValidateBef.Equals("*")))
				{
					if (((CALF070_PositionSetting)ActiveMdiChild).dgvPosition01.CurrentCell.Value == null)
					{
						((CALF070_PositionSetting)ActiveMdiChild).m_sDgvValidateBef = null;
					}
					else
					{
						((CALF070_PositionSetting)ActiveMdiChild).m_sDgvValidateBef = ((CALF070_PositionSetting)ActiveMdiChild).dgvPosition01.CurrentCell.Value.ToString();
					}
				}
				m_bFormCloseInit = false;
				return;
			}
		}
		/// <summary>
		/// Builds a new PictureBox carrying the source's border, enabled state, image, size, size
		/// mode, Tag and visibility, and also keeps it in m_pbCopyPasteParts.
		/// </summary>
		public PictureBox CloneParts(PictureBox src)
		{
			PictureBox pbClone = new PictureBox();
			m_pbCopyPasteParts = pbClone;
			pbClone.BorderStyle = src.BorderStyle;
			pbClone.Enabled = src.Enabled;
			pbClone.ImageLocation = src.ImageLocation;
			if (src.Parent == null)
			{
				pbClone.Location = new Point(0, 0);
			}
			else
			{
				// The position is the parent's location plus the source's location, plus 2 pixels
				// on each axis. For example, a parent at (100,50) and a source at (10,20) give
				// (112,72). A source with no parent is placed at (0,0).
				pbClone.Location = new Point(src.Parent.Location.X + src.Location.X + 2, src.Parent.Location.Y + src.Location.Y + 2);
			}
			pbClone.Image = src.Image;
			pbClone.Size = src.Size;
			pbClone.SizeMode = src.SizeMode;
			pbClone.Tag = src.Tag;
			pbClone.Visible = src.Visible;
			pbClone.BringToFront();
			return pbClone;
		}
		/// <summary>
		/// On a right click, selects the tab under the cursor and shows cmsTab at the click point.
		/// The CopyPattern item is shown only for tabs whose text starts with the localised
		/// operation-setting tab name. It is disabled once there are 16 or more pattern rows,
		/// matching the 1 to 16 slots that CopyPattern searches.
		/// </summary>
		private void tcMdiForm_MouseDown(object sender, MouseEventArgs e)
		{
			VisualTabControl visualTabControl = (VisualTabControl)sender;
			if (e.Button == MouseButtons.Right)
			{
				// A click outside every tab rectangle leaves the current selection as it is.
				for (int i = 0; i < visualTabControl.TabCount; i++)
				{
					if (visualTabControl.GetTabRect(i).Contains(e.X, e.Y))
					{
						visualTabControl.SelectedTab = visualTabControl.TabPages[i];
						break;
					}
				}
				Point position = new Point(e.X, e.Y);
				// Find searches nested items. Indexing [0] requires that the menu contains an item
				// named CopyPattern.
				ToolStripItem[] tsiCopyPattern = cmsTab.Items.Find("CopyPattern", true);
				if (visualTabControl.SelectedTab.Text.StartsWith(FormName.CALF080_Tab[int.Parse(m_sLanguage)]))
				{
					tsiCopyPattern[0].Visible = true;
				}
				else
				{
					tsiCopyPattern[0].Visible = false;
				}
				if (m_dtblOperationSetting.Rows.Count >= 16)
				{
					tsiCopyPattern[0].Enabled = false;
				}
				else
				{
					tsiCopyPattern[0].Enabled = true;
				}
				cmsTab.Show(visualTabControl, position);
			}
		}
		/// <summary>
		/// Dispatches on the clicked item's Name: Close, RightClose, OtherClose, AllClose and
		/// CopyPattern. Any other name does nothing. Tab indices come from tcMdiForm and TabList,
		/// and are read before anything is closed.
		/// </summary>
		private void cmsTab_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			VisualTabControl visualTabControl = (VisualTabControl)((ContextMenuStrip)sender).SourceControl;
			int iTabCount = TabList.Count;
			int iSelectedTab = tcMdiForm.SelectedIndex;
			string sItemName;
			if ((sItemName = e.ClickedItem.Name) == null)
			{
				return;
			}
			if (!(sItemName == "Close"))
			{
				if (sItemName == "RightClose")
				{
					// Tabs are closed from the highest index downward. That way, if closing a
					// child drops it from TabList, the indices not yet visited still point at the
					// same tabs. iTabCount and iSelectedTab are read once, before any close.
					for (int iTab = iTabCount - 1; iTab > iSelectedTab; iTab--)
					{
						CloseMdiChild(iTab);
					}
				}
				else if (sItemName == "OtherClose")
				{
					// Tabs to the right of the selected tab are closed first, highest index
					// downward, then the tabs to its left, from iSelectedTab-1 down to 0. Closing
					// the right side first leaves every index below iSelectedTab unchanged.
					for (int iTab = iTabCount - 1; iTab > iSelectedTab; iTab--)
					{
						CloseMdiChild(iTab);
					}
					for (int iTab = iSelectedTab - 1; iTab >= 0; iTab--)
					{
						CloseMdiChild(iTab);
					}
				}
				else if (sItemName == "AllClose")
				{
					// AllClose hands the whole job to CloseChildren with bCheck set to true.
					CloseChildren(bCheck: true);
				}
				else
				{
					if (!(sItemName == "CopyPattern"))
					{
						return;
					}
					CopyPattern_Click(sender, e);
				}
			}
			else
			{
				// Close acts only on the tab selected at the time of the click.
				CloseMdiChild(tcMdiForm.SelectedIndex);
			}
		}
		/// <summary>
		/// Matches the form at iTabIdx in TabList by its exact runtime type. For types held in
		/// arrays, it finds that same instance in the matching array and closes it. The single
		/// condition-setting form is closed only when iTabIdx is the selected tab. setFormGuide
		/// runs afterwards in every case, including when nothing was closed.
		/// </summary>
		public void CloseMdiChild(int iTabIdx)
		{
			if (TabList[iTabIdx].GetType().Equals(typeof(CALF060_ConditionSetting)))
			{
				// When RightClose or OtherClose reaches a condition-setting tab that is not
				// selected, this test fails, so that tab stays open.
				if (tcMdiForm.SelectedIndex.Equals(iTabIdx))
				{
					frm060_ConditionSetting.Close();
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF070_PositionSetting)))
			{
				for (int i = 0; i < frm070_Position.Length; i++)
				{
					// Compares instances, and stops at the first array slot holding this form.
					if (TabList[iTabIdx].Equals(frm070_Position[i]))
					{
						frm070_Position[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF080_OperationSetting)))
			{
				for (int i = 0; i < frm080_Operation.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm080_Operation[i]))
					{
						frm080_Operation[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF090_CycleTime)))
			{
				for (int i = 0; i < frm090_CycleTime.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm090_CycleTime[i]))
					{
						frm090_CycleTime[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF100_PowerCapacity)))
			{
				for (int i = 0; i < frm100_VoltCapacity.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm100_VoltCapacity[i]))
					{
						frm100_VoltCapacity[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF110_TimingChart)))
			{
				for (int i = 0; i < frm110_TimeChart.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm110_TimeChart[i]))
					{
						frm110_TimeChart[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF111_SignalSelect)))
			{
				for (int i = 0; i < frm111_SignalSelect.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm111_SignalSelect[i]))
					{
						frm111_SignalSelect[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF120_UnitResist)))
			{
				for (int i = 0; i < frm120_UnitResist.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm120_UnitResist[i]))
					{
						frm120_UnitResist[i].Close();
						break;
					}
				}
			}
			else if (TabList[iTabIdx].GetType().Equals(typeof(CALF130_PowerConsumption)))
			{
				for (int i = 0; i < frm130_PowerConsumption.Length; i++)
				{
					if (TabList[iTabIdx].Equals(frm130_PowerConsumption[i]))
					{
						frm130_PowerConsumption[i].Close();
						break;
					}
				}
			}
			// Refreshes the guide so that it reflects the remaining tabs.
			setFormGuide();
		}
		/// <summary>
		/// Finds the operation-setting form shown in the selected tab and copies its pattern, then
		/// refreshes the tree and ribbon and opens form 80 on the new pattern number. If no array
		/// entry matches, iPatternNo stays 0, yet the refresh and OpenChildForm(80, 0) still run.
		/// </summary>
		private void CopyPattern_Click(object sender, EventArgs e)
		{
			int iPatternNo = 0;
			for (int i = 0; i < frm080_Operation.Length; i++)
			{
				if (TabList[tcMdiForm.SelectedIndex].Equals(frm080_Operation[i]))
				{
					iPatternNo = CopyPattern(frm080_Operation[i].m_iOperationNo);
					break;
				}
			}
			RefleshTreeView();
			SetRibbon("");
			OpenChildForm(80, iPatternNo);
		}
		/// <summary>
		/// Duplicates one pattern row, with all its axis rows and step rows, under the first unused
		/// pattern number from 1 to 16. It gives the copy a unique name, appends the rows to the
		/// three tables and returns the new number.
		/// </summary>
		private int CopyPattern(int iOperationNo)
		{
			// Indexing [0] requires that the pattern exists. Column 0 holds the pattern number in
			// all three tables, which is why the loop below rewrites index 0.
			DataRow drSource = m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + "=" + iOperationNo)[0];
			DataRow[] drsSourceAxis = m_dtblOperationSetting_Axis.Select(enOperationSetting_Axis.Pattern.ToString() + "=" + iOperationNo);
			DataRow[] drsSourceOpe = m_dtblOperationSetting_Ope.Select(enOperationSetting_Ope.Pattern.ToString() + "=" + iOperationNo);
			DataRow drCopy = m_dtblOperationSetting.NewRow();
			// The copies take the source values but stay detached; they are added only after their
			// pattern column has been rewritten.
			drCopy.ItemArray = drSource.ItemArray;
			DataRow[] drsCopyAxis = new DataRow[drsSourceAxis.GetLength(0)];
			for (int i = 0; i < drsSourceAxis.GetLength(0); i++)
			{
				drsCopyAxis[i] = m_dtblOperationSetting_Axis.NewRow();
				drsCopyAxis[i].ItemArray = drsSourceAxis[i].ItemArray;
			}
			DataRow[] drsCopyOpe = new DataRow[drsSourceOpe.GetLength(0)];
			for (int j = 0; j < drsSourceOpe.GetLength(0); j++)
			{
				drsCopyOpe[j] = m_dtblOperationSetting_Ope.NewRow();
				drsCopyOpe[j].ItemArray = drsSourceOpe[j].ItemArray;
			}
			// Takes the lowest free number. For example, with patterns 1, 2 and 4 present, k
			// becomes 3, and that value is written into the main copy and into every axis and step
			// copy.
			for (int k = 1; k <= 16; k++)
			{
				if (m_dtblOperationSetting.Select(enOperationSetting.Pattern.ToString() + " = " + k).Length.Equals(0))
				{
					drCopy[0] = k;
					for (int l = 0; l < drsCopyAxis.GetLength(0); l++)
					{
						drsCopyAxis[l][0] = k;
					}
					for (int m = 0; m < drsCopyOpe.GetLength(0); m++)
					{
						drsCopyOpe[m][0] = k;
					}
					break;
				}
			}
			// Column 1 holds the name. It is cut to LengthCutPatternName characters before the
			// localised copy marker is appended.
			string sName = (string)drCopy[1];
			if (sName.Length > LengthCutPatternName)
			{
				sName = sName.Substring(0, LengthCutPatternName);
			}
			sName += libUI.CALF051.NAME_COPY_PATTERN[int.Parse(m_sLanguage)];
			string sSuffix = "";
			// Tries the name with no suffix, then "(2)", "(3)" and so on, stopping at the first
			// name that no row has in column 1. For example, if "A" plus the marker and the same
			// name plus "(2)" both exist, the copy gets "(3)".
			for (int n = 1; n <= 16; n++)
			{
				int iRow = 0;
				while (iRow < m_dtblOperationSetting.Rows.Count && sName + sSuffix != (string)m_dtblOperationSetting.Rows[iRow][1])
				{
					iRow++;
				}
				if (iRow == m_dtblOperationSetting.Rows.Count)
				{
					break;
				}
				sSuffix = "(" + (n + 1) + ")";
			}
			drCopy[1] = sName + sSuffix;
			// Column 2 gets one more than the current row count. For example, with 3 rows the copy
			// gets 4.
			drCopy[2] = m_dtblOperationSetting.Rows.Count + 1;
			m_dtblOperationSetting.Rows.Add(drCopy);
			for (int i = 0; i < drsCopyAxis.GetLength(0); i++)
			{
				m_dtblOperationSetting_Axis.Rows.Add(drsCopyAxis[i]);
			}
			for (int j = 0; j < drsCopyOpe.GetLength(0); j++)
			{
				m_dtblOperationSetting_Ope.Rows.Add(drsCopyOpe[j]);
			}
			// Marks the project as changed, so FormClosing offers to save.
			m_blUpdate = true;
			return (int)drCopy[0];
		}
		/// <summary>
		/// Works in two phases. If no target is stored yet, it captures one from the active child.
		/// On a position form that can be a grid text editor in edit mode, with its cell row and
		/// column, or a TextBox. On the condition form it can be a TextBox. It then sends any
		/// stored target to that form's check method, chosen by form type, control type and name
		/// prefix. It returns false on the first failure and calls the form's Validate on success.
		/// </summary>
		public bool checkValidation()
		{
			if (ActiveMdiChild == null)
			{
				return true;
			}
			// Runs over indices 0 to 15 of frm070_Position. The condition-form test below sits
			// inside the loop, but its frmValidate == null guard lets it capture only once.
			for (int i = 0; i < 16; i++)
			{
				if (ActiveMdiChild.Equals(frm070_Position[i]))
				{
					if (ActiveMdiChild.ActiveControl == null)
					{
						break;
					}
					// The grid-editor case overwrites any target already stored, while the TextBox
					// case below fills only an empty one.
					if (ActiveMdiChild.ActiveControl.GetType().Equals(typeof(DataGridViewTextBoxEditingControl)))
					{
						DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)ActiveMdiChild.ActiveControl;
						// A grid that is not in edit mode captures nothing.
						if (!((VisualDataGridView1)dataGridViewTextBoxEditingControl.EditingControlDataGridView).IsCurrentCellInEditMode)
						{
							break;
						}
						frmValidate = ActiveMdiChild;
						ctlValidate = ActiveMdiChild.ActiveControl;
						// The row and column are kept so that dgvPosition01Check later checks the
						// cell that was being edited, even if the current cell has moved.
						m_iDgvValidateRow = ((VisualDataGridView1)dataGridViewTextBoxEditingControl.EditingControlDataGridView).CurrentCell.RowIndex;
						m_iDgvValidateColumn = ((VisualDataGridView1)dataGridViewTextBoxEditingControl.EditingControlDataGridView).CurrentCell.ColumnIndex;
						m_bValidation = true;
						break;
					}
					// Matches the exact type TextBox only, so a RichTextBox or other derived box
					// is not captured here.
					if (!ActiveMdiChild.ActiveControl.GetType().Equals(typeof(TextBox)) || frmValidate != null)
					{
						break;
					}
					frmValidate = ActiveMdiChild;
					ctlValidate = ActiveMdiChild.ActiveControl;
					m_bValidation = true;
					break;
				}
				if (ActiveMdiChild.Equals(frm060_ConditionSetting) && ActiveMdiChild.ActiveControl != null && ActiveMdiChild.ActiveControl.GetType().Equals(typeof(TextBox)) && frmValidate == null)
				{
					frmValidate = ActiveMdiChild;
					ctlValidate = ActiveMdiChild.ActiveControl;
					m_bValidation = true;
				}
			}
			// This check uses the stored target, which may be a form other than the current active
			// child.
			if (frmValidate != null && ctlValidate != null)
			{
				if (frmValidate.GetType().Equals(typeof(CALF060_ConditionSetting)))
				{
					// The RichTextBox branch runs txtActuatorCheck only and does not call the
					// form's Validate.
					if (ctlValidate.GetType().Equals(typeof(RichTextBox)))
					{
						if (!((CALF060_ConditionSetting)frmValidate).txtActuatorCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.GetType().Equals(typeof(TextBox)))
					{
						// Names are matched by prefix, so any control whose name begins with one
						// of these strings takes that check. A TextBox that matches no prefix is
						// still passed to Validate.
						if (ctlValidate.Name.StartsWith("txtHomeReturnCurrentLimit"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtHomeReturnCurrentLimitCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtStopCurrentLimit"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtStopCurrentLimitCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtServoOnDelayTimeAdjustment"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtServoOnDelayTimeAdjustmentCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtPressingSpeed"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtPressingSpeedCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtPositionGain"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtPositionGainCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtPositionFeedForwardGain"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtPositionFeedForwardGainCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtSShapeMotionRatio"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtSShapeMotionRatioCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtPrimaryFilterTimeConstant"))
						{
							if (!((CALF060_ConditionSetting)frmValidate).txtPrimaryFilterTimeConstantCheck(ctlValidate))
							{
								return false;
							}
						}
						else if (ctlValidate.Name.StartsWith("txtUseNumber") && !((CALF060_ConditionSetting)frmValidate).txtUseNumberCheck(ctlValidate))
						{
							return false;
						}
						((CALF060_ConditionSetting)frmValidate).Validate();
					}
				}
				else if (frmValidate.GetType().Equals(typeof(CALF070_PositionSetting)) && ctlValidate.GetType().Equals(typeof(TextBox)))
				{
					// txtPosNo is tested before the broader txtPos prefix, which comes last. So
					// txtPosNo names reach txtPosNoCheck, and only the other txtPos names call
					// InputPosFixFromMain, which has no pass or fail result.
					if (ctlValidate.Name.StartsWith("txtPosNo"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtPosNoCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtAccele"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtAcceleCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtSpeed"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtSpeedCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtDeccele"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtDecceleCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtPushingForce"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtPushingForceCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtPressingTime"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtPressingTimeCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtWeight"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtWeightCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtWidth"))
					{
						if (!((CALF070_PositionSetting)frmValidate).txtWidthCheck(ctlValidate))
						{
							return false;
						}
					}
					else if (ctlValidate.Name.StartsWith("txtPos"))
					{
						((CALF070_PositionSetting)frmValidate).InputPosFixFromMain();
					}
					((CALF070_PositionSetting)frmValidate).Validate();
				}
				else if (frmValidate.GetType().Equals(typeof(CALF070_PositionSetting)) && ctlValidate.GetType().Equals(typeof(DataGridViewTextBoxEditingControl)))
				{
					// Checks the grid cell at the row and column stored during capture.
					if (!((CALF070_PositionSetting)frmValidate).dgvPosition01Check(ctlValidate, m_iDgvValidateRow, m_iDgvValidateColumn))
					{
						return false;
					}
					((CALF070_PositionSetting)frmValidate).Validate();
				}
			}
			// Returns true when no target was stored or when every check that ran passed.
			return true;
		}
		/// <summary>
		/// Acts only when a target is stored and m_bValidation is set. On a failed check it
		/// reselects the offending form, sets m_bAnotherFormChkErr and returns false. In both
		/// outcomes it clears the shared state, so the next edit is captured afresh.
		/// </summary>
		public bool chkBefForm()
		{
			m_bAnotherFormChkErr = false;
			if (frmValidate != null && m_bValidation)
			{
				if (!checkValidation())
				{
					m_bValidation = false;
					// Select must run before frmValidate is cleared, because it is called through
					// that reference.
					frmValidate.Select();
					frmValidate = null;
					ctlValidate = null;
					m_bAnotherFormChkErr = true;
					return false;
				}
				m_bValidation = false;
				frmValidate = null;
				ctlValidate = null;
				m_bAnotherFormChkErr = false;
				return true;
			}
			return true;
		}
		public void set051Focus()
		{
			frm051_DockingWindow.setButtonFocus();
		}
		/// <summary>
		/// The tab control width is the window width minus 22, minus 70 more while the MDI menu
		/// strip is shown, minus the side panel and splitter while the panel is shown. For example,
		/// a width of 1200 with the strip shown and a 250 panel beside a 4 splitter gives 854.
		/// </summary>
		private void ResizeMdiTabControl()
		{
			int iWidth = Width - 22;
			if (menuStripForMdi.Visible)
			{
				iWidth -= 70;
			}
			if (pnlfrm051.Visible)
			{
				iWidth -= pnlfrm051.Width + lblSplitter.Width;
			}
			tcMdiForm.Width = iWidth;
		}
		private void pnlfrm051_SizeChanged(object sender, EventArgs e)
		{
			ResizeMdiTabControl();
		}
		private void menuStripForMdi_VisibleChanged(object sender, EventArgs e)
		{
			ResizeMdiTabControl();
		}
		/// <summary>
		/// The window state passed in is ignored; visibility is recomputed from every tab.
		/// </summary>
		public void OnMdiChildResized(FormWindowState stat)
		{
			SetVisibleMenuStripMdi();
		}
		/// <summary>
		/// The MDI menu strip is visible exactly when at least one form in TabList is maximized.
		/// </summary>
		private void SetVisibleMenuStripMdi()
		{
			bool bMaximized = false;
			for (int i = 0; i < TabList.Count; i++)
			{
				if (TabList[i].WindowState == FormWindowState.Maximized)
				{
					bMaximized = true;
					break;
				}
			}
			menuStripForMdi.Visible = bMaximized;
		}
		/// <summary>
		/// Shows the project-creation dialog modally with a wait cursor, and restores the previous
		/// cursor afterwards. The three Open methods here differ only in their first constructor
		/// argument.
		/// </summary>
		private void OpenEasyPowerCapacity()
		{
			using (CALF021_NewCreateProject frm021 = new CALF021_NewCreateProject(105, this, 1))
			{
				Cursor current = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				frm021.ShowDialog(this);
				Cursor.Current = current;
			}
		}
		private void OpenEasyPowerConsumption()
		{
			using (CALF021_NewCreateProject frm021 = new CALF021_NewCreateProject(107, this, 1))
			{
				Cursor current = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				frm021.ShowDialog(this);
				Cursor.Current = current;
			}
		}
		/// <summary>
		/// Returns Color.Empty when the dialog is not confirmed with OK, so callers can tell a
		/// cancel from a chosen colour.
		/// </summary>
		public Color OpenColorDialog(Color defColor)
		{
			colorDialogForChart.Color = defColor;
			if (colorDialogForChart.ShowDialog() != DialogResult.OK)
			{
				return Color.Empty;
			}
			return colorDialogForChart.Color;
		}
		/// <summary>
		/// Highlights the computed next step, but only while the docking window exists.
		/// </summary>
		public void DisplayCalSupoNextStep()
		{
			libUI.Const.NoCalSupoStep noStep = JudgeNextStep();
			if (frm051_DockingWindow != null)
			{
				frm051_DockingWindow.EmphasisNextStep(noStep);
			}
		}
		/// <summary>
		/// Passes both the step given by the caller and the computed next step to the docking
		/// window.
		/// </summary>
		public void DisplayCalSupoNextStepOneButton(libUI.Const.NoCalSupoStep noStep)
		{
			libUI.Const.NoCalSupoStep noNextStep = JudgeNextStep();
			if (frm051_DockingWindow != null)
			{
				frm051_DockingWindow.EmphasisNextStepOneButton(noStep, noNextStep);
			}
		}
		/// <summary>
		/// Runs ordered checks, and the first one that fails names the step. The checks are: any
		/// actuator with a blank column 9 gives Condition; no axis from 1 to 16 with a usable
		/// position gives Position; no valid pattern gives OperationPattern; not yet calculated
		/// gives ExecuteCalculate. Otherwise the result is Result. For example, if actuators and
		/// positions are fine but no pattern passes, the answer is OperationPattern.
		/// </summary>
		private libUI.Const.NoCalSupoStep JudgeNextStep()
		{
			DataRow[] drsActuator = m_dtblActuator.Select("", libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString());
			foreach (DataRow drActuator in drsActuator)
			{
				if (drActuator[9].ToString().Trim().Equals(string.Empty))
				{
					return libUI.Const.NoCalSupoStep.Condition;
				}
			}
			bool bHasPosition = false;
			for (int noAxis = 1; noAxis <= 16; noAxis++)
			{
				if (HasValidPosition(noAxis))
				{
					bHasPosition = true;
					break;
				}
			}
			if (!bHasPosition)
			{
				return libUI.Const.NoCalSupoStep.Position;
			}
			bool bHasPattern = false;
			DataRow[] drsPattern = m_dtblOperationSetting.Select("", libUI.enOperationSetting.DisplayOrderPattern.ToString());
			foreach (DataRow drPattern in drsPattern)
			{
				// Column 0 of a pattern row is parsed as its pattern number.
				int noOperationPattern = int.Parse(drPattern[0].ToString());
				if (IsValidOperationPattern(noOperationPattern))
				{
					bHasPattern = true;
					break;
				}
			}
			if (!bHasPattern)
			{
				return libUI.Const.NoCalSupoStep.OperationPattern;
			}
			if (!m_bCalculated)
			{
				return libUI.Const.NoCalSupoStep.ExecuteCalculate;
			}
			return libUI.Const.NoCalSupoStep.Result;
		}
		/// <summary>
		/// An axis needs an actuator row. A position counts only if its column 3 is 0 or 1, its
		/// column 10 is 0, 1 or 2, and its column 5 is not greater than column 9 of the first
		/// actuator row for that axis. For example, with 300 there, a position of 300 counts but
		/// 350 does not.
		/// </summary>
		private bool HasValidPosition(int noAxis)
		{
			DataRow[] drsPosition = m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + noAxis, libUI.enPositionSetting.PositionID.ToString());
			// The actuator axis is compared as a quoted string, unlike the numeric comparison on
			// the position table.
			DataRow[] drsActuator = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + "='" + noAxis + "'");
			if (drsActuator.Length == 0)
			{
				return false;
			}
			foreach (DataRow drPosition in drsPosition)
			{
				int iActionMode = int.Parse(drPosition[3].ToString());
				if (!iActionMode.Equals(0) && !iActionMode.Equals(1))
				{
					continue;
				}
				int iAccelerationMode = int.Parse(drPosition[10].ToString());
				if (iAccelerationMode.Equals(0) || iAccelerationMode.Equals(2) || iAccelerationMode.Equals(1))
				{
					double dPosition = double.Parse(drPosition[5].ToString());
					double dStroke = double.Parse(drsActuator[0][9].ToString());
					if (!(dPosition > dStroke))
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Steps through each axis's step rows in step order, tracking servo and origin state, then
		/// checks the cross-references in the user-IO rows. It fails on the first broken rule, and
		/// also fails when the pattern has no step rows at all.
		/// </summary>
		private bool IsValidOperationPattern(int noOperationPattern)
		{
			bool bHasStep = false;
			foreach (DataRow drAxis in m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " = " + noOperationPattern + " AND " + libUI.enOperationSetting_Axis.AxisKbn.ToString() + " = " + 0, libUI.enOperationSetting_Axis.Axis.ToString()))
			{
				// The starting servo and origin states come from columns 10 and 11 of the axis
				// row, each compared with Equals against the int 1.
				bool bServoStatus = false;
				if (drAxis[10].Equals(1))
				{
					bServoStatus = true;
				}
				bool bReturnToOriginStatus = false;
				if (drAxis[11].Equals(1))
				{
					bReturnToOriginStatus = true;
				}
				int iAxis = int.Parse(drAxis[3].ToString());
				DataRow[] drsOpe = m_dtblOperationSetting_Ope.Select(libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + noOperationPattern + " AND " + libUI.enOperationSetting_Ope.Axis.ToString() + " = " + iAxis, libUI.enOperationSetting_Ope.Step.ToString());
				foreach (DataRow drOpe in drsOpe)
				{
					bHasStep = true;
					int iActKbn = int.Parse(drOpe[5].ToString());
					// Code 0 turns servo on and code 1 turns it off. Code 2 requires servo on and
					// marks the origin as done. Codes 3 and 6 require both states and a position
					// row for this axis, with the PositionID from column 6 and action mode 0 for
					// code 3 or 1 for code 6. For example, the sequence 0, 2, 3 passes when that
					// position exists, while a 2 on an axis whose servo is off fails at once.
					switch (iActKbn)
					{
					case 0:
						bServoStatus = true;
						continue;
					case 1:
						bServoStatus = false;
						continue;
					case 2:
						if (!bServoStatus)
						{
							return false;
						}
						bReturnToOriginStatus = true;
						continue;
					case 3:
					case 6:
						{
							if (!bServoStatus || !bReturnToOriginStatus)
							{
								return false;
							}
							int actionMode = ((iActKbn != 3) ? 1 : 0);
							if (m_dtblPositionData.Select(libUI.enPositionSetting.Axis.ToString() + " = " + iAxis + " AND " + libUI.enPositionSetting.PositionID.ToString() + " = " + drOpe[6].ToString() + " AND " + libUI.enPositionSetting.ActionMode.ToString() + " = " + actionMode).Length == 0)
							{
								return false;
							}
							continue;
						}
					}
					// Code 5 refers to another step, with the axis in column 8 and the step in
					// column 9; that step must exist in the same pattern.
					if (iActKbn == 5 && m_dtblOperationSetting_Ope.Select(libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + noOperationPattern + " AND " + libUI.enOperationSetting_Ope.Axis.ToString() + " = " + drOpe[8].ToString() + " AND " + libUI.enOperationSetting_Ope.Step.ToString() + " = " + drOpe[9].ToString()).Length == 0)
					{
						return false;
					}
				}
			}
			// For user-IO rows only code-5 steps are checked. A target in column 8 that starts
			// with "UIO" is matched as a user-IO name, and any other target is matched as an axis
			// number.
			foreach (DataRow drUserIO in m_dtblOperationSetting_Axis.Select(libUI.enOperationSetting_Axis.Pattern.ToString() + " = " + noOperationPattern + " AND " + libUI.enOperationSetting_Axis.AxisKbn.ToString() + " = " + 1, libUI.enOperationSetting_Axis.UserIO.ToString()))
			{
				string sUserIO = drUserIO[4].ToString();
				DataRow[] drsOpe = m_dtblOperationSetting_Ope.Select(libUI.enOperationSetting_Ope.Pattern.ToString() + " = " + noOperationPattern + " AND " + libUI.enOperationSetting_Ope.UserIO.ToString() + " = '" + sUserIO + "'", libUI.enOperationSetting_Ope.Step.ToString());
				foreach (DataRow drOpe in drsOpe)
				{
					bHasStep = true;
					int iActKbn = int.Parse(drOpe[5].ToString());
					if (iActKbn != 5)
					{
						continue;
					}
					string sFilter = libUI.enOperationSetting_Ope.Pattern + " = " + noOperationPattern;
					sFilter = (drOpe[8].ToString().StartsWith("UIO") ? (sFilter + " AND " + libUI.enOperationSetting_Ope.UserIO + " = '" + drOpe[8].ToString() + "'") : (sFilter + " AND " + libUI.enOperationSetting_Ope.Axis + " = " + drOpe[8].ToString()));
					sFilter += " AND " + libUI.enOperationSetting_Ope.Step + " = " + drOpe[9].ToString();
					if (m_dtblOperationSetting_Ope.Select(sFilter).Length == 0)
					{
						return false;
					}
				}
			}
			// A pattern with no step rows is invalid even though no rule failed.
			if (!bHasStep)
			{
				return false;
			}
			return true;
		}
		private void OpenEasyUnitResist()
		{
			using (CALF021_NewCreateProject frm021 = new CALF021_NewCreateProject(106, this, 1))
			{
				Cursor current = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				frm021.ShowDialog(this);
				Cursor.Current = current;
			}
		}
		/// <summary>
		/// Closes m_Calf905 if it is set; the field itself is left as it is.
		/// </summary>
		public void CloseTableCorrespondenceAxisAndFunction()
		{
			if (m_Calf905 != null)
			{
				m_Calf905.Close();
			}
		}
		/// <summary>
		/// Disposes the designer components only on an explicit dispose, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
