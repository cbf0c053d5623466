/*
 * Switches the condition-setting form between a tree-plus-tab individual view and a grid list
 * view, and builds each axis tab page on demand from a hidden template page. When a category tab
 * is selected, the handler clones the matching template into the empty page with initTabPage, then
 * fills it through setActuatorData, setControllerData or setDetailsData and re-applies per-tab IME
 * and combo width settings. Cloned controls are named with "_" plus the 1-based tab number, which
 * setIMEMode relies on to find them. Both handlers save btnUpdate.Enabled first and restore it at
 * the end, so layout and rebuild steps do not change whether an update is pending.
 */
namespace calculatorUI.form
{
	using calculatorUI.common;
	using calculatorUI.lib;
	using static calculatorUI.lib.libUI;
	using System;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public partial class CALF060_ConditionSetting : calculatorUI.common.MdiTopForm
	{
		/*	@Brief	表示スタイル選択切換時
		 *	@param	なし
		 *	@return	なし
		 */
		private void cmbDispStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Events raised while the form is still loading are ignored, so m_LoadEnd must be set
			// before this handler does any layout.
			if (!m_LoadEnd)
			{
				return;
			}

			// When switching to the list view while actuator edits are pending that the grid has
			// not taken in, the view is forced back to individual mode. Tag is reset to 0 and the
			// handler re-enters itself to lay out that mode, then returns without showing the
			// table.
			if (((int)btnDispChange.Tag == 1) && (m_bIsUpdateActuator) && (!m_bIsUpdateActuatorDgv))
			{
				btnDispChange.Tag = 0;
				// Null sender and args are enough here because the handler reads neither.
				cmbDispStyle_SelectedIndexChanged(null, null);
				m_iDispType = 0;

				return;
			}
			// Every panel is hidden first, so only the panels chosen below end up visible,
			// whichever mode was shown before.
			pnlController.Visible = false;
			pnlActuator.Visible = false;
			pnlDetailSetting.Visible = false;
			pnlOther.Visible = false;
			pnlTable.Visible = false;
			pnlTreeViewArea.Visible = false;
			treConfiguration.Visible = false;

			// Saved because the layout and refresh calls below may toggle the Update button; it is
			// restored at the end.
			bool setButton = btnUpdate.Enabled;

			// Tag 0 selects the individual view, with the style label and toggle button moved onto
			// the style panel beside the tree.
			if ((int)btnDispChange.Tag == 0)
			{
				lblDispStyle.Parent = pnlDispStyle;
				btnDispChange.Parent = pnlDispStyle;

				pnlTreeViewArea.Visible = true;
				treConfiguration.Visible = true;
				pnlButton.Visible = true;
				pnlOuterPanel.Dock = DockStyle.None;

				lblDispStyle.BackColor = System.Drawing.Color.Transparent;

				// Entering the individual view resets the selection to the first actuator tab
				// (category 1, tab 1), and the tree selection further down follows these values.
				m_iNoCategorySelected = 1;
				m_iNoTabSelected = 1;

				pnlActuator.Visible = true;
				// m_iNoTabSelected is 1-based while SelectedIndex is 0-based, hence the minus one.
				tabActuatorAxis.SelectedIndex = m_iNoTabSelected - 1;
			}
			else
			{
				// In list view the style label and toggle are reparented onto the table panel, and
				// the outer panel fills the form.
				lblDispStyle.Parent = this.pnlTable;
				btnDispChange.Parent = this.pnlTable;

				pnlOuterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
				pnlTable.Visible = true;
				lblDispStyle.BackColor = pnlTable.BackColor;
			}

			if ((int)btnDispChange.Tag == 1)
			{
				btnDispChange.Image = calculatorUI.Properties.Resources.IC32_条件設定ポジション設定_表示切替_一覧個別;
				btnDispChange.Left = lblDispStyle.Left + lblDispStyle.Width + 2; 

				pnlButton.Visible = false;
				pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
				// Buttons form a right-aligned chain: Update flush with tabBulk's right edge,
				// Cancel left of it and OK left of Cancel, separated by iMargin_Horizontal. With
				// tabBulk.Right 800, button widths 80 and a margin of 5, Update starts at 720,
				// Cancel at 635 and OK at 550.
				btnUpdate.Location = new System.Drawing.Point(tabBulk.Right - btnUpdate.Width, iMargin_Vertical);
				btnCancel.Location = new System.Drawing.Point(btnUpdate.Left - iMargin_Horizontal - btnCancel.Width, iMargin_Vertical);
				btnOK.Location = new System.Drawing.Point(btnCancel.Left - iMargin_Horizontal - btnOK.Width, iMargin_Vertical);

				// The temporary tables are prepared before the grids are bound from them.
				setTmpTable(true);
				setDatatable2DataGridView();
				// Each grid is sized to show all rows without scrolling: header height plus one
				// template row height per row plus 2. A 30-pixel header, 22-pixel rows and 5 rows
				// give 142.
				dgvActuator.Height = (dgvActuator.ColumnHeadersHeight 
					+ (dgvActuator.RowTemplate.Height * dgvActuator.Rows.Count) + 2);
				dgvController.Height = (dgvController.ColumnHeadersHeight
					+ (dgvController.RowTemplate.Height * dgvController.Rows.Count) + 2);

				setColorSet();
			}
			else
			{
				pnlButton.Visible = true;

				btnDispChange.Image = calculatorUI.Properties.Resources.IC32_条件設定ポジション設定_表示切替_個別一覧;

				pnlButton.Dock = System.Windows.Forms.DockStyle.None;
				pnlButton.Location = new System.Drawing.Point(
										 pnlOuterPanel.Right - pnlButton.Width, pnlButton.Top);
				// Same right-aligned chain as in list view, but measured inside pnlButton, so
				// Update sits iMargin_Horizontal from the panel's right edge.
				btnUpdate.Location = new System.Drawing.Point(pnlButton.Width - iMargin_Horizontal - btnUpdate.Width, iMargin_Vertical);
				btnCancel.Location = new System.Drawing.Point(btnUpdate.Left - iMargin_Horizontal - btnCancel.Width, iMargin_Vertical);
				btnOK.Location = new System.Drawing.Point(btnCancel.Left - iMargin_Horizontal - btnOK.Width, iMargin_Vertical);

				RefreshDisplay(true, true, true);

				// Scrolls the tree back to its first top-level node.
				treConfiguration.Nodes[0].EnsureVisible();

				// m_iNoCategorySelected picks the tree branch (1 actuator, 2 controller, 3 detail,
				// 4 other) and m_iNoTabSelected the 1-based child within it. Category 4 selects
				// its node directly, and any other value leaves the selection unchanged. When Tag
				// is 0, both values were reset to 1 above, so the first actuator child is
				// selected.
				if (m_iNoCategorySelected == 1)
				{
					treConfiguration.SelectedNode = treConfiguration.Nodes["NodeActuaterAxis"].Nodes[m_iNoTabSelected - 1];
					treConfiguration.Select();
				}
				else if (m_iNoCategorySelected == 2)
				{
					treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[m_iNoTabSelected - 1];
					treConfiguration.Select();
				}
				else if (m_iNoCategorySelected == 3)
				{
					treConfiguration.SelectedNode = treConfiguration.Nodes["NodeDetailAxis"].Nodes[m_iNoTabSelected - 1];
					treConfiguration.Select();
				}
				else if (m_iNoCategorySelected == 4)
				{
					treConfiguration.SelectedNode = treConfiguration.Nodes["NodeOther"];
					treConfiguration.Select();
				}
				setFormGuide();

				// The outer panel is placed 3 pixels right of the tree area, and the form returns
				// to its working width.
				this.pnlOuterPanel.Left = pnlTreeViewArea.Right + 3;
				this.Width = this.m_iWorkWidth;

				// The button panel is re-anchored a second time because moving the outer panel and
				// resizing the form above change pnlOuterPanel.Right.
				pnlButton.Location = new System.Drawing.Point(
										pnlOuterPanel.Right - pnlButton.Width, pnlButton.Top);
			}

			btnUpdate.Enabled = setButton;
			setFormGuide();
		}

