/*
 * Takes controller settings from the form's controls or from its controller grid and writes them
 * into an in-memory controller table. It also resets or deletes controllers from a context menu,
 * keeps the configuration tree, panels and tabs in step with the selected category and tab, and
 * commits pending edits when Update is pressed. The shared working tables are
 * m_dtblController_tmp, m_dtblControllerAxis_tmp, m_dtblActuator_tmp and m_dtblOther_tmp;
 * btnUpdate_Click hands them on through setTmpTable and updateDataTable. m_iNoCategorySelected (1
 * actuator, 2 controller, 3 detail, 4 other) and the 1-based m_iNoTabSelected decide what
 * nodeSelectChange shows, so callers set both before calling it. Deleting or resetting a
 * controller sets m_bIsUpdate and enables btnUpdate, and a successful update clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Integration;
using System.Xml.Serialization;
using calculatorUI.lib;
using static calculatorUI.lib.libUI.CondSetFile;
using calculatorUI.common;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
	{
		/// <summary>
		/// Writes the settings of the controller at 1-based display order iDisp into every
		/// m_dtblController_tmp row whose column 2 equals iDisp. With bTable set it reads
		/// dgvController row iDisp - 1 and turns the shown names into IDs. Otherwise it reads that
		/// controller's combo boxes, name box and axes label. An iDisp of 0 writes nothing.
		/// </summary>
		private void setControllerTmpTable(int iDisp, bool bTable = false)
		{
			if (iDisp == 0)
			{
				return;
			}
			// Stays null in grid mode. In combo mode, index 0 is the series, 1 the type, 2 the IO
			// device and 4 the power supply voltage; index 3 is not read here.
			List<ComboBox> cmbTarget = null;
			if (!bTable)
			{
				cmbTarget = getControllerComboBox(iDisp);
				if (cmbTarget == null)
				{
					return;
				}
			}
			// Anything not selected is written as an empty string, and an index of -1 later clears
			// the ID_CONTROLLER column.
			string sSeries = "";
			int iSeriesIndex = 0;
			string sType = "";
			int iTypeIndex = 0;
			string sIODevice = "";
			string sConnectingAxis = "";
			string sPowerSupplyVoltage = "";
			string sNameCtrl = "";
			if (bTable)
			{
				// The series name and language are placed directly inside the filter string. If no
				// series row matches, iSeriesIndex is -1 and the ID_CONTROLLER column is cleared
				// further down.
				var dataRows = m_dtblTBL_SERIES_CONTROLLER.Select("NAME_SERIES = '" + dgvController.Rows[iDisp - 1].Cells[0].Value + "' and ID_LANGUAGE = '" + m_sLanguage + "'");
				if (dataRows.Length.Equals(0))
				{
					iSeriesIndex = -1;
				}
				else
				{
					sSeries = dataRows[0]["ID_SERIES_CONTROLLER"].ToString();
					DataGridViewComboBoxCell dataGridViewCmb = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[0];
					if (dataGridViewCmb.Value == null)
					{
						iSeriesIndex = -1;
					}
					else
					{
						iSeriesIndex = dataGridViewCmb.Items.IndexOf(dataGridViewCmb.Value);
					}
				}
				// Grid cell 0 holds the series name, cell 2 the type name, cell 4 the voltage text
				// and cell 5 the network name.
				var series = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[0];
				var type = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[2];
				Dictionary<string, string> dicParam = new Dictionary<string, string>();
				DataTable dtIndex = new DataTable();
				string sControllerSeriesId = "";
				string sControllerTypeId = "";
				if (series.Value == null)
				{
					sType = "";
					iTypeIndex = -1;
				}
				else if (dgvController.Rows[iDisp - 1].Cells[2].Value == null)
				{
					sType = "";
					iTypeIndex = -1;
				}
				else
				{
					// The type ID is resolved only when both the series and type cells hold
					// values. The Select(...)[0] call expects the type name to be in the type list
					// returned for that series.
					sControllerSeriesId = getIdSeriesController(series.Value.ToString(), iDisp - 1);
					dicParam.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
					dtIndex = DBFunc.GetcmbDataTable("cmbControllerType", m_sLanguage, dicParam);
					sType = dtIndex.Select("NAME_TYPE_CONTROLLER = '" + dgvController.Rows[iDisp - 1].Cells[2].Value + "'")[0]["ID_TYPE_CONTROLLER"].ToString();
					DataGridViewComboBoxCell dataGridViewCmb2 = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[2];
					if (dataGridViewCmb2.Value == null)
					{
						iTypeIndex = -1;
					}
					else
					{
						iTypeIndex = dataGridViewCmb2.Items.IndexOf(dataGridViewCmb2.Value);
					}
				}
				// The network name in cell 5 is matched against the IO types for this series and
				// type; when nothing matches, the IO device stays empty.
				if (type.Value == null)
				{
					sIODevice = "";
				}
				else
				{
					sControllerTypeId = getIdTypeController(type.Value.ToString(), iDisp - 1);
					dicParam = new Dictionary<string, string>();
					dicParam.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
					dicParam.Add("ID_TYPE_CONTROLLER", sControllerTypeId);
					dtIndex = DBFunc.GetcmbDataTable("cmbIOType", m_sLanguage, dicParam);
					DataRow[] drIODevice = dtIndex.Select("NAME_NETWORK = '" + dgvController.Rows[iDisp - 1].Cells[5].Value + "'");
					if (drIODevice.Length.Equals(0))
					{
						sIODevice = "";
					}
					else
					{
						sIODevice = drIODevice[0]["ID_MODULE_FB"].ToString();
					}
				}
				if (type.Value == null)
				{
					sPowerSupplyVoltage = "";
				}
				else
				{
					dicParam = new Dictionary<string, string>();
					dicParam.Add("ID_SERIES_CONTROLLER", sControllerSeriesId);
					dicParam.Add("ID_TYPE_CONTROLLER", sControllerTypeId);
					dtIndex = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, dicParam);
					// The voltage cell text must contain a colon. Only the part before the first
					// colon is used as the TYPE key, so "X:abc" gives "X", and the
					// VOLTAGE_PWR_MOTOR__V value of the matching row is stored.
					if (dtIndex.Rows.Count != 0 && dgvController.Rows[iDisp - 1].Cells[4].Value != null)
					{
						string sVoltageType = dgvController.Rows[iDisp - 1].Cells[4].Value.ToString();
						sVoltageType = sVoltageType.Substring(0, sVoltageType.IndexOf(":"));
						sPowerSupplyVoltage = dtIndex.Select("TYPE = '" + sVoltageType + "'")[0]["VOLTAGE_PWR_MOTOR__V"].ToString();
					}
					else
					{
						sPowerSupplyVoltage = "";
					}
				}
				// Grid mode has no name box, so the name already stored for this display order is
				// read back and written again unchanged.
				sNameCtrl = m_dtblController_tmp.Select(enControllerCol.DisplayOrder.ToString() + " = " + iDisp)[0][enControllerCol.ControllerName.ToString()].ToString();
			}
			else
			{
				// In combo mode SelectedValue carries the ID, and a SelectedIndex of -1 means
				// nothing is chosen.
				if (cmbTarget[0].SelectedValue == null)
				{
					sSeries = "";
				}
				else
				{
					sSeries = cmbTarget[0].SelectedValue.ToString();
				}
				iSeriesIndex = cmbTarget[0].SelectedIndex;
				if (cmbTarget[1].SelectedValue == null)
				{
					sType = "";
				}
				else
				{
					sType = cmbTarget[1].SelectedValue.ToString();
				}
				iTypeIndex = cmbTarget[1].SelectedIndex;
				if (cmbTarget[2].SelectedValue == null)
				{
					sIODevice = "";
				}
				else
				{
					sIODevice = cmbTarget[2].SelectedValue.ToString();
				}
				iTypeIndex = cmbTarget[1].SelectedIndex;
				if (cmbTarget[4].SelectedValue == null)
				{
					sPowerSupplyVoltage = "";
				}
				else
				{
					sPowerSupplyVoltage = cmbTarget[4].SelectedValue.ToString();
				}
				// An empty name box falls back to the default name; for example, iDisp 2 gives
				// "Ctrl2".
				if ((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0] == null)
				{
					sNameCtrl = "Ctrl" + iDisp;
				}
				else if (((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0]).Text.Equals(""))
				{
					sNameCtrl = "Ctrl" + iDisp;
				}
				else
				{
					sNameCtrl = ((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0]).Text;
				}
				// The axes label reads "－ " when no axis is connected. Otherwise the count is the
				// number of carriage returns in its text, so text containing two "\r" characters
				// gives 2.
				string sConnectingAxes = ((Label)Controls.Find("lblConnectingAxes_" + iDisp, searchAllChildren: true)[0]).Text;
				int iConnectingAxis = ((sConnectingAxes == "－ ") ? 0 : (sConnectingAxes.Length - sConnectingAxes.Replace("\r", "")
					.Length));
				sConnectingAxis = iConnectingAxis.ToString();
			}
			// The loop has no break, so every row with this display order is updated. Rows with an
			// empty column 2 are skipped before int.Parse sees them.
			for (int i = 0; i < m_dtblController_tmp.Rows.Count; i++)
			{
				if (!m_dtblController_tmp.Rows[i][2].ToString().Equals("") && int.Parse(m_dtblController_tmp.Rows[i][2].ToString()) == iDisp)
				{
					m_dtblController_tmp.Rows[i][4] = sSeries;
					m_dtblController_tmp.Rows[i][5] = sType;
					// ID_CONTROLLER is looked up from the series and type IDs only when both
					// selections exist. If either is missing or the query returns no row, an empty
					// string is stored.
					if (iSeriesIndex != -1 && iTypeIndex != -1)
					{
						Dictionary<string, string> dicParam = new Dictionary<string, string>();
						dicParam.Add("ID_SERIES_CONTROLLER", sSeries);
						dicParam.Add("ID_TYPE_CONTROLLER", sType);
						DataTable dtbl = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.MNG_NAME_CONTROLLER, dicParam);
						if (dtbl.Rows.Count >= 1)
						{
							m_dtblController_tmp.Rows[i][3] = dtbl.Rows[0]["ID_CONTROLLER"].ToString();
						}
						else
						{
							m_dtblController_tmp.Rows[i][3] = "";
						}
					}
					else
					{
						m_dtblController_tmp.Rows[i][3] = "";
					}
					m_dtblController_tmp.Rows[i][6] = sIODevice;
					// Grid mode has no connected-axes value, so column 7 keeps whatever it held
					// before.
					if (!bTable)
					{
						m_dtblController_tmp.Rows[i][7] = sConnectingAxis;
					}
					m_dtblController_tmp.Rows[i][8] = sPowerSupplyVoltage;
					m_dtblController_tmp.Rows[i][9] = sNameCtrl;
				}
			}
		}

		/// <summary>
		/// Copies the use-number text into the first row of m_dtblOther_tmp, which must already
		/// exist.
		/// </summary>
		private void setOtherTmpTable()
		{
			m_dtblOther_tmp.Rows[0][1] = txtUseNumber.Text;
		}

		/// <summary>
		/// Handles a delete chosen from the context menu. If at most one controller has a display
		/// order, that controller is not removed but reset to a blank first controller. Otherwise
		/// the controller whose order ends the menu item's name is deleted.
		/// </summary>
		private void ToolStripMenuItem_Clicked(object sender, EventArgs e)
		{
			if (m_dtblController_tmp.Select("DisplayOrder IS NOT NULL").Count() <= 1)
			{
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[0];
				int iDisp = 1;
				List<ComboBox> controllerComboBox = getControllerComboBox(iDisp);
				// The form is marked as changed only when controller 1 differs from the blank
				// state: a dependent list is loaded, a series is chosen, or the name is not
				// "Ctrl1".
				if (controllerComboBox[2].DataSource != null || controllerComboBox[4].DataSource != null || controllerComboBox[1].DataSource != null || controllerComboBox[0].SelectedIndex != -1 || !((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0]).Text.Equals("Ctrl" + iDisp))
				{
					m_bIsUpdate = true;
					btnUpdate.Enabled = true;
				}
				controllerComboBox[2].DataSource = null;
				controllerComboBox[4].DataSource = null;
				controllerComboBox[1].DataSource = null;
				m_bComboActionFlg = false;
				controllerComboBox[0].SelectedIndex = -1;
				controllerComboBox[0].SelectedIndex = -1;
				m_bComboActionFlg = true;
				((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0]).Text = "Ctrl" + iDisp;
				((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iDisp, searchAllChildren: true)[0]).Text = libUI.CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + " - " + libUI.CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
				((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iDisp, searchAllChildren: true)[0]).Width = getWidthGrpAxisAllocation(iDisp);
				((Label)Controls.Find("lblConnectingAxes_" + iDisp, searchAllChildren: true)[0]).Text = "－ ";
				// The whole axis assignment table is emptied before setTmpTable runs against the
				// reset controls. The "－ " label set above is read back by setControllerTmpTable
				// as zero connected axes.
				m_dtblControllerAxis_tmp.Clear();
				setTmpTable();
				// The reset name becomes the baseline held in m_txtDefControllerName.
				Control[] ctrls = Controls.Find("txtNameCtrl_" + m_iNoTabSelected, searchAllChildren: true);
				if (ctrls.Length != 0)
				{
					m_txtDefControllerName = ((RichTextBox)ctrls[0]).Text;
				}
				RefreshDisplay(false, true);
				// The first controller node is selected again after RefreshDisplay has redrawn the
				// form.
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[0];
			}
			else
			{
				// The display order is the text after the last underscore of the item name; for
				// example, an item named "x_3" deletes display order 3.
				string mbrTargetName = ((ToolStripMenuItem)sender).Name.Substring(((ToolStripMenuItem)sender).Name.LastIndexOf("_") + 1);
				// The right-click that opened this menu left the shown category as it was, and
				// delController expects the controller category.
				m_iNoCategorySelected = 2;
				delController(int.Parse(mbrTargetName));
			}
		}

		/// <summary>
		/// Deletes the controller at display order iTargetNo together with its axis rows, and
		/// closes the gap this leaves in the display orders. It then reselects the controller that
		/// was shown before, found by its ID in column 1.
		/// </summary>
		private void delController(int iTargetNo)
		{
			int iDisplayOrder = 1;
			// A row whose DisplayOrder equals m_iNoTabSelected must exist. Its column 1 ID is kept
			// because display orders shift below, while the ID does not.
			int iSelectedController = int.Parse(m_dtblController_tmp.Select(enControllerCol.DisplayOrder.ToString() + " = " + m_iNoTabSelected, "")[0][1].ToString());
			int iCategorySelected = m_iNoCategorySelected;
			// Rows are visited in display order and the loop stops after the first match, so at
			// most one controller is removed.
			foreach (DataRow row in m_dtblController_tmp.Select("", enControllerCol.DisplayOrder.ToString()))
			{
				if (row[enControllerCol.DisplayOrder.ToString()].ToString() != "" && iTargetNo == row.Field<int>(enControllerCol.DisplayOrder.ToString()))
				{
					// Axis rows belong to a controller when their Controller column matches that
					// controller's column 1 ID.
					DataRow[] axisRows = m_dtblControllerAxis_tmp.Select("Controller = '" + row[1].ToString() + "'");
					if (axisRows.Count() != 0)
					{
						for (int j = axisRows.Count() - 1; j >= 0; j--)
						{
							m_dtblControllerAxis_tmp.Rows.Remove(axisRows[j]);
						}
					}
					iDisplayOrder = int.Parse(row[2].ToString());
					m_dtblController_tmp.Rows.Remove(row);
					// Later controllers move up by one so the orders stay contiguous; deleting 2
					// from 1, 2, 3, 4 turns 3 into 2 and 4 into 3.
					DataRow[] laterRows = m_dtblController_tmp.Select(enControllerCol.DisplayOrder.ToString() + " > " + iDisplayOrder, enControllerCol.DisplayOrder.ToString());
					for (int k = 0; k < laterRows.Length; k++)
					{
						laterRows[k][2] = int.Parse(laterRows[k][2].ToString()) - 1;
					}
					break;
				}
			}
			RefreshDisplay(false, true);
			pnlController.Visible = false;
			pnlActuator.Visible = false;
			pnlDetailSetting.Visible = false;
			pnlOther.Visible = false;
			// If the controller shown before was the one deleted, no row matches and display order
			// 1 is selected instead.
			iDisplayOrder = 1;
			DataRow[] selectedRows = m_dtblController_tmp.Select(enControllerCol.Controller.ToString() + " = " + iSelectedController, "");
			if (selectedRows.Length != 0)
			{
				iDisplayOrder = int.Parse(selectedRows[0][2].ToString());
			}
			treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[iDisplayOrder - 1];
			m_iNoCategorySelected = iCategorySelected;
			m_iNoTabSelected = iDisplayOrder;
			m_bIsUpdate = true;
			btnUpdate.Enabled = true;
		}

		/// <summary>
		/// Shows the panel and tab for m_iNoCategorySelected and selects the matching tree node.
		/// For categories 1 to 3, m_iNoTabSelected must point at an existing tab and child node.
		/// </summary>
		private void nodeSelectChange()
		{
			if (m_iNoCategorySelected == 1)
			{
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeActuaterAxis"].Nodes[m_iNoTabSelected - 1];
				pnlActuator.Visible = true;
				pnlController.Visible = false;
				pnlDetailSetting.Visible = false;
				pnlOther.Visible = false;
				tabActuatorAxis.SelectedTab = tabActuatorAxis.TabPages[m_iNoTabSelected - 1];
				treConfiguration.Select();
			}
			else if (m_iNoCategorySelected == 2)
			{
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[m_iNoTabSelected - 1];
				treConfiguration.Focus();
				pnlController.Visible = true;
				pnlActuator.Visible = false;
				pnlDetailSetting.Visible = false;
				pnlOther.Visible = false;
				tabControllerAxis.SelectedTab = tabControllerAxis.TabPages[m_iNoTabSelected - 1];
				treConfiguration.Select();
			}
			else if (m_iNoCategorySelected == 3)
			{
				// BeforeSelect and AfterSelect are detached while the detail node is selected, so
				// this selection does not run them; they are attached again straight after.
				int iCategory = m_iNoCategorySelected;
				treConfiguration.BeforeSelect -= treConfiguration_BeforeSelect;
				treConfiguration.AfterSelect -= treConfiguration_AfterSelect;
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeDetailAxis"].Nodes[m_iNoTabSelected - 1];
				treConfiguration.BeforeSelect += treConfiguration_BeforeSelect;
				treConfiguration.AfterSelect += treConfiguration_AfterSelect;
				pnlDetailSetting.Visible = true;
				pnlActuator.Visible = false;
				pnlController.Visible = false;
				pnlOther.Visible = false;
				// If no key-press target is pending (-1), or the target is in this same category,
				// only the detail tab is shown. A target in another category is switched to
				// instead.
				if ((m_iNoCategorySelected == m_iNoCategorySelected_KeyPress && m_iNoCategorySelected == iCategory) || m_iNoCategorySelected_KeyPress == -1)
				{
					tabDetailAxis.SelectedTab = tabDetailAxis.TabPages[m_iNoTabSelected - 1];
					treConfiguration.Select();
				}
				else if (m_iNoCategorySelected == iCategory)
				{
					// The pending key-press category and tab become the current ones and are reset
					// to -1 before a left click on the selected node goes to
					// treeView1_NodeMouseClick. Because they are reset first, a recursive call
					// into this detail branch finds -1 and does not switch again.
					TreeNodeMouseClickEventArgs args = new TreeNodeMouseClickEventArgs(treConfiguration.SelectedNode, MouseButtons.Left, 1, 100, 100);
					m_iNoCategorySelected = m_iNoCategorySelected_KeyPress;
					m_iNoTabSelected = m_iNoTabSelected_KeyPress;
					m_iNoCategorySelected_KeyPress = -1;
					m_iNoTabSelected_KeyPress = -1;
					treeView1_NodeMouseClick(treConfiguration, args);
					switch (m_iNoCategorySelected)
					{
					case 1:
						treConfiguration.SelectedNode = treConfiguration.Nodes["NodeActuaterAxis"].Nodes[m_iNoTabSelected - 1];
						break;
					case 2:
						treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[m_iNoTabSelected - 1];
						break;
					case 3:
						treConfiguration.SelectedNode = treConfiguration.Nodes["NodeDetailAxis"].Nodes[m_iNoTabSelected - 1];
						break;
					case 4:
						treConfiguration.SelectedNode = treConfiguration.Nodes["NodeOther"];
						break;
					}
					treConfiguration.Focus();
					treConfiguration.Select();
					nodeSelectChange();
				}
				// Once the detail branch has run, the pending key-press values are always cleared.
				m_iNoTabSelected_KeyPress = -1;
				m_iNoCategorySelected_KeyPress = -1;
			}
			else if (m_iNoCategorySelected == 4)
			{
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeOther"];
				pnlOther.Visible = true;
				pnlActuator.Visible = false;
				pnlController.Visible = false;
				pnlDetailSetting.Visible = false;
				tabOutTab.Select();
				treConfiguration.Select();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Commits the pending edits. A non-null e means a real click, and only then is the
		/// actuator load checked first. The method then checks correlations, rebuilds the working
		/// tables, saves them through updateDataTable, and restores the tree's selection and scroll
		/// position.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (e != null)
			{
				// The current tab's actuator edits are applied only for the power-supply check and
				// are then rolled back by restoring the copy, so a failed check leaves the
				// actuator table unchanged.
				DataTable dtblActuator_tmp = m_dtblActuator_tmp.Copy();
				setActuatorTmpTable(m_iNoTabSelected);
				libUI.ResultCheckDrivePossibleOnlyPS200 resultCheckDrivePossibleOnlyPS = comFuncUI.CheckDrivePossibleOnlyPS200(m_dtblActuator_tmp, m_sLanguage);
				m_dtblActuator_tmp = dtblActuator_tmp.Copy();
				// If ExcessMaxAxes or ExcessMaxWttage200V is set, the matching error is shown and
				// the update stops.
				if (resultCheckDrivePossibleOnlyPS.ExcessMaxAxes)
				{
					MessageBox.Show(this, libUI.Message.E021_002[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (resultCheckDrivePossibleOnlyPS.ExcessMaxWttage200V)
				{
					MessageBox.Show(this, libUI.Message.E021_003[int.Parse(m_sLanguage)], libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			m_bUpdateDataTable = true;
			// This snapshot of the actuator table is taken before setTmpTable runs and is handed
			// to updateDataTable.
			DataTable dtblTmpData = m_dtblActuator_tmp.Copy();
			// The single-tab view checks only the shown tab, while the first bulk tab checks every
			// grid row. Any failure stops the update.
			if (m_iDispType.Equals(0))
			{
				if (!chkCorrelation(m_iNoTabSelected))
				{
					return;
				}
			}
			else if (tabBulk.SelectedIndex == 0)
			{
				for (int i = 0; i < dgvActuator.RowCount; i++)
				{
					if (!chkCorrelation(i))
					{
						return;
					}
				}
			}
			setTmpTable();
			// iActuatorRows, iControllerRows and iDetailRows are the rows each top-level node takes
			// in the tree: 1 when collapsed, children + 1 when expanded. For example, an expanded
			// node with 5 children gives 6.
			int iActuatorRows = 1;
			if (treConfiguration.Nodes[0].IsExpanded)
			{
				iActuatorRows = treConfiguration.Nodes[0].GetNodeCount(includeSubTrees: false) + 1;
			}
			int iControllerRows = 1;
			if (treConfiguration.Nodes[1].IsExpanded)
			{
				iControllerRows = treConfiguration.Nodes[1].GetNodeCount(includeSubTrees: false) + 1;
			}
			int iDetailRows = 1;
			if (treConfiguration.Nodes[2].IsExpanded)
			{
				iDetailRows = treConfiguration.Nodes[2].GetNodeCount(includeSubTrees: false) + 1;
			}
			int iOtherRows = 1;
			int iSelectedRow = 1;
			// The selected node's group is used: NodeOther itself, or else the selected node's
			// parent.
			TreeNode treeNode = (treConfiguration.SelectedNode.Name.Equals("NodeOther") ? treConfiguration.SelectedNode : treConfiguration.SelectedNode.Parent);
			int iNoCategory = -1;
			if (treeNode.Name.Equals("NodeActuaterAxis") || (treeNode.Parent != null && treeNode.Parent.Name.Equals("NodeActuaterAxis")))
			{
				iNoCategory = 1;
			}
			else if (treeNode.Name.Equals("NodeControllerAxis") || (treeNode.Parent != null && treeNode.Parent.Name.Equals("NodeControllerAxis")))
			{
				iNoCategory = 2;
			}
			else if (treeNode.Name.Equals("NodeDetailAxis") || (treeNode.Parent != null && treeNode.Parent.Name.Equals("NodeDetailAxis")))
			{
				iNoCategory = 3;
			}
			else
			{
				iNoCategory = 4;
			}
			int iScrollNode = -1;
			int iScrollRow = -1;
			bool bScrollToHeader = false;
			switch (iNoCategory)
			{
			// iSelectedRow is the 1-based row of the selected node inside its group, with row 1
			// being the group header. From it, iScrollNode (the top-level node) and iScrollRow (a
			// row inside it) are found that fill the tree's visible rows, so the same scroll
			// position can be restored after the rebuild.
			case 1:
				// A top-level node gives row 1, and a child at index k gives row k + 2; for
				// example, index 0 gives 2.
				if (treConfiguration.Nodes.IndexOf(treeNode) != -1)
				{
					iSelectedRow = 1;
				}
				else
				{
					iSelectedRow = treConfiguration.Nodes[0].Nodes.IndexOf(treeNode) + 2;
				}
				// When the visible window ends exactly on the next group's header row,
				// bScrollToHeader makes EnsureVisible target the header instead of a child.
				if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iActuatorRows)
				{
					iScrollNode = 0;
					if (iSelectedRow - treConfiguration.VisibleCount == 0)
					{
						bScrollToHeader = true;
					}
					iScrollRow = iSelectedRow + treConfiguration.VisibleCount - 1;
				}
				else if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iActuatorRows + iControllerRows)
				{
					iScrollNode = 1;
					if (iSelectedRow + treConfiguration.VisibleCount - 1 - (iActuatorRows + 1) == 0)
					{
						bScrollToHeader = true;
					}
					// Example: VisibleCount 10, iSelectedRow 1, iActuatorRows 6 and
					// iControllerRows 4. The bottom row 10 lies in the controller group, which
					// takes rows 7 to 10, and 10 - (6 - 1 + 1) = 4 later becomes child index 2.
					iScrollRow = treConfiguration.VisibleCount - (iActuatorRows - iSelectedRow + 1);
				}
				else if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iActuatorRows + iControllerRows + iDetailRows)
				{
					iScrollNode = 2;
					if (iSelectedRow + treConfiguration.VisibleCount - 1 - (iActuatorRows + iControllerRows + 1) == 0)
					{
						bScrollToHeader = true;
					}
					iScrollRow = treConfiguration.VisibleCount - (iActuatorRows - iSelectedRow + 1) - iControllerRows;
				}
				else if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iActuatorRows + iControllerRows + iDetailRows + iOtherRows)
				{
					iScrollNode = 3;
					bScrollToHeader = true;
				}
				break;
			case 2:
				// Cases 2 and 3 use the same computation, but start at the controller or detail
				// group; groups above them are not counted.
				if (treConfiguration.Nodes.IndexOf(treeNode) != -1)
				{
					iSelectedRow = 1;
				}
				else
				{
					iSelectedRow = treConfiguration.Nodes[1].Nodes.IndexOf(treeNode) + 2;
				}
				if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iControllerRows)
				{
					iScrollNode = 1;
					if (iSelectedRow - treConfiguration.VisibleCount == 0)
					{
						bScrollToHeader = true;
					}
					iScrollRow = iSelectedRow + treConfiguration.VisibleCount - 1;
				}
				else if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iControllerRows + iDetailRows)
				{
					iScrollNode = 2;
					if (iSelectedRow + treConfiguration.VisibleCount - 1 - (iControllerRows + 1) == 0)
					{
						bScrollToHeader = true;
					}
					iScrollRow = treConfiguration.VisibleCount - (iControllerRows - iSelectedRow + 1);
				}
				else if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iControllerRows + iDetailRows + iOtherRows)
				{
					iScrollNode = 3;
					bScrollToHeader = true;
				}
				break;
			case 3:
				if (treConfiguration.Nodes.IndexOf(treeNode) != -1)
				{
					iSelectedRow = 1;
				}
				else
				{
					iSelectedRow = treConfiguration.Nodes[2].Nodes.IndexOf(treeNode) + 2;
				}
				if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iDetailRows)
				{
					iScrollNode = 2;
					if (iSelectedRow + treConfiguration.VisibleCount - 1 - (iDetailRows + 1) == 0)
					{
						bScrollToHeader = true;
					}
					iScrollRow = iSelectedRow + treConfiguration.VisibleCount - 1;
				}
				else if (iSelectedRow + treConfiguration.VisibleCount - 1 <= iDetailRows + iOtherRows)
				{
					iScrollNode = 3;
					bScrollToHeader = true;
				}
				break;
			case 4:
				// The other node has no children, so only its header can be the target.
				iScrollNode = 3;
				bScrollToHeader = true;
				break;
			}
			// Redraw stays suspended until the scroll is restored, and it is also resumed on the
			// failure path.
			comFuncUI.SuspendRedraw(treConfiguration);
			// m_iNoTabSelected is saved across updateDataTable and put back afterwards.
			int iNoTabSelected = m_iNoTabSelected;
			if (!updateDataTable(dtblTmpData))
			{
				comFuncUI.ResumeRedraw(treConfiguration);
				return;
			}
			m_iNoTabSelected = iNoTabSelected;
			nodeSelectChange();
			Control[] ctrlsActuator = Controls.Find("txtActuator_" + m_iNoTabSelected, searchAllChildren: true);
			if (ctrlsActuator.Length != 0)
			{
				m_txtDefActuatorName = ((RichTextBox)ctrlsActuator[0]).Text;
			}
			Control[] ctrlsController = Controls.Find("txtNameCtrl_" + m_iNoTabSelected, searchAllChildren: true);
			if (ctrlsController.Length != 0)
			{
				m_txtDefControllerName = ((RichTextBox)ctrlsController[0]).Text;
			}
			// After a successful save the pending-change flags are cleared and Update is disabled.
			m_bIsUpdateActuator = false;
			m_bIsUpdate = false;
			m_bIsUpdateActuatorDgv = false;
			btnUpdate.Enabled = false;
			btnDispChange.Enabled = true;
			// MainForm is told the data changed, and its IsCalculated flag is cleared.
			MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
			MainForm.m_blUpdate = true;
			MainForm.IsCalculated = false;
			MainForm.f060_RefreshTreeView();
			int iNoCategorySelected = m_iNoCategorySelected;
			int iNoTabSelected2 = m_iNoTabSelected;
			// Tag 0 is the per-tab view. RefreshDisplay redraws it while m_bTabSelectChange keeps
			// its value. After an actuator edit, both the actuator tab and the detail tab take the
			// axis name from column 10 of the actuator row at the saved tab.
			if ((int)btnDispChange.Tag == 0)
			{
				bool tabSelectChange = m_bTabSelectChange;
				RefreshDisplay(false, true);
				if (iNoCategory == 1)
				{
					string sAxisName = m_dtblActuator_tmp.Select(enActuatorCol.DisplayOrder + " = " + iNoTabSelected)[0][10].ToString();
					sAxisName = comFuncUI.setAxisName(sAxisName);
					tabActuatorAxis.TabPages[iNoTabSelected - 1].Text = sAxisName;
					tabDetailAxis.TabPages[iNoTabSelected - 1].Text = sAxisName;
				}
				m_bTabSelectChange = tabSelectChange;
			}
			m_iNoCategorySelected = iNoCategorySelected;
			m_iNoTabSelected = iNoTabSelected2;
			nodeSelectChange();
			// Jumping to the first node sets the view to the top, so EnsureVisible on the target
			// computed above scrolls down from that known position.
			treConfiguration.Nodes[0].EnsureVisible();
			if (iScrollNode != -1)
			{
				if (bScrollToHeader)
				{
					treConfiguration.Nodes[iScrollNode].EnsureVisible();
				}
				else
				{
					// iScrollRow counts the group header as row 1 and is 1-based. Subtracting 2
					// turns it into a 0-based child index. For example, iScrollRow = 3 selects
					// Nodes[1].
					treConfiguration.Nodes[iScrollNode].Nodes[iScrollRow - 2].EnsureVisible();
				}
			}
			comFuncUI.ResumeRedraw(treConfiguration);
			// Tag 1 is the grid view. The grids are refilled and dgvController is sized to show
			// all rows; a 25-pixel header, 22-pixel rows and 3 rows give 25 + 66 + 2 = 93.
			if ((int)btnDispChange.Tag == 1)
			{
				setDatatable2DataGridView();
				dgvController.Height = dgvController.ColumnHeadersHeight + dgvController.RowTemplate.Height * dgvController.Rows.Count + 2;
			}
			// Detail data is reloaded only when the actuator category is selected.
			if (m_iNoCategorySelected == 1)
			{
				setDetailsData(m_iNoTabSelected);
			}
			// m_bUpdateDataTable marks the update as running and is cleared here at its end.
			m_bUpdateDataTable = false;
		}
	}
}
