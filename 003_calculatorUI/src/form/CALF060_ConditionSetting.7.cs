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
		/// Copies one controller's settings into the m_dtblController_tmp row whose DisplayOrder
		/// (column 2) equals iDisp. With bTable, the values come from grid row iDisp - 1; otherwise
		/// they come from that controller's panel combo boxes and text box. An iDisp of 0 changes
		/// nothing.
		/// </summary>
		private void setControllerTmpTable(int iDisp, bool bTable = false)
		{
			if (iDisp == 0)
			{
				return;
			}
			List<ComboBox> list = null;
			if (!bTable)
			{
				list = getControllerComboBox(iDisp);
				if (list == null)
				{
					return;
				}
			}
			string text = "";
			int num = 0;
			string text2 = "";
			int num2 = 0;
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string text6 = "";
			if (bTable)
			{
				// The series name and language are placed directly inside the filter string. If no
				// series row matches, num is -1 and the ID_CONTROLLER column is cleared further
				// down.
				var dataRows = m_dtblTBL_SERIES_CONTROLLER.Select("NAME_SERIES = '" + dgvController.Rows[iDisp - 1].Cells[0].Value + "' and ID_LANGUAGE = '" + m_sLanguage + "'");
				if (dataRows.Length.Equals(0))
				{
					num = -1;
				}
				else
				{
					text = dataRows[0]["ID_SERIES_CONTROLLER"].ToString();
					var _ = dgvController.Rows[iDisp - 1].Cells[0];
					DataGridViewComboBoxCell dataGridViewCmb = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[0];
					if (dataGridViewCmb.Value == null)
					{
						num = -1;
					}
					else
					{
						num = dataGridViewCmb.Items.IndexOf(dataGridViewCmb.Value);
					}
				}
				var series = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[0];
				var type = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[2];
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				DataTable dtIndex = new DataTable();
				string text7 = "";
				string text8 = "";
				if (series.Value == null)
				{
					text2 = "";
					num2 = -1;
				}
				else if (dgvController.Rows[iDisp - 1].Cells[2].Value == null)
				{
					text2 = "";
					num2 = -1;
				}
				else
				{
					text7 = getIdSeriesController(series.Value.ToString(), iDisp - 1);
					dictionary.Add("ID_SERIES_CONTROLLER", text7);
					dtIndex = DBFunc.GetcmbDataTable("cmbControllerType", m_sLanguage, dictionary);
					// Indexing [0] assumes the shown type name exists in the type table for this
					// series. With no match, an IndexOutOfRangeException is thrown.
					text2 = dtIndex.Select("NAME_TYPE_CONTROLLER = '" + dgvController.Rows[iDisp - 1].Cells[2].Value + "'")[0]["ID_TYPE_CONTROLLER"].ToString();
					DataGridViewComboBoxCell dataGridViewCmb2 = (DataGridViewComboBoxCell)dgvController.Rows[iDisp - 1].Cells[2];
					if (dataGridViewCmb2.Value == null)
					{
						num2 = -1;
					}
					else
					{
						num2 = dataGridViewCmb2.Items.IndexOf(dataGridViewCmb2.Value);
					}
				}
				if (type.Value == null)
				{
					text3 = "";
				}
				else
				{
					text8 = getIdTypeController(type.Value.ToString(), iDisp - 1);
					dictionary = new Dictionary<string, string>();
					dictionary.Add("ID_SERIES_CONTROLLER", text7);
					dictionary.Add("ID_TYPE_CONTROLLER", text8);
					dtIndex = DBFunc.GetcmbDataTable("cmbIOType", m_sLanguage, dictionary);
					DataRow[] array = dtIndex.Select("NAME_NETWORK = '" + dgvController.Rows[iDisp - 1].Cells[5].Value + "'");
					if (array.Length.Equals(0))
					{
						text3 = "";
					}
					else
					{
						text3 = array[0]["ID_MODULE_FB"].ToString();
					}
				}
				if (type.Value == null)
				{
					text5 = "";
				}
				else
				{
					dictionary = new Dictionary<string, string>();
					dictionary.Add("ID_SERIES_CONTROLLER", text7);
					dictionary.Add("ID_TYPE_CONTROLLER", text8);
					dtIndex = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, dictionary);
					if (dtIndex.Rows.Count != 0 && dgvController.Rows[iDisp - 1].Cells[4].Value != null)
					{
						string text9 = dgvController.Rows[iDisp - 1].Cells[4].Value.ToString();
						// The voltage cell text up to the first colon is the TYPE key, so "AB:CD"
						// gives "AB". The text must contain ':'; otherwise Substring receives -1
						// and throws.
						text9 = text9.Substring(0, text9.IndexOf(":"));
						text5 = dtIndex.Select("TYPE = '" + text9 + "'")[0]["VOLTAGE_PWR_MOTOR__V"].ToString();
					}
					else
					{
						text5 = "";
					}
				}
				// In grid mode the controller name is taken from the existing temp row, because
				// the grid has no name column.
				text6 = m_dtblController_tmp.Select(enControllerCol.DisplayOrder.ToString() + " = " + iDisp)[0][enControllerCol.ControllerName.ToString()].ToString();
			}
			else
			{
				if (list[0].SelectedValue == null)
				{
					text = "";
				}
				else
				{
					text = list[0].SelectedValue.ToString();
				}
				num = list[0].SelectedIndex;
				if (list[1].SelectedValue == null)
				{
					text2 = "";
				}
				else
				{
					text2 = list[1].SelectedValue.ToString();
				}
				num2 = list[1].SelectedIndex;
				if (list[2].SelectedValue == null)
				{
					text3 = "";
				}
				else
				{
					text3 = list[2].SelectedValue.ToString();
				}
				num2 = list[1].SelectedIndex;
				if (list[4].SelectedValue == null)
				{
					text5 = "";
				}
				else
				{
					text5 = list[4].SelectedValue.ToString();
				}
				// An empty name box falls back to "Ctrl" + iDisp, for example "Ctrl2".
				if ((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0] == null)
				{
					text6 = "Ctrl" + iDisp;
				}
				else if (((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0]).Text.Equals(""))
				{
					text6 = "Ctrl" + iDisp;
				}
				else
				{
					text6 = ((RichTextBox)Controls.Find("txtNameCtrl_" + iDisp, searchAllChildren: true)[0]).Text;
				}
				string text10 = ((Label)Controls.Find("lblConnectingAxes_" + iDisp, searchAllChildren: true)[0]).Text;
				// The connected-axis count is the number of "\r" in the label, so "A1\rA2\r" gives
				// 2. The "－ " placeholder means none and gives 0.
				int num3 = ((text10 == "－ ") ? 0 : (text10.Length - text10.Replace("\r", "")
					.Length));
				text4 = num3.ToString();
			}
			for (int i = 0; i < m_dtblController_tmp.Rows.Count; i++)
			{
				if (!m_dtblController_tmp.Rows[i][2].ToString().Equals("") && int.Parse(m_dtblController_tmp.Rows[i][2].ToString()) == iDisp)
				{
					m_dtblController_tmp.Rows[i][4] = text;
					m_dtblController_tmp.Rows[i][5] = text2;
					// ID_CONTROLLER is looked up only when both a series and a type are chosen
					// (index not -1). Otherwise it is set to empty.
					if (num != -1 && num2 != -1)
					{
						Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
						dictionary2.Add("ID_SERIES_CONTROLLER", text);
						dictionary2.Add("ID_TYPE_CONTROLLER", text2);
						DataTable dataTable = DBFunc.GetDataTable(24, dictionary2);
						if (dataTable.Rows.Count >= 1)
						{
							m_dtblController_tmp.Rows[i][3] = dataTable.Rows[0]["ID_CONTROLLER"].ToString();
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
					m_dtblController_tmp.Rows[i][6] = text3;
					// The axis count in column 7 is written only in panel mode, since grid mode
					// has no label to count.
					if (!bTable)
					{
						m_dtblController_tmp.Rows[i][7] = text4;
					}
					m_dtblController_tmp.Rows[i][8] = text5;
					m_dtblController_tmp.Rows[i][9] = text6;
				}
			}
		}

		private void setOtherTmpTable()
		{
			m_dtblOther_tmp.Rows[0][1] = txtUseNumber.Text;
		}

		private void ToolStripMenuItem_Clicked(object sender, EventArgs e)
		{
			// When at most one controller has a display order, it is reset to defaults rather than
			// deleted, so at least one controller always stays.
			if (m_dtblController_tmp.Select("DisplayOrder IS NOT NULL").Count() <= 1)
			{
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[0];
				int num = 1;
				List<ComboBox> controllerComboBox = getControllerComboBox(num);
				// The form is marked as changed only when the controller differs from its default
				// state.
				if (controllerComboBox[2].DataSource != null || controllerComboBox[4].DataSource != null || controllerComboBox[1].DataSource != null || controllerComboBox[0].SelectedIndex != -1 || !((RichTextBox)Controls.Find("txtNameCtrl_" + num, searchAllChildren: true)[0]).Text.Equals("Ctrl" + num))
				{
					m_bIsUpdate = true;
					btnUpdate.Enabled = true;
				}
				controllerComboBox[2].DataSource = null;
				controllerComboBox[4].DataSource = null;
				controllerComboBox[1].DataSource = null;
				// m_bComboActionFlg is held false only while the series index is reset, then set
				// back to true.
				m_bComboActionFlg = false;
				controllerComboBox[0].SelectedIndex = -1;
				controllerComboBox[0].SelectedIndex = -1;
				m_bComboActionFlg = true;
				((RichTextBox)Controls.Find("txtNameCtrl_" + num, searchAllChildren: true)[0]).Text = "Ctrl" + num;
				((VisualGroupBox)Controls.Find("grpAxisAllocation_" + num, searchAllChildren: true)[0]).Text = libUI.CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + " - " + libUI.CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
				((VisualGroupBox)Controls.Find("grpAxisAllocation_" + num, searchAllChildren: true)[0]).Width = getWidthGrpAxisAllocation(num);
				((Label)Controls.Find("lblConnectingAxes_" + num, searchAllChildren: true)[0]).Text = "－ ";
				m_dtblControllerAxis_tmp.Clear();
				setTmpTable();
				Control[] array = Controls.Find("txtNameCtrl_" + m_iNoTabSelected, searchAllChildren: true);
				if (array.Length != 0)
				{
					m_txtDefControllerName = ((RichTextBox)array[0]).Text;
				}
				RefreshDisplay(false, true);
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[0];
			}
			else
			{
				// The menu item name ends with "_" followed by the display order, so "mnuDel_3"
				// deletes controller 3.
				string mbrTargetName = ((ToolStripMenuItem)sender).Name.Substring(((ToolStripMenuItem)sender).Name.LastIndexOf("_") + 1);
				// The right-click that opened this menu left the shown category as it was, and
				// delController expects the controller category.
				m_iNoCategorySelected = 2;
				delController(int.Parse(mbrTargetName));
			}
		}

		/// <summary>
		/// Deletes the controller shown at display order iTargetNo together with its axis
		/// assignments. Later display orders are closed up, and the previously selected controller
		/// is reselected.
		/// </summary>
		private void delController(int iTargetNo)
		{
			int iDisplayOrder = 1;
			// The selected controller's ID, from column 1, is kept because its display order may
			// shift after the deletion.
			int iSelectedController = int.Parse(m_dtblController_tmp.Select(enControllerCol.DisplayOrder.ToString() + " = " + m_iNoTabSelected, "")[0][1].ToString());
			int iCategorySelected = m_iNoCategorySelected;
			foreach (DataRow row in m_dtblController_tmp.Select("", enControllerCol.DisplayOrder.ToString()))
			{
				if (row[enControllerCol.DisplayOrder.ToString()].ToString() != "" && iTargetNo == row.Field<int>(enControllerCol.DisplayOrder.ToString()))
				{
					DataRow[] axisRows = m_dtblControllerAxis_tmp.Select("Controller = '" + row[1].ToString() + "'");
					if (axisRows.Count() != 0)
					{
						// The axis rows are removed from last to first.
						for (int j = axisRows.Count() - 1; j >= 0; j--)
						{
							m_dtblControllerAxis_tmp.Rows.Remove(axisRows[j]);
						}
					}
					iDisplayOrder = int.Parse(row[2].ToString());
					m_dtblController_tmp.Rows.Remove(row);
					DataRow[] laterRows = m_dtblController_tmp.Select(enControllerCol.DisplayOrder.ToString() + " > " + iDisplayOrder, enControllerCol.DisplayOrder.ToString());
					for (int k = 0; k < laterRows.Length; k++)
					{
						// The orders are closed up: deleting 2 from 1, 2, 3, 4 leaves 1, 2, 3.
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
			// If the selected controller was the one deleted, the selection falls back to the
			// first controller node.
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
				int iCategory = m_iNoCategorySelected;
				// Both tree selection handlers are detached while the node is set, so the
				// selection does not run them again.
				treConfiguration.BeforeSelect -= treConfiguration_BeforeSelect;
				treConfiguration.AfterSelect -= treConfiguration_AfterSelect;
				treConfiguration.SelectedNode = treConfiguration.Nodes["NodeDetailAxis"].Nodes[m_iNoTabSelected - 1];
				treConfiguration.BeforeSelect += treConfiguration_BeforeSelect;
				treConfiguration.AfterSelect += treConfiguration_AfterSelect;
				pnlDetailSetting.Visible = true;
				pnlActuator.Visible = false;
				pnlController.Visible = false;
				pnlOther.Visible = false;
				// A pending keyboard selection (the _KeyPress values not -1) from another category
				// is replayed as a left click on the node. The pending values are then cleared,
				// and the selection is applied again.
				if ((m_iNoCategorySelected == m_iNoCategorySelected_KeyPress && m_iNoCategorySelected == iCategory) || m_iNoCategorySelected_KeyPress == -1)
				{
					tabDetailAxis.SelectedTab = tabDetailAxis.TabPages[m_iNoTabSelected - 1];
					treConfiguration.Select();
				}
				else if (m_iNoCategorySelected == iCategory)
				{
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
				// The pending keyboard selection is always cleared after handling the detail
				// category.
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

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			// Only an actual button click (e != null) runs the PS200 supply check. A call with
			// null EventArgs goes straight to validation and saving.
			if (e != null)
			{
				// setActuatorTmpTable writes the pending panel edits into m_dtblActuator_tmp so
				// the check can see them. The snapshot is restored right after, so the check alone
				// never changes the table.
				DataTable dtblActuator_tmp = m_dtblActuator_tmp.Copy();
				setActuatorTmpTable(m_iNoTabSelected);
				libUI.ResultCheckDrivePossibleOnlyPS200 resultCheckDrivePossibleOnlyPS = comFuncUI.CheckDrivePossibleOnlyPS200(m_dtblActuator_tmp, m_sLanguage);
				m_dtblActuator_tmp = dtblActuator_tmp.Copy();
				// The axis-count limit is checked before the 200 V wattage limit. Only the first
				// limit exceeded is reported, and nothing is saved.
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
			DataTable dtblTmpData = m_dtblActuator_tmp.Copy();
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
			// num, num2 and num3 are the rows each top-level node takes in the tree: 1 when
			// collapsed, children + 1 when expanded. For example, an expanded node with 5 children
			// gives 6.
			int num = 1;
			if (treConfiguration.Nodes[0].IsExpanded)
			{
				num = treConfiguration.Nodes[0].GetNodeCount(includeSubTrees: false) + 1;
			}
			int num2 = 1;
			if (treConfiguration.Nodes[1].IsExpanded)
			{
				num2 = treConfiguration.Nodes[1].GetNodeCount(includeSubTrees: false) + 1;
			}
			int num3 = 1;
			if (treConfiguration.Nodes[2].IsExpanded)
			{
				num3 = treConfiguration.Nodes[2].GetNodeCount(includeSubTrees: false) + 1;
			}
			int num4 = 1;
			int num5 = 1;
			// For a child node, the group is its parent. "NodeOther" has no children, so it stands
			// for itself.
			TreeNode treeNode = (treConfiguration.SelectedNode.Name.Equals("NodeOther") ? treConfiguration.SelectedNode : treConfiguration.SelectedNode.Parent);
			int num6 = -1;
			if (treeNode.Name.Equals("NodeActuaterAxis") || (treeNode.Parent != null && treeNode.Parent.Name.Equals("NodeActuaterAxis")))
			{
				num6 = 1;
			}
			else if (treeNode.Name.Equals("NodeControllerAxis") || (treeNode.Parent != null && treeNode.Parent.Name.Equals("NodeControllerAxis")))
			{
				num6 = 2;
			}
			else if (treeNode.Name.Equals("NodeDetailAxis") || (treeNode.Parent != null && treeNode.Parent.Name.Equals("NodeDetailAxis")))
			{
				num6 = 3;
			}
			else
			{
				num6 = 4;
			}
			int num7 = -1;
			int num8 = -1;
			bool flag = false;
			switch (num6)
			{
			// num5 is the 1-based row of the selected node inside its group, with row 1 being the
			// group header. From it, num7 (the top-level node) and num8 (a row inside it) are
			// found that fill the tree's visible rows, so the same scroll position can be restored
			// after the rebuild.
			case 1:
				if (treConfiguration.Nodes.IndexOf(treeNode) != -1)
				{
					num5 = 1;
				}
				else
				{
					num5 = treConfiguration.Nodes[0].Nodes.IndexOf(treeNode) + 2;
				}
				// When the visible window ends exactly on the next group's header row, flag makes
				// EnsureVisible target the header instead of a child.
				if (num5 + treConfiguration.VisibleCount - 1 <= num)
				{
					num7 = 0;
					if (num5 - treConfiguration.VisibleCount == 0)
					{
						flag = true;
					}
					num8 = num5 + treConfiguration.VisibleCount - 1;
				}
				else if (num5 + treConfiguration.VisibleCount - 1 <= num + num2)
				{
					num7 = 1;
					if (num5 + treConfiguration.VisibleCount - 1 - (num + 1) == 0)
					{
						flag = true;
					}
					num8 = treConfiguration.VisibleCount - (num - num5 + 1);
				}
				else if (num5 + treConfiguration.VisibleCount - 1 <= num + num2 + num3)
				{
					num7 = 2;
					if (num5 + treConfiguration.VisibleCount - 1 - (num + num2 + 1) == 0)
					{
						flag = true;
					}
					num8 = treConfiguration.VisibleCount - (num - num5 + 1) - num2;
				}
				else if (num5 + treConfiguration.VisibleCount - 1 <= num + num2 + num3 + num4)
				{
					num7 = 3;
					flag = true;
				}
				break;
			case 2:
				if (treConfiguration.Nodes.IndexOf(treeNode) != -1)
				{
					num5 = 1;
				}
				else
				{
					num5 = treConfiguration.Nodes[1].Nodes.IndexOf(treeNode) + 2;
				}
				if (num5 + treConfiguration.VisibleCount - 1 <= num2)
				{
					num7 = 1;
					if (num5 - treConfiguration.VisibleCount == 0)
					{
						flag = true;
					}
					num8 = num5 + treConfiguration.VisibleCount - 1;
				}
				else if (num5 + treConfiguration.VisibleCount - 1 <= num2 + num3)
				{
					num7 = 2;
					if (num5 + treConfiguration.VisibleCount - 1 - (num2 + 1) == 0)
					{
						flag = true;
					}
					num8 = treConfiguration.VisibleCount - (num2 - num5 + 1);
				}
				else if (num5 + treConfiguration.VisibleCount - 1 <= num2 + num3 + num4)
				{
					num7 = 3;
					flag = true;
				}
				break;
			case 3:
				if (treConfiguration.Nodes.IndexOf(treeNode) != -1)
				{
					num5 = 1;
				}
				else
				{
					num5 = treConfiguration.Nodes[2].Nodes.IndexOf(treeNode) + 2;
				}
				if (num5 + treConfiguration.VisibleCount - 1 <= num3)
				{
					num7 = 2;
					if (num5 + treConfiguration.VisibleCount - 1 - (num3 + 1) == 0)
					{
						flag = true;
					}
					num8 = num5 + treConfiguration.VisibleCount - 1;
				}
				else if (num5 + treConfiguration.VisibleCount - 1 <= num3 + num4)
				{
					num7 = 3;
					flag = true;
				}
				break;
			case 4:
				num7 = 3;
				flag = true;
				break;
			}
			// Tree redraw stays suspended from here until the scroll is restored. The early return
			// below resumes it too, so the tree is never left frozen.
			comFuncUI.SuspendRedraw(treConfiguration);
			// updateDataTable can change m_iNoTabSelected, so the tab selected before the call is
			// kept and put back.
			int iNoTabSelected = m_iNoTabSelected;
			if (!updateDataTable(dtblTmpData))
			{
				comFuncUI.ResumeRedraw(treConfiguration);
				return;
			}
			m_iNoTabSelected = iNoTabSelected;
			nodeSelectChange();
			Control[] array = Controls.Find("txtActuator_" + m_iNoTabSelected, searchAllChildren: true);
			if (array.Length != 0)
			{
				m_txtDefActuatorName = ((RichTextBox)array[0]).Text;
			}
			Control[] array2 = Controls.Find("txtNameCtrl_" + m_iNoTabSelected, searchAllChildren: true);
			if (array2.Length != 0)
			{
				m_txtDefControllerName = ((RichTextBox)array2[0]).Text;
			}
			m_bIsUpdateActuator = false;
			m_bIsUpdate = false;
			m_bIsUpdateActuatorDgv = false;
			btnUpdate.Enabled = false;
			btnDispChange.Enabled = true;
			MainForm.f060_RibbonEditPos(btnDispChange.Enabled);
			MainForm.m_blUpdate = true;
			MainForm.IsCalculated = false;
			MainForm.f060_RefreshTreeView();
			// RefreshDisplay can move the category and tab selection. Both are saved here and
			// restored before nodeSelectChange.
			int iNoCategorySelected = m_iNoCategorySelected;
			int iNoTabSelected2 = m_iNoTabSelected;
			if ((int)btnDispChange.Tag == 0)
			{
				// m_bTabSelectChange is preserved across RefreshDisplay because the refresh sets
				// it as a side effect of reselecting tabs.
				bool tabSelectChange = m_bTabSelectChange;
				RefreshDisplay(false, true);
				// Actuator tab captions are rebuilt from column 10 of the row whose DisplayOrder
				// equals the saved tab number. The same caption goes on the matching detail tab.
				if (num6 == 1)
				{
					string text = m_dtblActuator_tmp.Select(enActuatorCol.DisplayOrder + " = " + iNoTabSelected)[0][10].ToString();
					text = comFuncUI.setAxisName(text);
					tabActuatorAxis.TabPages[iNoTabSelected - 1].Text = text;
					tabDetailAxis.TabPages[iNoTabSelected - 1].Text = text;
				}
				m_bTabSelectChange = tabSelectChange;
			}
			m_iNoCategorySelected = iNoCategorySelected;
			m_iNoTabSelected = iNoTabSelected2;
			nodeSelectChange();
			// Scrolling to node 0 first makes the following EnsureVisible scroll downward, so the
			// target ends up near the bottom and the earlier view is reproduced.
			treConfiguration.Nodes[0].EnsureVisible();
			if (num7 != -1)
			{
				if (flag)
				{
					treConfiguration.Nodes[num7].EnsureVisible();
				}
				else
				{
					// num8 counts the group header as row 1 and is 1-based. Subtracting 2 turns it
					// into a 0-based child index. For example, num8 = 3 selects Nodes[1].
					treConfiguration.Nodes[num7].Nodes[num8 - 2].EnsureVisible();
				}
			}
			comFuncUI.ResumeRedraw(treConfiguration);
			if ((int)btnDispChange.Tag == 1)
			{
				setDatatable2DataGridView();
				// The grid is sized to fit all rows with no scrollbar: header + row height × rows
				// + 2. For example, 25 + 22 × 3 + 2 = 93.
				dgvController.Height = dgvController.ColumnHeadersHeight + dgvController.RowTemplate.Height * dgvController.Rows.Count + 2;
			}
			if (m_iNoCategorySelected == 1)
			{
				setDetailsData(m_iNoTabSelected);
			}
			m_bUpdateDataTable = false;
		}
	}
}
