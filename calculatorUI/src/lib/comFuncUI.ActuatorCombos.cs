/*
 * Drives a chain of WinForms combo boxes for choosing an actuator, held in one list by fixed
 * index: 0 motor group, 1 series, 2 type, 3 encoder, 4 motor, 5 lead or slow ratio, 6 stroke, 7
 * brake, 8 forklift, 9 boost, 10 acceleration/deceleration. Each set…After handler empties the
 * combos below its own, refills the next one from the database and, when exactly one item results,
 * selects it and calls the next handler, so a single possible choice cascades down the chain. The
 * caller's bComboActionFlg is passed by ref into every handler, which sets it false around each
 * refill and back to true afterwards. The two private update methods query the matching rows, move
 * the boost and acceleration selections onto values that actually have rows, and then fill the
 * lead or stroke list. The remaining methods map display names to IDs and shorten or colour names
 * for display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {

        /// <summary>
        /// クレードル種類チェック
        /// </summary>
        public static string getPosture_Id(string sPosture, string m_sLanguage)
        {
            // Falls back to "0" when the name is empty or no row matches, so callers always get a
            // usable ID string.
            string sRet = "0".ToString();
            if (!sPosture.Equals(""))
            {
                // The lookup is by display name within the given language, so the same posture
                // name in another language will not match here.
                Dictionary<string, string> dSearchData = new Dictionary<string, string> { { "ID_LANGUAGE", m_sLanguage }, { "NAME", sPosture } };
                // Only the first matching row is used; duplicates with the same name and language
                // are ignored.
                DataTable DT = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.POSTURE, dSearchData);
                if (DT.Rows.Count > 0)
                {
                    sRet = DT.Rows[0]["ID_POSTURE"].ToString();
                }
            }
            return sRet;
        }

        /// <summary>
        /// ブーストあり、なしチェック
        /// </summary>
        public static string getBoost_Id(string sBoost, string m_sLanguage)
        {
            // Unlike the posture and acceleration lookups, the boost default is "1", so an empty
            // or unknown name yields "1" rather than "0".
            string sRet = 1.ToString();
            if (!sBoost.Equals(""))
            {
                Dictionary<string, string> dSearchData = new Dictionary<string, string> { { "ID_LANGUAGE", m_sLanguage }, { "NAME", sBoost } };
                DataTable DT = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.BOOST, dSearchData);
                if (DT.Rows.Count > 0)
                {
                    // Takes ID_BOOST from the first matching row only.
                    sRet = DT.Rows[0]["ID_BOOST"].ToString();
                }
            }
            return sRet;
        }

        /// <summary>
        /// 加減速度チェック
        /// </summary>
        public static string getHALA_Id(string sHALA, string m_sLanguage)
        {
            // An empty name or no matching row gives "0".
            string sRet = 0.ToString();
            if (!sHALA.Equals(""))
            {
                Dictionary<string, string> dSearchData = new Dictionary<string, string> { { "ID_LANGUAGE", m_sLanguage }, { "NAME", sHALA } };
                DataTable DT = DBFunc.GetDataTableCalc((int)DBFunc.enSQLFuncCalc.ACC_DEC, dSearchData);
                if (DT.Rows.Count > 0)
                {
                    // Takes ID_ACCELERATION_DECELERATION from the first matching row only.
                    sRet = DT.Rows[0]["ID_ACCELERATION_DECELERATION"].ToString();
                }
            }
            return sRet;
        }


        /// <summary>
        /// 製品タイプ情報を設定する
        /// </summary>
        public static void setMotorTypeAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            Dictionary<string, string> dSearchData = new Dictionary<string, string>();

            // Index 0 is treated like no selection, so only a pick at index 1 or higher filters
            // the series list by motor group.
            if (liCombo[0].SelectedIndex > 0)
            {
                dSearchData.Add("ID_GRP_MOTOR", liCombo[0].SelectedValue.ToString());

                // The flag is held false only while the series combo is refilled and is set back
                // to true right after.
                bComboActionFlg = false;
                comFuncUI.SetcmbData(liCombo[1], m_sLanguage, dSearchData);
                bComboActionFlg = true;
            }
            else
            {
                bComboActionFlg = false;
                // With no usable motor group, the series list is filled with a null filter instead
                // of a motor group filter.
                comFuncUI.SetcmbData(liCombo[1], m_sLanguage, null);
                bComboActionFlg = true;
            }
            // Every combo below the series is emptied, because its old items no longer fit the new
            // motor group.
            if (liCombo[2].Items.Count > 0) //Type
            {
                // The bound source is removed first, then a placeholder is added and cleared,
                // leaving the combo unbound and with no items.
                liCombo[2].DataSource = null;
                liCombo[2].Items.Add(new Object());
                liCombo[2].Items.Clear();
            }
            if (liCombo[3].Items.Count > 0) //Encoder
            {
                liCombo[3].DataSource = null;
                liCombo[3].Items.Add(new Object());
                liCombo[3].Items.Clear();
            }
            if (liCombo[4].Items.Count > 0) //Motor
            {
                liCombo[4].DataSource = null;
                liCombo[4].Items.Add(new Object());
                liCombo[4].Items.Clear();
            }
            if (liCombo[5].Items.Count > 0) //Lead
            {
                liCombo[5].DataSource = null;
                liCombo[5].Items.Add(new Object());
                liCombo[5].Items.Clear();
            }
            if (liCombo[6].Items.Count > 0) //Stroke
            {
                // The stroke combo is filled item by item rather than bound, so its items are
                // cleared directly, and its Text is blanked so no earlier stroke value stays
                // shown.
                liCombo[6].Items.Clear();
                liCombo[6].Items.Add(new Object());
                liCombo[6].Items.Clear();
                liCombo[6].Text = "";
            }

            // When only one series fits, it is selected and the cascade continues at once, without
            // waiting for the user.
            if (liCombo[1].Items.Count == 1) //Series
            {
                liCombo[1].SelectedIndex = 0;
                setSeriesAfter(liCombo, m_sLanguage, ref bComboActionFlg);
            }

            // These lines run after the cascade, so any of combos 2 to 5 that the cascade hid are
            // visible again when this method returns.
            liCombo[2].Visible = true;
            liCombo[3].Visible = true;
            liCombo[4].Visible = true;
            liCombo[5].Visible = true;

            liCombo[9].Enabled = true; //boost
            liCombo[10].Enabled = true; //hala

            liCombo[8].Enabled = true; //forkLift
        }

        /// <summary>
        /// シリーズ情報を設定する
        /// </summary>
        public static void setSeriesAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            // Nothing is done until a series is selected.
            if (liCombo[1].SelectedIndex == -1)
            {
                return;
            }

            // Combos 2 to 5 are shown again here; setTypeAfter may hide some of them later, based
            // on the chosen type's form.
            liCombo[2].Visible = true;
            liCombo[3].Visible = true;
            liCombo[4].Visible = true;
            liCombo[5].Visible = true;

            liCombo[9].Enabled = true; //boost
            liCombo[10].Enabled = true; //hala

            liCombo[8].Enabled = true; //forkLift

            // Clears every combo below series, for the same reason as in setMotorTypeAfter.
            if (liCombo[2].Items.Count > 0) //Type
            {
                liCombo[2].DataSource = null;
                liCombo[2].Items.Add(new Object());
                liCombo[2].Items.Clear();
            }
            if (liCombo[3].Items.Count > 0) //Encoder
            {
                liCombo[3].DataSource = null;
                liCombo[3].Items.Add(new Object());
                liCombo[3].Items.Clear();
            }
            if (liCombo[4].Items.Count > 0) //Motor
            {
                liCombo[4].DataSource = null;
                liCombo[4].Items.Add(new Object());
                liCombo[4].Items.Clear();
            }
            if (liCombo[5].Items.Count > 0) //Lead
            {
                liCombo[5].DataSource = null;
                liCombo[5].Items.Add(new Object());
                liCombo[5].Items.Clear();
            }
            if (liCombo[6].Items.Count > 0) //Stroke
            {
                liCombo[6].Items.Clear();
                liCombo[6].Items.Add(new Object());
                liCombo[6].Items.Clear();
                liCombo[6].Text = "";
            }

            Dictionary<string, string> dSearchData = new Dictionary<string, string>();

            // The series is matched by its display text, while the motor group uses the selected
            // value of combo 0.
            dSearchData.Add("SERIES", liCombo[1].Text);
            dSearchData.Add("ID_GRP_MOTOR", liCombo[0].SelectedValue.ToString());

            bComboActionFlg = false;
            comFuncUI.SetcmbData(liCombo[2], m_sLanguage, dSearchData);
            bComboActionFlg = true;

            // The cast expects the refilled type combo to be bound to a DataTable.
            DataTable typeDt = (DataTable)liCombo[2].DataSource;
            // A single type row whose TYPE is one space marks a series without types. For example,
            // if series S returns only the row TYPE " ", the type combo is hidden, its Text is set
            // to " ", and encoders are queried with SERIES S and TYPE " ".
            if (typeDt.Rows.Count == 1 && typeDt.Rows[0]["TYPE"].ToString().Equals(" "))
            {
                liCombo[2].Visible = false;
                liCombo[2].Text = " ";
                dSearchData = new Dictionary<string, string>();
                dSearchData.Add("SERIES", liCombo[1].Text);
                dSearchData.Add("TYPE", liCombo[2].Text);
                bComboActionFlg = false;
                // The type step and its form lookup are skipped in this branch, so the encoder
                // list is filled directly from the series and the blank type.
                comFuncUI.SetcmbData(liCombo[3], m_sLanguage, dSearchData);
                bComboActionFlg = true;
                if (liCombo[3].Items.Count == 1) //Encoder
                {
                    liCombo[3].SelectedIndex = 0;
                    setEncoderAfter(liCombo, m_sLanguage, ref bComboActionFlg);
                }
            }
            else
            {
                liCombo[2].Visible = true;
                // With one real type, it is selected and setTypeAfter runs, which decides which
                // lower combos are needed.
                if (liCombo[2].Items.Count == 1) //Type
                {
                    liCombo[2].SelectedIndex = 0;
                    setTypeAfter(liCombo, m_sLanguage, ref bComboActionFlg);
                }
            }
            // If the cascade left combos 2 to 5 hidden but stroke visible, the stroke list is
            // built directly, because no lower handler would do it.
            if (!liCombo[2].Visible && !liCombo[3].Visible && !liCombo[4].Visible && !liCombo[5].Visible && liCombo[6].Visible)
            {
                bComboActionFlg = false;
                update_cmb_Stroke_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;
                // A single stroke value is selected; unlike the other steps there is no further
                // handler to call.
                if (liCombo[6].Items.Count == 1) //Stroke
                {
                    liCombo[6].SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// タイプ情報を設定する
        /// </summary>
        public static void setTypeAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            DataTable DT = new DataTable();
            DataTable DT2 = new DataTable();
            String sFormId;

            // Nothing is done until a type is selected.
            if (liCombo[2].SelectedIndex == -1)
            {
                return;
            }

            liCombo[9].Enabled = true; //boost
            liCombo[10].Enabled = true; //hala

            liCombo[8].Enabled = true; //forkLift

            // Clears the combos below type; the type's form decides below which of them are used
            // again.
            if (liCombo[3].Items.Count > 0) //Encoder
            {
                liCombo[3].DataSource = null;
                liCombo[3].Items.Add(new Object());
                liCombo[3].Items.Clear();
            }
            if (liCombo[4].Items.Count > 0) //Motor
            {
                liCombo[4].DataSource = null;
                liCombo[4].Items.Add(new Object());
                liCombo[4].Items.Clear();
            }
            if (liCombo[5].Items.Count > 0) //Lead
            {
                liCombo[5].DataSource = null;
                liCombo[5].Items.Add(new Object());
                liCombo[5].Items.Clear();
            }
            if (liCombo[6].Items.Count > 0) //Stroke
            {
                liCombo[6].Items.Clear();
                liCombo[6].Items.Add(new Object());
                liCombo[6].Items.Clear();
                liCombo[6].Text = "";
            }

            //SERIES_TYPEフォーム情報取得
            Dictionary<string, string> dSearchData = new Dictionary<string, string>();
            dSearchData.Add("SERIES", liCombo[1].Text);
            dSearchData.Add("TYPE", liCombo[2].Text);
            // The first DBMST_TYPE row for this series and type supplies the form ID, so this code
            // expects at least one row to exist.
            DataTable DT3 = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetDBMST_TYPE, dSearchData);
            sFormId = DT3.Rows[0]["FORM_TYPE"].ToString();

            Dictionary<string, string> dSearchData2 = new Dictionary<string, string>();
            dSearchData2.Add("FORM_TYPE", sFormId);
            // The rows returned for the form list the table names that the form uses; these rows
            // decide which lower combos appear.
            DataTable DT4 = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetDBMST_FORM_TYPE_D, dSearchData2);

            // Combos 3 to 6 start hidden and are only shown again when the form names their table.
            liCombo[3].Visible = false;
            liCombo[4].Visible = false;
            liCombo[5].Visible = false;
            liCombo[6].Visible = false;

            // The LIKE filter keeps names ending in these words, but the switch below acts only on
            // the exact DBMST_ names; other names that pass the filter change nothing.
            DataRow[] dr = DT4.Select("TABLE_NAME LIKE '%ENCODER' OR TABLE_NAME LIKE '%MOTOR' OR TABLE_NAME LIKE '%SLOW_RATIO' OR TABLE_NAME LIKE '%LEAD' OR TABLE_NAME LIKE '%STROKE'");
            foreach (DataRow r in dr)
            {
                switch (r["TABLE_NAME"].ToString())
                {
                    case "DBMST_ENCODER":
                        liCombo[3].Visible = true; //Encoder
                        break;
                    case "DBMST_MOTOR":
                        liCombo[4].Visible = true; //Motor
                        break;
                    // The slow-ratio table and the lead table share combo 5, so a form with either
                    // one shows that combo.
                    case "DBMST_SLOW_RATIO":
                        liCombo[5].Visible = true; //Slow Ratio
                        break;
                    case "DBMST_LEAD":
                        liCombo[5].Visible = true; //Lead
                        break;
                    case "DBMST_STROKE":
                        liCombo[6].Visible = true; //Stroke
                        break;
                }
            }
            // Only the encoder list is refilled here; the motor, lead and stroke lists are filled
            // later, once an encoder and then a motor are chosen.
            if (liCombo[3].Visible)
            {
                Dictionary<string, string> dSearchData3 = new Dictionary<string, string>();
                dSearchData3.Add("SERIES", liCombo[1].Text);
                dSearchData3.Add("TYPE", liCombo[2].Text);
                bComboActionFlg = false;
                comFuncUI.SetcmbData(liCombo[3], m_sLanguage, dSearchData3);
                bComboActionFlg = true;
                if (liCombo[3].Items.Count == 1) //Encoder
                {
                    liCombo[3].SelectedIndex = 0;
                    setEncoderAfter(liCombo, m_sLanguage, ref bComboActionFlg);
                }

            }
            // If the form uses stroke but none of encoder, motor or lead, the stroke list is built
            // straight from series and type.
            if (!liCombo[3].Visible && !liCombo[4].Visible && !liCombo[5].Visible && liCombo[6].Visible)
            {
                bComboActionFlg = false;
                update_cmb_Stroke_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;
                if (liCombo[6].Items.Count == 1) //Stroke
                {
                    liCombo[6].SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Encoder情報を設定する
        /// </summary>
        public static void setEncoderAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            // The motor step happens only when the form uses a motor; otherwise control goes
            // straight to the stroke check below.
            if (liCombo[4].Visible)
            {
                if (liCombo[3].SelectedIndex == -1)
                {
                    return;
                }

                // Boost and acceleration are enabled again for the new encoder, because the lead
                // or stroke update may have disabled them for the earlier choice.
                liCombo[9].Enabled = true; //boost
                liCombo[10].Enabled = true; //hala

                if (liCombo[4].Items.Count > 0) //Motor
                {
                    liCombo[4].DataSource = null;
                    liCombo[4].Items.Add(new Object());
                    liCombo[4].Items.Clear();
                }
                if (liCombo[5].Items.Count > 0) //Lead
                {
                    liCombo[5].DataSource = null;
                    liCombo[5].Items.Add(new Object());
                    liCombo[5].Items.Clear();
                }
                if (liCombo[6].Items.Count > 0) //Stroke
                {
                    liCombo[6].Items.Clear();
                    liCombo[6].Items.Add(new Object());
                    liCombo[6].Items.Clear();
                    liCombo[6].Text = "";
                }

                // The motor list is narrowed by series, type and the chosen encoder, all taken
                // from combo text.
                Dictionary<string, string> dSearchData4 = new Dictionary<string, string>();
                dSearchData4.Add("SERIES", liCombo[1].Text);
                dSearchData4.Add("TYPE", liCombo[2].Text);
                dSearchData4.Add("ENCODER", liCombo[3].Text);
                bComboActionFlg = false;
                comFuncUI.SetcmbData(liCombo[4], m_sLanguage, dSearchData4);
                bComboActionFlg = true;
                if (liCombo[4].Items.Count == 1) //Motor
                {
                    liCombo[4].SelectedIndex = 0;
                    setMotorAfter(liCombo, m_sLanguage, ref bComboActionFlg);
                }
            }
            // This check also runs when no encoder is selected, since the early return above
            // applies only when the motor combo is visible.
            if (!liCombo[4].Visible && !liCombo[5].Visible && liCombo[6].Visible)
            {
                bComboActionFlg = false;
                update_cmb_Stroke_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;
                if (liCombo[6].Items.Count == 1) //Stroke
                {
                    liCombo[6].SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Motor情報を設定する
        /// </summary>
        public static void setMotorAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            // Nothing is done until a motor is selected.
            if (liCombo[4].SelectedIndex == -1)
            {
                return;
            }

            // Combo 5 is visible only when the form uses a lead or slow-ratio table; otherwise the
            // lead step is skipped.
            if (liCombo[5].Visible) //スライドレスの場合はOP_LEADとOP_STROKEのcmbboxだから
            {
                liCombo[9].Enabled = true; //boost
                liCombo[10].Enabled = true; //hala

                if (liCombo[5].Items.Count > 0) //Lead
                {
                    liCombo[5].DataSource = null;
                    liCombo[5].Items.Add(new Object());
                    liCombo[5].Items.Clear();
                }
                if (liCombo[6].Items.Count > 0) //Stroke
                {
                    liCombo[6].Items.Clear();
                    liCombo[6].Items.Add(new Object());
                    liCombo[6].Items.Clear();
                    liCombo[6].Text = "";
                }

                bComboActionFlg = false;
                // Lead options depend on boost and acceleration as well as the upstream choices,
                // so update_cmb_Lead_Option may also change and lock combos 9, 10 and 8.
                update_cmb_Lead_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;

                if (liCombo[5].Items.Count == 1) //Lead
                {
                    liCombo[5].SelectedIndex = 0;
                    // setLeadAfter fills the stroke list from the single lead, so the stroke check
                    // below sees the new list.
                    setLeadAfter(liCombo, m_sLanguage, ref bComboActionFlg);
                }

            }
            // With no lead step, the stroke list is built straight from the motor and the combos
            // above it.
            if (!liCombo[5].Visible && liCombo[6].Visible)
            {
                bComboActionFlg = false;
                update_cmb_Stroke_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;
            }
            // This runs even when neither branch above refilled the stroke list, so a single
            // leftover stroke item is selected too.
            if (liCombo[6].Items.Count == 1) //Stroke
            {
                liCombo[6].SelectedIndex = 0;
            }

            // ブーストON/OFF情報のコントロールオンオフ確認
            SetOnBoost(liCombo, m_sLanguage);
        }
        /// <summary>
        /// Lead情報を設定する
        /// </summary>
        public static void setLeadAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            // Lead changes matter here only when the form also uses a stroke.
            if (liCombo[6].Visible)
            {
                if (liCombo[5].SelectedIndex == -1)
                {
                    return;
                }
                bComboActionFlg = false;
                // The stroke query includes the chosen lead text, so each lead can give a
                // different stroke range.
                update_cmb_Stroke_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;

                if (liCombo[6].Items.Count == 1) //Stroke
                {
                    liCombo[6].SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// boost情報を設定する
        /// </summary>
        public static void setBoostAfter(List<ComboBox> liCombo, string m_sLanguage, ref bool bComboActionFlg)
        {
            // Boost or acceleration changes only matter once stroke is part of the form, since
            // both lists are filtered by them.
            if (liCombo[6].Visible) //Stroke
            {
                if (liCombo[5].Visible) //Lead
                {
                    // With no lead chosen yet, the lead list alone is refreshed for the new boost
                    // setting, and only if series, type and any needed motor are already chosen;
                    // the stroke list is left alone.
                    if (liCombo[5].SelectedIndex == -1)
                    {
                        if (liCombo[1].SelectedIndex != -1 && liCombo[2].SelectedIndex != -1)
                        {
                            if (!liCombo[4].Visible || liCombo[4].SelectedIndex != -1) //Motor
                            {
                                bComboActionFlg = false;
                                update_cmb_Lead_Option(liCombo, m_sLanguage);
                                bComboActionFlg = true;
                            }
                        }
                        return;
                    }
                }
                else
                {
                    // Without a lead step, a visible but unselected motor means the stroke query
                    // would lack its motor value, so nothing is done.
                    if (liCombo[4].Visible && liCombo[4].SelectedIndex == -1) //Motor
                    {
                        return;
                    }
                }

                // When no motor is used, a type must still be selected before both lists are
                // refreshed.
                if (!liCombo[4].Visible && liCombo[2].SelectedIndex == -1) //Type
                {
                    return;
                }

                // Lead is refreshed before stroke, because the stroke query reads the lead combo's
                // text.
                bComboActionFlg = false;
                update_cmb_Lead_Option(liCombo, m_sLanguage);
                update_cmb_Stroke_Option(liCombo, m_sLanguage);
                bComboActionFlg = true;
            }
        }
        /// <summary>
        /// Lead情報の設定変更
        /// </summary>
        private static void update_cmb_Lead_Option(List<ComboBox> liCombo, string m_sLanguage)
        {
            DataTable DT = new DataTable();
            DataTable DT2 = new DataTable();

            // Returns at once when the form has no lead or slow-ratio combo.
            if (liCombo[5].Visible == false) // LEAD
            {
                return;
            }

            long lBOOST_off;
            long lBOOST_on;
            long lHA_LA_high;
            long lHA_LA_low;
            long lHA_LA_regu;

            // The current lead text is saved so it can be written back after the list is rebuilt
            // for the new filters.
            string sSaveLead = liCombo[5].Text;

            // Both combos must hold a selected value that parses as an integer; 9 holds 0 or 1 for
            // boost, 10 holds 0, 1 or 2 for acceleration.
            int iBOOST = int.Parse(liCombo[9].SelectedValue.ToString());
            int iHA_LA = int.Parse(liCombo[10].SelectedValue.ToString());

            Dictionary<string, string> dSearchData = new Dictionary<string, string>();

            dSearchData.Add("SERIES", liCombo[1].Text);
            dSearchData.Add("TYPE", liCombo[2].Text);
            dSearchData.Add("ENCODER", liCombo[3].Text);
            dSearchData.Add("MOTOR", liCombo[4].Text);

            DT = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dSearchData);

            // When no actuator row matches, an error is shown and the lead list keeps its old
            // state.
            if (DT.Rows.Count == 0)
            {
                MessageBox.Show(libUI.Message.E000_012[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Counts the rows with and without boost, which decides whether boost can still be
            // chosen.
            lBOOST_on = DT.Select("FLG_BOOST = '" + 1 + "'").Count();
            lBOOST_off = DT.Select("FLG_BOOST = '" + 0 + "'").Count();

            // A boost choice with no rows is switched to the other value; for example, boost 1
            // selected with rows only at FLG_BOOST 0 becomes 0.
            if (iBOOST == 1 && lBOOST_on == 0)
            {
                liCombo[9].SelectedValue = 0; //通常
            }
            else if (iBOOST == 0 && lBOOST_off == 0)
            {
                liCombo[9].SelectedValue = 1; //ブースト
            }

            // Boost stays selectable only when both values have rows; otherwise the only available
            // value is forced and the combo is locked.
            if (lBOOST_on > 0 && lBOOST_off > 0)
            {
                liCombo[9].Enabled = true;
            }
            else if (lBOOST_on > 0)
            {
                liCombo[9].SelectedValue = 1;
                liCombo[9].Enabled = false;
            }
            else
            {
                liCombo[9].SelectedValue = 0;
                liCombo[9].Enabled = false;
            }

            // Boost is read again, because the steps above may have changed it.
            iBOOST = int.Parse(liCombo[9].SelectedValue.ToString());

            // Rows are counted per acceleration value 0, 1 and 2 within the current boost value
            // only.
            lHA_LA_high = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + "0" + "'").Count();
            lHA_LA_low = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + "1" + "'").Count();
            lHA_LA_regu = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + "2" + "'").Count();

            // When the chosen boost value has no row for any acceleration value, an error is shown
            // and the lead list is not rebuilt.
            if (lHA_LA_high == 0 && lHA_LA_low == 0 && lHA_LA_regu == 0)
            {
                MessageBox.Show(libUI.Message.E000_007[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A selected acceleration with no rows moves to another value, preferring 0 when it
            // has rows. Example: 1 is selected and the counts for 0, 1 and 2 are 0, 0 and 3, so
            // combo 10 becomes 2.
            if (iHA_LA == 1 && lHA_LA_low == 0)
            {
                if (lHA_LA_high > 0)
                {
                    liCombo[10].SelectedValue = 0; //高速
                }
                else
                {
                    liCombo[10].SelectedValue = 2; //レギュラー
                }
            }
            // These three checks all test the acceleration value read before the first one, so at
            // most one of them changes the selection.
            if (iHA_LA == 2 && lHA_LA_regu == 0)
            {
                if (lHA_LA_high > 0)
                {
                    liCombo[10].SelectedValue = 0; //高速
                }
                else
                {
                    liCombo[10].SelectedValue = 1; //低速
                }
            }
            if (iHA_LA == 0 && lHA_LA_high == 0)
            {
                if (lHA_LA_low > 0)
                {
                    liCombo[10].SelectedValue = 1; //低速
                }
                else
                {
                    liCombo[10].SelectedValue = 2; //レギュラー
                }
            }

            // The acceleration value is read again after any change above.
            iHA_LA = int.Parse(liCombo[10].SelectedValue.ToString());

            // ID_BRAKE is taken from the first matching row and passed through chgNumeric before
            // being parsed as a whole number.
            Int64 lBRAKE = Int64.Parse(chgNumeric(DT.Rows[0]["ID_BRAKE"].ToString()).ToString());

            // The forklift combo is only changed when it already holds a value; an ID_BRAKE of -1
            // forces it to 0 and locks it.
            if (liCombo[8].SelectedValue != null)
            {
                if (lBRAKE.Equals(-1))
                {
                    liCombo[8].SelectedValue = 0;
                    liCombo[8].Enabled = false;
                }
                else
                {
                    liCombo[8].Enabled = true;
                }
            }

            liCombo[10].Enabled = true;
            // Acceleration stays selectable only while at least two of its three values have rows.
            // Example: counts of 0, 0 and 5 leave only the third value, so the combo is disabled.
            if (lHA_LA_high == 0 && lHA_LA_low == 0 || lHA_LA_low == 0 && lHA_LA_regu == 0 || lHA_LA_high == 0 && lHA_LA_regu == 0)
            {
                liCombo[10].Enabled = false;
            }

            // The lead combo is unbound before the filtered table is attached.
            if (liCombo[5].Items.Count > 0) // LEAD
            {
                liCombo[5].DataSource = null;
            }
            // The lead list holds only the rows that match the final boost and acceleration pair,
            // with LEAD as both display text and value.
            DT2 = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + iHA_LA + "'").CopyToDataTable();

            liCombo[5].DisplayMember = "LEAD";
            liCombo[5].ValueMember = "LEAD";
            liCombo[5].DataSource = DT2;
            // No lead is selected after binding, so the caller's one-item check decides whether
            // anything is chosen automatically.
            liCombo[5].SelectedIndex = -1;

            // The saved lead text is put back only when it was not empty.
            if (sSaveLead != "")
            {
                liCombo[5].Text = sSaveLead;
            }
        }
        /// <summary>
        /// Stroke情報の設定変更
        /// </summary>
        private static void update_cmb_Stroke_Option(List<ComboBox> liCombo, string m_sLanguage)
        {
            DataTable DT = new DataTable();

            // Returns at once when the form has no stroke combo.
            if (liCombo[6].Visible == false)
            {
                return;
            }

            // The current stroke text is saved so it can be restored after the list is rebuilt.
            string sSaveStroke = liCombo[6].Text;

            int iBOOST = int.Parse(liCombo[9].SelectedValue.ToString());
            int iHA_LA = int.Parse(liCombo[10].SelectedValue.ToString());
            Dictionary<string, string> dSearchData = new Dictionary<string, string>();

            dSearchData.Add("SERIES", liCombo[1].Text);
            dSearchData.Add("TYPE", liCombo[2].Text);
            // A hidden encoder, motor or lead is sent as a single space, matching the blank value
            // used for series without types.
            if (!liCombo[3].Visible) //ENCODER
            {
                dSearchData.Add("ENCODER", " ");
            }
            else
            {
                dSearchData.Add("ENCODER", liCombo[3].Text);
            }
            if (!liCombo[4].Visible) //MOTOR
            {
                dSearchData.Add("MOTOR", " ");
            }
            else
            {
                dSearchData.Add("MOTOR", liCombo[4].Text);
            }
            if (!liCombo[5].Visible) //LEAD
            {
                dSearchData.Add("LEAD", " ");
            }
            else
            {
                dSearchData.Add("LEAD", liCombo[5].Text);
            }

            DT = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dSearchData);

            // When no stroke row matches, an error is shown and the stroke list is left as it was.
            if (DT.Rows.Count == 0)
            {
                MessageBox.Show(libUI.Message.E000_006[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            long lBOOST_on, lBOOST_off, lHA_LA_high, lHA_LA_low, lHA_LA_regu;

            lBOOST_on = DT.Select("FLG_BOOST = '" + 1 + "'").Count();
            lBOOST_off = DT.Select("FLG_BOOST = '" + 0 + "'").Count();

            // The boost and acceleration selections are adjusted against the stroke rows by the
            // same rules as in update_cmb_Lead_Option.
            if (iBOOST == 1 && lBOOST_on == 0)
            {
                liCombo[9].SelectedValue = 0; //通常
            }
            else if (iBOOST == 0 && lBOOST_off == 0)
            {
                liCombo[9].SelectedValue = 1; //ブースト
            }

            if (lBOOST_on > 0 && lBOOST_off > 0)
            {
                liCombo[9].Enabled = true;
            }
            else if (lBOOST_on > 0)
            {
                liCombo[9].SelectedValue = 1;
                liCombo[9].Enabled = false;
            }
            else
            {
                liCombo[9].SelectedValue = 0;
                liCombo[9].Enabled = false;
            }

            iBOOST = int.Parse(liCombo[9].SelectedValue.ToString());

            lHA_LA_high = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + "0" + "'").Count();
            lHA_LA_low = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + "1" + "'").Count();
            lHA_LA_regu = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + "2" + "'").Count();

            if (lHA_LA_high == 0 && lHA_LA_low == 0 && lHA_LA_regu == 0)
            {
                MessageBox.Show(libUI.Message.E000_007[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (iHA_LA == 1 && lHA_LA_low == 0)
            {
                if (lHA_LA_high > 0)
                {
                    liCombo[10].SelectedValue = 0; //高速
                }
                else
                {
                    liCombo[10].SelectedValue = 2; //レギュラー
                }
            }
            if (iHA_LA == 2 && lHA_LA_regu == 0)
            {
                if (lHA_LA_high > 0)
                {
                    liCombo[10].SelectedValue = 0; //高速
                }
                else
                {
                    liCombo[10].SelectedValue = 1; //低速
                }
            }
            if (iHA_LA == 0 && lHA_LA_high == 0)
            {
                if (lHA_LA_low > 0)
                {
                    liCombo[10].SelectedValue = 1; //低速
                }
                else
                {
                    liCombo[10].SelectedValue = 2; //レギュラー
                }
            }

            iHA_LA = int.Parse(liCombo[10].SelectedValue.ToString());

            decimal dBRAKE;
            long lBRAKE;
            // The brake check here runs only when there is no lead combo; when combo 5 is visible,
            // update_cmb_Lead_Option has already applied it.
            if (!liCombo[5].Visible)
            {
                dBRAKE = chgNumeric(DT.Rows[0]["ID_BRAKE"].ToString());
                lBRAKE = long.Parse(dBRAKE.ToString());

                if (liCombo[8].SelectedValue != null)
                {
                    if (lBRAKE.Equals(-1))
                    {
                        liCombo[8].SelectedValue = 0;
                        liCombo[8].Enabled = false;
                    }
                    else
                    {
                        liCombo[8].Enabled = true;
                    }
                }
            }

            // Only rows that match the final boost and acceleration pair are used for the load
            // limits and the stroke steps below.
            DataRow[] dr = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + iHA_LA + "'");

            int cnt = dr.Length;

            // No matching row means there are no stroke data for this pair, so an error is shown
            // and the list is not rebuilt.
            if (cnt.Equals(0))
            {
                MessageBox.Show(libUI.Message.E000_008[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The horizontal and vertical maximum loads come from the first matching row.
            dBRAKE = chgNumeric(dr[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString());

            // Only the sign of these values is tested below, so dividing by 1000 does not change
            // the result.
            double lMAX_LOAD_H = (double.Parse(dBRAKE.ToString())) / 1000;

            dBRAKE = chgNumeric(dr[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString());
            double lMAX_LOAD_V = (double.Parse(dBRAKE.ToString())) / 1000;

            // A negative horizontal load moves brake value "0" to "1"; failing that, a negative
            // vertical load moves "1" or "2" to "0". The horizontal test wins when both are
            // negative.
            if (liCombo[7].SelectedValue != null) //Brake
            {
                if (lMAX_LOAD_H < 0) //根シートキャリア水平荷重なし
                {
                    if (liCombo[7].SelectedValue.Equals("0"))
                    {
                        liCombo[7].SelectedValue = "1";
                    }
                }
                else if (lMAX_LOAD_V < 0) //根シートキャリア垂直荷重なし
                {
                    if (liCombo[7].SelectedValue.Equals("1") || liCombo[7].SelectedValue.Equals("2"))
                    {
                        liCombo[7].SelectedValue = "0";
                    }
                }
            }

            // Acceleration stays selectable only while at least two of its three values have rows,
            // as in update_cmb_Lead_Option.
            liCombo[10].Enabled = true;
            if (lHA_LA_high == 0 && lHA_LA_low == 0 || lHA_LA_low == 0 && lHA_LA_regu == 0 || lHA_LA_high == 0 && lHA_LA_regu == 0)
            {
                liCombo[10].Enabled = false;
            }

            // The minimum and maximum stroke come from the first row of the whole result, not from
            // the boost and acceleration match.
            if (DT.Rows[0]["MIN_STROKE__MM"].ToString() == "")
            {
                MessageBox.Show(libUI.Message.E000_008[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DT.Rows[0]["MAX_STROKE__MM"].ToString() == "")
            {
                MessageBox.Show(libUI.Message.E000_009[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The minimum stroke is always the first item in the list.
            long sMIN_STROKE = long.Parse(DT.Rows[0]["MIN_STROKE__MM"].ToString());

            long.Parse(DT.Rows[0]["MAX_STROKE__MM"].ToString()); //MAX_STROKE

            DataRow[] dr2 = DT.Select("FLG_BOOST = '" + iBOOST + "' AND ID_HA_LA = '" + iHA_LA + "'");

            if (liCombo[6].Items.Count > 0) //STROKE
            {
                liCombo[6].Items.Clear();
            }

            // lITEM is not reset between rows, so each row continues stepping from where the
            // previous row stopped.
            long lITEM, lITEM_MAX__MM, lITEM_STROKE__MM;

            lITEM = sMIN_STROKE;

            liCombo[6].Items.Add(lITEM.ToString());

            // Each row adds steps of DIV_STROKE__MM until the value reaches at least
            // MAX_STROKE_SPTED__MM, and the last step can pass that maximum. Example: minimum 50,
            // step 25, maximum 160 gives 50, 75, 100, 125, 150, 175; a second row with step 50 and
            // maximum 200 then adds 225.
            foreach (DataRow drow in dr2)
            {
                // A row without a maximum or a step leaves the stroke list empty and shows an
                // error.
                if (drow["MAX_STROKE_SPTED__MM"].ToString() == "")
                {
                    liCombo[6].Items.Clear();
                    MessageBox.Show(libUI.Message.E000_010[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (drow["DIV_STROKE__MM"].ToString() == "")
                {
                    liCombo[6].Items.Clear();
                    MessageBox.Show(libUI.Message.E000_011[Int32.Parse(m_sLanguage)], libUI.Message.E[Int32.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                lITEM_MAX__MM = long.Parse(drow["MAX_STROKE_SPTED__MM"].ToString());
                lITEM_STROKE__MM = long.Parse(drow["DIV_STROKE__MM"].ToString());

                while (lITEM < lITEM_MAX__MM)
                {
                    lITEM = lITEM + lITEM_STROKE__MM;
                    liCombo[6].Items.Add(lITEM.ToString());
                }
            }

            // The saved stroke text is written back only when it was not empty, even if the new
            // list does not contain it.
            if (sSaveStroke != "")
            {
                liCombo[6].Text = sSaveStroke;
            }
        }


        /// <summary>
        /// Paints the whole text black and then the first six characters red, and saves the user's
        /// caret and selection first so that recolouring does not move them.
        /// </summary>
        public static void setActuatorName(RichTextBox tName)
        {
            int iselstart = tName.SelectionStart;
            int iellength = tName.SelectionLength;
            tName.SelectionStart = 0;
            tName.SelectionLength = tName.TextLength;
            tName.SelectionColor = Color.Black;
            tName.SelectionStart = 0;
            tName.SelectionLength = 6;
            tName.SelectionColor = Color.Red;
            // Select restores the original caret position and selection length saved at the start.
            tName.Select(iselstart, iellength);
        }

        /// <summary>
        /// 軸名を表示用に変換する（タブ名の文字数を超える場合は切り詰めて"..."を付ける）
        /// </summary>
        public static string setAxisName(string sAxisName)
        {
            // Only names strictly longer than the limit are cut, so a shortened name is longer
            // than the limit by the length of NameOverChar.
            if (sAxisName.Length > libUI.Const.tabNameLen)
            {
                return sAxisName.Substring(0, libUI.Const.tabNameLen) + libUI.Const.NameOverChar;
            }
            return sAxisName;
        }

        /// <summary>
        /// 計算結果画面のタブ名を表示用に変換する（文字数を超える場合は切り詰めて"..."を付ける）
        /// </summary>
        public static string setCalcResultName(string sResultName)
        {
            // Same rule as setAxisName, but it uses the limit for calculation result tabs.
            if (sResultName.Length > libUI.Const.CalcResult_TabNameLen)
            {
                return sResultName.Substring(0, libUI.Const.CalcResult_TabNameLen) + libUI.Const.NameOverChar;
            }
            return sResultName;
        }

    }
}
