/*
 * Handles the collective axis allocation button. It pushes the current details and each existing
 * controller slot into the shared tables on MainForm, then opens a modal dialog. Afterwards it
 * rebuilds the controller slots from MainForm.m_dtblController rows in DisplayOrder. Missing slots
 * are added and surplus ones deleted, all with redraw suspended.
 */
using System;
using System.Data;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        private void btnAxisAllocationCollective_Click(Object sender, EventArgs e)
        {
            setDetails_Change(MainForm.m_dtblActuator);

            this.setActuator(false);

            // Slots are filled from index 0 upward, so the first null group box marks the end of
            // the existing controllers.
            for (int i = 1; i <= 16; i++)
            {
                if (gpxController_On_pnlConstitution[i - 1] == null)
                    break;
                SetControllerTable(i);
            }

            CALF045_AxisAllocationCollective dlg = new CALF045_AxisAllocationCollective(MainForm);
            dlg.ShowDialog();

            int no;
            comFuncUI.SuspendRedraw(this);

            // The count of rows with any DisplayOrder is the number of slots to keep; rows are
            // then fetched one by one by DisplayOrder 1, 2, … so slot i shows order i+1.
            DataRow[] dr = MainForm.m_dtblController.Select("DisplayOrder IS NOT NULL");
            for (int i = 0; i < dr.Length; i++)
            {
                no = i + 1;
                DataRow[] row = MainForm.m_dtblController.Select("DisplayOrder = '" + no + "'");
                if (row.Length != 0)
                {
                    // If the dialog left more controllers than there are slots, the add handler is
                    // called to create the slot before it is filled.
                    if (gpxController_On_pnlConstitution[i] == null)
                        btnAddController_Click(null, null);

                    // A blank series also empties the type, voltage and I/O type lists, since none
                    // of them has a value without a series.
                    if (!row[0][4].ToString().Equals(""))
                        cmbControllerSeries_On_pnlConstitution[i].SelectedValue = int.Parse(row[0][4].ToString());
                    else
                    {
                        cmbControllerSeries_On_pnlConstitution[i].SelectedIndex = -1;
                        cmbControllerType_On_pnlConstitution[i].DataSource = null;
                        cmbControllerType_On_pnlConstitution[i].Items.Add(new Object());
                        cmbControllerType_On_pnlConstitution[i].Items.Clear();
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].DataSource = null;
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].Items.Add(new Object());
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].Items.Clear();
                        cmbIOType_On_pnlConstitution[i].DataSource = null;
                        cmbIOType_On_pnlConstitution[i].Items.Add(new Object());
                        cmbIOType_On_pnlConstitution[i].Items.Clear();
                    }

                    // A blank type likewise empties the voltage and I/O type lists but keeps the
                    // series selection.
                    if (!row[0][5].ToString().Equals(""))
                        cmbControllerType_On_pnlConstitution[i].SelectedValue = int.Parse(row[0][5].ToString());
                    else
                    {
                        cmbControllerType_On_pnlConstitution[i].SelectedIndex = -1;
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].DataSource = null;
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].Items.Add(new Object());
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].Items.Clear();
                        cmbIOType_On_pnlConstitution[i].DataSource = null;
                        cmbIOType_On_pnlConstitution[i].Items.Add(new Object());
                        cmbIOType_On_pnlConstitution[i].Items.Clear();
                    }

                    if (!row[0][8].ToString().Equals(""))
                        cmbPowerSupplyVoltage_On_pnlConstitution[i].SelectedValue = int.Parse(row[0][8].ToString());

                    txtNameCtrl_On_pnlConstitution[i].Text = row[0][9].ToString();

                    if (!row[0][6].ToString().Equals(""))
                        cmbIOType_On_pnlConstitution[i].SelectedValue = int.Parse(row[0][6].ToString());

                    // The language setting is parsed as an index into the prefix and suffix text
                    // arrays, with the series and type passed to comFuncUI.MaxAxisController
                    // between them.
                    lblTitleConnectingAxes_On_pnlConstitution[i].Text = libUI.CALF021.CONECTAXISBEFORE[Int32.Parse(m_sLanguage)] + comFuncUI.MaxAxisController(row[0][4].ToString(), row[0][5].ToString()) + libUI.CALF021.CONECTAXISAFTER[Int32.Parse(m_sLanguage)];
                    // Indents the label by the rendered width of "- " in the panel's font.
                    lblTitleConnectingAxes_On_pnlConstitution[i].Left = pnlScrollConnectingAxes_On_pnlConstitution[i].Left + TextRenderer.MeasureText("- ", pnlScrollConnectingAxes_On_pnlConstitution[i].Font).Width;

                    SetConnectList(i);
                }
            }
            // Deletes from the last slot down to the kept count. For example, with 3 rows, slots
            // 15 to 3 are deleted and 0 to 2 remain.
            for (int i = 15; i >= dr.Length; i--)
            {
                if (btnDeleteController_On_pnlConstitution[i] != null)
                    btnDeleteController_Click(btnDeleteController_On_pnlConstitution[i], null);
            }
            comFuncUI.ResumeRedraw(this);
        }
    }
}
