/*
 * Drives the actuator-selection combo boxes of the active tab. The tab number FlgViewMonitTypeAct
 * is used both to find controls named like cmbSeries_03_On_pnlActTypeIn and to index the per-tab
 * m_sHomeType and m_sCreep arrays. getActuatorCD assembles a model code from the combos as
 * hyphen-joined segments plus option suffixes. setActuatorCD walks such a code, split into
 * segments, back into the combos from series downwards, and a set...After wrapper rebuilds the
 * lower levels after each step. Programmatic combo changes clear m_bComboActionFlg so the
 * SelectedIndexChanged handlers return early instead of cascading resets. Once m_blDrawed is true,
 * edits set the owning CALF050_Main's m_blUpdate.
 */
using calculatorDLL;
using calculatorDLL.lib;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        /// <summary>
        /// Imports another axis's model code and option settings. The shared
        /// m_dtblReflectAnotherAxis table is emptied and handed to the CALF042 dialog, and after
        /// the dialog closes the chosen code and axis number are read from the dialog's fields.
        /// </summary>
        private void btnAnotherAxis_Click(object sender, EventArgs e)
        {
            // 別Axisから取り込みのボタン
            // グリッドに表示された値はクリアする
            m_dtblReflectAnotherAxis.Rows.Clear();
            setActuator(true);
            string actuator, sAxisNo;

            // The dialog receives the same DataTable instance and the active tab number, and
            // setActuatorData later reads whatever rows that table holds once ShowDialog returns.
            CALF042_ReflectAnotherAxis f = new CALF042_ReflectAnotherAxis(m_sLanguage,m_dtblReflectAnotherAxis,FlgViewMonitTypeAct);
            f.ShowDialog();

            // On cancel nothing is applied and the owner's update flag is left unchanged.
            if (f.m_bCancelFlg)
            {
                actuator = "";
                return;
            }
            actuator = f.m_sSelectActuator;
            sAxisNo = f.m_sSelectAxisNo;
            //条件設定ファイルを更新
            ((CALF050_Main)this.Owner).m_blUpdate = true;
            // The code is split on every '-', so S1-X-100-B becomes four segments. The name
            // "ReflectAnotherAxis" makes setActuatorCD suppress its mismatch warnings and lets
            // hidden combo levels consume a segment.
            string[] stArrayActuator = actuator.Split(new Char[] { '-' });
            setActuatorCD("ReflectAnotherAxis", stArrayActuator);
            // Runs after setActuatorCD, so posture, brake, boost and acceleration values from the
            // other axis's row replace the brake and acceleration values that setActuatorCD reset
            // or derived from suffixes.
            setActuatorData(sAxisNo);
        }

        /// <summary>
        /// Every combo handler here follows one pattern. It does nothing while m_bComboActionFlg is
        /// false, otherwise it rebuilds the combos below this one. It sets the owner's m_blUpdate
        /// only when m_blDrawed is true, so changes made while that flag is false do not count as
        /// edits.
        /// </summary>
        private void cmbMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            //下流側の値をリセット
            setMotorTypeAfter(this.FlgViewMonitTypeAct);
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// A series change resets the tab's home-return and creep markers to "0" before rebuilding
        /// the lower combos, so a -C or -L suffix set for the previous selection is not carried
        /// into getActuatorCD's code for the new one.
        /// </summary>
        private void cmbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            //切り替え時の揃え指定値のリセット
            m_sHomeType[FlgViewMonitTypeAct - 1] = 0.ToString();
            m_sCreep[FlgViewMonitTypeAct - 1] = 0.ToString();
            setSeriesAfter(this.FlgViewMonitTypeAct);
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// Same as for the series: a type change clears the tab's home-return and creep markers
        /// before the lower levels are rebuilt.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            //切り替え時の揃え指定値のリセット
            m_sHomeType[FlgViewMonitTypeAct - 1] = 0.ToString();
            m_sCreep[FlgViewMonitTypeAct - 1] = 0.ToString();
            setTypeAfter(this.FlgViewMonitTypeAct);
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// Encoder, motor and lead changes only rebuild the lower combos; the home-return and creep
        /// markers are kept as they are.
        /// </summary>
        private void cmbEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            setEncoderAfter(this.FlgViewMonitTypeAct);
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        private void cmbMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            setMotorAfter(this.FlgViewMonitTypeAct);
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        private void cmbLead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bComboActionFlg)
            {
                return;
            }
            //ブレーキ指定コンボボックスを切り替える
            setLeadAfter(this.FlgViewMonitTypeAct);
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// Lets the user type or edit a model code in the CALF041 dialog. The dialog is pre-filled
        /// with the code comFuncUI builds from the current selections, and the parsed result is
        /// then applied back to the combos key by key.
        /// </summary>
        private void btnTextInput_Click(object sender, EventArgs e)
        {
            m_sTypeString = "";
            CALF041_InputType FormCALF041 = new CALF041_InputType();
            Dictionary<string, string> dicTypeKey = new Dictionary<string, string>();
            // Indices into this list follow getComboBox's fixed order: 0 motor type, 1 series, 2
            // type, 3 encoder, 4 motor, 5 lead, 6 stroke, 7 posture, 8 brake, 9 boost, 10
            // acceleration/deceleration.
            List<ComboBox> lstTypeCombo = getComboBox(this.FlgViewMonitTypeAct);

            // Series is always taken from its text, and each hidden level is passed as a single
            // space, so every key from SERIES to HALA is present in the dictionary.
            dicTypeKey.Add("SERIES", lstTypeCombo[1].Text);
            if (lstTypeCombo[2].Visible)
            {
                dicTypeKey.Add("TYPE", lstTypeCombo[2].Text);
            }
            else
            {
                //TYPEなしはスペースを渡す
                dicTypeKey.Add("TYPE", " ");
            }
            if (lstTypeCombo[3].Visible)
            {
                dicTypeKey.Add("ENCODER", lstTypeCombo[3].Text);
            }
            else
            {
                //ENCODERなしはスペースを渡す
                dicTypeKey.Add("ENCODER", " ");
            }
            if (lstTypeCombo[4].Visible)
            {
                dicTypeKey.Add("MOTOR", lstTypeCombo[4].Text);
            }
            else
            {
                //MOTORなしはスペースを渡す
                dicTypeKey.Add("MOTOR", " ");
            }
            if (lstTypeCombo[5].Visible)
            {
                dicTypeKey.Add("LEAD", lstTypeCombo[5].Text);
            }
            else
            {
                //LEADなしはスペースを渡す
                dicTypeKey.Add("LEAD", " ");
            }
            if (lstTypeCombo[6].Visible)
            {
                dicTypeKey.Add("STROKE", lstTypeCombo[6].Text);
            }
            else
            {
                //STROKEなしはスペースを渡す
                dicTypeKey.Add("STROKE", " ");
            }
            // Brake and HALA are passed as SelectedValue rather than text, so both combos need a
            // selected value here or ToString throws.
            dicTypeKey.Add("BRAKE", lstTypeCombo[8].SelectedValue.ToString());
            dicTypeKey.Add("HALA", lstTypeCombo[10].SelectedValue.ToString());
            FormCALF041.m_sInputModel = calculatorUI.lib.comFuncUI.ConvertTypeActuatorChoicesCmbToString(dicTypeKey);

            // ShowDialog blocks until the dialog closes; the dialog's m_sInputModel then holds the
            // edited code.
            FormCALF041.ShowDialog(this);

            //(同期処理のため後続の処理は、モーダレスが閉じた後に実行される)
            m_sTypeString = FormCALF041.m_sInputModel;
            // The cancel result is kept on the form in m_bCancelFlg_Text, and on cancel the combos
            // are left untouched.
            m_bCancelFlg_Text = FormCALF041.m_bCancelFlg;
            //機種コードによるアクチュエータ設定
            if (m_bCancelFlg_Text)
            {
                return;
            }
            // An empty returned code shows warning W040_003 and applies nothing.
            if (m_sTypeString.Equals("") || m_sTypeString == null)
            {
                MessageBox.Show(this, Message.W040_003[int.Parse(m_sLanguage)]
                , Message.W[int.Parse(m_sLanguage)]
                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Dictionary<string, string> stCdAct;
            // The parser fills stCdAct with one entry per component it produced, and a value of
            // "_error_" marks a component it could not map.
            calculatorUI.lib.comFuncUI.ConvertTypeActuatorStringToChoicesCmb(m_sTypeString, out stCdAct, m_sLanguage);

            // Keys are visited from upstream to downstream, and keys absent from stCdAct are
            // skipped silently.
            String[] keys = { "MOTORTYPE", "SERIES", "TYPE", "ENCODER", "MOTOR", "LEAD", "STROKE", "BRAKE", "CREEP", "HALA", "LS" };

            for (int count = 0; count < keys.Length; count++)
            {
                if (stCdAct.ContainsKey(keys[count]))
                {
                    // Each failing component shows its own W021_010 warning with its column title
                    // in brackets; CREEP and LS have no title and show empty brackets. Processing
                    // then continues with the next key.
                    if (stCdAct[keys[count]].Equals("_error_"))
                    {
                        // エラー表示
                        String colName = String.Empty;
                        switch (keys[count])
                        {
                            case "MOTORTYPE":
                                colName = CALF021.titleColumnMotorType[int.Parse(m_sLanguage)];
                                break;
                            case "SERIES":
                                colName = CALF021.titleColumnSeries[int.Parse(m_sLanguage)];
                                break;
                            case "TYPE":
                                colName = CALF021.titleColumnType[int.Parse(m_sLanguage)];
                                break;
                            case "ENCODER":
                                colName = CALF021.titleColumnEncoder[int.Parse(m_sLanguage)];
                                break;
                            case "MOTOR":
                                colName = CALF021.titleColumnMotor[int.Parse(m_sLanguage)];
                                break;
                            case "LEAD":
                                colName = CALF021.titleColumnLead[int.Parse(m_sLanguage)];
                                break;
                            case "STROKE":
                                colName = CALF021.titleColumnStroke[int.Parse(m_sLanguage)];
                                break;
                            case "BRAKE":
                                colName = CALF021.titleColumnBrake[int.Parse(m_sLanguage)];
                                break;
                            case "CREEP":
                                colName = String.Empty;
                                break;
                            case "HALA":
                                colName = CALF021.titleColumnAccelerationDeceleration[int.Parse(m_sLanguage)];
                                break;
                            case "LS":
                                colName = String.Empty;
                                break;
                            default:
                                colName = String.Empty;
                                break;
                        }
                        MessageBox.Show(this, Message.W021_010[int.Parse(m_sLanguage)]
                            + Environment.NewLine + "[" + colName + "]"
                            , Message.W[int.Parse(m_sLanguage)]
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Values are written without clearing m_bComboActionFlg, unlike
                        // setActuatorCD, so any SelectedIndexChanged handler attached to these
                        // combos runs for each assignment. CREEP has no case and LS is skipped, so
                        // neither changes the tab's markers here.
                        switch (keys[count])
                        {
                            case "LS":
                                continue;
                            case "MOTORTYPE":
                                lstTypeCombo[0].Text = stCdAct[keys[count]];
                                continue;
                            case "SERIES":
                                lstTypeCombo[1].Text = stCdAct[keys[count]];
                                continue;
                            case "TYPE":
                                lstTypeCombo[2].Text = stCdAct[keys[count]];
                                continue;
                            case "ENCODER":
                                lstTypeCombo[3].Text = stCdAct[keys[count]];
                                continue;
                            case "MOTOR":
                                lstTypeCombo[4].Text = stCdAct[keys[count]];
                                continue;
                            case "LEAD":
                                lstTypeCombo[5].Text = stCdAct[keys[count]];
                                continue;
                            case "STROKE":
                                lstTypeCombo[6].Text = stCdAct[keys[count]];
                                continue;
                            case "BRAKE":
                                lstTypeCombo[8].SelectedValue = stCdAct[keys[count]];
                                continue;
                            case "HALA":
                                lstTypeCombo[10].SelectedValue = stCdAct[keys[count]];
                                continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the tab's model code: the series, then each visible type, encoder, motor and
        /// lead, then the stroke, each followed by '-'. Option suffixes are added last, in the
        /// fixed order -B, -C, -HA, -L.
        /// </summary>
        private string getActuatorCD()
        {
            List<ComboBox> lstTypeCombo = this.getComboBox(this.FlgViewMonitTypeAct);
            string actuatorCD = "";
            //機種コードの作成
            if (lstTypeCombo[1].Text != "")
            {
                actuatorCD = actuatorCD + lstTypeCombo[1].Text;
            }
            else
            {
                return actuatorCD;
            }
            actuatorCD += "-";

            // Hidden levels add nothing, not even a hyphen. Series S1, hidden type and encoder,
            // motor M, lead 10 and stroke 100 give "S1-M-10-100".
            if (lstTypeCombo[2].Visible)
            {
                if (lstTypeCombo[2].Text != "")
                {
                    actuatorCD = actuatorCD + lstTypeCombo[2].Text;
                }
                else
                {
                    return actuatorCD;
                }
                actuatorCD += "-";
            }
            if (lstTypeCombo[3].Visible)
            {
                if (lstTypeCombo[3].Text != "")
                {
                    actuatorCD = actuatorCD + lstTypeCombo[3].Text;
                }
                else
                {
                    return actuatorCD;
                }
                actuatorCD += "-";
            }
            if (lstTypeCombo[4].Visible)
            {
                if (lstTypeCombo[4].Text != "")
                {
                    actuatorCD = actuatorCD + lstTypeCombo[4].Text;
                }
                else
                {
                    return actuatorCD;
                }
                actuatorCD += "-";
            }
            if (lstTypeCombo[5].Visible)
            {
                if (lstTypeCombo[5].Text != "")
                {
                    actuatorCD = actuatorCD + lstTypeCombo[5].Text;
                }
                else
                {
                    return actuatorCD;
                }
                actuatorCD += "-";
            }

            if (lstTypeCombo[6].Text != "")
            {
                actuatorCD = actuatorCD + lstTypeCombo[6].Text;
            }
            else
            {
                return actuatorCD;
            }
            // Brake value "1" adds -B, creep marker "1" adds -C, acceleration value "1" adds -HA,
            // and home-type marker "1" adds -L. Acceleration value 2, which setActuatorCD sets for
            // an LA segment, adds nothing. With all four set, the example above ends
            // "-100-B-C-HA-L".
            if (lstTypeCombo[8].SelectedValue.ToString().Equals((1).ToString()))
            {
                actuatorCD += "-B";
            }
            if (m_sCreep[FlgViewMonitTypeAct -1].Equals((1).ToString()))
            {
                actuatorCD += "-C";
            }
            if (lstTypeCombo[10].SelectedValue.ToString().Equals((1).ToString()))
            {
                actuatorCD += "-HA";
            }
            if (m_sHomeType[FlgViewMonitTypeAct - 1].Equals((1).ToString()))
            {
                actuatorCD += "-L";
            }

            return actuatorCD;
        }

        /// <summary>
        /// Applies a code already split on '-' to the tab's combos, reading segments from series
        /// downwards. Each level is written with m_bComboActionFlg cleared and read back to check
        /// it was accepted, then its set...After wrapper rebuilds the next level's items. A missing
        /// or empty segment ends the method quietly with the levels set so far.
        /// </summary>
        private void setActuatorCD(String sFuncName, String[] stArrayData)
        {
            //機種コードからコンボボックスへ反映
            List<ComboBox> lstTypeCombo = this.getComboBox(this.FlgViewMonitTypeAct);
            // iComboIndex is the next segment to read. The count check before each read returns
            // early when the code has run out, so a one-segment code sets only the series.
            int iComboIndex = 0;
            if (stArrayData.Count() < iComboIndex + 1)
            {
                return;
            }
            if (stArrayData[iComboIndex].Equals(""))
            {
                return;
            }

            //コンボボックスの値を変更する前に下流側コンボアイテムを初期値にしておく
            m_bComboActionFlg = false;
            lstTypeCombo[0].SelectedIndex = 0;
            lstTypeCombo[10].SelectedValue = 0;
            lstTypeCombo[8].SelectedValue = 0;
            m_bComboActionFlg = true;
            DataTable dtMotorData = new DataTable();
            // The motor group comes from the database. Series starting with EC or CCM use the
            // first two segments and a space; others use the first, second and fourth segments and
            // need at least four. With too few segments or no matching row, motor type stays at
            // its first item.
            if (stArrayData[0].StartsWith("EC") || stArrayData[0].StartsWith("CCM"))
            {
                if (stArrayData.Length > 1)
                {
                    dtMotorData = calculatorUI.lib.DBFunc.GetMotorData(stArrayData[0], stArrayData[1], " ");
                }
            }
            else
            {
                if (stArrayData.Length > 3)
                {
                    dtMotorData = calculatorUI.lib.DBFunc.GetMotorData(stArrayData[0], stArrayData[1], stArrayData[3]);
                }
            }

            if (dtMotorData.Rows.Count > 0)
            {
                lstTypeCombo[0].SelectedValue = dtMotorData.Rows[0]["ID_GRP_MOTOR"].ToString();
            }

            // The lower combos are refreshed for the chosen motor type before the series text is
            // applied.
            setMotorTypeAfter(this.FlgViewMonitTypeAct);

            //シリーズ
            m_bComboActionFlg = false;
            lstTypeCombo[1].Text = stArrayData[iComboIndex];
            m_bComboActionFlg = true;
            // If the combo's Text does not read back as the requested segment, the value was not
            // accepted. For the series this resets motor type and clears every level from series
            // to stroke, and warning W040_002 naming the level appears unless the caller is
            // ReflectAnotherAxis.
            if (!lstTypeCombo[1].Text.Equals(stArrayData[iComboIndex]))
            {
                lstTypeCombo[0].SelectedIndex = 0;
                lstTypeCombo[1].SelectedIndex = -1;
                lstTypeCombo[2].SelectedIndex = -1;
                lstTypeCombo[3].SelectedIndex = -1;
                lstTypeCombo[4].SelectedIndex = -1;
                lstTypeCombo[5].SelectedIndex = -1;
                lstTypeCombo[6].SelectedIndex = -1;
                if (!sFuncName.Equals("ReflectAnotherAxis"))
                {
                    MessageBox.Show(this, String.Format(Message.W040_002[int.Parse(m_sLanguage)], lblSeries_01_On_pnlActTypeIn.Text)
                    , Message.W[int.Parse(m_sLanguage)]
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            iComboIndex += 1;

            // With the series accepted, the lower items are rebuilt for it before the type segment
            // is checked against them.
            setSeriesAfter(this.FlgViewMonitTypeAct);

            //型式
            if (lstTypeCombo[2].Visible)
            {
                if (stArrayData.Count() < iComboIndex + 1)
                {
                    return;
                }
                if (stArrayData[iComboIndex].Equals(""))
                {
                    return;
                }
                m_bComboActionFlg = false;
                lstTypeCombo[2].Text = stArrayData[iComboIndex];
                m_bComboActionFlg = true;
                // Unlike the series case, a rejected type, encoder, motor, lead or stroke returns
                // without clearing the levels already set.
                if (!lstTypeCombo[2].Text.Equals(stArrayData[iComboIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {
                        MessageBox.Show(this, String.Format(Message.W040_002[int.Parse(m_sLanguage)], lblType_01_On_pnlActTypeIn.Text)
                        , Message.W[int.Parse(m_sLanguage)]
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                iComboIndex += 1;

                setTypeAfter(this.FlgViewMonitTypeAct);
            }
            else
            {
                // For a hidden level, only the ReflectAnotherAxis path consumes a segment; other
                // callers feed the same segment to the next visible level. With segments S1, X, M
                // and the type hidden, the other-axis path skips X and gives M to the encoder,
                // while other callers give X to the encoder.
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iComboIndex += 1;
                }
            }

            //エンコーダ
            if (lstTypeCombo[3].Visible)
            {
                if (stArrayData.Count() < iComboIndex + 1)
                {
                    return;
                }
                if (stArrayData[iComboIndex].Equals(""))
                {
                    return;
                }

                m_bComboActionFlg = false;
                lstTypeCombo[3].Text = stArrayData[iComboIndex];
                m_bComboActionFlg = true;
                if (!lstTypeCombo[3].Text.Equals(stArrayData[iComboIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {
                        MessageBox.Show(this, String.Format(Message.W040_002[int.Parse(m_sLanguage)], lblEncoder_01_On_pnlActTypeIn.Text)
                        , Message.W[int.Parse(m_sLanguage)]
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                iComboIndex += 1;

                setEncoderAfter(this.FlgViewMonitTypeAct);
            }
            else
            {
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iComboIndex += 1;
                }
            }


            //モータ
            if (lstTypeCombo[4].Visible)
            {
                if (stArrayData.Count() < iComboIndex + 1)
                {
                    return;
                }
                if (stArrayData[iComboIndex].Equals(""))
                {
                    return;
                }
                m_bComboActionFlg = false;
                lstTypeCombo[4].Text = stArrayData[iComboIndex];
                m_bComboActionFlg = true;
                if (!lstTypeCombo[4].Text.Equals(stArrayData[iComboIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {
                        MessageBox.Show(this, String.Format(Message.W040_002[int.Parse(m_sLanguage)], lblMotor_01_On_pnlActTypeIn.Text)
                        , Message.W[int.Parse(m_sLanguage)]
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                iComboIndex += 1;

                setMotorAfter(this.FlgViewMonitTypeAct);
            }
            else
            {
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iComboIndex += 1;
                }
            }

            //リード
            if (lstTypeCombo[5].Visible)
            {
                if (stArrayData.Count() < iComboIndex + 1)
                {
                    return;
                }
                if (stArrayData[iComboIndex].Equals(""))
                {
                    return;
                }
                m_bComboActionFlg = false;
                lstTypeCombo[5].Text = stArrayData[iComboIndex];
                m_bComboActionFlg = true;
                if (!lstTypeCombo[5].Text.Equals(stArrayData[iComboIndex]))
                {
                    if (!sFuncName.Equals("ReflectAnotherAxis"))
                    {
                        MessageBox.Show(this, String.Format(Message.W040_002[int.Parse(m_sLanguage)], lblLead_01_On_pnlActTypeIn.Text)
                        , Message.W[int.Parse(m_sLanguage)]
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                iComboIndex += 1;

                setLeadAfter(this.FlgViewMonitTypeAct);
            }
            else
            {
                if (sFuncName.Equals("ReflectAnotherAxis"))
                {
                    iComboIndex += 1;
                }
            }

            //ストローク
            if (stArrayData.Count() < iComboIndex + 1)
            {
                return;
            }
            if (stArrayData[iComboIndex].Equals(""))
            {
                return;
            }
            // The stroke is applied whether or not its combo is visible. After it, iComboIndex
            // points at the first option suffix.
            m_bComboActionFlg = false;
            lstTypeCombo[6].Text = stArrayData[iComboIndex];
            m_bComboActionFlg = true;
            if (!lstTypeCombo[6].Text.Equals(stArrayData[iComboIndex]))
            {
                if (!sFuncName.Equals("ReflectAnotherAxis"))
                {
                    MessageBox.Show(this, String.Format(Message.W040_002[int.Parse(m_sLanguage)], lblStroke_01_On_pnlActTypeIn.Text )
                    , Message.W[int.Parse(m_sLanguage)]
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            iComboIndex += 1;

            // sType takes the series text, sEncoder the type text, sMotor the encoder text, sLead
            // the motor text and sStroke the lead text, each staying a space when its combo is
            // hidden. They feed the creep and home-return support checks below.
            string sType = " ", sEncoder = " ", sMotor = " ", sLead = " ", sStroke = " ";
            if (lstTypeCombo[1].Visible)
            {
                sType = lstTypeCombo[1].Text;
            }
            if (lstTypeCombo[2].Visible)
            {
                sEncoder = lstTypeCombo[2].Text;
            }
            if (lstTypeCombo[3].Visible)
            {
                sMotor = lstTypeCombo[3].Text;
            }
            if (lstTypeCombo[4].Visible)
            {
                sLead = lstTypeCombo[4].Text;
            }
            if (lstTypeCombo[5].Visible)
            {
                sStroke = lstTypeCombo[5].Text;
            }

            //設定用のコンボボックスがなく読み込んだ機種コードに設定値があった場合は保持しておく
            m_sHomeType[FlgViewMonitTypeAct - 1] = 0.ToString();
            m_sCreep[FlgViewMonitTypeAct - 1] = 0.ToString();

            //機種コードの値反映
            for (; stArrayData.Count() > iComboIndex; iComboIndex++)
            {
                if (stArrayData[iComboIndex].Equals(""))
                {
                    return;
                }

                //ブレーキ付きは文字列の先頭文字がBもしくは、指定位置のもの。
                if (stArrayData[iComboIndex].Equals("B") ||
                    stArrayData[iComboIndex].Equals("BE") ||
                    stArrayData[iComboIndex].Equals("BL") ||
                    stArrayData[iComboIndex].Equals("BR") ||
                    stArrayData[iComboIndex].Equals("BN"))
                {
                    // The brake value is set only when the brake combo is enabled; otherwise
                    // warning W021_006 is shown and the brake stays at 0.
                    if (lstTypeCombo[8].Enabled)
                    {
                        lstTypeCombo[8].SelectedValue = 1;
                    }
                    else
                    {
                        MessageBox.Show(this, Message.W021_006[int.Parse(m_sLanguage)]
                            , Message.W[int.Parse(m_sLanguage)]
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (stArrayData[iComboIndex].Equals("HA"))
                {
                    // HA selects acceleration value 1 and LA value 2, both with handlers
                    // suppressed. A disabled combo gives warning W021_005 for HA but is silently
                    // ignored for LA.
                    if (lstTypeCombo[10].Enabled)
                    {
                        m_bComboActionFlg = false;
                        lstTypeCombo[10].SelectedValue = 1;
                        m_bComboActionFlg = true;
                    }
                    else
                    {
                        MessageBox.Show(this, Message.W021_005[int.Parse(m_sLanguage)]
                            , Message.W[int.Parse(m_sLanguage)]
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else if (stArrayData[iComboIndex].Equals("LA"))
                {
                    if (lstTypeCombo[10].Enabled)
                    {
                        m_bComboActionFlg = false;
                        lstTypeCombo[10].SelectedValue = 2;
                        m_bComboActionFlg = true;
                    }
                }
                else if (stArrayData[iComboIndex].Equals("C") ||
                    stArrayData[iComboIndex].Equals("CL"))
                {
                    //CREEPが有効かを判定
                    if (calculatorUI.lib.comFuncUI.IsSupportCREEP(sType, sEncoder, sMotor, sLead, sStroke))
                    {
                        // C or CL sets the creep marker only when comFuncUI.IsSupportCREEP accepts
                        // the five collected texts; otherwise warning W021_007 is shown.
                        m_sCreep[FlgViewMonitTypeAct - 1] = 1.ToString();
                    }
                    else
                    {
                        MessageBox.Show(
                            this,
                            Message.W021_007[int.Parse(m_sLanguage)],
                            Message.W[int.Parse(m_sLanguage)],
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
                else if (stArrayData[iComboIndex].Equals("L") ||
                    stArrayData[iComboIndex].Equals("LL") ||
                    stArrayData[iComboIndex].Equals("LM") ||
                    stArrayData[iComboIndex].Equals("LLM"))
                {
                    //Lによる原点復帰が有効かを判定
                    if (comFuncUI.IsSupportLS(sType, sEncoder, sMotor, sLead))
                    {
                        // L, LL, LM or LLM set the home-type marker when IsSupportLS accepts the
                        // first four collected texts, so the stroke text is not passed; otherwise
                        // warning W021_008 is shown.
                        m_sHomeType[FlgViewMonitTypeAct - 1] = 1.ToString();
                    }
                    else
                    {
                        MessageBox.Show(
                            this,
                            Message.W021_008[int.Parse(m_sLanguage)],
                            Message.W[int.Parse(m_sLanguage)],
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Copies posture, brake, boost and acceleration/deceleration values from the first row of
        /// m_dtblReflectAnotherAxis whose Axis column equals sAxisNo; with no matching row nothing
        /// changes.
        /// </summary>
        private void setActuatorData(String sAxisNo)
        {
            // The filter is built by concatenation with the enum name as the column name, so
            // sAxisNo 2 gives "Axis = '2'".
            DataRow[] rows = m_dtblReflectAnotherAxis.Select(CondSetFile.enActuatorCol.Axis.ToString() + " = '" + sAxisNo + "'");

            if (rows.Length == 0)
            {
                return;
            }
            List<ComboBox> lstTypeCombo = this.getComboBox(FlgViewMonitTypeAct);
            // Each cell is parsed with int.Parse, so an empty or non-numeric cell throws
            // FormatException.
            lstTypeCombo[7].SelectedValue = (int.Parse(rows[0][CondSetFile.enActuatorCol.Postural.ToString()].ToString()));
            lstTypeCombo[8].SelectedValue = (int.Parse(rows[0][CondSetFile.enActuatorCol.Brake.ToString()].ToString()));
            lstTypeCombo[9].SelectedValue = (int.Parse(rows[0][CondSetFile.enActuatorCol.Boost.ToString()].ToString()));
            // The boost and acceleration handlers are called directly with null arguments, so
            // their follow-up work runs even when the value did not change and no
            // SelectedIndexChanged was raised. Boost is handled before the acceleration value is
            // set.
            cmbBoost_SelectedIndexChanged(null, null);
            lstTypeCombo[10].SelectedValue = (int.Parse(rows[0][CondSetFile.enActuatorCol.AccelerationDeceleration.ToString()].ToString()));
            cmbAccelerationDeceleration_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// アクチュエータ名を変更した際に条件設定ファイルを更新
        /// (他のテーブルに設定したアクチュエータ名が変更された際)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtActuator_TextChanged(object sender, EventArgs e)
        {
            // Passes the active tab's actuator-name box, found by its padded control name, to
            // comFuncUI.setActuatorName on every text change.
            comFuncUI.setActuatorName(getRTxtName("txtActuator_",this.FlgViewMonitTypeAct, "_On_pnlActTypeIn"));
            if (m_blDrawed)
            {
                //条件設定ファイルを更新
                ((CALF050_Main)this.Owner).m_blUpdate = true;
            }
        }

        /// <summary>
        /// コンボボックスオブジェクト格納配列を返す
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        /// <returns>すべてのコンボボックスが格納されたList</returns>
        private List<ComboBox> getComboBox(Int32 iTabNo)
        {
            // A new list is built with eleven Controls.Find lookups on every call. Its fixed order
            // defines the indices used throughout this file, and a missing control makes
            // getComboName throw.
            List<ComboBox> lstCmb = new System.Collections.Generic.List<ComboBox>() {
                /*[0]*/ getComboName("cmbMotorType_", iTabNo, "_On_pnlActTypeIn"),
                /*[1]*/ getComboName("cmbSeries_", iTabNo, "_On_pnlActTypeIn"), 
                /*[2]*/ getComboName("cmbType_", iTabNo, "_On_pnlActTypeIn"), 
                /*[3]*/ getComboName("cmbEncoder_", iTabNo, "_On_pnlActTypeIn"), 
                /*[4]*/ getComboName("cmbMotor_", iTabNo, "_On_pnlActTypeIn"), 
                /*[5]*/ getComboName("cmbLead_", iTabNo, "_On_pnlActTypeIn"), 
                /*[6]*/ getComboName("cmbStroke_", iTabNo, "_On_pnlActTypeIn"), 
                /*[7]*/ getComboName("cmbPostural_", iTabNo, "_On_pnlActTypeIn"), 
                /*[8]*/ getComboName("cmbBrake_", iTabNo, "_On_pnlActTypeIn"), 
                /*[9]*/ getComboName("cmbBoost_", iTabNo, "_On_pnlActTypeIn"), 
                /*[10]*/getComboName("cmbAccelerationDeceleration_", iTabNo, "_On_pnlActTypeIn") 
                                             };
                return lstCmb;
        }

        /// <summary>
        /// コンボボックスのアイテムを設定し直す(選択した前の設定がそのまま引き継がれないように操作（デフォルトにしている))
        /// （モータタイプの操作が必要）
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setMotorTypeAfter(Int32 iTabNo)
        {
            // Each set...After wrapper passes the tab's full combo list and m_bComboActionFlg by
            // reference, so the comFuncUI helper can change the flag the handlers here read while
            // it repopulates items.
            comFuncUI.setMotorTypeAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コンボボックスのアイテムを設定し直す(選択した前の設定がそのまま引き継がれないように操作（デフォルトにしている))
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setSeriesAfter(Int32 iTabNo)
        {
            comFuncUI.setSeriesAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }


        /// <summary>
        /// コンボボックスのアイテムを設定し直す(選択した前の設定がそのまま引き継がれないように操作（デフォルトにしている))
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setTypeAfter(Int32 iTabNo)
        {
            comFuncUI.setTypeAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コンボボックスのアイテムを設定し直す(選択した前の設定がそのまま引き継がれないように操作（デフォルトにしている))
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setMotorAfter(Int32 iTabNo)
        {
            comFuncUI.setMotorAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コンボボックスのアイテムを設定し直す(選択した前の設定がそのまま引き継がれないように操作（デフォルトにしている))
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setEncoderAfter(Int32 iTabNo)
        {
            comFuncUI.setEncoderAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コンボボックスのアイテムを設定し直す(選択した前の設定がそのまま引き継がれないように操作（デフォルトにしている))
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setLeadAfter(Int32 iTabNo)
        {
            comFuncUI.setLeadAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// コンボボックスのアイテムを設定し直す(昇圧変更時)
        /// </summary>
        /// <param name="iTabNo">タブ番号</param>
        private void setBoostAfter(Int32 iTabNo)
        {
            comFuncUI.setBoostAfter(getComboBox(iTabNo), m_sLanguage, ref m_bComboActionFlg);
        }

        /// <summary>
        /// タブ番号からコンボボックスオブジェクト取得
        /// </summary>
        /// <param name="sComboNameBefore">コンボボックス名の変わらない部分</param>
        /// <param name="iTabNo">タブ番号部分</param>
        /// <param name="sComboNameAfter">コンボボックス名の変わらない部分</param>
        /// <returns>該当する名前のComboBox</returns>
        private ComboBox getComboName(String sComboNameBefore, Int32 iTabNo, String sComboNameAfter)
        {
            Control[] stControl;
            // Tab numbers below 10 are zero-padded to two digits: tab 3 with prefix cmbSeries_
            // looks up cmbSeries_03_On_pnlActTypeIn, and tab 12 looks up
            // cmbSeries_12_On_pnlActTypeIn. Find searches all nested controls.
            if (iTabNo < 10)
            {
                stControl = this.Controls.Find(sComboNameBefore + "0" + iTabNo.ToString() + sComboNameAfter, true);
            }
            else
            {
                stControl = this.Controls.Find(sComboNameBefore + iTabNo.ToString() + sComboNameAfter, true);
            }
            // Only the first match is used. With no match, indexing [0] throws
            // IndexOutOfRangeException, and a match that is not a ComboBox throws
            // InvalidCastException.
            return ((ComboBox)stControl[0]);
        }

        /// <summary>
        /// タブ番号からリッチテキストボックスオブジェクト取得
        /// </summary>
        /// <param name="sRTxtNameBfor">リッチテキストボックス名の変わらない部分</param>
        /// <param name="iTabNo">タブ番号部分</param>
        /// <param name="sRTxtNameAftr">リッチテキストボックス名の変わらない部分</param>
        /// <returns>該当する名前のRichTextBox</returns>
        private RichTextBox getRTxtName(String sRTxtNameBfor, Int32 iTabNo, String sRTxtNameAftr)
        {
            Control[] stControl;
            // Same two-digit naming rule as getComboName, applied to the actuator-name
            // RichTextBox.
            if (iTabNo < 10)
            {
                stControl = this.Controls.Find(sRTxtNameBfor + "0" + iTabNo.ToString() + sRTxtNameAftr, true);
            }
            else
            {
                stControl = this.Controls.Find(sRTxtNameBfor + iTabNo.ToString() + sRTxtNameAftr, true);
            }
            return ((RichTextBox)stControl[0]);
        }

        /// <summary>
        /// 禁止文字が入力されたときは入力させない(変更内容が反映されるのはリッチテキストボックスからフォーカスがなくなる時点)
        /// </summary>
        /// <param name="sender">送信元イベント</param>
        /// <param name="e">イベント</param>
        private void txtActuator_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // The key is blocked when comFuncUI.CheckInvalidCharactor rejects the typed character.
            // It is also blocked when the character code is 22 and the check rejects the current
            // clipboard text.
            if(!comFuncUI.CheckInvalidCharactor(e.KeyChar.ToString()) || (e.KeyChar == Convert.ToChar(22) && !comFuncUI.CheckInvalidCharactor(Clipboard.GetText())))
            {
                e.Handled = true;//入力されなかったことにする
            }
        }

        // 異常データチェック(true:異常あり false:異常なし)
        private Boolean checkInputPosture()
        {
            // Checks the tab's selection against maximum loads from the database. It returns true
            // after showing error E000_015 when the chosen posture meets a negative load limit,
            // and false otherwise, including when a required level is unselected.
            DataTable dtable = new DataTable();
            RichTextBox rtxtActuator;

            //初めから用意されているcmbのリストを取得   
            List<ComboBox> lstcmbTypeCombo = this.getComboBox(FlgViewMonitTypeAct);

            String strMessage = "";

            // Records the label of the first unselected required level, in the order series, type,
            // encoder, motor, lead, stroke; type to lead count only when visible. The label is
            // used only to decide the early return below.
            if (lstcmbTypeCombo[1].SelectedIndex == -1 && strMessage.Equals(""))
            {
                strMessage = lblSeries_01_On_pnlActTypeIn.Text;
            }
            if (lstcmbTypeCombo[2].SelectedIndex == -1 && lstcmbTypeCombo[2].Visible && strMessage.Equals(""))
            {
                strMessage = lblType_01_On_pnlActTypeIn.Text;
            }
            if (lstcmbTypeCombo[3].SelectedIndex == -1 && lstcmbTypeCombo[3].Visible && strMessage.Equals(""))
            {
                strMessage = lblEncoder_01_On_pnlActTypeIn.Text;
            }
            if (lstcmbTypeCombo[4].SelectedIndex == -1 && lstcmbTypeCombo[4].Visible && strMessage.Equals(""))
            {
                strMessage = lblMotor_01_On_pnlActTypeIn.Text;
            }
            if (lstcmbTypeCombo[5].SelectedIndex == -1 && lstcmbTypeCombo[5].Visible && strMessage.Equals(""))
            {
                strMessage = lblLead_01_On_pnlActTypeIn.Text;
            }
            if (lstcmbTypeCombo[6].SelectedIndex == -1 && strMessage.Equals(""))
            {
                strMessage = lblStroke_01_On_pnlActTypeIn.Text;
            }
            rtxtActuator = getRTxtName("txtActuator_", FlgViewMonitTypeAct, "_On_pnlActTypeIn");
            //アクチュエータのアイテム名は空白の時、デフォルトにしました。
            if (rtxtActuator.Text.Equals(""))
            {
                // An empty actuator name becomes the default prefix plus the unpadded tab number,
                // so tab 3 gives the prefix followed by "3". This runs before the early return and
                // so applies even when selections are missing.
                rtxtActuator.Text = m_DefNameAxisEasyCalcPowerConsumption + FlgViewMonitTypeAct.ToString();
            }
            if (!strMessage.Equals(""))
            {
                return false;
            }
            Dictionary<String, String> dicTypeKey = new Dictionary<string, string>();
            dicTypeKey.Add("SERIES", lstcmbTypeCombo[1].Text);
            // TYPE is taken from the text even when its combo is hidden, whereas hidden encoder,
            // motor and lead are sent as a space.
            dicTypeKey.Add("TYPE", lstcmbTypeCombo[2].Text);
            if (!lstcmbTypeCombo[3].Visible)
            {
                dicTypeKey.Add("ENCODER", " ");
            }
            else
            {
                dicTypeKey.Add("ENCODER", lstcmbTypeCombo[3].Text);
            }
            if (!lstcmbTypeCombo[4].Visible)
            {
                dicTypeKey.Add("MOTOR", " ");
            }
            else
            {
                dicTypeKey.Add("MOTOR", lstcmbTypeCombo[4].Text);
            }
            if (!lstcmbTypeCombo[5].Visible)
            {
                dicTypeKey.Add("LEAD", " ");
            }
            else
            {
                dicTypeKey.Add("LEAD", lstcmbTypeCombo[5].Text);
            }

            //アイテムＩＤが7が昇圧、加減速ごとの速度データを格納してるアイテム
            dtable = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicTypeKey);

            //水平出力と垂直出力
            int boostId = int.Parse(lstcmbTypeCombo[9].SelectedValue.ToString());
            // The rows returned for this type are narrowed to the selected boost flag and HA/LA
            // id; at least one row must match, since rows[0] is read next.
            int haLaId = int.Parse(lstcmbTypeCombo[10].SelectedValue.ToString());

            DataRow[] rows = dtable.Select("FLG_BOOST = '" + boostId + "' AND ID_HA_LA = '" + haLaId + "'");

            // The stored load values are divided by 1000, so 2500 becomes 2.5, and only a negative
            // result counts as an error below.
            double dblHorzPower = (double.Parse(rows[0]["MAX_LOAD_CRRIER_HORZ__0001KG"].ToString())) / 1000.0;
            double dblVertPower = (double.Parse(rows[0]["MAX_LOAD_CRRIER_VERT__0001KG"].ToString())) / 1000.0;
            // [水平]✖ [横置き]
            if(dblHorzPower < 0.0 && lstcmbTypeCombo[7].SelectedValue.Equals("0"))
            {
                // Posture "0" fails on a negative horizontal load, and postures "1" and "2" fail
                // on a negative vertical load. SelectedValue.Equals compares with a string, so a
                // match needs the posture value to be that string.
                MessageBox.Show(Message.E000_015[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            // [垂直]✖ 壁掛け[天吊り]✖
            if (dblVertPower < 0.0)
            {
                if (lstcmbTypeCombo[7].SelectedValue.Equals("1") || lstcmbTypeCombo[7].SelectedValue.Equals("2"))
                {
                    MessageBox.Show(Message.E000_015[int.Parse(m_sLanguage)], Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }

            // No negative limit applies to the chosen posture, so the selection passes.
            return false;

        }
    }
}
