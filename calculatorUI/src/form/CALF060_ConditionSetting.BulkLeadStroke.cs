/*
 * Rebuilds the option lists of one row of a bulk-edit grid. The row is picked as iTabNo - 1, and
 * its combo cells are read by fixed column index: 0 controller series, 1 series, 3 type, 5
 * encoder, 7 motor, 9 lead, 11 stroke, 12 posture, 13 brake, 14 boost and 15 HA/LA. The lead and
 * stroke builders query DBFunc with the row's current choices and correct the boost and HA/LA
 * cells to values the returned rows offer. They then refill the lead or stroke items and keep the
 * earlier selection only if it is still offered. setLeadAfter_Bulk chains a lead change into the
 * stroke rebuild. Errors show a localized MessageBox indexed by int.Parse(m_sLanguage) and stop
 * the method where it stands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm

    {

        // Bulk edit event handlers and helper methods
        private void update_cmb_Lead_Option_Bulk(DataGridView dgvActuator, int iTabNo, String m_sLanguage)
        {
            // Refills the lead cell of the row from actuator models matching series, type, encoder
            // and motor, after adjusting boost, HA/LA and brake. iTabNo is 1-based, so 0 gives row
            // index -1 and the indexer throws.
            DataGridViewComboBoxCell cmbControllerSeriescell = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[0]);
            DataGridViewComboBoxCell cmbSeries = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1]);
            DataGridViewComboBoxCell cmbType = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3]);
            DataGridViewComboBoxCell cmbEncoder = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5]);
            DataGridViewComboBoxCell cmbMotor = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7]);
            DataGridViewComboBoxCell cmbLead = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9]);
            DataGridViewComboBoxCell cmbStroke = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11]);
            DataGridViewComboBoxCell cmbBrake = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[13]);
            DataGridViewComboBoxCell cmbBoost = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[14]);
            DataGridViewComboBoxCell cmbHala = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[15]);

            // The filtered table starts empty, so if no row matches the final boost/HA-LA pair,
            // the lead list is cleared and left with no items.
            DataTable dtTBL_GOOD_MODEL = new DataTable();
            DataTable dtTBL_1_GOOD_MODEL = new DataTable();
            // A read-only lead cell ends the method before any query, so boost, HA/LA and brake
            // keep their current state too.
            if (cmbLead.ReadOnly)
            {
                return;
            }
            // The lead text shown now is kept so it can be reselected after the items are cleared
            // further down.
            string sID_LEAD = "";

            if (cmbLead.EditedFormattedValue != null)
            {
                sID_LEAD = cmbLead.EditedFormattedValue.ToString();
            }

            // Defaults used when a cell has no edited value: boost 1 and HA/LA 0.
            int iID_BOOST = 1;
            int iID_HA_LA = 0;
            if (cmbBoost.EditedFormattedValue != null)
            {
                iID_BOOST = int.Parse(calculatorUI.lib.comFuncUI.getBoost_Id(cmbBoost.EditedFormattedValue.ToString(), m_sLanguage));
            }
            if (cmbHala.EditedFormattedValue != null)
            {
                iID_HA_LA = int.Parse(calculatorUI.lib.comFuncUI.getHALA_Id(cmbHala.EditedFormattedValue.ToString(), m_sLanguage));
            }
            // All four filter values go in unconditionally, so a null EditedFormattedValue on any
            // of these cells would throw here.
            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("SERIES", cmbSeries.EditedFormattedValue.ToString());
            dicWhere.Add("TYPE", cmbType.EditedFormattedValue.ToString());
            dicWhere.Add("ENCODER", cmbEncoder.EditedFormattedValue.ToString());
            dicWhere.Add("MOTOR", cmbMotor.EditedFormattedValue.ToString());
            dtTBL_GOOD_MODEL = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicWhere);
            // No model for this combination shows E000_012 and returns with every cell untouched.
            if (dtTBL_GOOD_MODEL.Rows.Count == 0)
            {
                MessageBox.Show(Message.E000_012[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Counts how many candidate rows exist for each boost flag. The filter compares
            // against a quoted literal, so '1' and '0' are matched through the column's type.
            long iCntBOOST_1 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + 1 + "'").Count();
            long iCntBOOST_0 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + 0 + "'").Count();
            // If the current boost choice has no rows, it is flipped to the other value. Example:
            // boost 1 is shown, but all rows have FLG_BOOST 0, so the cell gets the name for "0".
            if (iID_BOOST == 1 && iCntBOOST_1 == 0)
            {
                cmbBoost.Value = getBoost_Name("0", m_sLanguage);
            }
            else if (iID_BOOST == 0 && iCntBOOST_0 == 0)
            {
                cmbBoost.Value = getBoost_Name("1", m_sLanguage);
            }
            // Boost stays editable only when both flags have rows. Otherwise it is forced to the
            // single available flag and locked.
            if (iCntBOOST_1 > 0 && iCntBOOST_0 > 0)
            {
                cmbBoost.ReadOnly = false;
            }
            else if (iCntBOOST_1 > 0)
            {
                cmbBoost.Value = getBoost_Name("1", m_sLanguage);
                cmbBoost.ReadOnly = true;
            }
            else
            {
                cmbBoost.Value = getBoost_Name("0", m_sLanguage);
                cmbBoost.ReadOnly = true;
            }

            // Reads the boost back from the cell because the steps above may have changed it, and
            // the HA/LA counts below depend on it.
            iID_BOOST = int.Parse(calculatorUI.lib.comFuncUI.getBoost_Id(cmbBoost.EditedFormattedValue.ToString(), m_sLanguage));

            // hala
            long iCntHA_LA_0 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + 0 + "'").Count();
            // Counts rows per HA/LA id (0, 1, 2) under the chosen boost flag.
            long iCntHA_LA_1 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + 1 + "'").Count();
            long iCntHA_LA_2 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + 2 + "'").Count();
            // No HA/LA option under this boost shows E000_007 and stops before the lead list is
            // touched.
            if (iCntHA_LA_0 == 0 && iCntHA_LA_1 == 0 && iCntHA_LA_2 == 0)
            {
                MessageBox.Show(calculatorUI.lib.libUI.Message.E000_007[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reads the current HA/LA from the cell. This replaces the value read at the start,
            // and unlike there it has no null check.
            iID_HA_LA = int.Parse(calculatorUI.lib.comFuncUI.getHALA_Id(cmbHala.EditedFormattedValue.ToString(), m_sLanguage));
            // Fallback order for an unavailable HA/LA: 1 goes to 0 or else 2; 2 goes to 0 or else
            // 1; 0 goes to 1 or else 2. The three checks all test the same unchanged iID_HA_LA, so
            // at most one fires. Because the check above ruled out all three counts being zero,
            // the fallback always lands on an id that has rows. Example: counts 0/3/0 with id 2
            // selects id 1.
            if (iID_HA_LA == 1 && iCntHA_LA_1 == 0)
            {
                if (iCntHA_LA_0 > 0)
                {
                    cmbHala.Value = getHALA_Name("0", m_sLanguage);
                }
                else
                {
                    cmbHala.Value = getHALA_Name("2", m_sLanguage);
                }
            }
            if (iID_HA_LA == 2 && iCntHA_LA_2 == 0)
            {
                if (iCntHA_LA_0 > 0)
                {
                    cmbHala.Value = getHALA_Name("0", m_sLanguage);
                }
                else
                {
                    cmbHala.Value = getHALA_Name("1", m_sLanguage);
                }
            }
            if (iID_HA_LA == 0 && iCntHA_LA_0 == 0)
            {
                if (iCntHA_LA_1 > 0)
                {
                    cmbHala.Value = getHALA_Name("1", m_sLanguage);
                }
                else
                {
                    cmbHala.Value = getHALA_Name("2", m_sLanguage);
                }
            }
            // Reads the possibly corrected HA/LA back from the cell for the final row filter.
            iID_HA_LA = int.Parse(calculatorUI.lib.comFuncUI.getHALA_Id(cmbHala.EditedFormattedValue.ToString(), m_sLanguage));
            // brake
            Int64 iID_BRAKE = Int64.Parse(calculatorUI.lib.comFuncUI.chgNumeric(dtTBL_GOOD_MODEL.Rows[0]["ID_BRAKE"].ToString()).ToString());
            if (iID_BRAKE.Equals(-1))
            {
                cmbBrake.Value = getBrake_Name("0", m_sLanguage);
                cmbBrake.ReadOnly = true;
            }
            else
            {
                cmbBrake.ReadOnly = false;
            }
            // combo box can edit or not
            cmbHala.ReadOnly = false;
            // Because && binds tighter than ||, HA/LA is locked whenever at most one of the three
            // counts is non-zero. Example: counts 0/4/0 locks it; counts 2/4/0 leaves it editable.
            if (iCntHA_LA_0 == 0 && iCntHA_LA_1 == 0 || iCntHA_LA_1 == 0 && iCntHA_LA_2 == 0 || iCntHA_LA_0 == 0 && iCntHA_LA_2 == 0)
            {
                cmbHala.ReadOnly = true;
            }
            // CopyToDataTable throws on an empty row set, so the copy is made only when the final
            // boost/HA-LA pair has rows.
            var dRow = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + iID_HA_LA + "'");
            if (dRow.Length > 0)
            {
                dtTBL_1_GOOD_MODEL = dRow.CopyToDataTable();
            }

            // Lead
            cmbLead.Items.Clear();
            // Adds one lead item per matching row, in row order.
            foreach (var dr in dtTBL_1_GOOD_MODEL.Rows)
            {
                cmbLead.Items.Add(((DataRow)dr)["LEAD"].ToString());
            }
            // The value is cleared first so a lead no longer offered is not kept. It is restored
            // only when the saved text equals one of the new items exactly.
            cmbLead.Value = null;
            if (!sID_LEAD.Equals(""))
            {
                for (int i = 0; i < cmbLead.Items.Count; i++)
                {
                    if (cmbLead.Items[i].ToString().Equals(sID_LEAD))
                    {
                        cmbLead.Value = sID_LEAD;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Bulk setLeadAfter: Handles lead selection for bulk tabs
        /// </summary>
        private void setLeadAfter_Bulk(DataGridView dgvActuator, string sStroke, int iTabNo, String m_sLanguage)
        {
            // Rebuilds strokes after a lead change, but only when the stroke cell is editable and
            // a lead is chosen. The sStroke argument is not read.
            DataGridViewComboBoxCell cmbLead = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9];
            DataGridViewComboBoxCell cmbStroke = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            if (!cmbStroke.ReadOnly)
            {
                if (cmbLead.EditedFormattedValue == null || cmbLead.EditedFormattedValue.Equals(""))
                {
                    return;
                }
                // update_cmb_Stroke_Option_Bulk can return early on an error before clearing
                // items, in which case the count below reflects the older list.
                update_cmb_Stroke_Option_Bulk(dgvActuator, iTabNo, m_sLanguage);
                // A single offered stroke is selected automatically. Example: a minimum of 30 with
                // no further steps leaves only "30", so it becomes the value.
                if (cmbStroke.Items.Count == 1)
                {
                    cmbStroke.Value = cmbStroke.Items[0].ToString();
                }
            }
        }
        /// <summary>
        /// Bulk setStroke: Handles stroke selection for bulk tabs
        /// </summary>
        public void setStroke_Bulk(DataGridView dgvActuator, string sStroke, int iTabNo, String m_sLanguage)
        {
            // Selects sStroke if it is one of the current items. If it is not found, the current
            // value stays as it is. An empty sStroke clears the value.
            DataGridViewComboBoxCell cmbStroke = (DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11];
            if (!sStroke.Equals(""))
            {
                for (int i = 0; i < cmbStroke.Items.Count; i++)
                {
                    if (cmbStroke.Items[i].ToString().Equals(sStroke))
                    {
                        cmbStroke.Value = sStroke;
                        break;
                    }
                }
            }
            else
            {
                cmbStroke.Value = null;
            }
        }
        /// <summary>
        /// Bulk update_cmb_Stroke_Option: Handles stroke options for bulk tabs
        /// </summary>
        private void update_cmb_Stroke_Option_Bulk(DataGridView dgvActuator, int iTabNo, String m_sLanguage)
        {
            // Rebuilds the stroke list of the row. It queries strokes for the chosen type,
            // reconciles boost and HA/LA as the lead builder does, corrects posture against the
            // load limits, and then generates stroke steps.
            DataGridViewComboBoxCell cmbControllerSeriescell = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[0]);
            DataGridViewComboBoxCell cmbSeries = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1]);
            DataGridViewComboBoxCell cmbType = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3]);
            DataGridViewComboBoxCell cmbEncoder = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5]);
            DataGridViewComboBoxCell cmbMotor = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7]);
            DataGridViewComboBoxCell cmbLead = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9]);
            DataGridViewComboBoxCell cmbStroke = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11]);
            DataGridViewComboBoxCell cmbPostural = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[12]);
            DataGridViewComboBoxCell cmbBoost = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[14]);
            DataGridViewComboBoxCell cmbHala = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[15]);
            DataTable dtTBL_GOOD_MODEL = new DataTable();
            // A read-only stroke cell ends the method before any query, so boost, HA/LA and
            // posture are not touched either.
            if (cmbStroke.ReadOnly)
            {
                return;
            }
            DataRow[] dReadRowCRAL;
            Int64 iID_STROKE_MIN;
            Int64 iID_STROKE_MAX;
            Int64 iID_STROKE_DIV;
            Int64 iID_MAX_STROKE_SPTED;
            double dMAX_LOAD_CRRIER_HORZ__0001KG;
            double dMAX_LOAD_CRRIER_VERT__0001KG;
            Int64 iCntBOOST_1;
            Int64 iCntBOOST_0;
            Int64 iCntHA_LA_0;
            Int64 iCntHA_LA_1;
            Int64 iCntHA_LA_2;
            string sID_STROKE = "";
            int iID_BOOST = 1;
            int iID_HA_LA = 0;
            // Here an empty edited value is treated like null, so an empty boost or HA/LA cell
            // falls back to the defaults 1 and 0.
            if (cmbStroke.EditedFormattedValue != null && !cmbStroke.EditedFormattedValue.Equals(""))
            {
                sID_STROKE = cmbStroke.EditedFormattedValue.ToString();
            }
            if (cmbBoost.EditedFormattedValue != null && !cmbBoost.EditedFormattedValue.Equals(""))
            {
                iID_BOOST = int.Parse(calculatorUI.lib.comFuncUI.getBoost_Id(cmbBoost.EditedFormattedValue.ToString(), m_sLanguage));
            }
            if (cmbHala.EditedFormattedValue != null && !cmbHala.EditedFormattedValue.Equals(""))
            {
                iID_HA_LA = int.Parse(calculatorUI.lib.comFuncUI.getHALA_Id(cmbHala.EditedFormattedValue.ToString(), m_sLanguage));
            }

            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("SERIES", cmbSeries.EditedFormattedValue.ToString());
            dicWhere.Add("TYPE", cmbType.EditedFormattedValue.ToString());
            // Read-only encoder, motor and lead cells send a single space instead of their text as
            // the filter value.
            if (cmbEncoder.ReadOnly)
            {
                dicWhere.Add("ENCODER", " ");
            }
            else
            {
                dicWhere.Add("ENCODER", cmbEncoder.EditedFormattedValue.ToString());
            }
            if (cmbMotor.ReadOnly)
            {
                dicWhere.Add("MOTOR", " ");
            }
            else
            {
                dicWhere.Add("MOTOR", cmbMotor.EditedFormattedValue.ToString());
            }
            if (cmbLead.ReadOnly)
            {
                dicWhere.Add("LEAD", " ");
            }
            else
            {
                dicWhere.Add("LEAD", cmbLead.EditedFormattedValue.ToString());
            }
            dtTBL_GOOD_MODEL = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicWhere);
            // No stroke data for this combination shows E000_006 and returns with the stroke items
            // unchanged.
            if (dtTBL_GOOD_MODEL.Rows.Count == 0)
            {
                MessageBox.Show(calculatorUI.lib.libUI.Message.E000_006[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iCntBOOST_1 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + 1 + "'").Count();
            iCntBOOST_0 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + 0 + "'").Count();
            // Same boost reconciliation as in the lead builder: flip an unavailable flag, then
            // lock the cell when only one flag has rows.
            if (iID_BOOST == 1 && iCntBOOST_1 == 0)
            {
                cmbBoost.Value = getBoost_Name("0", m_sLanguage);
            }
            else if (iID_BOOST == 0 && iCntBOOST_0 == 0)
            {
                cmbBoost.Value = getBoost_Name("1", m_sLanguage);
            }
            if (iCntBOOST_1 > 0 && iCntBOOST_0 > 0)
            {
                cmbBoost.ReadOnly = false;
            }
            else if (iCntBOOST_1 > 0)
            {
                cmbBoost.Value = getBoost_Name("1", m_sLanguage);
                cmbBoost.ReadOnly = true;
            }
            else
            {
                cmbBoost.Value = getBoost_Name("0", m_sLanguage);
                cmbBoost.ReadOnly = true;
            }
            iID_BOOST = int.Parse(calculatorUI.lib.comFuncUI.getBoost_Id(cmbBoost.EditedFormattedValue.ToString(), m_sLanguage));
            iCntHA_LA_0 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + 0 + "'").Count();
            iCntHA_LA_1 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + 1 + "'").Count();
            iCntHA_LA_2 = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + 2 + "'").Count();
            if (iCntHA_LA_0 == 0 && iCntHA_LA_1 == 0 && iCntHA_LA_2 == 0)
            {
                MessageBox.Show(Message.E000_007[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Same HA/LA fallback order as in the lead builder. Here it tests the value read at
            // the start of the method rather than re-reading the cell first.
            if (iID_HA_LA == 1 && iCntHA_LA_1 == 0)
            {
                if (iCntHA_LA_0 > 0)
                {
                    cmbHala.Value = getHALA_Name("0", m_sLanguage);
                }
                else
                {
                    cmbHala.Value = getHALA_Name("2", m_sLanguage);
                }
            }
            if (iID_HA_LA == 2 && iCntHA_LA_2 == 0)
            {
                if (iCntHA_LA_0 > 0)
                {
                    cmbHala.Value = getHALA_Name("0", m_sLanguage);
                }
                else
                {
                    cmbHala.Value = getHALA_Name("1", m_sLanguage);
                }
            }
            if (iID_HA_LA == 0 && iCntHA_LA_0 == 0)
            {
                if (iCntHA_LA_1 > 0)
                {
                    cmbHala.Value = getHALA_Name("1", m_sLanguage);
                }
                else
                {
                    cmbHala.Value = getHALA_Name("2", m_sLanguage);
                }
            }
            // Re-reads HA/LA from the cell after any fallback so the row filter uses the shown
            // value.
            iID_HA_LA = int.Parse(calculatorUI.lib.comFuncUI.getHALA_Id(cmbHala.EditedFormattedValue.ToString(), m_sLanguage));
            dReadRowCRAL = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + iID_HA_LA + "'");
            // No row for the final boost/HA-LA pair shows E000_008 and stops, leaving the old
            // stroke items in place.
            if (dReadRowCRAL.Length.Equals(0))
            {
                MessageBox.Show(Message.E000_008[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both load limits come from the first matching row and are divided by 1000 (25000
            // becomes 25). Only their sign is tested below, so the scale does not affect the
            // posture checks.
            dMAX_LOAD_CRRIER_HORZ__0001KG = double.Parse(calculatorUI.lib.comFuncUI.chgNumeric(dReadRowCRAL[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString()).ToString()) / 1000;
            dMAX_LOAD_CRRIER_VERT__0001KG = double.Parse(calculatorUI.lib.comFuncUI.chgNumeric(dReadRowCRAL[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString()).ToString()) / 1000;
            // A negative horizontal limit moves posture id "0" to the posture whose ID_POSTURE is
            // 1. Otherwise, a negative vertical limit moves ids "1" and "2" to ID_POSTURE 0. No
            // warning is shown here, unlike the posture handler.
            if (cmbPostural.EditedFormattedValue != null)
            {
                if (dMAX_LOAD_CRRIER_HORZ__0001KG < 0)
                {
                    if (calculatorUI.lib.comFuncUI.getPosture_Id(cmbPostural.EditedFormattedValue.ToString(), m_sLanguage).Equals("0"))
                    {
                        DataRow[] dR0 = m_dtblTBL_POSTURE.Select("ID_POSTURE = '1'");
                        if (dR0.Length > 0)
                        {
                            cmbPostural.Value = dR0[0]["NAME"].ToString();
                        }
                    }
                }
                else if (dMAX_LOAD_CRRIER_VERT__0001KG < 0)
                {
                    if (calculatorUI.lib.comFuncUI.getPosture_Id(cmbPostural.EditedFormattedValue.ToString(), m_sLanguage).Equals("1") || calculatorUI.lib.comFuncUI.getPosture_Id(cmbPostural.EditedFormattedValue.ToString(), m_sLanguage).Equals("2"))
                    {
                        DataRow[] dR0 = m_dtblTBL_POSTURE.Select("ID_POSTURE = '0'");
                        if (dR0.Length > 0)
                        {
                            cmbPostural.Value = dR0[0]["NAME"].ToString();
                        }
                    }
                }
            }
            cmbHala.ReadOnly = false;
            // Same lock rule as the lead builder: HA/LA is read-only when at most one of the three
            // counts is non-zero.
            if (iCntHA_LA_0 == 0 && iCntHA_LA_1 == 0 || iCntHA_LA_1 == 0 && iCntHA_LA_2 == 0 || iCntHA_LA_0 == 0 && iCntHA_LA_2 == 0)
            {
                cmbHala.ReadOnly = true;
            }
            // Min and max stroke come from the first row of the unfiltered table. An empty value
            // shows E000_008 or E000_009 and stops without clearing the old items.
            if (dtTBL_GOOD_MODEL.Rows[0]["MIN_STROKE__MM"].ToString() == "")
            {
                MessageBox.Show(Message.E000_008[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dtTBL_GOOD_MODEL.Rows[0]["MAX_STROKE__MM"].ToString() == "")
            {
                MessageBox.Show(Message.E000_009[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Int64.Parse throws if the stored minimum or maximum is not an integer string.
            iID_STROKE_MIN = Int64.Parse(dtTBL_GOOD_MODEL.Rows[0]["MIN_STROKE__MM"].ToString());
            iID_STROKE_MAX = Int64.Parse(dtTBL_GOOD_MODEL.Rows[0]["MAX_STROKE__MM"].ToString());
            dReadRowCRAL = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + iID_HA_LA + "'");
            // stroke options: minimum stroke followed by the specified strokes up to the maximum
            cmbStroke.Items.Clear();
            // The list always starts with the minimum, and each matching row then extends it in
            // DIV_STROKE__MM steps. The running value carries over between rows, so a later row
            // only adds steps past where the earlier row stopped.
            cmbStroke.Items.Add(iID_STROKE_MIN.ToString());
            foreach (var dr in dReadRowCRAL)
            {
                // A missing maximum or step in any matching row empties the list and shows
                // E000_010 or E000_011. Steps already added from earlier rows are discarded too.
                if (((DataRow)dr)["MAX_STROKE_SPTED__MM"].ToString() == "")
                {
                    cmbStroke.Items.Clear();
                    MessageBox.Show(Message.E000_010[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (((DataRow)dr)["DIV_STROKE__MM"].ToString() == "")
                {
                    cmbStroke.Items.Clear();
                    MessageBox.Show(Message.E000_011[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                iID_MAX_STROKE_SPTED = Int64.Parse(((DataRow)dr)["MAX_STROKE_SPTED__MM"].ToString());
                iID_STROKE_DIV = Int64.Parse(((DataRow)dr)["DIV_STROKE__MM"].ToString());
                // The step is added after the comparison, so the last item can pass the maximum.
                // Example: min 50, max 120, step 50 gives 50, 100, 150; with max 200 it gives 50,
                // 100, 150, 200.
                while (iID_STROKE_MIN < iID_MAX_STROKE_SPTED)
                {
                    iID_STROKE_MIN += iID_STROKE_DIV;
                    cmbStroke.Items.Add(iID_STROKE_MIN.ToString());
                }
            }
            // The earlier stroke is kept only if its exact text is among the regenerated items;
            // otherwise the cell is left empty.
            cmbStroke.Value = null;
            if (!sID_STROKE.Equals(""))
            {
                for (int i = 0; i < cmbStroke.Items.Count; i++)
                {
                    if (cmbStroke.Items[i].ToString().Equals(sID_STROKE))
                    {
                        cmbStroke.Value = sID_STROKE;
                        break;
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Bulk cmbPostural_SelectedIndexChanged: Handles posture changes for bulk tabs
        /// </summary>
        private void cmbPostural_SelectedIndexChanged_Bulk(DataGridView dgvActuator, int iTabNo, String m_sLanguage)
        {
            // Checks the posture cell after a posture change against the load limits of the
            // current boost/HA-LA rows. It uses the same query as the stroke builder but does not
            // correct boost or HA/LA first.
            DataGridViewComboBoxCell cmbControllerSeriescell = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[0]);
            DataGridViewComboBoxCell cmbSeries = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[1]);
            DataGridViewComboBoxCell cmbType = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[3]);
            DataGridViewComboBoxCell cmbEncoder = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[5]);
            DataGridViewComboBoxCell cmbMotor = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[7]);
            DataGridViewComboBoxCell cmbLead = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[9]);
            DataGridViewComboBoxCell cmbStroke = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[11]);
            DataGridViewComboBoxCell cmbPostural = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[12]);
            DataGridViewComboBoxCell cmbBoost = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[14]);
            DataGridViewComboBoxCell cmbHala = ((DataGridViewComboBoxCell)dgvActuator.Rows[iTabNo - 1].Cells[15]);
            DataTable dtTBL_GOOD_MODEL = new DataTable();
            // The check is skipped whenever the stroke cell is read-only, even though only the
            // posture is changed here.
            if (cmbStroke.ReadOnly)
            {
                return;
            }
            DataRow[] dReadRowCRAL;
            double dMAX_LOAD_CRRIER_HORZ__0001KG;
            double dMAX_LOAD_CRRIER_VERT__0001KG;
            string sID_STROKE = "";
            int iID_BOOST = 1;
            int iID_HA_LA = 0;
            if (cmbStroke.EditedFormattedValue != null && !cmbStroke.EditedFormattedValue.Equals(""))
            {
                sID_STROKE = cmbStroke.EditedFormattedValue.ToString();
            }
            if (cmbBoost.EditedFormattedValue != null && !cmbBoost.EditedFormattedValue.Equals(""))
            {
                iID_BOOST = int.Parse(calculatorUI.lib.comFuncUI.getBoost_Id(cmbBoost.EditedFormattedValue.ToString(), m_sLanguage));
            }
            if (cmbHala.EditedFormattedValue != null && !cmbHala.EditedFormattedValue.Equals(""))
            {
                iID_HA_LA = int.Parse(calculatorUI.lib.comFuncUI.getHALA_Id(cmbHala.EditedFormattedValue.ToString(), m_sLanguage));
            }

            Dictionary<string, string> dicWhere = new Dictionary<string, string>();
            dicWhere.Add("SERIES", cmbSeries.EditedFormattedValue.ToString());
            dicWhere.Add("TYPE", cmbType.EditedFormattedValue.ToString());
            if (cmbEncoder.ReadOnly)
            {
                dicWhere.Add("ENCODER", " ");
            }
            else
            {
                dicWhere.Add("ENCODER", cmbEncoder.EditedFormattedValue.ToString());
            }
            if (cmbMotor.ReadOnly)
            {
                dicWhere.Add("MOTOR", " ");
            }
            else
            {
                dicWhere.Add("MOTOR", cmbMotor.EditedFormattedValue.ToString());
            }
            if (cmbLead.ReadOnly)
            {
                dicWhere.Add("LEAD", " ");
            }
            else
            {
                dicWhere.Add("LEAD", cmbLead.EditedFormattedValue.ToString());
            }
            dtTBL_GOOD_MODEL = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicWhere);
            // No stroke data returns silently here, unlike the stroke builder, which shows
            // E000_006.
            if (dtTBL_GOOD_MODEL.Rows.Count == 0)
            {
                return;
            }
            dReadRowCRAL = dtTBL_GOOD_MODEL.Select("FLG_BOOST = '" + iID_BOOST + "' AND ID_HA_LA = '" + iID_HA_LA + "'");
            // No row for the current boost/HA-LA pair shows E000_008 and leaves the posture as
            // chosen.
            if (dReadRowCRAL.Length.Equals(0))
            {
                MessageBox.Show(Message.E000_008[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dMAX_LOAD_CRRIER_HORZ__0001KG = double.Parse(calculatorUI.lib.comFuncUI.chgNumeric(dReadRowCRAL[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString()).ToString()) / 1000;
            dMAX_LOAD_CRRIER_VERT__0001KG = double.Parse(calculatorUI.lib.comFuncUI.chgNumeric(dReadRowCRAL[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString()).ToString()) / 1000;
            if (cmbPostural.EditedFormattedValue != null)
            {
                // Same limit rule as in the stroke builder. This time warning W021_004 is shown
                // before the correction when the posture text differs from the target name.
                if (dMAX_LOAD_CRRIER_HORZ__0001KG < 0)
                {
                    if (calculatorUI.lib.comFuncUI.getPosture_Id(cmbPostural.EditedFormattedValue.ToString(), m_sLanguage).Equals("0"))
                    {
                        DataRow[] dR0 = m_dtblTBL_POSTURE.Select("ID_POSTURE = '1'");
                        if (dR0.Length > 0)
                        {
                            // cmbPostural.Value is compared as text, so the warning depends on the
                            // stored value rather than the edited one.
                            if (cmbPostural.Value.ToString() != dR0[0]["NAME"].ToString())
                            {
                                MessageBox.Show(Message.W021_004[int.Parse(m_sLanguage)], Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            cmbPostural.Value = dR0[0]["NAME"].ToString();
                            // After the horizontal correction the method returns. The vertical
                            // branch reaches the end of the method anyway, so both paths end here.
                            return;
                        }
                    }
                }
                else if (dMAX_LOAD_CRRIER_VERT__0001KG < 0)
                {
                    if (calculatorUI.lib.comFuncUI.getPosture_Id(cmbPostural.EditedFormattedValue.ToString(), m_sLanguage).Equals("1") || calculatorUI.lib.comFuncUI.getPosture_Id(cmbPostural.EditedFormattedValue.ToString(), m_sLanguage).Equals("2"))
                    {
                        DataRow[] dR0 = m_dtblTBL_POSTURE.Select("ID_POSTURE = '0'");
                        if (dR0.Length > 0)
                        {
                            if (cmbPostural.Value.ToString() != dR0[0]["NAME"].ToString())
                            {
                                MessageBox.Show(Message.W021_004[int.Parse(m_sLanguage)], Message.W[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            cmbPostural.Value = dR0[0]["NAME"].ToString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Bulk cmbControllerSeries_SelectedIndexChanged: Handles controller series changes for bulk tabs
        /// </summary>
        private void setControllerSeries_Bulk(DataGridView dgvController, string sControllerSeriesId, int iTabNo, String m_sLanguage)
        {
            // Reads the row from the controller grid, not the actuator grid. It clears both the
            // series items and the model items (column 2), then refills only the series items with
            // localized names.
            DataGridViewComboBoxCell cmbControllerSeriescell = ((DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[0]);
            DataGridViewComboBoxCell cmbControllerModel = ((DataGridViewComboBoxCell)dgvController.Rows[iTabNo - 1].Cells[2]);
            cmbControllerSeriescell.Items.Clear();
            cmbControllerModel.Items.Clear();
            DataTable dtTBL_SERIES_CONTROLLER = calculatorUI.lib.DBFunc.GetcmbDataTable("cmbControllerSeries", m_sLanguage, null);
            foreach (var dr in dtTBL_SERIES_CONTROLLER.Rows)
            {
                cmbControllerSeriescell.Items.Add(((DataRow)dr)[CondSetFile.enControllerDriverCol.NAME_SERIES.ToString()].ToString());
            }
            // A copy of the series table is stored per row in dtDgvControllerSeries[iTabNo - 1],
            // so later lookups for this row see the same list that was shown.
            dtDgvControllerSeries[iTabNo - 1] = dtTBL_SERIES_CONTROLLER.Copy();
            // The series is cleared first and set again only when sControllerSeriesId is non-empty
            // and matches an ID_SERIES_CONTROLLER.
            cmbControllerSeriescell.Value = null;
            if (!sControllerSeriesId.Equals(""))
            {
                // The enum member forms the column name through string concatenation. Only the
                // first matching row's NAME_SERIES is used as the cell value.
                DataRow[] dr0 = dtTBL_SERIES_CONTROLLER.Select(CondSetFile.enControllerDriverCol.ID_SERIES_CONTROLLER + " = '" + sControllerSeriesId + "'");
                if (dr0.Count() > 0)
                {
                    cmbControllerSeriescell.Value = dr0[0][CondSetFile.enControllerDriverCol.NAME_SERIES.ToString()].ToString();
                }
            }
        }
    }
}
