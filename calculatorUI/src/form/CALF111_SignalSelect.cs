/*
 * Lets the user pick which timing-chart signals to display, then returns that choice to the main
 * form and reopens the chart. The constructor copies the result, actuator and signal-selection
 * tables from CALF050_Main, so the dialog works on its own copies and the main form changes only
 * when Decision succeeds. If the selection table is empty on Load, rows are built from the axis
 * and user-I/O flag columns of the result table's first row. The list box holds one entry per row,
 * and the row's DispFLG sets whether the entry starts selected. Decision writes the selection back
 * into the rows, copies the tables to the main form, closes any open chart with the same title and
 * calls TimingChart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.Properties;

namespace calculatorUI.form
{
	public class CALF111_SignalSelect : MdiTopForm
	{
		/// <summary>
		/// When iFileReadFLG is 1 the result table is a full copy of the main form's file-read
		/// result; otherwise only its schema is cloned and then filled from MainForm.m_lTimingchart
		/// through setResultList2DataTable.
		/// </summary>
		public CALF111_SignalSelect(CALF050_Main MainForm, int iFileReadFLG)
		{
			this.InitializeComponent();
			this.MainForm = MainForm;
			this.m_sLanguage = MainForm.m_sLanguage;
			this.m_iFileReadFLG = iFileReadFLG;
			if (iFileReadFLG.Equals(1))
			{
				this.m_dtblResult_TimingChart = MainForm.m_dtblResult_TimingChart_FRead.Copy();
			}
			else
			{
				this.m_dtblResult_TimingChart = MainForm.m_dtblResult_TimingChart.Clone();
				comFuncUI.setResultList2DataTable(110, MainForm.m_lTimingchart, ref this.m_dtblResult_TimingChart, "0");
			}
			this.m_dtblActuator = MainForm.m_dtblActuator.Copy();
			this.m_dtblTimingChart_SelectSignal = MainForm.m_dtblTimingChart_SelectSignal.Copy();
			this.m_sResultFileName = MainForm.m_sResultFileName;
		}

		private void CALF111_SignalSelect_Load(object sender, EventArgs e)
		{
			// Replaces the selection table copied in the constructor with a fresh copy taken from
			// the main form at load time.
			this.m_dtblTimingChart_SelectSignal = MainForm.m_dtblTimingChart_SelectSignal.Copy();
			base.AutoScroll = false;
			comFuncUI.SetLanguageData(this, this.m_sLanguage, 0);
			if (this.m_iFileReadFLG.Equals(1))
			{
				this.Text = FormName.CALF111[int.Parse(this.MainForm.m_sLanguage)] + ":" + Path.GetFileName(this.m_sResultFileName);
			}
			else
			{
				this.Text = FormName.CALF111[int.Parse(this.MainForm.m_sLanguage)];
			}
			this.setColorSet();
			// With no saved selection, setSignalData builds one row per enabled signal, each with
			// DispFLG 1, so every entry starts selected.
			if (this.m_dtblTimingChart_SelectSignal.Rows.Count.Equals(0))
			{
				this.setSignalData();
			}
			this.setSignalList();
			this.setConrtolPosition();
			// From here on m_iSignalCount holds the number of preselected entries, not the last
			// DisplayOrder that setSignalData assigned.
			this.m_iSignalCount = 0;
			for (int i = this.lstSignal.Items.Count - 1; i >= 0; i--)
			{
				// Each list entry takes the DispFLG of the row at the same position, since
				// setSignalList adds one entry per row in row order.
				if (this.m_dtblTimingChart_SelectSignal.Rows[i]["DispFLG"].Equals(0))
				{
					this.lstSignal.SetSelected(i, false);
				}
				else
				{
					this.lstSignal.SetSelected(i, true);
					this.m_iSignalCount++;
				}
			}
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			ResourceManager resourceManager = new ResourceManager(executingAssembly.GetName().Name + ".Properties.Resources", executingAssembly);
			this.Icon = (Icon)resourceManager.GetObject("タイミングチャート_黄色_16");
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			if (((Button)sender).Equals(this.btnSelectAll))
			{
				// LB_SETSEL with wParam 1 and lParam -1 tells a multi-select Win32 list box to
				// select every item; item 0 is then also selected through the managed API.
				CALF111_SignalSelect.SendMessage(this.lstSignal.Handle, 389, 1, -1);
				this.lstSignal.SetSelected(0, true);
				return;
			}
			// Any other button wired to this handler, which is the all-cancel button, deselects
			// everything.
			this.lstSignal.ClearSelected();
		}

		/// <summary>
		/// Rebuilds the selection table. Columns hold the pattern (column 1 of result row 0), a
		/// running DisplayOrder from 1, the kind (0 for an axis, 1 for a user I/O), the axis or I/O
		/// number, the signal type, a "kind_number_type" key, the display text and DispFLG.
		/// </summary>
		private void setSignalData()
		{
			this.m_dtblTimingChart_SelectSignal.Rows.Clear();
			string signalName = "";
			this.m_iSignalCount = 0;
			for (int axis = 1; axis <= 16; axis++)
			{
				// Axis n reads result column 34 + n, so axis 3 reads column 37. Only the values
				// "0" and "1" enable it. Each enabled axis adds four rows (PEND, MOVE, SV, HEND),
				// so two enabled axes give DisplayOrder 1 to 8.
				if (this.m_dtblResult_TimingChart.Rows[0][35 + axis - 1].ToString() == "0" || this.m_dtblResult_TimingChart.Rows[0][35 + axis - 1].ToString() == "1")
				{
					for (int signalType = 0; signalType < 4; signalType++)
					{
						DataRow row = this.m_dtblTimingChart_SelectSignal.NewRow();
						row[0] = this.m_dtblResult_TimingChart.Rows[0][1];
						this.m_iSignalCount++;
						row[1] = this.m_iSignalCount;
						row[2] = 0;
						row[3] = axis;
						row[4] = signalType;
						row[5] = string.Concat(new object[] { 0, "_", axis, "_", signalType });
						signalName = "";
						switch (signalType)
						{
						case 0:
							signalName = Const.CALF110.enSignalType.PEND.ToString();
							break;
						case 1:
							signalName = Const.CALF110.enSignalType.MOVE.ToString();
							break;
						case 2:
							signalName = Const.CALF110.enSignalType.SV.ToString();
							break;
						case 3:
							signalName = Const.CALF110.enSignalType.HEND.ToString();
							break;
						}
						// The text comes from the first actuator row for this axis, cut to six
						// characters plus "..." when longer ("Cylinder1" gives "Cylind..."). With
						// no actuator row it becomes "AxisN : TYPE".
						DataRow[] actuatorRows = this.m_dtblActuator.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + axis + "'");
						object displayName;
						if (actuatorRows.Length.Equals(0))
						{
							displayName = "Axis" + axis.ToString() + " : " + signalName;
						}
						else
						{
							string actuatorName;
							if (actuatorRows[0][CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString().Length > 6)
							{
								actuatorName = actuatorRows[0][CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString().Substring(0, 6) + "...";
							}
							else
							{
								actuatorName = actuatorRows[0][CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString();
							}
							displayName = actuatorName + " : " + signalName;
						}
						row[6] = displayName;
						row[7] = 1;
						this.m_dtblTimingChart_SelectSignal.Rows.Add(row);
					}
				}
			}
			int userIoIndex = 0;
			for (int userIo = 1; userIo <= 16; userIo++)
			{
				// User I/O n reads result column 66 + n under the same "0"/"1" rule. Each enabled
				// I/O adds one PEND-type row with the key "1_n_0", and its DisplayOrder continues
				// after the axis rows.
				if (this.m_dtblResult_TimingChart.Rows[0][67 + userIo - 1].ToString() == "0" || this.m_dtblResult_TimingChart.Rows[0][67 + userIo - 1].ToString() == "1")
				{
					DataRow userIoRow = this.m_dtblTimingChart_SelectSignal.NewRow();
					userIoRow[0] = this.m_dtblResult_TimingChart.Rows[0][1];
					this.m_iSignalCount++;
					userIoRow[1] = this.m_iSignalCount;
					userIoRow[2] = 1;
					userIoRow[3] = userIo;
					userIoRow[4] = Const.CALF110.enSignalType.PEND;
					userIoRow[5] = string.Concat(new object[] { 1, "_", userIo, "_0" });
					if (this.m_iFileReadFLG == 1)
					{
						// Result read from a file: the label uses the I/O number padded to two
						// digits, so I/O 5 shows as "05".
						userIoRow[6] = Const.CALF110.UserDefIO[int.Parse(this.m_sLanguage)] + " : " + userIo.ToString("00");
					}
					else
					{
						// Takes the operation-setting rows for this pattern with AxisKbn 1 and
						// sorts them by UserIO. The label comes from column 5 of the row at this
						// I/O's position among the enabled I/Os. If there are fewer rows than
						// enabled I/Os, the display text is left unset.
						DataRow[] userIoRows = this.MainForm.m_dtblOperationSetting_Axis.Select(string.Concat(new object[]
						{
							enOperationSetting_Axis.Pattern.ToString(),
							" = ",
							int.Parse(this.m_dtblResult_TimingChart.Rows[0][1].ToString()),
							" and ",
							enOperationSetting_Axis.AxisKbn.ToString(),
							" = ",
							1
						}));
						// CopyToDataTable throws on an empty sequence, so an empty clone of the
						// schema stands in when nothing matches.
						DataTable userIoTable = userIoRows.Length > 0 ? userIoRows.CopyToDataTable<DataRow>() : this.MainForm.m_dtblOperationSetting_Axis.Clone();
						userIoTable = new DataView(userIoTable)
						{
							Sort = "UserIO ASC"
						}.ToTable();
						if (userIoTable.Rows.Count > userIoIndex)
						{
							this.m_sListUserIO[1, userIo - 1] = userIoTable.Rows[userIoIndex][5].ToString();
							// userIoIndex counts only the enabled user I/Os seen so far.
							userIoRow[6] = Const.CALF110.UserDefIO[int.Parse(this.m_sLanguage)] + " : " + userIoTable.Rows[userIoIndex][5].ToString();
							this.m_sListUserIO[1, userIoIndex] = userIoTable.Rows[userIoIndex][5].ToString();
						}
					}
					userIoRow[7] = 1;
					this.m_dtblTimingChart_SelectSignal.Rows.Add(userIoRow);
					userIoIndex++;
				}
			}
		}

		/// <summary>
		/// Adds items in row order, so list index i always matches table row i. Load and Decision
		/// both rely on this alignment.
		/// </summary>
		private void setSignalList()
		{
			this.lstSignal.Items.Clear();
			foreach (DataRow dataRow in this.m_dtblTimingChart_SelectSignal.Rows)
			{
				this.lstSignal.Items.Add(dataRow[6].ToString());
			}
		}

		private void CALF111_SignalSelect_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.MainForm.CloseMdiChild(this, this.m_iFileReadFLG);
		}

		/// <summary>
		/// List index i-1 is matched to the row whose DisplayOrder is i. This relies on
		/// DisplayOrder running 1..N in row order, as setSignalData assigns it, and writes 1 or 0
		/// into DispFLG (column 7).
		/// </summary>
		private void btnDecision_Click(object sender, EventArgs e)
		{
			bool anySelected = false;
			for (int i = 1; i < this.m_dtblTimingChart_SelectSignal.Rows.Count + 1; i++)
			{
				DataRow[] rows = this.m_dtblTimingChart_SelectSignal.Select(CalcResult.enTimingChart_SelectSignal.DisplayOrder.ToString() + " = " + i, null);
				if (rows.Length != 0)
				{
					if (this.lstSignal.GetSelected(i - 1))
					{
						rows[0][7] = 1;
						anySelected = true;
					}
					else
					{
						rows[0][7] = 0;
					}
				}
			}
			if (anySelected)
			{
				string title = "";
				if (this.m_iFileReadFLG.Equals(1))
				{
					title = FormName.CALF110[int.Parse(this.MainForm.m_sLanguage)] + ":" + Path.GetFileName(this.m_sResultFileName);
				}
				else
				{
					title = FormName.CALF110[int.Parse(this.MainForm.m_sLanguage)];
				}
				// Closes every open CALF110 chart whose title equals the one about to be opened.
				// Walking from the end keeps the remaining indices valid if closing removes a tab
				// from TabList.
				for (int j = this.MainForm.TabList.Count - 1; j >= 0; j--)
				{
					if (this.MainForm.TabList[j].GetType().Equals(typeof(CALF110_TimingChart)) && ((CALF110_TimingChart)this.MainForm.TabList[j]).Text.Equals(title))
					{
						((CALF110_TimingChart)this.MainForm.TabList[j]).Close();
					}
				}
				this.MainForm.m_dtblTimingChart_SelectSignal = this.m_dtblTimingChart_SelectSignal.Copy();
				// A file-read result also hands its file name back, so the reopened chart can show
				// it in its title.
				if (this.m_iFileReadFLG.Equals(1))
				{
					this.MainForm.m_dtblResult_TimingChart_FRead = this.m_dtblResult_TimingChart.Copy();
					this.MainForm.m_sResultFileName = this.m_sResultFileName;
				}
				else
				{
					this.MainForm.m_dtblResult_TimingChart = this.m_dtblResult_TimingChart.Copy();
				}
				// The chart is rebuilt from the tables just copied back. Closing this dialog then
				// triggers FormClosed, which calls CloseMdiChild.
				this.MainForm.TimingChart(this.m_iFileReadFLG);
				base.Close();
				return;
			}
			// With nothing selected an error box appears and the dialog stays open, leaving the
			// main form's tables unchanged.
			global::System.Windows.Forms.MessageBox.Show(this, calculatorUI.lib.libUI.Message.E000_014[int.Parse(this.m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(this.m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Applies the shared colours and fonts, lays out the controls, then sets the panel colour
		/// for the Default, White or Red colour set. Only White also changes the form background.
		/// </summary>
		public void setColorSet()
		{
			comFuncUI.SetControlColor(this);
			comFuncUI.SetControlFont(this, null);
			this.setPosition();
			if (Settings.Default.ColorSet.Equals(Const.ColorSet.sDefault))
			{
				this.Pnl_lstSignal.BackColor = global::System.Drawing.ColorTranslator.FromHtml(Const.Color.sColor787878);
				return;
			}
			if (Settings.Default.ColorSet.Equals(Const.ColorSet.sWhite))
			{
				this.Pnl_lstSignal.BackColor = global::System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite04);
				base.BackColor = global::System.Drawing.ColorTranslator.FromHtml(Const.Color.sWhite02);
				return;
			}
			if (Settings.Default.ColorSet.Equals(Const.ColorSet.sRed))
			{
				this.Pnl_lstSignal.BackColor = global::System.Drawing.ColorTranslator.FromHtml(Const.Color.sRed03);
			}
		}

		private void setPosition()
		{
			this.lblSignalSelect.Location = new Point(12, 9);
			this.Pnl_lstSignal.Location = new Point(48, this.lblSignalSelect.Location.Y + this.lblSignalSelect.Height + 37);
			// The panel is 2 pixels larger than the list, which sits at (1,1) inside it, so the
			// panel's colour shows as a one-pixel frame around the list.
			this.Pnl_lstSignal.Size = new Size(this.lstSignal.Width + 2, this.lstSignal.Height + 2);
		}

		private void CALF111_SignalSelect_Activated(object sender, EventArgs e)
		{
			this.MainForm.chkBefForm();
			// Activating this form and updating the guide text happen only when the main form's
			// check of the previous form reports no error.
			if (!this.MainForm.m_bAnotherFormChkErr)
			{
				this.MainForm.ChangeActiveChild(this);
				this.setFormGuide();
			}
		}

		private void setFormGuide()
		{
			string guideData = comFuncUI.GetGuideData(base.Name, this.m_sLanguage, 111);
			if (guideData != null)
			{
				this.MainForm.frm055_Guide.SetGuideText(guideData);
			}
		}

		/// <summary>
		/// Sizes each control to its text, using the designer sizes as minimums, and widens the
		/// list to fit the longest entry. Form width is the larger of the label width and (list +
		/// 70 + widest button), plus 50. Example: list 238 and button 101 give 409, so width 459.
		/// Height is label + list + 150.
		/// </summary>
		private void setConrtolPosition()
		{
			List<string> itemNames = new List<string>();
			foreach (DataRow dataRow in this.m_dtblTimingChart_SelectSignal.Rows)
			{
				itemNames.Add(dataRow[6].ToString());
			}
			Size lblSize = comFuncUI.setLabelSize(this.lblSignalSelect, this.lblSignalSelect.Font, this.lblSignalSelect.Text, this.sMinLblSignalSelect);
			Size lstSize = comFuncUI.setListBoxSize_NoDb(this.lstSignal, this.lstSignal.Font, this.sMinLstSignal, itemNames);
			Size selectAllSize = comFuncUI.setButtonSize(this.btnSelectAll, this.btnSelectAll.Font, this.btnSelectAll.Text, this.sMinBtnSelectAll);
			Size allCancellationSize = comFuncUI.setButtonSize(this.btnAllCancellation, this.btnAllCancellation.Font, this.btnAllCancellation.Text, this.sMinBtnAllCancellation);
			Size decisionSize = comFuncUI.setButtonSize(this.btnDecision, this.btnDecision.Font, this.btnDecision.Text, this.sMinBtnDecision);
			Size cancelSize = comFuncUI.setButtonSize(this.btnCancel, this.btnCancel.Font, this.btnCancel.Text, this.sMinBtnCancel);
			List<int> buttonWidths = new List<int>();
			buttonWidths.Add(selectAllSize.Width);
			buttonWidths.Add(allCancellationSize.Width);
			buttonWidths.Add(decisionSize.Width);
			buttonWidths.Add(cancelSize.Width);
			buttonWidths.Sort();
			List<int> widths = new List<int>
			{
				lblSize.Width,
				lstSize.Width + 70 + buttonWidths[buttonWidths.Count - 1]
			};
			widths.Sort();
			this.lblSignalSelect.Size = lblSize;
			this.lstSignal.Size = lstSize;
			this.Pnl_lstSignal.Size = new Size(this.lstSignal.Width + 2, this.lstSignal.Height + 2);
			this.btnSelectAll.Size = selectAllSize;
			this.btnAllCancellation.Size = allCancellationSize;
			this.btnDecision.Size = decisionSize;
			this.btnCancel.Size = cancelSize;
			int formWidth = widths[widths.Count - 1] + 50;
			base.Width = formWidth;
			int formHeight = lblSize.Height + lstSize.Height + 150;
			base.Height = formHeight;
			// Buttons sit 10 px right of the panel: Select All level with its top, All Cancel 15
			// px below, Cancel level with its bottom and Decision 15 px above Cancel.
			this.btnSelectAll.Location = new Point(this.Pnl_lstSignal.Location.X + this.Pnl_lstSignal.Width + 10, this.Pnl_lstSignal.Location.Y);
			this.btnAllCancellation.Location = new Point(this.btnSelectAll.Location.X, this.btnSelectAll.Location.Y + this.btnSelectAll.Height + 15);
			this.btnCancel.Location = new Point(this.btnSelectAll.Location.X, this.Pnl_lstSignal.Location.Y + this.Pnl_lstSignal.Height - this.btnCancel.Height);
			this.btnDecision.Location = new Point(this.btnSelectAll.Location.X, this.btnCancel.Location.Y - 15 - this.btnDecision.Height);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Used only by the select-all handler to send LB_SETSEL to the list box handle.
		/// </summary>
		[DllImport("User32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		private void InitializeComponent()
		{
			this.btnCancel = new Button();
			this.btnDecision = new Button();
			this.btnAllCancellation = new Button();
			this.btnSelectAll = new Button();
			this.lblSignalSelect = new Label();
			this.lstSignal = new ListBox();
			this.Pnl_lstSignal = new Panel();
			this.Pnl_lstSignal.SuspendLayout();
			base.SuspendLayout();
			this.btnCancel.AutoSize = true;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Location = new Point(294, 341);
			this.btnCancel.Margin = new Padding(3, 5, 3, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(101, 33);
			this.btnCancel.TabIndex = 91;
			this.btnCancel.Text = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.btnCancel_Click;
			this.btnDecision.AutoSize = true;
			this.btnDecision.FlatStyle = FlatStyle.Flat;
			this.btnDecision.Location = new Point(294, 298);
			this.btnDecision.Margin = new Padding(3, 5, 3, 5);
			this.btnDecision.Name = "btnDecision";
			this.btnDecision.Size = new Size(100, 33);
			this.btnDecision.TabIndex = 90;
			this.btnDecision.Text = "btnDecision";
			this.btnDecision.UseVisualStyleBackColor = true;
			this.btnDecision.Click += this.btnDecision_Click;
			this.btnAllCancellation.AutoSize = true;
			this.btnAllCancellation.FlatStyle = FlatStyle.Flat;
			this.btnAllCancellation.Location = new Point(294, 107);
			this.btnAllCancellation.Margin = new Padding(3, 5, 3, 5);
			this.btnAllCancellation.Name = "btnAllCancellation";
			this.btnAllCancellation.Size = new Size(101, 33);
			this.btnAllCancellation.TabIndex = 20;
			this.btnAllCancellation.Text = "btnAllCan";
			this.btnAllCancellation.UseVisualStyleBackColor = true;
			this.btnAllCancellation.Click += this.btnSelect_Click;
			this.btnSelectAll.AutoSize = true;
			this.btnSelectAll.FlatStyle = FlatStyle.Flat;
			this.btnSelectAll.Location = new Point(294, 64);
			this.btnSelectAll.Margin = new Padding(3, 5, 3, 5);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new Size(101, 33);
			this.btnSelectAll.TabIndex = 10;
			this.btnSelectAll.Text = "btnSelectAll";
			this.btnSelectAll.UseVisualStyleBackColor = true;
			this.btnSelectAll.Click += this.btnSelect_Click;
			this.lblSignalSelect.AutoSize = true;
			this.lblSignalSelect.Location = new Point(12, 9);
			this.lblSignalSelect.Name = "lblSignalSelect";
			this.lblSignalSelect.Size = new Size(108, 18);
			this.lblSignalSelect.TabIndex = 7;
			this.lblSignalSelect.Text = "lblSignalSelect";
			this.lstSignal.BorderStyle = BorderStyle.None;
			this.lstSignal.FormattingEnabled = true;
			this.lstSignal.ItemHeight = 17;
			this.lstSignal.Location = new Point(1, 1);
			this.lstSignal.Margin = new Padding(3, 5, 3, 5);
			this.lstSignal.Name = "lstSignal";
			this.lstSignal.SelectionMode = SelectionMode.MultiSimple;
			this.lstSignal.Size = new Size(238, 306);
			this.lstSignal.TabIndex = 1;
			this.Pnl_lstSignal.Controls.Add(this.lstSignal);
			this.Pnl_lstSignal.Location = new Point(48, 64);
			this.Pnl_lstSignal.Name = "Pnl_lstSignal";
			this.Pnl_lstSignal.Size = new Size(240, 308);
			this.Pnl_lstSignal.TabIndex = 0;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(464, 402);
			base.Controls.Add(this.Pnl_lstSignal);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnDecision);
			base.Controls.Add(this.btnAllCancellation);
			base.Controls.Add(this.btnSelectAll);
			base.Controls.Add(this.lblSignalSelect);
			base.DoubleBuffered = true;
			base.Font = new Font("Meiryo UI", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(3, 5, 3, 5);
			base.Name = "CALF111_SignalSelect";
			base.ShowInTaskbar = false;
			base.SizeGripStyle = SizeGripStyle.Hide;
			this.Text = "CALF111_SignalSelect";
			base.Activated += this.CALF111_SignalSelect_Activated;
			base.FormClosed += this.CALF111_SignalSelect_FormClosed;
			base.Load += this.CALF111_SignalSelect_Load;
			this.Pnl_lstSignal.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private string m_sResultFileName = "";

		private CALF050_Main MainForm;

		/// <summary>
		/// Used as the DisplayOrder counter while rows are built, then reused in Load as the count
		/// of selected entries.
		/// </summary>
		private int m_iSignalCount;

		private int m_iFileReadFLG;

		private string m_sLanguage;

		/// <summary>
		/// PEND_OFF and PEND_ON name the "0" and "1" values that setSignalData tests with literals
		/// on the axis flag columns.
		/// </summary>
		private const string PEND_OFF = "0";

		private const string PEND_ON = "1";

		/// <summary>
		/// UIO_OFF and UIO_ON name the same "0" and "1" values for the user-I/O flag columns.
		/// </summary>
		private const string UIO_OFF = "0";

		private const string UIO_ON = "1";

		private DataTable m_dtblResult_TimingChart;

		private DataTable m_dtblTimingChart_SelectSignal;

		/// <summary>
		/// SIGNAL_HIDE and SIGNAL_DISP name the values 0 and 1 that are written as literals into
		/// DispFLG (column 7).
		/// </summary>
		private const int SIGNAL_HIDE = 0;

		private const int SIGNAL_DISP = 1;

		private string[,] m_sListAxis = new string[2, 16];

		/// <summary>
		/// Row 1 receives the user-I/O labels read from the operation settings.
		/// </summary>
		private string[,] m_sListUserIO = new string[2, 16];

		private DataTable m_dtblActuator;

		private const int LB_SETSEL = 389;

		/// <summary>
		/// These minimum sizes equal the designer sizes, so layout never shrinks a control below
		/// its initial size.
		/// </summary>
		private Size sMinLblSignalSelect = new Size(108, 18);

		private Size sMinLstSignal = new Size(238, 306);

		private Size sMinBtnSelectAll = new Size(101, 33);

		private Size sMinBtnAllCancellation = new Size(101, 33);

		private Size sMinBtnDecision = new Size(100, 33);

		private Size sMinBtnCancel = new Size(101, 33);

		private IContainer components;

		private Button btnCancel;

		private Button btnDecision;

		private Button btnAllCancellation;

		private Button btnSelectAll;

		private Label lblSignalSelect;

		private ListBox lstSignal;

		private Panel Pnl_lstSignal;
	}
}
