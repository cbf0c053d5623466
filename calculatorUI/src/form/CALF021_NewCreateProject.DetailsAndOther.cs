/*
 * Copies the per-axis choices on this form into the owner form's tables and restores saved
 * controller choices onto the controller panels. setActuator writes one actuator row per display
 * order from the combo boxes, adding controller and model data from database lookups.
 * setDetails_Change rebuilds the detail rows, keeping earlier values or taking fresh ones
 * depending on how much of an axis's selection has changed. setOther writes a single row. The
 * combo handlers rerun setBoostAfter. SetControlInitController refills a controller group's combos
 * in a fixed order and then calls SetConnectList to list the axes linked to that controller. While
 * combos are filled from code, m_bComboActionFlg is held false so the change handlers return
 * early.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Drawing;

using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.common;


namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// 入力した各軸のデータをm_dtblDetailsに書込む【要素変更用】
        /// </summary>
        /// <param name="dtblActuator">入力した各軸のデータを含んだパラメータ2.0テーブル</param>
        /// <remarks>入力した各軸のデータを、要素を変更した一時テーブルに書込み、
        /// m_dtblDetailsに反映する</remarks>
        private void setDetails_Change(DataTable dtblActuator)
        {
            // The copy has to be taken before the owner's table is cleared, because the earlier
            // detail values for each axis are read from it further down.
            DataTable dtblCopyDetails = new DataTable();
            dtblCopyDetails = ((CALF050_Main)this.Owner).m_dtblDetails.Copy();
            ((CALF050_Main)this.Owner).m_dtblDetails.Clear();

            // Both branches of the loop add exactly one row, so after the call the owner's detail
            // table holds one row for each display order from 1 to m_iAxis.
            for (int iRowNo = 1; iRowNo <= m_iAxis; iRowNo++)
            {
                // The combo indexes used here follow setActuator's own comments: 1 series, 2 type,
                // 3 encoder, 4 motor, 5 lead and 6 stroke. Entries 9 and 10 feed the BOOST and
                // ID_HA_LA query keys.
                List<ComboBox> cmb = getComboBox(iRowNo);
                DataRow[] drActuator, drDetails;
                // These values come from the velocity lookup for the axis's current selection.
                // They stay empty when no stroke is selected or when no row fits the stroke.
                string sRet_CurrentMax_home = "";         //最大電流値(原点復帰)
                string sRet_CurrentMax_stop = "";         //最大電流値(停止)
                string sRet_pole = "";                    //初期磁極確定
                string sRet_MaxSpeed = "";                //最大速度
                string sRet_GainPos = "";                 //位置ゲイン
                string sRet_GainFF = "";                  //FFゲイン
                string sAxis = "";                        //軸名称
                // These hold the axis's earlier selection from dtblActuator. An empty strokeOld
                // later means there is no earlier data, and the row gets fresh defaults.
                string seriesOld = "";                    //SERIES名称
                string typeOld = "";                      //TYPE名称
                string encoderOld = "";                   //エンコーダ
                string motorOld = "";                     //モータ
                string leadOld = "";                      //リード
                string strokeOld = "";                    //ストローク
                // These hold the axis's earlier detail values from the copy. If no earlier row
                // exists, the defaults apply: boost 20, display 0 and cycle time "0.0".
                string sHomeType_1 = "";
                string sCreep_1 = "";
                string sCurrentMax_home_1 = "";
                string sCurrentMax_stop_1 = "";
                string sPole_1 = "";
                string boost = 20.ToString();             //ブースト
                string sMaxSpeed_1 = "";
                string sGainPos_1 = "";
                string sGainFF_1 = "";
                string Disp_1 = 0.ToString();             //画面表示
                string TactTime = 0.0.ToString("0.0");    //サイクルタイム
                string StopMode = "";                     //停止モード

                // When the passed table has fewer rows than this display order, no earlier data is
                // looked up. All the earlier values then stay empty.
                if (dtblActuator.Rows.Count >= iRowNo)
                {
                    // The row is matched on its display order. Columns 1 and 4 to 9 hold the axis
                    // name and the series, type, encoder, motor, lead and stroke that were chosen
                    // before.
                    drActuator = dtblActuator.Select(CondSetFile.enActuatorCol.DisplayOrder + " = '" + iRowNo + "'");
                    if (drActuator.Count() > 0)
                    {
                        sAxis = drActuator[0][1].ToString();
                        seriesOld = drActuator[0][4].ToString();
                        typeOld = drActuator[0][5].ToString();
                        encoderOld = drActuator[0][6].ToString();
                        motorOld = drActuator[0][7].ToString();
                        leadOld = drActuator[0][8].ToString();
                        strokeOld = drActuator[0][9].ToString();
                    }
                    // The earlier detail row is found by the same display order in the copy taken
                    // above, not in the owner's table, which has already been cleared.
                    drDetails = dtblCopyDetails.Select(CondSetFile.enActuatorCol.DisplayOrder + " = '" + iRowNo + "'");
                    if (drDetails.Count() > 0)
                    {
                        sHomeType_1 = drDetails[0][3].ToString();
                        sCreep_1 = drDetails[0][4].ToString();
                        sCurrentMax_home_1 = drDetails[0][5].ToString();
                        sCurrentMax_stop_1 = drDetails[0][6].ToString();
                        sPole_1 = drDetails[0][7].ToString();
                        boost = drDetails[0][8].ToString();
                        sMaxSpeed_1 = drDetails[0][9].ToString();
                        sGainPos_1 = drDetails[0][10].ToString();
                        sGainFF_1 = drDetails[0][11].ToString();
                        Disp_1 = drDetails[0][12].ToString();
                        // A non-empty cycle time is reformatted to one decimal place, so "3"
                        // becomes "3.0". The text is parsed with the current culture.
                        if (drDetails[0][13].ToString().Equals(""))
                        {
                            TactTime = drDetails[0][13].ToString();
                        }
                        else
                        {
                            TactTime = double.Parse(drDetails[0][13].ToString()).ToString("0.0");
                        }
                        StopMode = drDetails[0][14].ToString();
                    }
                }

                // When a stroke is selected, a blank encoder, motor or lead becomes a single
                // space, both in the query keys and in the sRet values. setActuator stores the
                // same single space, so the comparisons with the earlier selection below still
                // match.
                string sRet_series, sRet_type, sRet_encoder, sRet_motor, sRet_lead, sRet_stroke;
                Dictionary<string, string> pData = new Dictionary<string, string>();
                pData.Add("SERIES", cmb[1].Text);
                sRet_series = cmb[1].Text;
                pData.Add("TYPE", cmb[2].Text);
                sRet_type = cmb[2].Text;
                if (cmb[3].Text.Equals("") && cmb[6].SelectedIndex >= 0)
                {
                    pData.Add("ENCODER", " ");
                    sRet_encoder = " ";
                }
                else
                {
                    pData.Add("ENCODER", cmb[3].Text);
                    sRet_encoder = cmb[3].Text;
                }
                if (cmb[4].Text.Equals("") && cmb[6].SelectedIndex >= 0)
                {
                    pData.Add("MOTOR", " ");
                    sRet_motor = " ";
                }
                else
                {
                    pData.Add("MOTOR", cmb[4].Text);
                    sRet_motor = cmb[4].Text;
                }
                if (cmb[5].Text.Equals("") && cmb[6].SelectedIndex >= 0)
                {
                    pData.Add("LEAD", " ");
                    sRet_lead = " ";
                }
                else
                {
                    pData.Add("LEAD", cmb[5].Text);
                    sRet_lead = cmb[5].Text;
                }
                pData.Add("BOOST", cmb[9].SelectedValue.ToString());
                pData.Add("ID_HA_LA", cmb[10].SelectedValue.ToString());
                // Rows are read in the order the query returns them, and the first row whose
                // maximum stroke is at least the selected stroke is used. With rows of 100, 200
                // and 300 and a stroke of 150, the 200 row is taken. Rows with an empty maximum
                // stroke are skipped.
                if (cmb[6].SelectedIndex >= 0)
                {
                    var drv = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_VELCITY, pData);
                    foreach (DataRow dr in drv.Rows)
                    {
                        if (!dr["MAX_STROKE_SPTED__MM"].ToString().Equals(""))
                        {
                            double maxStroke = double.Parse(dr["MAX_STROKE_SPTED__MM"].ToString());
                            if (int.Parse(cmb[6].Text) <= maxStroke)
                            {
                                sRet_CurrentMax_home = dr["MAX_CUR_RATE_HOME__PER"].ToString();
                                sRet_CurrentMax_stop = dr["MAX_CUR_RATE_STOP__PER"].ToString();
                                sRet_pole = dr["INIT_POLE_FINALIZE"].ToString();
                                sRet_MaxSpeed = dr["MAX_VEL_PRESS__MMpS"].ToString();
                                sRet_GainPos = dr["GAIN_POS__RADpS"].ToString();
                                sRet_GainFF = dr["GAIN_FF__PER"].ToString();
                                break;
                            }
                        }
                    }
                }

                //ストロークの取得
                sRet_stroke = cmb[6].Text;
                // When no stroke is selected, a placeholder row is written: column 0 is 4, column
                // 1 is the axis, column 2 is the display order, and every detail column is empty.
                if (cmb[6].SelectedIndex == -1)
                {
                    var dr = ((CALF050_Main)this.Owner).m_dtblDetails.NewRow();
                    dr.SetField(0, 4);
                    if (sAxis.Equals(""))
                    {
                        // A new axis takes the current maximum Axis value plus 1. While the owner's
                        // table holds no value yet, Compute returns DBNull and the axis becomes 1.
                        object oMax = ((CALF050_Main)this.Owner).m_dtblDetails.Compute("MAX(" + CondSetFile.enDetails.Axis + ")", null);
                        var val = (oMax == DBNull.Value) ? 0 : int.Parse(oMax.ToString());
                        // For example, if the table already holds axes 2 and 5, the new row gets
                        // axis 6.
                        dr.SetField(1, val + 1);
                    }
                    else
                    {
                        dr.SetField(1, sAxis);
                    }
                    dr.SetField(2, iRowNo);
                    dr.SetField(3, "");
                    dr.SetField(4, "");
                    dr.SetField(5, "");
                    dr.SetField(6, "");
                    dr.SetField(7, "");
                    dr.SetField(8, "");
                    dr.SetField(9, "");
                    dr.SetField(10, "");
                    dr.SetField(11, "");
                    dr.SetField(12, "");
                    dr.SetField(13, "");
                    dr.SetField(14, "");

                    ((CALF050_Main)this.Owner).m_dtblDetails.Rows.Add(dr);
                }
                else
                {
                    // When a stroke is selected, the four-way branch below decides which earlier
                    // values survive. It checks from the most specific match to the least, so a
                    // broader case can never take an axis whose selection is fully unchanged.
                    var dr = ((CALF050_Main)this.Owner).m_dtblDetails.NewRow();
                    dr.SetField(0, 4);
                    dr.SetField(1, sAxis);
                    dr.SetField(2, iRowNo);

                    // The motor group is looked up for the new selection. Group "2" sets the stop
                    // mode to CompleteStop, and any other group sets it to FullServo.
                    string retMotorGrp = DBFunc.GetMotorData(sRet_series, sRet_type, sRet_motor).Rows[0]["ID_GRP_MOTOR"].ToString();
                    if (strokeOld.Equals(""))
                    {
                        // With no earlier stroke, the axis gets fresh values. Home type and creep
                        // come from m_sHomeType and m_sCreep at index iRowNo - 1, and the current,
                        // pole, speed and gain values come from the lookup.
                        dr.SetField(3, m_sHomeType[iRowNo - 1]);
                        dr.SetField(4, m_sCreep[iRowNo - 1]);
                        dr.SetField(5, sRet_CurrentMax_home);
                        dr.SetField(6, sRet_CurrentMax_stop);
                        dr.SetField(7, sRet_pole);
                        dr.SetField(8, 20);                       //ブースト
                        dr.SetField(9, sRet_MaxSpeed);
                        dr.SetField(10, sRet_GainPos);
                        dr.SetField(11, sRet_GainFF);
                        dr.SetField(12, 0);                       //画面表示
                        dr.SetField(13, 0.0.ToString("0.0"));    //ｻｲｸﾙﾀｲﾑ
                        if (retMotorGrp.Equals(2.ToString()))
                        {
                            dr.SetField(14, CondSetFile.enStopMode.CompleteStop.ToString());
                        }
                        else
                        {
                            dr.SetField(14, CondSetFile.enStopMode.FullServo.ToString());
                        }
                    }
                    else if (seriesOld.Equals(sRet_series) && typeOld.Equals(sRet_type) && encoderOld.Equals(sRet_encoder) && motorOld.Equals(sRet_motor)
                        && leadOld.Equals(sRet_lead) && strokeOld.Equals(sRet_stroke))
                    {
                        // Series, type, encoder, motor, lead and stroke are all unchanged, so
                        // every earlier value is kept. The boost combo is not part of this
                        // comparison, so changing it alone keeps everything.
                        dr.SetField(3, sHomeType_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(4, sCreep_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(5, sCurrentMax_home_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(6, sCurrentMax_stop_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(7, sPole_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(8, boost);//BOOSTがかわっても引き継ぎ
                        dr.SetField(9, sMaxSpeed_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(10, sGainPos_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(11, sGainFF_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(12, Disp_1);//BOOSTがかわっても引き継ぎ
                        dr.SetField(13, TactTime);//BOOSTがかわっても引き継ぎ
                        dr.SetField(14, StopMode);//BOOSTがかわっても引き継ぎ
                    }
                    else if (seriesOld.Equals(sRet_series) && typeOld.Equals(sRet_type) && encoderOld.Equals(sRet_encoder) && motorOld.Equals(sRet_motor)
                          && leadOld.Equals(sRet_lead))
                    {
                        // Only the stroke differs. The position and FF gains are refreshed from
                        // the lookup, and every other earlier value is kept.
                        dr.SetField(3, sHomeType_1);
                        dr.SetField(4, sCreep_1);
                        dr.SetField(5, sCurrentMax_home_1);
                        dr.SetField(6, sCurrentMax_stop_1);
                        dr.SetField(7, sPole_1);
                        dr.SetField(8, boost);
                        dr.SetField(9, sMaxSpeed_1);
                        dr.SetField(10, sRet_GainPos);
                        dr.SetField(11, sRet_GainFF);
                        dr.SetField(12, Disp_1);
                        dr.SetField(13, TactTime);
                        dr.SetField(14, StopMode);
                    }
                    else if (seriesOld.Equals(sRet_series) && typeOld.Equals(sRet_type))
                    {
                        // Series and type match, but encoder, motor or lead changed. Home type,
                        // creep, boost, display and cycle time are kept. Current, pole, speed and
                        // gains are looked up again, and the stop mode is reset from the motor
                        // group.
                        dr.SetField(3, sHomeType_1);
                        dr.SetField(4, sCreep_1);
                        dr.SetField(5, sRet_CurrentMax_home);
                        dr.SetField(6, sRet_CurrentMax_stop);
                        dr.SetField(7, sRet_pole);
                        dr.SetField(8, boost);
                        dr.SetField(9, sRet_MaxSpeed);
                        dr.SetField(10, sRet_GainPos);
                        dr.SetField(11, sRet_GainFF);
                        dr.SetField(12, Disp_1);
                        dr.SetField(13, TactTime);
                        if (retMotorGrp.Equals(2.ToString()))
                        {
                            dr.SetField(14, CondSetFile.enStopMode.CompleteStop.ToString());
                        }
                        else
                        {
                            dr.SetField(14, CondSetFile.enStopMode.FullServo.ToString());
                        }
                    }
                    else
                    {
                        // The series or type changed, so every column is reset to its default,
                        // just as for an axis with no earlier data.
                        dr.SetField(3, m_sHomeType[iRowNo - 1]);
                        dr.SetField(4, m_sCreep[iRowNo - 1]);
                        dr.SetField(5, sRet_CurrentMax_home);
                        dr.SetField(6, sRet_CurrentMax_stop);
                        dr.SetField(7, sRet_pole);
                        dr.SetField(8, 20);
                        dr.SetField(9, sRet_MaxSpeed);
                        dr.SetField(10, sRet_GainPos);
                        dr.SetField(11, sRet_GainFF);
                        dr.SetField(12, 0);
                        dr.SetField(13, 0.0.ToString("0.0"));
                        if (retMotorGrp.Equals(2.ToString()))
                        {
                            dr.SetField(14, CondSetFile.enStopMode.CompleteStop.ToString());
                        }
                        else
                        {
                            dr.SetField(14, CondSetFile.enStopMode.FullServo.ToString());
                        }
                    }

                    ((CALF050_Main)this.Owner).m_dtblDetails.Rows.Add(dr);
                }
            }
        }


        /// <summary>
        /// その他の条件をm_dtblOtherへセットします
        /// </summary>
        private void setOther()
        {
            ((CALF050_Main)this.Owner).m_dtblOther.Clear();
            // The table is cleared first, so it always ends up with exactly this one row: column 0
            // is 5 and column 1 is 0.
            var dr = ((CALF050_Main)this.Owner).m_dtblOther.NewRow();
            dr.SetField(0, 5);
            dr.SetField(1, 0);
            ((CALF050_Main)this.Owner).m_dtblOther.Rows.Add(dr);
        }

        /// <summary>
        /// 入力した各軸のデータを表示順にm_dtblActuatorへ格納
        ///  </summary>
        /// <param name="bReflectAnotherAxis"> 他軸反映フラグ</param>
        private void setActuator(Boolean bReflectAnotherAxis = false)
        {
            // The copy keeps the earlier rows readable by display order after the target table is
            // cleared further down.
            DataTable dtblCopyActuator = ((CALF050_Main)this.Owner).m_dtblActuator.Copy();
            DataTable tblActurator = new DataTable();

            // 反映先テーブルの設定
            // 参照先と参照元の内容が違ってしまうため、代入
            m_dtblReflectAnotherAxis = ((CALF050_Main)this.Owner).m_dtblActuator.Copy();

            // 他軸連動フラグがONの場合テーブル代入
            if (bReflectAnotherAxis)
            {
                tblActurator = m_dtblReflectAnotherAxis;
            }
            else
            {
                tblActurator = ((CALF050_Main)this.Owner).m_dtblActuator;
            }

            //tbl初期化
            tblActurator.Clear();

            // Each display order from 1 to m_iAxis adds one row. The row is built from that axis's
            // combo boxes, name box and earlier row.
            for (int ii = 1; ii <= m_iAxis; ii++)
            {
                RichTextBox rtxtName;
                DataTable dtblData = new DataTable();
                List<ComboBox> cmb = getComboBox(ii);
                string sRet_model = "";
                string sRet_model_detail = "";
                string sRet_model_detail_lead = "";
                string sRet_MaxStrokeFlg = "";
                string sRet_SERIES = "";
                string sRet_TYPE = "";
                string sRet_CTRL_Axis = "";
                DataRow[] drv = dtblCopyActuator.Select(CondSetFile.enActuatorCol.DisplayOrder + " = '" + ii + "'");
                DataRow tblActuratorDr;
                tblActuratorDr = tblActurator.NewRow();

                // 他軸の設定を反映させる場合はInitを行わない
                if (bReflectAnotherAxis && cmb[7].SelectedValue == null && drv.Length != 0)
                {
                    tblActuratorDr.SetField(0, drv[0][0]);
                    tblActuratorDr.SetField(1, drv[0][1]);
                    tblActuratorDr.SetField(3, drv[0][3]);
                    tblActuratorDr.SetField(4, drv[0][4]);
                    tblActuratorDr.SetField(5, drv[0][5]);
                    tblActuratorDr.SetField(6, drv[0][6]);
                    tblActuratorDr.SetField(7, drv[0][7]);
                    tblActuratorDr.SetField(8, drv[0][8]);
                    tblActuratorDr.SetField(9, drv[0][9]);
                }
                else
                {
                    // Column 0 is 1 and column 2 is the display order. The axis name in column 1
                    // is kept from the earlier row, or else the display order is used.
                    tblActuratorDr.SetField(0, 1);
                    tblActuratorDr.SetField(2, ii);

                    if (drv.Count() >= 1)
                    {
                        tblActuratorDr.SetField(1, drv[0][1]);
                    }
                    else
                    {
                        tblActuratorDr.SetField(1, ii);       //軸名称
                    }

                    // Index 0 of the first combo counts as no choice. In that case the motor group
                    // is looked up from series, type and motor, using a single-space motor when
                    // the motor combo is hidden, and left empty when nothing can be looked up.
                    if (cmb[0].SelectedIndex > 0)
                    {
                        tblActuratorDr.SetField(3, cmb[0].SelectedValue);
                    }
                    else
                    {
                        if (cmb[4].Visible == true && !cmb[4].Text.Equals(""))
                        {
                            DataTable dtblMotor = DBFunc.GetMotorData(cmb[1].Text
                                                            , cmb[2].Text
                                                            , cmb[4].Text);
                            tblActuratorDr.SetField(3, dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString());
                        }
                        else if (cmb[4].Visible == false && !cmb[2].Text.Equals(""))
                        {
                            DataTable dtblMotor = DBFunc.GetMotorData(cmb[1].Text
                                                            , cmb[2].Text
                                                            , " ");
                            if (dtblMotor.Rows.Count > 0)
                            {
                                tblActuratorDr.SetField(3, dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString());
                            }
                            else
                            {
                                tblActuratorDr.SetField(3, "");
                            }
                        }
                        else
                        {
                            tblActuratorDr.SetField(3, "");
                        }
                    }

                    tblActuratorDr.SetField(4, cmb[1].Text);      //SERIES名称
                    tblActuratorDr.SetField(5, cmb[2].Text);      //TYPE名称
                    // The single-space rule for a blank encoder, motor or lead when a stroke is
                    // selected matches setDetails_Change. This lets that method compare its values
                    // with the ones stored here.
                    if (cmb[3].Text.Equals("") && cmb[6].SelectedIndex >= 0)
                    {
                        tblActuratorDr.SetField(6, " ");  //エンコーダ
                    }
                    else
                    {
                        tblActuratorDr.SetField(6, cmb[3].Text);  //エンコーダ
                    }
                    if (cmb[4].Text.Equals("") && cmb[6].SelectedIndex >= 0)
                    {
                        tblActuratorDr.SetField(7, " ");      //モータ
                    }
                    else
                    {
                        tblActuratorDr.SetField(7, cmb[4].Text);      //モータ
                    }
                    if (cmb[5].Text.Equals("") && cmb[6].SelectedIndex >= 0)
                    {
                        tblActuratorDr.SetField(8, " ");      //リード
                    }
                    else
                    {
                        tblActuratorDr.SetField(8, cmb[5].Text);      //リード
                    }
                    tblActuratorDr.SetField(9, cmb[6].Text);    //ストローク

                    // An empty name box gets the default prefix followed by the display order, so
                    // axis 3 gets the prefix with "3" appended.
                    rtxtName = getRTxtName("txtActuator_", ii);
                    if (rtxtName.Text.Equals(""))
                        tblActuratorDr.SetField(10, String.Concat(m_DefNameAxisEasyCalcPowerConsumption, ii));     //軸名称
                    else
                        tblActuratorDr.SetField(10, rtxtName.Text);      //軸名称

                }

                //コントローラーの取得
                if (cmb[7].SelectedValue != null)
                {
                    //選定時に選択した検索項目を格納
                    tblActuratorDr.SetField(11, cmb[7].SelectedValue);
                    // Columns 11 to 21 are filled only when a controller value is chosen.
                    // Otherwise they are left unset on the new row.
                    tblActuratorDr.SetField(12, cmb[8].SelectedValue);
                    tblActuratorDr.SetField(13, cmb[9].SelectedValue);
                    tblActuratorDr.SetField(14, cmb[10].SelectedValue);

                    System.Collections.Generic.Dictionary<String, String> pData = new Dictionary<String, String>();
                    pData.Add("SERIES", cmb[1].Text.ToString());
                    pData.Add("TYPE", cmb[2].Text.ToString());
                    if (cmb[3].Text.ToString().Equals(""))
                    {
                        pData.Add("ENCODER", " ");
                    }
                    else
                    {
                        pData.Add("ENCODER", cmb[3].Text.ToString());
                    }
                    if (cmb[4].Text.ToString().Equals(""))
                    {
                        pData.Add("MOTOR", " ");
                    }
                    else
                    {
                        pData.Add("MOTOR", cmb[4].Text.ToString());
                    }
                    pData.Add("BOOST", cmb[9].SelectedValue.ToString());               //ブースト
                    pData.Add("ID_HA_LA", cmb[10].SelectedValue.ToString());       //加減速バランス
                    // Only the first returned row is used. When the query returns nothing, the
                    // controller ID, series and type are stored as empty strings.
                    dtblData = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.Get_CONTROLLER_REQUIRED, pData);
                    if (dtblData.Rows.Count > 0)
                    {
                        sRet_SERIES = dtblData.Rows[0]["ID_SERIES_CONTROLLER"].ToString();
                        sRet_TYPE = dtblData.Rows[0]["ID_TYPE_CONTROLLER"].ToString();
                        sRet_CTRL_Axis = dtblData.Rows[0]["ID_CONTROLLER"].ToString();
                    }

                    tblActuratorDr.SetField(15, sRet_CTRL_Axis);
                    tblActuratorDr.SetField(16, sRet_SERIES);
                    tblActuratorDr.SetField(17, sRet_TYPE);

                    // The model lookup uses the same first-fit rule on maximum stroke as
                    // setDetails_Change. Column 21 keeps the maximum stroke text of the row that
                    // matched, or stays empty when none matched.
                    if (cmb[6].SelectedIndex >= 0)
                    {
                        System.Collections.Generic.Dictionary<String, String> pData2 = new Dictionary<String, String>();
                        pData2.Add("SERIES", cmb[1].Text);
                        pData2.Add("TYPE", cmb[2].Text);
                        if (cmb[3].Text.Equals(""))
                        {
                            pData2.Add("ENCODER", " ");
                        }
                        else
                        {
                            pData2.Add("ENCODER", cmb[3].Text);
                        }
                        if (cmb[4].Text.Equals(""))
                        {
                            pData2.Add("MOTOR", " ");
                        }
                        else
                        {
                            pData2.Add("MOTOR", cmb[4].Text);
                        }
                        if (cmb[5].Text.Equals(""))
                        {
                            pData2.Add("LEAD", " ");
                        }
                        else
                        {
                            pData2.Add("LEAD", cmb[5].Text);
                        }
                        pData2.Add("BOOST", cmb[9].SelectedValue.ToString());                //ブースト
                        pData2.Add("ID_HA_LA", cmb[10].SelectedValue.ToString());        //加減速バランス

                        if (cmb[6].SelectedIndex >= 0)
                        {
                            dtblData = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE, pData2);

                            foreach (DataRow dr in dtblData.Rows)
                            {
                                if (!dr["MAX_STROKE_SPTED__MM"].ToString().Equals(""))
                                {
                                    double maxStroke = double.Parse(dr["MAX_STROKE_SPTED__MM"].ToString());
                                    if (int.Parse(cmb[6].Text) <= maxStroke)
                                    {
                                        sRet_model = dr["ID_MODEL"].ToString();
                                        sRet_model_detail = dr["ID_MODEL_DETAIL"].ToString();
                                        sRet_model_detail_lead = dr["ID_MODEL_DTL_LEAD"].ToString();
                                        sRet_MaxStrokeFlg = dr["MAX_STROKE_SPTED__MM"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    tblActuratorDr.SetField(18, sRet_model);
                    tblActuratorDr.SetField(19, sRet_model_detail);
                    tblActuratorDr.SetField(20, sRet_model_detail_lead);
                    tblActuratorDr.SetField(21, sRet_MaxStrokeFlg);
                }

                tblActurator.Rows.Add(tblActuratorDr);
            }
        }


        /// <summary>
        /// ブーストが変更されたイベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">発生したイベント</param>
        private void cmbBoost_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Combo changes made from code run with m_bComboActionFlg false, so they return here
            // without recalculating.
            if (m_bComboActionFlg == false) return;

            // Only the axis on the active tab, FlgViewMonitTypeAct, is recalculated.
            setBoostAfter(FlgViewMonitTypeAct);

            // The owner is marked as changed only once the form has been drawn, so setting the
            // initial values does not count as an edit.
            if (m_blDrawed)
            {
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }


        /// <summary>
        /// 加減速バランスが変更されたイベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">発生したイベント</param>
        private void cmbAccelerationDeceleration_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // This follows the same flag checks and the same setBoostAfter call as the boost
            // handler, so both combos refresh the active axis in the same way.
            if (m_bComboActionFlg == false) return;

            setBoostAfter(FlgViewMonitTypeAct);

            if (m_blDrawed)
            {
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// 姿勢が変更されたイベント
        /// </summary>
        private void cmbPostural_Validated(object sender, EventArgs e)
        {
            // The supported items are recalculated from the active tab's combo boxes after the
            // posture choice is confirmed.
            comFuncUI.ChangeSelectPosturalIntoSupportItem(getComboBox(FlgViewMonitTypeAct), m_sLanguage);
        }


        /// <summary>
        /// 軸名称のﾃｷｽﾄﾎﾞｯｸｽのキーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtActuator_KeyDown(object sender, KeyEventArgs e)
        {
            // A Ctrl+V paste is cancelled when the clipboard text is empty or fails
            // CheckInvalidCharactor. KeyData has to equal Ctrl+V exactly, so combinations with
            // other modifiers do not match.
            if (((e.KeyData == (Keys.V | Keys.Control)) && (Clipboard.GetText() == "")) || ((e.KeyData == (Keys.V | Keys.Control)) && (comFuncUI.CheckInvalidCharactor(Clipboard.GetText()) == false)))
            {
                e.Handled = true;
            }

            RichTextBox txtName = (RichTextBox)sender;
            // Pressing Enter with a non-empty name moves focus to the next-page button. Enter on
            // an empty name does nothing.
            if (e.KeyCode == Keys.Return && txtName.Text.Length > 0)
            {
                // 次ページ移動ボタンへのフォーカスを変更
                btnNext_On_pnlNextOrReturn.Focus();
            }

        }

        /// <summary>
        /// 引数からタブNoとコントロール名に該当したRichTextBoxを返却
        /// </summary>
        /// <param name="sRTxtName"></param>
        /// <param name="iTabNo"></param>
        /// <returns></returns>
        private RichTextBox getRTxtName(string sRTxtName, int iTabNo)
        {
            Control[] com;

            // Numbers below 10 are padded to two digits. With "txtActuator_", tab 3 finds
            // "txtActuator_03_On_pnlActTypeIn" and tab 12 finds "txtActuator_12_On_pnlActTypeIn".
            // The search includes child controls, and the first match is returned.
            if (iTabNo < 10)
                com = this.Controls.Find(sRTxtName + String.Concat("0", iTabNo.ToString(), "_On_pnlActTypeIn"), true);
            else
                com = this.Controls.Find(sRTxtName + iTabNo.ToString() + "_On_pnlActTypeIn", true);

            return (RichTextBox)com[0];
        }


        /// <summary>
        /// 指定した登録済コントローラー選定画面の初期化を行う
        /// </summary>
        /// <param name="iGroupNo"></param>
        private void SetControlInitController(int iGroupNo)
        {
            // iGroupNo is zero-based for the panel arrays. getControllerComboBox and the display
            // order use iGroupNo + 1.
            if (iGroupNo < 0)
            {
                return;
            }

            // When the group box for this index does not exist yet, the add-button handler is
            // called with null arguments to create it.
            if (this.gpxController_On_pnlConstitution[iGroupNo] == null)
            {
                btnAddController_Click(null, null);
            }

            List<ComboBox> cmb = getControllerComboBox(iGroupNo + 1);

            // コンボボックスが取得できない場合は終了
            if (cmb == null)
            {
                return;
            }
            string sRE_SERIES = "";
            string sRE_TYPE = "";
            string sRE_Controller = "";
            string sRe_controllerTypeIndex = "";
            string sRE_CTRL_Axis = "";
            string sRe_ID_Controller = "";
            string sRE_NAME_CTRL = "";

            // The saved controller row is the one whose display order is iGroupNo + 1. When there
            // is none, every saved value stays empty and the combos are only filled, not selected.
            if (MainForm.m_dtblController.Rows.Count > iGroupNo)
            {
                var iDisplayOrder = iGroupNo + 1;

                DataRow[] dr = MainForm.m_dtblController.Select(CondSetFile.enControllerCol.DisplayOrder.ToString() + "= '" + iDisplayOrder + "'");
                if (dr.Count() > 0)
                {
                    int.Parse(dr[0][2].ToString());
                    sRE_SERIES = dr[0][4].ToString();
                    sRE_TYPE = dr[0][5].ToString();
                    sRE_Controller = dr[0][1].ToString();
                    sRe_controllerTypeIndex = dr[0][6].ToString();
                    sRE_CTRL_Axis = dr[0][7].ToString();
                    sRe_ID_Controller = dr[0][8].ToString();
                    sRE_NAME_CTRL = dr[0][9].ToString();
                }
            }

            this.txtNameCtrl_On_pnlConstitution[iGroupNo].Text = sRE_Controller;

            // コントローラのシリーズコンボボックスを設定する
            m_bComboActionFlg = false;
            // Each programmatic fill or selection is wrapped with m_bComboActionFlg false so the
            // change handlers skip their work. The follow-up methods are then called directly.
            comFuncUI.SetcmbData(cmb[0], m_sLanguage);
            m_bComboActionFlg = true;
            // The order matters: the series is set before setControllerSeriesAfter, and the type
            // before setControllerTypeAfter. Each of those calls can refill the next combo, so
            // setting a later value first could find no matching item.
            if (!sRE_SERIES.Equals(""))
            {
                m_bComboActionFlg = false;
                cmb[0].SelectedValue = sRE_SERIES;
                m_bComboActionFlg = true;

                // 登録に存在する場合はｼﾘｰｽﾞ変化後の処理を呼出す
                this.setControllerSeriesAfter(iGroupNo);

            }

            if (cmb[0].SelectedIndex != -1)
            {
                if (!sRE_TYPE.Equals(""))
                {
                    m_bComboActionFlg = false;
                    cmb[1].SelectedValue = sRE_TYPE;
                    m_bComboActionFlg = true;
                }
                setControllerTypeAfter(iGroupNo);
            }

            // The controller ID, controller type index and axis text are restored only once a type
            // is selected. The axis goes through Text rather than SelectedValue.
            if (cmb[1].SelectedIndex != -1)
            {

                if (!sRe_ID_Controller.Equals(""))
                {
                    m_bComboActionFlg = false;
                    cmb[4].SelectedValue = sRe_ID_Controller;
                    m_bComboActionFlg = true;
                }

                if (!sRe_controllerTypeIndex.Equals(""))
                {
                    m_bComboActionFlg = false;
                    cmb[2].SelectedValue = sRe_controllerTypeIndex;
                    m_bComboActionFlg = true;
                }

                if (!sRE_CTRL_Axis.Equals(""))
                {
                    m_bComboActionFlg = false;
                    cmb[3].Text = sRE_CTRL_Axis;
                    m_bComboActionFlg = true;
                }

            }

            // Without a saved name, the default is "Ctrl" plus the one-based number, so group 0
            // shows "Ctrl1". This overwrites the controller value written to the box earlier.
            if (sRE_NAME_CTRL.Equals(""))
            {
                this.txtNameCtrl_On_pnlConstitution[iGroupNo].Text = "Ctrl" + (iGroupNo + 1).ToString();
            }
            else
            {
                this.txtNameCtrl_On_pnlConstitution[iGroupNo].Text = sRE_NAME_CTRL;
            }
            // m_sLanguage is parsed as an index into the before and after text arrays. The maximum
            // axis count for the saved series and type is placed between them.
            this.lblTitleConnectingAxes_On_pnlConstitution[iGroupNo].Text = CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + comFuncUI.MaxAxisController(sRE_SERIES, sRE_TYPE) + CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
            // The label is shifted right from the scroll panel's left edge by the width of "- " in
            // the panel's font.
            this.lblTitleConnectingAxes_On_pnlConstitution[iGroupNo].Left = this.pnlScrollConnectingAxes_On_pnlConstitution[iGroupNo].Left + TextRenderer.MeasureText("- ", this.pnlScrollConnectingAxes_On_pnlConstitution[iGroupNo].Font).Width;

            this.SetConnectList(iGroupNo);
        }


        /// <summary>
        /// コントローラ選定時（登録済み）に接続軸数表示を変更する処理
        /// </summary>
        /// <param name="iGroupNo"></param>
        private void SetConnectList(int iGroupNo)
        {
            // The label lists every actuator linked to the controller at display order iGroupNo +
            // 1. The list is built one line per axis, in actuator display order.
            string sdispControllerAxis = "";

            string sDispleee = "";

            // controller表示順を検索条件にいれる
            sDispleee = (iGroupNo + 1).ToString();
            // When no controller row has this display order, nothing is listed and the label falls
            // back to the dash below.
            DataRow[] dtrContllerDisplay = MainForm.m_dtblController.Select(CondSetFile.enControllerCol.DisplayOrder.ToString() + "= '" + sDispleee + "'");
            if (dtrContllerDisplay.Length != 0)
            {
                string sRetController = dtrContllerDisplay[0][CondSetFile.enControllerCol.Controller.ToString()].ToString();
                // The empty filter selects every actuator row, and the rows are sorted by display
                // order, so the lines follow the axis order.
                var actDrs = MainForm.m_dtblActuator.Select("", CondSetFile.enActuatorCol.DisplayOrder.ToString());
                foreach (var actDr in actDrs)
                {
                    // An axis is listed only if m_dtblController_Axis holds a row pairing that
                    // axis with this controller. Its shown name comes from column 10 passed
                    // through setAxisName.
                    string sRetAxis = actDr[CondSetFile.enActuatorCol.Axis.ToString()].ToString();
                    // controller検索
                    if (MainForm.m_dtblController_Axis.Select
                        (CondSetFile.enControllerColAxis.Axis.ToString() + "= '" + sRetAxis + "' AND "
                        + CondSetFile.enControllerColAxis.Controller.ToString() + "= '" + sRetController + "'").Length != 0)
                    {
                        // 該当軸で実際に表示するAxis名
                        sdispControllerAxis += ("－ " + comFuncUI.setAxisName(actDr[10].ToString()) + "\r\n");
                    }
                }
            }


            // With no linked axes, the label shows a lone dash rather than being left blank.
            if (sdispControllerAxis.Equals(""))
            {
                sdispControllerAxis = "－ ";
            }
            this.lblDispConnectingAxes_On_pnlConstitution[iGroupNo].Text = sdispControllerAxis;
        }
    }
}