		/*	@Brief	タブ内の部品の初期化
		 *			テンプレートタブの部品を複製して追加する
		 *	@param	tabPageTmp：作る側、tabPageTargets：作られる側
		 *	@return	なし
		 */
		public void initTabPage(TabPage tabPageTmp, TabPage tabPageTarget, int iTabIndex)
		{
			// Pages are built only once. A page that already has controls is left untouched, so
			// later selections reuse its controls and skip event wiring.
			if (tabPageTarget.Controls.Count == 0)
			{
				foreach (Control c in tabPageTmp.Controls)
				{
					// Each clone is a new instance of the template control's exact type, made
					// through its parameterless constructor; only the properties copied below
					// carry over.
					Control c2 = (Control)Activator.CreateInstance(c.GetType());
					c2.Text = c.Text;
					c2.Location = c.Location;
					c2.Size = c.Size;
					c2.BackColor = c.BackColor;
					c2.Font = c.Font;
					c2.ForeColor = c.ForeColor;
					c2.Visible = c.Visible;

					// The suffix makes names unique per page. For example, txtPositionGain on tab
					// 2 becomes txtPositionGain_2, which is the name setIMEMode looks up.
					c2.Name = c.Name + "_" + iTabIndex.ToString();
					c2.TabIndex = c.TabIndex;

					// Type checks compare exact types, so subclasses of Label and the other types
					// get only the common properties.
					if (c2.GetType() == typeof(Label))
					{
						((Label)c2).TextAlign = ((Label)c).TextAlign;
						((Label)c2).ImageAlign = ((Label)c).ImageAlign;
						((Label)c2).AutoSize = ((Label)c).AutoSize;
						((Label)c2).Font = ((Label)c).Font;
					}

					// Second level: children of each top-level control are cloned and added to its
					// copy cast to GroupBox. Any top-level template control with children must
					// therefore be a GroupBox, or the cast throws.
					foreach (Control c3 in c.Controls)
					{
						Type c3Typeof = c3.GetType();
						Control c4 = (Control)Activator.CreateInstance(c3Typeof);
						c4.Text = c3.Text;
						c4.Location = c3.Location;
						c4.Size = c3.Size;
						c4.BackColor = c3.BackColor;
						c4.Font = c3.Font;
						c4.Name = c3.Name + "_" + iTabIndex.ToString();
						c4.TabIndex = c3.TabIndex;
						c4.Font = c3.Font;

						if (c4.GetType() == typeof(Label))
						{
							((Label)c4).TextAlign = ((Label)c3).TextAlign;
							((Label)c4).ImageAlign = ((Label)c3).ImageAlign;
							((Label)c4).AutoSize = ((Label)c3).AutoSize;
							((Label)c4).Font = ((Label)c3).Font;
							((Label)c4).Dock = ((Label)c3).Dock;
							((Label)c4).Padding = ((Label)c3).Padding;
							((Label)c4).Text = ((Label)c3).Text;
						}

						if (c4.GetType() == typeof(Button))
						{
							((Button)c4).AutoSize = ((Button)c3).AutoSize;
							((Button)c4).FlatStyle = ((Button)c3).FlatStyle;
							((Button)c4).TabIndex = ((Button)c3).TabIndex;
							((Button)c4).Font = ((Button)c3).Font;
							((Button)c4).Visible = ((Button)c3).Visible;
							((Button)c4).Image = ((Button)c3).Image;
							((Button)c4).FlatAppearance.BorderColor = ((Button)c3).FlatAppearance.BorderColor;
							((Button)c4).FlatAppearance.BorderSize = ((Button)c3).FlatAppearance.BorderSize;
							((Button)c4).Margin = ((Button)c3).Margin;
							((Button)c4).Tag = ((Button)c3).Tag;
							((Button)c4).UseVisualStyleBackColor = ((Button)c3).UseVisualStyleBackColor;
						}

						if (c4.GetType() == typeof(ListBox))
						{
							((ListBox)c4).DrawMode = ((ListBox)c3).DrawMode;
							((ListBox)c4).SelectionMode = ((ListBox)c3).SelectionMode;
							((ListBox)c4).FormattingEnabled = ((ListBox)c3).FormattingEnabled;
							((ListBox)c4).ItemHeight = ((ListBox)c3).ItemHeight;
							((ListBox)c4).TabIndex = ((ListBox)c3).TabIndex;
							((ListBox)c4).Font = ((ListBox)c3).Font;
						}

						// Items are copied one by one as strings, so a non-string item would fail
						// the foreach cast.
						if (c3Typeof == typeof(VisualComboBox))
						{
							((VisualComboBox)c4).DropDownStyle = ((VisualComboBox)c3).DropDownStyle;
							((VisualComboBox)c4).TabIndex = ((VisualComboBox)c3).TabIndex;
							((VisualComboBox)c4).Font = ((VisualComboBox)c3).Font;

							foreach (string s in ((VisualComboBox)c3).Items)
							{
								((VisualComboBox)c4).Items.Add(s);
							}
						}

						if (c4.GetType() == typeof(PictureBox))
						{
							((PictureBox)c4).Image = ((PictureBox)c3).Image;
							((PictureBox)c4).SizeMode = ((PictureBox)c3).SizeMode;
							((PictureBox)c4).TabStop = ((PictureBox)c3).TabStop;
						}

						if (c4.GetType() == typeof(Panel))
						{
							((Panel)c4).ContextMenuStrip = ((Panel)c3).ContextMenuStrip;
							((Panel)c4).Tag = ((Panel)c3).Tag;
						}

						if (c4.GetType() == typeof(CheckBox))
						{
							((CheckBox)c4).AutoSize = ((CheckBox)c3).AutoSize;
							((CheckBox)c4).BackColor = ((CheckBox)c3).BackColor;
							((CheckBox)c4).CheckState = ((CheckBox)c3).CheckState;
							((CheckBox)c4).FlatStyle = ((CheckBox)c3).FlatStyle;
							((CheckBox)c4).UseVisualStyleBackColor = ((CheckBox)c3).UseVisualStyleBackColor;
							((CheckBox)c4).Font = ((CheckBox)c3).Font;
						}

						// The third level takes three passes over the same children. Labels go
						// into the second-level copy cast as PictureBox, Panels into it cast as
						// Panel, and TextBox and RichTextBox copies into that Panel. In the first
						// two passes, copies of other types are created but not added.
						foreach (Control c5 in c3.Controls)
						{
							Control c6 = (Control)Activator.CreateInstance(c5.GetType());
							c6.Text = c5.Text;
							c6.Location = c5.Location;
							c6.Size = c5.Size;
							c6.BackColor = c5.BackColor;
							c6.Font = c5.Font;
							c6.Name = c5.Name + "_" + iTabIndex.ToString();
							c6.TabIndex = c5.TabIndex;
							c6.Font = c5.Font;

							if (c6.GetType() == typeof(Label))
							{
								((Label)c6).TextAlign = ((Label)c5).TextAlign;
								((Label)c6).ImageAlign = ((Label)c5).ImageAlign;
								((Label)c6).AutoSize = ((Label)c5).AutoSize;
								((Label)c6).Font = ((Label)c5).Font;
								((Label)c6).Dock = ((Label)c5).Dock;
								((Label)c6).Padding = ((Label)c5).Padding;
								((Label)c6).Text = ((Label)c5).Text;

								((PictureBox)c4).Controls.Add(c6);
							}
						}
						foreach (Control c5 in c3.Controls)
						{
							Control c6 = (Control)Activator.CreateInstance(c5.GetType());
							c6.Text = c5.Text;
							c6.Location = c5.Location;
							c6.Size = c5.Size;
							c6.BackColor = c5.BackColor;
							c6.Font = c5.Font;
							c6.Name = c5.Name + "_" + iTabIndex.ToString();
							c6.TabIndex = c5.TabIndex;
							c6.Font = c5.Font;

							if (c6.GetType() == typeof(Panel))
							{
								((Panel)c6).ContextMenuStrip = ((Panel)c5).ContextMenuStrip;
								((Panel)c6).Tag = ((Panel)c5).Tag;

								((Panel)c4).Controls.Add(c6);
							}
						}
						// Text boxes are copied as typed instances so TextAlign and BorderStyle
						// carry over, and for RichTextBox also Multiline, MaxLength and
						// ScrollBars.
						foreach (Control c5 in c3.Controls)
						{
							Type c6Typeof = c5.GetType();

							if (c6Typeof == typeof(TextBox))
							{
								TextBox c6 = (TextBox)Activator.CreateInstance(c6Typeof);
								TextBox c5_a = (TextBox)c5;
								c6.Text = c5_a.Text;
								c6.TextAlign = c5_a.TextAlign;
								c6.Location = c5_a.Location;
								c6.Size = c5_a.Size;
								c6.BackColor = c5_a.BackColor;
								c6.Name = c5_a.Name + "_" + iTabIndex.ToString();
								c6.AutoSize = c5_a.AutoSize;
								c6.BorderStyle = c5_a.BorderStyle;
								c6.Font = c5_a.Font;

								c6.TabIndex = c5_a.TabIndex;

								((Panel)c4).Controls.Add(c6);
							}

							if (c6Typeof == typeof(RichTextBox))
							{
								RichTextBox c6 = (RichTextBox)Activator.CreateInstance(c6Typeof);
								RichTextBox c5_a = (RichTextBox)c5;
								c6.AutoSize = c5_a.AutoSize;
								c6.BackColor = c5_a.BackColor;
								c6.BorderStyle = c5_a.BorderStyle;
								c6.Font = c5_a.Font;
								c6.Location = c5_a.Location;
								c6.Multiline = c5_a.Multiline;
								c6.MaxLength = c5_a.MaxLength;
								c6.Name = c5_a.Name + "_" + iTabIndex.ToString();
								c6.ScrollBars = c5_a.ScrollBars;
								c6.Size = c5_a.Size;
								c6.TabIndex = c5_a.TabIndex;
								c6.Text = c5_a.Text;

								((Panel)c4).Controls.Add(c6);
							}
						}

						((GroupBox)c2).Controls.Add(c4);
					}

					// The top-level clone is added to the page only after all its children have
					// been built.
					tabPageTarget.Controls.Add(c2);
				}

				// Events are wired by template name, once per new page, using the same tab number
				// as the name suffix. Controller pages also get their connecting-axis display set
				// up.
				switch (tabPageTmp.Name)
				{
					case "tabActuatorAxisTmp":
						setActuatorEvent(iTabIndex);
						break;
					case "tabControllerAxisTmp":
						setControllerEvent(iTabIndex);
						ChangeDispConnectingAxis(iTabIndex);
						break;
					case "tabDetailAxisTmp":
						setDetailsEvent(iTabIndex);
						break;
				}

				// Colors are applied to the new page last, after all its controls exist.
				setColorSetSingleTab(tabPageTarget, iTabIndex);
			}
		}
		
