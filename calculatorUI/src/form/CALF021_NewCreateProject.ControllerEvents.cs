/*
 * Manages the per-controller section of the new-project screen: it deletes a controller slot,
 * forwards the controller combo boxes' changes, and places unit pictures into a controller's cell
 * row. Every per-controller control sits in parallel 16-slot arrays indexed by slot. Deleting a
 * slot shifts every later slot down by one, and EditArreyController renames and re-stacks each
 * moved slot. The handler then removes the matching rows from MainForm's controller and
 * controller-axis tables and renumbers DisplayOrder. Control names and the group box Tag encode
 * the slot index, so the delete handler finds its slot by Name and the combo handlers find it
 * through their parent's Tag. Palette buttons build a draggable unit picture, and SetUnitInClls
 * inserts it into that controller's row of MapUnitOnpnlConstitution; the sum of the unit Tags then
 * decides which palette buttons stay enabled.
 */
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using static calculatorUI.lib.libUI.CondSetFile;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace calculatorUI.form {

	/// <summary>
	/// 新規プロジェクト作成画面クラス
	/// </summary>
	/// <remarks></remarks>
	public partial class CALF021_NewCreateProject : Form {

		/// <summary>
		/// 「－」ボタンをクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDeleteController_Click(object sender, EventArgs e)
		{
			// The clicked button's Name carries its slot suffix and is matched against the slot
			// array below.
			Button clickButton = (Button)sender;
			int No = 0;
			if ((btnDeleteController_On_pnlConstitution[1] == null && e != null))
			{
				// No is the 1-based DisplayOrder used by the DataTable step below, so slot 0 maps
				// to DisplayOrder 1.
				No = 1;
				//構成情報(機器構成)
				cmbControllerSeries_On_pnlConstitution[0].SelectedIndex = -1;
				cmbControllerType_On_pnlConstitution[0].SelectedIndex = -1;
				cmbPowerSupplyVoltage_On_pnlConstitution[0].SelectedIndex = -1;
				//構成情報(コントローラ設定)
				txtNameCtrl_On_pnlConstitution[0].Text = "Ctrl1";
				cmbIOType_On_pnlConstitution[0].SelectedIndex = -1;
				// The axis title is rebuilt from two language-indexed string tables; m_sLanguage
				// must parse to a valid index.
				lblTitleConnectingAxes_On_pnlConstitution[0].Text = CALF021.CONECTAXISBEFORE[Int32.Parse(m_sLanguage)] + " - " + CALF021.CONECTAXISAFTER[Int32.Parse(m_sLanguage)];
				lblDispConnectingAxes_On_pnlConstitution[0].Text = "－ ";
			}
			else
			{
				// Searches all 16 slots for the delete button whose Name equals the clicked one.
				// The names stay unique after shifts because EditArreyController renames each
				// moved slot.
				for (int i = 0; i < 16; i++)
				{
					if (btnDeleteController_On_pnlConstitution[i].Name.Equals(clickButton.Name))
					{
						// This is reached only when a single controller exists and e was null;
						// nothing is removed and No stays 0.
						if (btnDeleteController_On_pnlConstitution[1] == null) break;
						// 対象StateのUIを削除
						pnlPutInGroupBox_On_pnlConstitution.Controls.Remove(gpxController_On_pnlConstitution[i]);
						// Removing the group box and its delete button from the panel takes the
						// slot off screen; the array entries are still shifted below.
						pnlPutInGroupBox_On_pnlConstitution.Controls.Remove(btnDeleteController_On_pnlConstitution[i]);
						// 対象Stateの後ろにあるUI配列を丸々前に移動
						for (int j = i; j < 15; j++)
						{
							// Each later slot moves down one index. For example, deleting index 1
							// of four slots makes index 1 take 2, index 2 take 3, and index 3 take
							// the slot-4 entries, which are null.
							gpxController_On_pnlConstitution[j] = gpxController_On_pnlConstitution[j + 1];
							btnDeleteController_On_pnlConstitution[j] = btnDeleteController_On_pnlConstitution[j + 1];
							lblModelType_On_pnlConstitution[j] = lblModelType_On_pnlConstitution[j + 1];
							lblControllerSeries_On_pnlConstitution[j] = lblControllerSeries_On_pnlConstitution[j + 1];
							lblControllerType_On_pnlConstitution[j] = lblControllerType_On_pnlConstitution[j + 1];
							lblPowerSupplyVoltage_On_pnlConstitution[j] = lblPowerSupplyVoltage_On_pnlConstitution[j + 1];
							lblTitleConnectingAxes_On_pnlConstitution[j] = lblTitleConnectingAxes_On_pnlConstitution[j + 1];
							lblHyphenA_On_pnlConstitution[j] = lblHyphenA_On_pnlConstitution[j + 1];
							lblHyphenB_On_pnlConstitution[j] = lblHyphenB_On_pnlConstitution[j + 1];
							lblNameCtrl_On_pnlConstitution[j] = lblNameCtrl_On_pnlConstitution[j + 1];
							lblIOType_On_pnlConstitution[j] = lblIOType_On_pnlConstitution[j + 1];
							lblConstitutionUnit_On_pnlConstitution[j] = lblConstitutionUnit_On_pnlConstitution[j + 1];
							cmbControllerSeries_On_pnlConstitution[j] = cmbControllerSeries_On_pnlConstitution[j + 1];
							cmbControllerType_On_pnlConstitution[j] = cmbControllerType_On_pnlConstitution[j + 1];
							cmbPowerSupplyVoltage_On_pnlConstitution[j] = cmbPowerSupplyVoltage_On_pnlConstitution[j + 1];
							pnlScrollConnectingAxes_On_pnlConstitution[j] = pnlScrollConnectingAxes_On_pnlConstitution[j + 1];
							pnlBorderNameCtrl_On_pnlConstitution[j] = pnlBorderNameCtrl_On_pnlConstitution[j + 1];
							txtNameCtrl_On_pnlConstitution[j] = txtNameCtrl_On_pnlConstitution[j + 1];
							cmbIOType_On_pnlConstitution[j] = cmbIOType_On_pnlConstitution[j + 1];
							pnlScrollConnectingAxes_On_pnlConstitution[j] = pnlScrollConnectingAxes_On_pnlConstitution[j + 1];
							lblDispConnectingAxes_On_pnlConstitution[j] = lblDispConnectingAxes_On_pnlConstitution[j + 1];
							pctboxGwUnit_On_pnlConstitution[j] = pctboxGwUnit_On_pnlConstitution[j + 1];
							lblGwUnit_On_pnlConstitution[j] = lblGwUnit_On_pnlConstitution[j + 1];
							pnlBorderCells_On_pnlConstitution[j] = pnlBorderCells_On_pnlConstitution[j + 1];
							pnlCells01_On_pnlConstitution[j] = pnlCells01_On_pnlConstitution[j + 1];
							pnlCells02_On_pnlConstitution[j] = pnlCells02_On_pnlConstitution[j + 1];
							pnlCells03_On_pnlConstitution[j] = pnlCells03_On_pnlConstitution[j + 1];
							pnlCells04_On_pnlConstitution[j] = pnlCells04_On_pnlConstitution[j + 1];
							pnlCells05_On_pnlConstitution[j] = pnlCells05_On_pnlConstitution[j + 1];
							pnlCells06_On_pnlConstitution[j] = pnlCells06_On_pnlConstitution[j + 1];
							pnlCells07_On_pnlConstitution[j] = pnlCells07_On_pnlConstitution[j + 1];
							pnlCells08_On_pnlConstitution[j] = pnlCells08_On_pnlConstitution[j + 1];
							pnlCells09_On_pnlConstitution[j] = pnlCells09_On_pnlConstitution[j + 1];
							pnlCells10_On_pnlConstitution[j] = pnlCells10_On_pnlConstitution[j + 1];
							pnlCells11_On_pnlConstitution[j] = pnlCells11_On_pnlConstitution[j + 1];
							pnlCells12_On_pnlConstitution[j] = pnlCells12_On_pnlConstitution[j + 1];
							pnlCells13_On_pnlConstitution[j] = pnlCells13_On_pnlConstitution[j + 1];
							pnlCells14_On_pnlConstitution[j] = pnlCells14_On_pnlConstitution[j + 1];
							pnlCells15_On_pnlConstitution[j] = pnlCells15_On_pnlConstitution[j + 1];
							pnlCells16_On_pnlConstitution[j] = pnlCells16_On_pnlConstitution[j + 1];
							pnlCells17_On_pnlConstitution[j] = pnlCells17_On_pnlConstitution[j + 1];
							pctboxTmUnit_On_pnlConstitution[j] = pctboxTmUnit_On_pnlConstitution[j + 1];
							pctboxBorderPaletteUnit_On_pnlConstitution[j] = pctboxBorderPaletteUnit_On_pnlConstitution[j + 1];
							btnPc1PaletteUnit_On_pnlConstitution[j] = btnPc1PaletteUnit_On_pnlConstitution[j + 1];
							btnPc2PaletteUnit_On_pnlConstitution[j] = btnPc2PaletteUnit_On_pnlConstitution[j + 1];
							btnPcfPaletteUnit_On_pnlConstitution[j] = btnPcfPaletteUnit_On_pnlConstitution[j + 1];
							btnAc1PaletteUnit_On_pnlConstitution[j] = btnAc1PaletteUnit_On_pnlConstitution[j + 1];
							btnAc2PaletteUnit_On_pnlConstitution[j] = btnAc2PaletteUnit_On_pnlConstitution[j + 1];
							btnDc1PaletteUnit_On_pnlConstitution[j] = btnDc1PaletteUnit_On_pnlConstitution[j + 1];
							btnDc2PaletteUnit_On_pnlConstitution[j] = btnDc2PaletteUnit_On_pnlConstitution[j + 1];
							btnScPaletteUnit_On_pnlConstitution[j] = btnScPaletteUnit_On_pnlConstitution[j + 1];
							for (int k = 0; k < MaxNoCellsUnit; k++)
							{
								// The controller's row of placed units moves with it, copied
								// column by column across MaxNoCellsUnit cells.
								MapUnitOnpnlConstitution[j, k] = MapUnitOnpnlConstitution[j + 1, k];
							}
							CellsActiveOnpnlConstitution[j] = CellsActiveOnpnlConstitution[j + 1];

							
							// Null slots shifted in from the end are skipped, because
							// EditArreyController dereferences every control of the slot it is
							// given.
							if (gpxController_On_pnlConstitution[j] != null)
							{
								// Runs in ascending j, so slot j-1 already has its new Top when
								// slot j is stacked beneath it.
								EditArreyController(j);
							}
						}
						// 対象StateのUI
						gpxController_On_pnlConstitution[15] = null;
						// The last slot is cleared because its contents were just copied into slot
						// 14. Without this, the same controls would be referenced from two
						// indexes.
						btnDeleteController_On_pnlConstitution[15] = null;
						lblModelType_On_pnlConstitution[15] = null;
						lblControllerSeries_On_pnlConstitution[15] = null;
						lblControllerType_On_pnlConstitution[15] = null;
						lblPowerSupplyVoltage_On_pnlConstitution[15] = null;
						lblTitleConnectingAxes_On_pnlConstitution[15] = null;
						lblHyphenA_On_pnlConstitution[15] = null;
						lblHyphenB_On_pnlConstitution[15] = null;
						lblNameCtrl_On_pnlConstitution[15] = null;
						lblIOType_On_pnlConstitution[15] = null;
						lblConstitutionUnit_On_pnlConstitution[15] = null;
						cmbControllerSeries_On_pnlConstitution[15] = null;
						cmbControllerType_On_pnlConstitution[15] = null;
						cmbPowerSupplyVoltage_On_pnlConstitution[15] = null;
						pnlScrollConnectingAxes_On_pnlConstitution[15] = null;
						pnlBorderNameCtrl_On_pnlConstitution[15] = null;
						txtNameCtrl_On_pnlConstitution[15] = null;
						cmbIOType_On_pnlConstitution[15] = null;
						pnlScrollConnectingAxes_On_pnlConstitution[15] = null;
						lblDispConnectingAxes_On_pnlConstitution[15] = null;
						pctboxGwUnit_On_pnlConstitution[15] = null;
						lblGwUnit_On_pnlConstitution[15] = null;
						pnlBorderCells_On_pnlConstitution[15] = null;
						pnlCells01_On_pnlConstitution[15] = null;
						pnlCells02_On_pnlConstitution[15] = null;
						pnlCells03_On_pnlConstitution[15] = null;
						pnlCells04_On_pnlConstitution[15] = null;
						pnlCells05_On_pnlConstitution[15] = null;
						pnlCells06_On_pnlConstitution[15] = null;
						pnlCells07_On_pnlConstitution[15] = null;
						pnlCells08_On_pnlConstitution[15] = null;
						pnlCells09_On_pnlConstitution[15] = null;
						pnlCells10_On_pnlConstitution[15] = null;
						pnlCells11_On_pnlConstitution[15] = null;
						pnlCells12_On_pnlConstitution[15] = null;
						pnlCells13_On_pnlConstitution[15] = null;
						pnlCells14_On_pnlConstitution[15] = null;
						pnlCells15_On_pnlConstitution[15] = null;
						pnlCells16_On_pnlConstitution[15] = null;
						pnlCells17_On_pnlConstitution[15] = null;
						pctboxTmUnit_On_pnlConstitution[15] = null;
						pctboxBorderPaletteUnit_On_pnlConstitution[15] = null;
						btnPc1PaletteUnit_On_pnlConstitution[15] = null;
						btnPc2PaletteUnit_On_pnlConstitution[15] = null;
						btnPcfPaletteUnit_On_pnlConstitution[15] = null;
						btnAc1PaletteUnit_On_pnlConstitution[15] = null;
						btnAc2PaletteUnit_On_pnlConstitution[15] = null;
						btnDc1PaletteUnit_On_pnlConstitution[15] = null;
						btnDc2PaletteUnit_On_pnlConstitution[15] = null;
						btnScPaletteUnit_On_pnlConstitution[15] = null;
						for (int k = 0; k < MaxNoCellsUnit; k++)
						{
							// The last controller's unit row is cleared for the same reason.
							MapUnitOnpnlConstitution[15, k] = null;
						}
						CellsActiveOnpnlConstitution[15] = null;

						// Converts the 0-based slot to DisplayOrder; the third group box (i = 2)
						// gives No = 3.
						No = i + 1;
						break;
					
					}
				}
			}
			// ---------------------------
			// DataTableから消す
			// ---------------------------

			// コントローラテーブルから消す
			if (MainForm.m_dtblController.Select("DisplayOrder = '" + No + "'").Count() > 0)
			{
				// DisplayOrder is compared as a quoted value in the Select filter string.
				DataRow[] drController_Info = MainForm.m_dtblController.Select("DisplayOrder = '" + No + "'");
				// The Controller value of the first matching row selects that controller's axis
				// rows.
				DataRow[] drController_Axis_Info = MainForm.m_dtblController_Axis.Select("Controller = '" + drController_Info[0][(int)enControllerCol.Controller] + "'");
				// Axis rows are removed before the controller row they belong to.
				if (drController_Axis_Info.Count() > 0) Array.ForEach(drController_Axis_Info, row => MainForm.m_dtblController_Axis.Rows.Remove(row));
				Array.ForEach(drController_Info, row => MainForm.m_dtblController.Rows.Remove(row));

				// The deleted row is already gone, so this selects only the later controllers.
				// Deleting DisplayOrder 2 of 4 turns 3 and 4 into 2 and 3, mirroring the UI shift.
				DataRow[] drCotroller_Info_After = MainForm.m_dtblController.Select("DisplayOrder  >= '" + No + "'");
				for (int i = 0; i < drCotroller_Info_After.Length; i++)
				{
					// The stored value is read back through ToString and Int32.Parse before it is
					// decremented.
					drCotroller_Info_After[i][(int)enControllerCol.DisplayOrder] = Int32.Parse(drCotroller_Info_After[i][(int)enControllerCol.DisplayOrder].ToString()) - 1;
				}
			}

			// --------------
			// コントローラ1の作成
			// --------------
			if (MainForm.m_dtblController.Select("DisplayOrder = '1'").Length == 0)
			{
				MainForm.m_dtblController.Clear();
				DataRow newRow = MainForm.m_dtblController.NewRow();
				newRow[enControllerCol.RecordID.ToString()] = 2;
				newRow[enControllerCol.Controller.ToString()] = 1;
				newRow[enControllerCol.DisplayOrder.ToString()] = 1;
				newRow[enControllerCol.ConnectingAxis.ToString()] = 0;
				newRow[enControllerCol.ControllerName.ToString()] = "Ctrl1";
				newRow[enControllerCol.GroupUnit.ToString()] = 1;
				MainForm.m_dtblController.Rows.Add(newRow);
			}

			// The add button is re-enabled because a slot was freed or reset.
			btnAddController_On_pnlConstitution.Enabled = true;
			

			if (FlgViewMonit == 8)
			{
				// The tab order is rebuilt only when FlgViewMonit is 8.
				SetTabOrder(8, 0);
			}
		}

		/// <summary>
		///配列の位置を変更時にUIEditを変更する
		/// </summary>
		/// <remarks>DeleteControllerClick内のみ</remarks>
		/// <param name="No"></param>
		private void EditArreyController(int No)
		{
			// Builds a two-digit 1-based suffix: No 0 gives "01", No 9 gives "10" and No 15 gives
			// "16".
			string strNo;
			if ((No + 1) < 10)
			{
				strNo = "0" + (No + 1);
			}
			else
			{
				strNo = (No + 1).ToString();
			}
			//構成情報(機種選定コマ)
			gpxController_On_pnlConstitution[No].Name = "gpxController_" + strNo + "_On_pnlConstitution";
			// This name is what btnDeleteController_Click compares, so it must track the slot's
			// current index.
			btnDeleteController_On_pnlConstitution[No].Name = "btnDeleteController_" + strNo + "_On_pnlConstitution";
			lblModelType_On_pnlConstitution[No].Name = "lblModelType_" + strNo + "_On_pnlConstitution";
			lblControllerSeries_On_pnlConstitution[No].Name = "lblControllerSeries_" + strNo + "_On_pnlConstitution";
			lblControllerType_On_pnlConstitution[No].Name = "lblControllerType_" + strNo + "_On_pnlConstitution";
			lblPowerSupplyVoltage_On_pnlConstitution[No].Name = "lblPowerSupplyVoltage_" + strNo + "_On_pnlConstitution";
			lblHyphenA_On_pnlConstitution[No].Name = "lblHyphenA_" + strNo + "_On_pnlConstitution";
			lblHyphenB_On_pnlConstitution[No].Name = "lblHyphenB_" + strNo + "_On_pnlConstitution";
			lblNameCtrl_On_pnlConstitution[No].Name = "lblNameCtrl_" + strNo + "_On_pnlConstitution";
			lblIOType_On_pnlConstitution[No].Name = "lblIOType_" + strNo + "_On_pnlConstitution";
			lblTitleConnectingAxes_On_pnlConstitution[No].Name = "lblTitleConnectingAxes_" + strNo + "_On_pnlConstitution";
			lblConstitutionUnit_On_pnlConstitution[No].Name = "lblConstitutionUnit_" + strNo + "_On_pnlConstitution";

			cmbControllerSeries_On_pnlConstitution[No].Name = "cmbControllerSeries_" + strNo + "_On_pnlConstitution";
			cmbControllerType_On_pnlConstitution[No].Name = "cmbControllerType_" + strNo + "_On_pnlConstitution";
			cmbPowerSupplyVoltage_On_pnlConstitution[No].Name = "cmbPowerSupplyVoltage_" + strNo + "_On_pnlConstitution";
			pnlScrollConnectingAxes_On_pnlConstitution[No].Name = "pnlScrollConnectingAxes_" + strNo + "_On_pnlConstitution";
			lblDispConnectingAxes_On_pnlConstitution[No].Name = "lblDispConnectingAxes_" + strNo + "_On_pnlConstitution";
			//構成情報(コントローラ設定)
			pnlBorderNameCtrl_On_pnlConstitution[No].Name = "pnlBorderNameCtrl_" + strNo + "_On_pnlConstitution";
			txtNameCtrl_On_pnlConstitution[No].Name = "txtNameCtrl_" + strNo + "_On_pnlConstitution";
			cmbIOType_On_pnlConstitution[No].Name = "cmbIOType_" + strNo + "_On_pnlConstitution";

			//構成情報(ユニット構成)
			pctboxGwUnit_On_pnlConstitution[No].Name = "pctboxGwUnit_" + strNo + "_On_pnlConstitution";
			lblGwUnit_On_pnlConstitution[No].Name = "lblGwUnit_" + strNo + "_On_pnlConstitution";
			pnlBorderCells_On_pnlConstitution[No].Name = "pnlBorderCells_" + strNo + "_On_pnlConstitution";
			pnlCells01_On_pnlConstitution[No].Name = "pnlCells01_" + strNo + "_On_pnlConstitution";
			pnlCells02_On_pnlConstitution[No].Name = "pnlCells02_" + strNo + "_On_pnlConstitution";
			pnlCells03_On_pnlConstitution[No].Name = "pnlCells03_" + strNo + "_On_pnlConstitution";
			pnlCells04_On_pnlConstitution[No].Name = "pnlCells04_" + strNo + "_On_pnlConstitution";
			pnlCells05_On_pnlConstitution[No].Name = "pnlCells05_" + strNo + "_On_pnlConstitution";
			pnlCells06_On_pnlConstitution[No].Name = "pnlCells06_" + strNo + "_On_pnlConstitution";
			pnlCells07_On_pnlConstitution[No].Name = "pnlCells07_" + strNo + "_On_pnlConstitution";
			pnlCells08_On_pnlConstitution[No].Name = "pnlCells08_" + strNo + "_On_pnlConstitution";
			pnlCells09_On_pnlConstitution[No].Name = "pnlCells09_" + strNo + "_On_pnlConstitution";
			pnlCells10_On_pnlConstitution[No].Name = "pnlCells10_" + strNo + "_On_pnlConstitution";
			pnlCells11_On_pnlConstitution[No].Name = "pnlCells11_" + strNo + "_On_pnlConstitution";
			pnlCells12_On_pnlConstitution[No].Name = "pnlCells12_" + strNo + "_On_pnlConstitution";
			pnlCells13_On_pnlConstitution[No].Name = "pnlCells13_" + strNo + "_On_pnlConstitution";
			pnlCells14_On_pnlConstitution[No].Name = "pnlCells14_" + strNo + "_On_pnlConstitution";
			pnlCells15_On_pnlConstitution[No].Name = "pnlCells15_" + strNo + "_On_pnlConstitution";
			pnlCells16_On_pnlConstitution[No].Name = "pnlCells16_" + strNo + "_On_pnlConstitution";
			pnlCells17_On_pnlConstitution[No].Name = "pnlCells17_" + strNo + "_On_pnlConstitution";
			pctboxTmUnit_On_pnlConstitution[No].Name = "pctboxTmUnit_" + strNo + "_On_pnlConstitution";

			pctboxBorderPaletteUnit_On_pnlConstitution[No].Name = "pctboxBorderPaletteUnit_" + strNo + "_On_pnlConstitution";
			btnPc1PaletteUnit_On_pnlConstitution[No].Name = "btnPc1PaletteUnit_" + strNo + "_On_pnlConstitution";
			btnPc2PaletteUnit_On_pnlConstitution[No].Name = "btnPc2PaletteUnit_" + strNo + "_On_pnlConstitution";
			btnPcfPaletteUnit_On_pnlConstitution[No].Name = "btnPcfPaletteUnit_" + strNo + "_On_pnlConstitution";
			btnAc1PaletteUnit_On_pnlConstitution[No].Name = "btnAc1PaletteUnit_" + strNo + "_On_pnlConstitution";
			btnAc2PaletteUnit_On_pnlConstitution[No].Name = "btnAc2PaletteUnit_" + strNo + "_On_pnlConstitution";
			btnDc1PaletteUnit_On_pnlConstitution[No].Name = "btnDc1PaletteUnit_" + strNo + "_On_pnlConstitution";
			btnDc2PaletteUnit_On_pnlConstitution[No].Name = "btnDc2PaletteUnit_" + strNo + "_On_pnlConstitution";
			btnScPaletteUnit_On_pnlConstitution[No].Name = "btnScPaletteUnit_" + strNo + "_On_pnlConstitution";

			// Slots are stacked 10 pixels below the previous group box's Bottom, and the first
			// slot sits at Top 5.
			if (No != 0)
			{
				gpxController_On_pnlConstitution[No].Top = gpxController_On_pnlConstitution[No - 1].Bottom + 10;
			}
			else
			{
				gpxController_On_pnlConstitution[No].Top = 5;
			}
			// Centers the delete button vertically on its group box; a box height of 200 and a
			// button height of 30 give an offset of 85.
			btnDeleteController_On_pnlConstitution[No].Top = gpxController_On_pnlConstitution[No].Top + ((gpxController_On_pnlConstitution[No].Height - btnDeleteController_On_pnlConstitution[No].Height) / 2);
			// The caption shows the 1-based number between two language-indexed strings; No 2
			// shows "3".
			gpxController_On_pnlConstitution[No].Text = CALF021.CONTROLLER[Int32.Parse(m_sLanguage)] + (No + 1) + CALF021.STAND[Int32.Parse(m_sLanguage)];
			// The combo handlers read this Tag through Parent.Tag, so setting it keeps them
			// pointing at the shifted index.
			gpxController_On_pnlConstitution[No].Tag = No;
			
		}

		/// <summary>
		/// コントローラーシリーズからコントローラタイプの参照
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbControllerSeries_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While m_bComboActionFlg is false, index changes are ignored.
			if (!m_bComboActionFlg) return;
			VisualComboBox cmb = (VisualComboBox)sender;
			// The parent control's Tag holds the slot index; Int32.Parse throws if that Tag is not
			// numeric.
			System.Int32 No = Int32.Parse(cmb.Parent.Tag.ToString());

			// Dependent updates for this slot are delegated to setControllerSeriesAfter.
			setControllerSeriesAfter(No);
		}

		/// <summary>
		/// コントローラータイプからPC電源の参照
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbControllerType_SelectedIndexChanged(object sender, EventArgs e)
		{
			//////////コンボ変更中は処理しない
			if (!m_bComboActionFlg) return;
			VisualComboBox cmb = (VisualComboBox)sender;
			// Same slot lookup through the parent's Tag as in the series handler.
			Int32 No = Int32.Parse(cmb.Parent.Tag.ToString());

			// Dependent updates are delegated to setControllerTypeAfter.
			setControllerTypeAfter(No);
		}

		/// <summary>
		/// PC電源から軸接続構成の参照
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbPowerSupplyVoltage_SelectedIndexChanged(object sender, EventArgs e)
		{
			//////////コンボ変更中は処理しない
			if (!m_bComboActionFlg) return;
			VisualComboBox cmb = (VisualComboBox)sender;
			// Same slot lookup through the parent's Tag as in the series handler.
			Int32 No = Int32.Parse(cmb.Parent.Tag.ToString());

			// Dependent updates are delegated to setPowerSupplyVoltageAfter.
			setPowerSupplyVoltageAfter(No);
			return;
		}

		/// <summary>
		/// 軸接続構成コンボアイテム（Label）クリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstConnectingAxis_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 軸接続構成コンボアイテム（Label）描画イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstConnectingAxis_DrawItem(object sender, DrawItemEventArgs e)
		{

		}

		/// <summary>
		/// Has no body; selection changes in this combo perform no action here.
		/// </summary>
		private void cmbConnectingAxes_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// ユニット構成コマのパレットの「PC1」「PC2」「PCF」「AC1」「AC2」「DC1」「DC2」ボタン押下イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPaletteUnit_Click(object sender, EventArgs e)
		{
			// The button's Tag selects the unit kind, and its Parent's Tag gives the controller
			// slot.
			Button clikedButton = (Button)sender;

			PictureBox currentPictureBox;
			// The new unit picture starts at the cell origin and sizes itself to its image.
			currentPictureBox = new PictureBox();
			currentPictureBox.Location = new System.Drawing.Point(0, 0);
			currentPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			// These mouse handlers make the placed unit draggable and give it the unit context
			// menu.
			currentPictureBox.MouseDown += pctboxUnit_MouseDown;
			currentPictureBox.MouseUp += pctboxUnit_MouseUp;
			currentPictureBox.MouseMove += pctboxUnit_MouseMove;
			currentPictureBox.ContextMenuStrip = cmsConstitutionUnit;

			Label currentLabel;
			currentLabel = new Label();
			// The label is a child that fills the picture box. It carries the same handlers, so
			// pressing on the text behaves like pressing on the picture.
			currentPictureBox.Controls.Add(currentLabel);
			currentLabel.BackColor = System.Drawing.Color.Transparent;
			currentLabel.Dock = DockStyle.Fill;
			currentLabel.Font = new System.Drawing.Font("Meiryo UI", Const.Font.Size[0]);
			currentLabel.ForeColor = System.Drawing.Color.Black;
			currentLabel.Location = new System.Drawing.Point(0, 0);
			currentLabel.Padding = new Padding(0, 10, 0, 0);
			currentLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			currentLabel.MouseDown += pctboxUnit_MouseDown;
			currentLabel.MouseUp += pctboxUnit_MouseUp;
			currentLabel.MouseMove += pctboxUnit_MouseMove;
			currentLabel.ContextMenuStrip = cmsConstitutionUnit;

			// The picture box's Tag holds how many cells the unit counts for: 2 for PC2, AC2 and
			// DC2, and 1 for the other four kinds handled here.
			switch (clikedButton.Tag.ToString())
			{
				case "PC1":
					currentPictureBox.Image = Properties.Resources.ユニット_PC1;
					// A CR LF after each letter stacks the text vertically on the narrow unit
					// image.
					currentLabel.Text = "P\r\nC\r\n1";
					currentPictureBox.Tag = 1;
					break;
				case "PC2":
					currentPictureBox.Image = Properties.Resources.ユニット_PC2;
					currentLabel.Text = "P\r\nC\r\n2";
					currentPictureBox.Tag = 2;//移動量
					break;
				case "PCF":
					currentPictureBox.Image = Properties.Resources.ユニット_PCF;
					currentLabel.Text = "P\r\nC\r\nF";
					currentPictureBox.Tag = 1;
					break;
				case "AC1":
					currentPictureBox.Image = Properties.Resources.ユニット_AC1;
					currentLabel.Text = "A\r\nC\r\n1";
					currentPictureBox.Tag = 1;
					break;
				case "AC2":
					currentPictureBox.Image = Properties.Resources.ユニット_AC2;
					currentLabel.Text = "A\r\nC\r\n2";
					currentPictureBox.Tag = 2;
					break;
				case "DC1":
					currentPictureBox.Image = Properties.Resources.ユニット_DC1;
					currentLabel.Text = "D\r\nC\r\n1";
					currentPictureBox.Tag = 1;
					break;
				case "DC2":
					currentPictureBox.Image = Properties.Resources.ユニット_DC2;
					currentLabel.Text = "D\r\nC\r\n2";
					currentPictureBox.Tag = 2;
					break;
			}

			// The parent's Tag is the slot index used for every array access below.
			string numCtrl = clikedButton.Parent.Tag.ToString();
			// Insertion must run before the Tag total is computed, so that the total includes the
			// new unit.
			SetUnitInClls(currentPictureBox, Int32.Parse(numCtrl));

			//移動量計算
			Int32 iMoveValues = 0;
			// Adds up the Tag widths of every unit in this controller's map row.
			for (int i = 0; i < MaxNoCellsUnit; i++)
			{
				if (MapUnitOnpnlConstitution[Int32.Parse(numCtrl), i] != null)
				{
					iMoveValues += (Int32)MapUnitOnpnlConstitution[Int32.Parse(numCtrl), i].Tag;
				}
			}

			// At a total of 15, the two-wide palette buttons and menu items are disabled; at 16,
			// the one-wide ones are disabled as well. Neither method in this section re-enables
			// them.
			if (iMoveValues >= 15)//GwとTmが2移動の時
			{
				//Pc2, Ac2, Dc2パレット押下不可
				btnPc2PaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;
				btnAc2PaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;
				btnDc2PaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;

				// These menu items are single form-level fields, so this disables them for every
				// controller's context menu, not only this slot's.
				AddPC2ToolStripMenuItem.Enabled = false;
				AddAC2ToolStripMenuItem.Enabled = false;
				AddDC2ToolStripMenuItem.Enabled = false;

				if (iMoveValues >= 16)//GwとTmが1移動の時
				{
					//Pc1, Pcf, Ac1, Dc1パレット押下不可
					btnPc1PaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;
					btnPcfPaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;
					btnAc1PaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;
					btnDc1PaletteUnit_On_pnlConstitution[Int32.Parse(numCtrl)].Enabled = false;

					AddPC1ToolStripMenuItem.Enabled = false;
					AddPCFToolStripMenuItem.Enabled = false;
					AddAC1ToolStripMenuItem.Enabled = false;
					AddDC1ToolStripMenuItem.Enabled = false;
				}
			}
		}

		/// <summary>
		/// ユニットをCellsに配置
		/// </summary>
		/// <param name="newPictureBox"></param>
		/// <param name="numCtrl"></param>
		private void SetUnitInClls(PictureBox newPictureBox, Int32 numCtrl)
		{
			// The active cell's Tag is its column index in the map row.
			string Tag = CellsActiveOnpnlConstitution[numCtrl].Tag.ToString();

			#region 仮置きしたユニットを正式に置く場合
			// The active column is already occupied, so room has to be made before the new unit is
			// placed there.
			if (MapUnitOnpnlConstitution[numCtrl, Int32.Parse(Tag)] != null)
			{
				//配列[最悪14]の後ろに配置の場合
				for (int i = Int32.Parse(Tag) + 1; i < MaxNoCellsUnit; i++)
				{
					// The first empty column to the right of the active one receives the shift.
					if (MapUnitOnpnlConstitution[numCtrl, i] == null)
					{
						// Moves entries right one column, from the gap back to the active column.
						// With Tag 3, columns 3 and 4 filled and 5 empty: 5 takes 4, 4 takes 3,
						// and 3 becomes null.
						for (int j = i; j > Int32.Parse(Tag); j--)
						{
							MapUnitOnpnlConstitution[numCtrl, j] = MapUnitOnpnlConstitution[numCtrl, (j - 1)];
							MapUnitOnpnlConstitution[numCtrl, (j - 1)] = null;

							// Adding a control to a new panel moves it out of its previous parent,
							// so each shifted unit appears in its new cell.
							GetPanelCellsUnit(numCtrl, j).Controls.Add(MapUnitOnpnlConstitution[numCtrl, j]);
						}
						break;
					}
				}


				//配列[0]の前に配置の場合
				if (MapUnitOnpnlConstitution[numCtrl, Int32.Parse(Tag)] != null)
				{
					// No empty column was found to the right, so the nearest empty column to the
					// left is searched.
					for (int i = Int32.Parse(Tag) - 1; i >= 0; i--)
					{
						if (MapUnitOnpnlConstitution[numCtrl, i] == null)
						{
							// SetActiveClls switches the active cell to that empty column, so the
							// new unit is placed there instead.
							SetActiveClls(GetPanelCellsUnit(numCtrl, i), numCtrl);
							break;
						}
					}
				}
			}
			#endregion

			
			// The active cell may have changed above, so it is read again here rather than reused.
			CellsActiveOnpnlConstitution[numCtrl].Controls.Add(newPictureBox);
			newPictureBox.Location = new System.Drawing.Point(0, 0);
			// The Tag is re-read for the same reason, so the map entry matches the cell the
			// picture was added to.
			string Tag2 = CellsActiveOnpnlConstitution[numCtrl].Tag.ToString();
			//配列に入れる
			MapUnitOnpnlConstitution[numCtrl, Int32.Parse(Tag2)] = newPictureBox;
		}
	}
}