		/// <summary>
		/// Disables the IME on eight numeric text boxes of a detail page. Each is found anywhere in
		/// the form by name plus tab-number suffix, so initTabPage must have built that page first;
		/// if a name is not found, the [0] index throws.
		/// </summary>
		public void setIMEMode(TabPage tabPageTarget, int iTabIndex)
		{
			((TextBox)Controls.Find("txtHomeReturnCurrentLimit_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtStopCurrentLimit_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtServoOnDelayTimeAdjustment_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtPressingSpeed_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtPositionGain_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtPositionFeedForwardGain_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtSShapeMotionRatio_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
			((TextBox)Controls.Find("txtPrimaryFilterTimeConstant_" + iTabIndex, true)[0]).ImeMode = ImeMode.Disable;
		}
		
		/*	@Brief	カテゴリタブ選択切換時
		 *	@param	なし
		 *	@return	なし
		 */
		private void tabCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Redraw is suspended while pages are built and filled, and each return path below
			// resumes it and refreshes.
			calculatorUI.lib.comFuncUI.SuspendRedraw(this);

			// One handler serves the actuator, controller and detail tab controls, and the parent
			// name of the selected page decides which branch runs.
			VisualTabControl tabCategory = (VisualTabControl)sender;

			// Marks a tab switch in progress while pages are rebuilt; it is cleared near the end.
			m_bTabSelectChange = true;

			//選択タブが削除されるとNULLが発生する為
			if (tabCategory.SelectedTab == null)
			{
				m_bTabSelectChange = false;
				calculatorUI.lib.comFuncUI.ResumeRedraw(this);
				this.Refresh();
				return;
			}

			bool setButton = btnUpdate.Enabled;

			setTmpTable(false);

			VisualTabControl tabCategoryTmp_pixel = null;
			if (tabCategory.TabCount != 0 
				&& tabCategory.SelectedTab.Parent.Name.Equals("tabActuatorAxis"))
			{
				// Tab numbers passed on are SelectedIndex + 1, matching the 1-based name suffixes
				// created by initTabPage.
				initTabPage(tabActuatorAxisTmp, tabCategory.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);
				setActuatorData(tabCategory.SelectedIndex + 1);

				//一括時は半角ASCIIの部品(ComboBoxとか)の場合幅が消えてしまうので先に設定したのを再設定(厄災なやっつけ感）
				calculatorUI.lib.comFuncUI.setSingleTabComboDropDownSize(tabCategory.TabPages[tabCategory.SelectedIndex]);

				// Selecting an actuator tab also builds and fills the detail page at the same
				// index, so both pages for one axis are ready together. The IME setting comes
				// after building because it needs the new text boxes.
				initTabPage(tabDetailAxisTmp, tabDetailAxis.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);
				setIMEMode(tabDetailAxis.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);
				setDetailsData(tabCategory.SelectedIndex + 1);
				m_bIsUpdateActuator = false;

				//一括時は半角ASCIIの部品(ComboBoxとか)の場合幅が消えてしまうので先に設定したのを再設定(厄災なやっつけ感）
				calculatorUI.lib.comFuncUI.setSingleTabComboDropDownSize(tabDetailAxis.TabPages[tabCategory.SelectedIndex]);

				tabCategoryTmp_pixel = tabActuatorAxis;

				m_iNoTabSelected = tabCategory.SelectedIndex + 1;
			}

			else if (tabCategory.TabCount != 0 
				&& tabCategory.SelectedTab.Parent.Name.Equals("tabControllerAxis"))
			{
				// Selecting the add page creates a new controller axis after confirmation.
				// Selections made by Ctrl+PageDown on the last page or Ctrl+PageUp on the first
				// skip this and are handled as wrap-arounds below.
				if (((VisualTabControl)sender).SelectedTab.Name.Equals("tabControllerAxisAdd") == true
					&& !m_bPressedCtrlAndPageDownOnLastPos
					&& !m_bPressedCtrlAndPageUpOnTopPos)
				{
					// The message text and caption are picked by the language index parsed from
					// m_sLanguage.
					if (System.Windows.Forms.MessageBox.Show(this,
						string.Format(calculatorUI.lib.libUI.Message.I060_001[int.Parse(m_sLanguage)]),
						calculatorUI.lib.libUI.Message.I[int.Parse(m_sLanguage)],
						System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk)
						== System.Windows.Forms.DialogResult.Cancel)
					{
						// On Cancel nothing is created; redraw resumes and the handler returns.
						calculatorUI.lib.comFuncUI.ResumeRedraw(this);
						this.Refresh();

						return;
					}

					// After the collection is created on the temporary controller table, the form
					// is marked as changed and Update is enabled.
					calculatorUI.lib.comFuncUI.CreateCollection(ref m_dtblController_tmp);
					m_bIsUpdate = true;
					btnUpdate.Enabled = true;

					RefreshDisplay(true, true, true);

					pnlController.Visible = false;
					pnlActuator.Visible = false;
					pnlDetailSetting.Visible = false;
					pnlOther.Visible = false;

					// Rows with a DisplayOrder are the displayed controller axes, and the newest
					// one is at count minus one. With three such rows, the third tree node and the
					// third tab page are selected.
					DataRow[] rows = m_dtblController_tmp.Select("DisplayOrder IS NOT NULL");
					
					treConfiguration.SelectedNode = treConfiguration.Nodes["NodeControllerAxis"].Nodes[rows.Count() - 1];
					m_bAfterSelectCancel = true;

					initTabPage(tabControllerAxisTmp, tabCategory.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);
					setControllerData(tabCategory.SelectedIndex + 1);

					pnlController.Visible = true;

					tabControllerAxis.SelectedTab = tabControllerAxis.TabPages[rows.Count() - 1];

					// Forcing setButton to true keeps Update enabled when the saved state is
					// restored at the end.
					setButton = true;
					m_iNoTabSelected = tabCategory.SelectedIndex + 1;
				}
				else if (m_bPressedCtrlAndPageDownOnLastPos)
				{
					// Ctrl+PageDown on the last page wraps to the first page, built as tab 1.
					// Clearing the flag lets the next change be handled normally.
					initTabPage(tabControllerAxisTmp, tabCategory.TabPages[0], 1);
					setControllerData(1);
					m_bPressedCtrlAndPageDownOnLastPos = false;
					m_bIsUpdateActuator = false;

					m_iNoTabSelected = 1;
				}
				else if (m_bPressedCtrlAndPageUpOnTopPos)
				{
					// Ctrl+PageUp on the first page wraps to the last page, whose tab number
					// equals the page count.
					initTabPage(tabControllerAxisTmp, tabCategory.TabPages[tabCategory.TabPages.Count - 1], tabCategory.TabPages.Count);
					setControllerData(tabCategory.TabPages.Count);
					m_bPressedCtrlAndPageUpOnTopPos = false;
					m_bIsUpdateActuator = false;

					m_iNoTabSelected = tabCategory.TabPages.Count - 1;
				}
				else
				{
					initTabPage(tabControllerAxisTmp, tabCategory.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);

					setControllerData(tabCategory.SelectedIndex + 1);
					m_bIsUpdateActuator = false;

					m_iNoTabSelected = tabCategory.SelectedIndex + 1;
				}

				// The connecting-axis display is updated for the selected page number in every
				// controller case.
				SetDispConnectingAxis(tabCategory.SelectedIndex + 1);

				//一括時は半角ASCIIの部品(ComboBoxとか)の場合幅が消えてしまうので先に設定したのを再設定(厄災なやっつけ感）
				calculatorUI.lib.comFuncUI.setSingleTabComboDropDownSize(tabCategory.TabPages[tabCategory.SelectedIndex]);

				tabCategoryTmp_pixel = tabControllerAxis;
			}
			else if (tabCategory.TabCount != 0 
				&& tabCategory.SelectedTab.Parent.Name.Equals("tabDetailAxis"))
			{
				initTabPage(tabDetailAxisTmp, tabCategory.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);
				setIMEMode(tabCategory.TabPages[tabCategory.SelectedIndex], tabCategory.SelectedIndex + 1);
				setDetailsData(tabCategory.SelectedIndex + 1);

				//一括時は半角ASCIIの部品(ComboBoxとか)の場合幅が消えてしまうので先に設定したのを再設定(厄災なやっつけ感）
				calculatorUI.lib.comFuncUI.setSingleTabComboDropDownSize(tabCategory.TabPages[tabCategory.SelectedIndex]);
				m_bIsUpdateActuator = false;

				btnUpdate.Enabled = false;

				tabCategoryTmp_pixel = tabDetailAxis;

				m_iNoTabSelected = tabCategory.SelectedIndex + 1;
			}
			
			// Common tail: the tree selection is synced, focus returns to the tab control and the
			// guide text is updated before the in-progress flag is cleared.
			nodeSelectChange();
			tabCategory.Focus();
			setFormGuide();
			m_bTabSelectChange = false;

			btnUpdate.Enabled = setButton;

			calculatorUI.lib.comFuncUI.ResumeRedraw(this);
			this.Refresh();

			// Focus moves to the built category's tab control only after redraw resumes. If no
			// branch matched, the variable stays null and focus is left as is.
			if (tabCategoryTmp_pixel != null)
			{
				tabCategoryTmp_pixel.Focus();
			}
		}
	}
}
