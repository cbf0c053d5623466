using System.Windows.Forms;
namespace calculatorUI.form
{
    public partial class CALF087_NewCreateNewOperation : Form
    {
        private void SetFontLocal()
        {
            // タイトルラベルのフォントを強調
            this.lbl_On_pnlTitl.Font = new System.Drawing.Font(
                                                calculatorUI.lib.libUI.DefaultFontSet.defFont.FontFamily,
                                                calculatorUI.lib.libUI.DefaultFontSet.defFont.Size + 5f,
                                                System.Drawing.FontStyle.Italic);

            // TEXT
            if (calculatorUI.Properties.Settings.Default.FontSize.Equals("0"))
            {
                // オリジナル表示
            }
            else if (calculatorUI.Properties.Settings.Default.FontSize.Equals("1"))
            {
                this.pnltxtPatternName.Height += 4;
                this.Pnl_txtPosVal.Height += 4;
            }
            else if (calculatorUI.Properties.Settings.Default.FontSize.Equals("2"))
            {
                this.pnltxtPatternName.Height += 8;
                this.Pnl_txtPosVal.Height += 8;
            }
        }
        
        /// <summary>
        /// ソフトウェアの配色のセットをおこなう。
        /// </summary>
        public void SetColorSet()
        {
            calculatorUI.lib.comFuncUI.SetControlColor(this);

            //画面フォーム非依存の色設定
            //フロー部品色、枠色設定
            this.pnlLine01_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlLine02_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlLine03_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlLine03_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlLine01_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlLine02_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlArrow01_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlArrow02_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlArrow01_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlArrow02_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.pnlArrow03_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnName_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnTargetAct_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnPosInit_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnStateInit_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnName_On_pnlFlow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnTargetAct_On_pnlFlow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnPosInit_On_pnlFlow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnStateInit_On_pnlFlow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(40))), (int)(((byte)(140))), (int)(((byte)(240))));
            this.btnName_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));
            this.btnTargetAct_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));
            this.btnPosInit_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));
            this.btnStateInit_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));

            this.pnlFrame01_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(250))), (int)(((byte)(140))), (int)(((byte)(0))));
            this.pnlFrame02_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(250))), (int)(((byte)(140))), (int)(((byte)(0))));
            this.pnlFrame03_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(250))), (int)(((byte)(140))), (int)(((byte)(0))));
            this.pnlFrame04_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(250))), (int)(((byte)(140))), (int)(((byte)(0))));
            this.btnFin_On_pnlFlow.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(250))), (int)(((byte)(140))), (int)(((byte)(0))));
            this.btnFin_On_pnlFlow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(250))), (int)(((byte)(140))), (int)(((byte)(0))));
            this.btnFin_On_pnlFlow.FlatAppearance.BorderSize = 0;
            this.btnFin_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));

            //文字カラー筆頭設定
            if (m_isNew && !m_Flg_TlpIniPosDoubleClick)
            {
                //修正フラグON時OR新規作成時（ポジション番号指定時も含む）
                this.btnName_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnTargetAct_On_pnlFlow.ForeColor = System.Drawing.Color.White;
                this.btnPosInit_On_pnlFlow.ForeColor = System.Drawing.Color.White;
                this.btnStateInit_On_pnlFlow.ForeColor = System.Drawing.Color.White;
            }
            else if (!m_isNew && !m_Flg_TlpIniPosDoubleClick)
            {
                //修正フラグOFF
                this.btnName_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnTargetAct_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnPosInit_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnStateInit_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
            }
            else if (m_Flg_TlpIniPosDoubleClick == true)
            {
                //ダブルクリック編集
                this.btnName_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnTargetAct_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnPosInit_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
                this.btnStateInit_On_pnlFlow.ForeColor = System.Drawing.Color.Orange;
            }

            //ラベル背景色設定
            //名称登録
            lbl_On_pnlTitl. BackColor = System.Drawing.Color.Transparent;
            lbl01_On_pnlTargetAct.BackColor = System.Drawing.Color.Transparent;
            lbl01_On_pnlStateInit.BackColor = System.Drawing.Color.Transparent;
            lbl01_On_pnlPosInit.BackColor = System.Drawing.Color.Transparent;
            lbl01_On_pnlName.BackColor = System.Drawing.Color.Transparent;
            lbl02_On_pnlTargetAct.BackColor = System.Drawing.Color.Transparent;
            lbl02_On_pnlStateInit.BackColor = System.Drawing.Color.Transparent;
            lbl02_On_pnlPosInit.BackColor = System.Drawing.Color.Transparent;
            lbl02_On_pnlName.BackColor = System.Drawing.Color.Transparent;
            lbl03_On_pnlFlow.BackColor = System.Drawing.Color.Transparent;
            //Tableラベル（Label＋Panel）
            lbl1_0.BackColor = System.Drawing.Color.Transparent;
            lbl2_0.BackColor = System.Drawing.Color.Transparent;
            lbl3_0.BackColor = System.Drawing.Color.Transparent;
            lbl1_1.BackColor = System.Drawing.Color.Transparent;
            lbl2_1.BackColor = System.Drawing.Color.Transparent;
            lbl3_1.BackColor = System.Drawing.Color.Transparent;
            lbl1_2.BackColor = System.Drawing.Color.Transparent;
            lbl2_2.BackColor = System.Drawing.Color.Transparent;
            lbl3_2.BackColor = System.Drawing.Color.Transparent;
            lbl1_3.BackColor = System.Drawing.Color.Transparent;
            lbl2_3.BackColor = System.Drawing.Color.Transparent;
            lbl3_3.BackColor = System.Drawing.Color.Transparent;
            lbl1_4.BackColor = System.Drawing.Color.Transparent;
            lbl2_4.BackColor = System.Drawing.Color.Transparent;
            lbl3_4.BackColor = System.Drawing.Color.Transparent;

            lbl1_0.ForeColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor000000);
            lbl2_0.ForeColor = lbl1_0.ForeColor;
            lbl3_0.ForeColor = lbl1_0.ForeColor;
            lbl1_1.ForeColor = lbl1_0.ForeColor;
            lbl2_1.ForeColor = lbl1_0.ForeColor;
            lbl3_1.ForeColor = lbl1_0.ForeColor;
            lbl1_2.ForeColor = lbl1_0.ForeColor;
            lbl2_2.ForeColor = lbl1_0.ForeColor;
            lbl3_2.ForeColor = lbl1_0.ForeColor;
            lbl1_3.ForeColor = lbl1_0.ForeColor;
            lbl2_3.ForeColor = lbl1_0.ForeColor;
            lbl3_3.ForeColor = lbl1_0.ForeColor;
            lbl1_4.ForeColor = lbl1_0.ForeColor;
            lbl2_4.ForeColor = lbl1_0.ForeColor;
            lbl3_4.ForeColor = lbl1_0.ForeColor;

            Panel[] pnlOrg = new Panel[]{ pnl1_0, pnl2_0, pnl3_0,
                                          pnl1_1, pnl2_1, pnl3_1,
                                          pnl1_2, pnl2_2, pnl3_2,
                                          pnl1_3, pnl2_3, pnl3_3,
                                          pnl1_4, pnl2_4, pnl3_4};

            //文字色設定 制御外
            if (Properties.Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sDefault))
            {
                //デフォルトの色に
                this.lbl03_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));

                //TITLE
                this.pnlTitl.BackColor        = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(65))), (int)(((byte)(65))), (int)(((byte)(65))));
                //FLOW
                this.pnlFlow.BackColor        = pnlTitl.BackColor;
                this.pnlName.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(45))), (int)(((byte)(45))), (int)(((byte)(45))));
                //NEXT or RETURN
                pnlNextOrReturn.BackColor = pnlName.BackColor;
                //対象動作
                pnlTargetAct.BackColor = pnlName.BackColor;
                //初期状態
                pnlStateInit.BackColor = pnlName.BackColor;
                //初期位置
                pnlPosInit.BackColor   = pnlName.BackColor;

                //設定軸
                pnlAxisCheckBox.BackColor = pnlName.BackColor;
                //初期位置
                Pnl_move_01.BackColor = pnlName.BackColor;
                //パターン名入力
                pnltxtPatternName.BackColor = pnlName.BackColor;
                //ポジション番号
                Pnl_txtPosVal.BackColor = pnlName.BackColor;

                //ポジション番号 関連配色
                lblTypeValue.BackColor = this.Pnl_move_01.BackColor;
                lblIniPos.BackColor = this.Pnl_move_01.BackColor;
                lblUnit.BackColor = this.Pnl_move_01.BackColor;
                lblTypePosNo.BackColor = this.Pnl_move_01.BackColor;
                lblPosNo.BackColor = this.Pnl_move_01.BackColor;

                //区切り線
                panel_BldrX.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(120))), (int)(((byte)(120))), (int)(((byte)(120))));
                panel_BldrY.BackColor = panel_BldrX.BackColor;

                //TableParts
                //ColorChangeUse
                this.pnlT_T.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl0_0.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl0_1.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl0_2.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl0_3.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl0_4.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl1_T.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl2_T.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.pnl3_T.BackColor            = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.lblServo.BackColor          = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.lblResetPosition.BackColor  = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                this.lblPoleFinalized.BackColor  = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sBlack04);
                //Panel
                for (int ii = 0; ii < 15; ii++)
                {
                    foreach (var item in pnlOrg[ii].Controls)
                    {
                        Label ctrl = (Label)item;
                        if (ctrl.Text == "○")
                        {
                            pnlOrg[ii].BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorF0F0F0);
                        }
                        else
                        {
                            pnlOrg[ii].BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorC8C8C8);
                        }
                    }
                }
            }
            else if (Properties.Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sWhite))
            {
                //[01]
                this.lbl03_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(0))), (int)(((byte)(0))), (int)(((byte)(0))));
                //[02]
                this.pnlTitl.BackColor        = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(240))), (int)(((byte)(240))), (int)(((byte)(240))));
                this.pnlFlow.BackColor        = pnlTitl.BackColor;
                this.pnlName.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(232))), (int)(((byte)(232))), (int)(((byte)(232))));
                pnlNextOrReturn.BackColor = pnlName.BackColor;
                this.pnlTargetAct.BackColor = pnlName.BackColor;
                this.pnlStateInit.BackColor = pnlName.BackColor;
                this.pnlPosInit.BackColor   = pnlName.BackColor;

                //設定軸
                pnlAxisCheckBox.BackColor = pnlName.BackColor;

                //初期位置
                this.Pnl_move_01.BackColor = pnlName.BackColor;

                //パターン名入力
                this.pnltxtPatternName.BackColor = pnlName.BackColor;

                //ポジション番号
                this.Pnl_txtPosVal.BackColor = pnlName.BackColor;

                //ポジション番号 関連配色
                lblTypeValue.BackColor = this.Pnl_move_01.BackColor;
                lblIniPos.BackColor = this.Pnl_move_01.BackColor;
                lblUnit.BackColor = this.Pnl_move_01.BackColor;
                lblTypePosNo.BackColor = this.Pnl_move_01.BackColor;
                lblPosNo.BackColor = this.Pnl_move_01.BackColor;

                //区切り線
                panel_BldrX.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(200))), (int)(((byte)(200))), (int)(((byte)(200))));
                panel_BldrY.BackColor = panel_BldrX.BackColor;

                //TableParts
                //ColorChangeUse
                this.pnlT_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl0_0.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl0_1.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl0_2.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl0_3.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl0_4.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl1_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl2_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.pnl3_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.lblServo.BackColor         = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.lblResetPosition.BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                this.lblPoleFinalized.BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite02);
                //Panel
                for (int ii = 0; ii < 15; ii++)
                {
                    foreach (var item in pnlOrg[ii].Controls)
                    {
                        Label ctrl = (Label)item;
                        if (ctrl.Text == "○")
                        {
                            pnlOrg[ii].BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sWhite01);
                        }
                        else
                        {
                            pnlOrg[ii].BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorF0F0FF);
                        }
                    }                    
                }
            }
            else if (Properties.Settings.Default.ColorSet.Equals(calculatorUI.lib.libUI.Const.ColorSet.sRed))
            {
                this.lbl03_On_pnlFlow.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))), (int)(((byte)(255))));
                this.pnlTitl.BackColor        = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(165))), (int)(((byte)(50))), (int)(((byte)(50))));
                this.pnlFlow.BackColor        = pnlTitl.BackColor;
                this.pnlName.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(140))), (int)(((byte)(40))), (int)(((byte)(40))));
                pnlNextOrReturn.BackColor = pnlName.BackColor;
                this.pnlTargetAct.BackColor = pnlName.BackColor;
                this.pnlStateInit.BackColor = pnlName.BackColor;
                this.pnlPosInit.BackColor   = pnlName.BackColor;

                //設定軸
                pnlAxisCheckBox.BackColor = pnlName.BackColor;

                //初期位置
                this.Pnl_move_01.BackColor = pnlName.BackColor;

                //パターン名入力
                this.pnltxtPatternName.BackColor = pnlName.BackColor;

                //ポジション番号
                this.Pnl_txtPosVal.BackColor = pnlName.BackColor;

                //ポジション番号 関連配色
                lblTypeValue.BackColor = this.Pnl_move_01.BackColor;
                lblIniPos.BackColor = this.Pnl_move_01.BackColor;
                lblUnit.BackColor = this.Pnl_move_01.BackColor;
                lblTypePosNo.BackColor = this.Pnl_move_01.BackColor;
                lblPosNo.BackColor = this.Pnl_move_01.BackColor;

                //区切り線
                panel_BldrX.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255))), (int)(((byte)(120))), (int)(((byte)(30))), (int)(((byte)(30))));
                panel_BldrY.BackColor = panel_BldrX.BackColor;

                //TableParts
                //ColorChangeUse
                this.pnlT_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl0_0.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl0_1.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl0_2.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl0_3.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl0_4.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl1_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl2_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.pnl3_T.BackColor           = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.lblServo.BackColor         = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.lblResetPosition.BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                this.lblPoleFinalized.BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sRed03);
                //Panel
                for (int ii = 0; ii < 15; ii++)
                {
                    foreach (var item in pnlOrg[ii].Controls)
                    {
                        Label ctrl = (Label)item;
                        if (ctrl.Text == "○")
                        {
                            pnlOrg[ii].BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorFFF0F0);
                        }
                        else
                        {
                            pnlOrg[ii].BackColor = System.Drawing.ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColorFFD0D0);
                        }
                    }
                }
            }

            // Resources 画面タイトルのアイコン
            System.Reflection.Assembly myAssembly;
            System.Resources.ResourceManager myResources;
            myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            myResources = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (System.Drawing.Icon)myResources.GetObject("アプリケーション");
        }

        private void DrumRollDwnOneScreen()
        {
            long Timer = 0;
            long FreqTimer = 0;
            long PerformanceCount;

            //PerformanceCounterの値を用いてマルチメディアタイマーを取得する
            if (QueryPerformanceFrequency(out PerformanceCount) == false)
            {
                System.Console.WriteLine(calculatorUI.lib.libUI.CALF087.NOT_SUPPORTED_HIGH_PERFORMANCE_COUNTER[(int.Parse(m_frmCALF050.m_sLanguage))]);
                return;
            }

            //パネル変形
            for (int ii = 0;ii < 10; ii++)
            {
                //取得開始
                QueryPerformanceCounter(out Timer);
                
                //パネルオフセット
                pnlName.Top -= (pnlName.Height / 10);
                pnlTargetAct.Top -=(pnlName.Height / 10);
                pnlStateInit.Top -= (pnlName.Height / 10);
                pnlPosInit.Top -= (pnlName.Height / 10);
                this.Update();

                //任意の時間が経過するまでループ
                do
                {
                    QueryPerformanceCounter(out FreqTimer);
                } while (((double)(FreqTimer - Timer) / (double)PerformanceCount) <= 20.0/1000);
            }
        }

        private void DrumRollUpOneScreen()
        {
            long Timer = 0;
            long FreqTimer = 0;
            long PerformanceCount = 0;

            //PerformanceCounterの値を用いてマルチメディアタイマーを取得する
            if (QueryPerformanceFrequency(out PerformanceCount) == false)
            {
                System.Console.WriteLine(calculatorUI.lib.libUI.CALF087.NOT_SUPPORTED_HIGH_PERFORMANCE_COUNTER[(int.Parse(m_frmCALF050.m_sLanguage))]);
                return;
            }

            //パネル変形
            for (int ii = 0; ii < 10; ii++)
            {
                //取得開始
                QueryPerformanceCounter(out Timer);

                //パネルオフセット
                pnlName.Top += (pnlName.Height / 10);
                pnlTargetAct.Top += (pnlName.Height / 10);
                pnlStateInit.Top += (pnlName.Height / 10);
                pnlPosInit.Top += (pnlName.Height / 10);
                this.Update();

                //任意の時間が経過するまでループ
                do
                {
                    QueryPerformanceCounter(out FreqTimer);
                } while (((double)(FreqTimer - Timer) / (double)PerformanceCount) <= 20.0/1000);
            }
            
        }
        
        private void ThisSuspendLayout()
        {
            this.lbl02_On_pnlName.SuspendLayout();
            this.lbl_On_pnlTitl.SuspendLayout();
            this.pnlTitl.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.panel_BldrY.SuspendLayout();
            this.panel_BldrX.SuspendLayout();
            this.pnlLine03_On_pnlFlow.SuspendLayout();
            this.pnlLine02_On_pnlFlow.SuspendLayout();
            this.pnlLine01_On_pnlFlow.SuspendLayout();
            this.btnStateInit_On_pnlFlow.SuspendLayout();
            this.btnName_On_pnlFlow.SuspendLayout();
            this.btnTargetAct_On_pnlFlow.SuspendLayout();
            this.btnPosInit_On_pnlFlow.SuspendLayout();
            this.pnlNextOrReturn.SuspendLayout();
            this.lbl01_On_pnlName.SuspendLayout();
            this.btnNext_On_pnlNextOrReturn.SuspendLayout();
            this.pnlArrow03_On_pnlFlow.SuspendLayout();
            this.pnlArrow02_On_pnlFlow.SuspendLayout();
            this.pnlArrow01_On_pnlFlow.SuspendLayout();
            this.pnlTargetAct.SuspendLayout();
            this.lbl01_On_pnlTargetAct.SuspendLayout();
            this.lbl02_On_pnlTargetAct.SuspendLayout();
            this.btnRetrn_On_pnlNextOrReturn.SuspendLayout();
            this.pnlPosInit.SuspendLayout();
            this.lbl01_On_pnlPosInit.SuspendLayout();
            this.lbl02_On_pnlPosInit.SuspendLayout();
            this.lbl03_On_pnlFlow.SuspendLayout();
            this.pnlFrame02_On_pnlFlow.SuspendLayout();
            this.pnlFrame04_On_pnlFlow.SuspendLayout();
            this.pnlFrame03_On_pnlFlow.SuspendLayout();
            this.pnlFrame01_On_pnlFlow.SuspendLayout();
            this.pnltxtPatternName.SuspendLayout();
            this.txtPatternName.SuspendLayout();
            this.btnSelectAll.SuspendLayout();
            this.btnAllCancellation.SuspendLayout();
            this.pnlAxisCheckBox.SuspendLayout();
            this.Pnl_move_01.SuspendLayout();
            this.Pnl_txtPosVal.SuspendLayout();
            this.txtPosVal.SuspendLayout();
            this.lblTypePosNo.SuspendLayout();
            this.lblTypeValue.SuspendLayout();
            this.lblUnit.SuspendLayout();
            this.lblIniPos.SuspendLayout();
            this.rbTypePosNo.SuspendLayout();
            this.rbTypeValue.SuspendLayout();
            this.cmbPosition.SuspendLayout();
            this.lblPosNo.SuspendLayout();
            this.lbl01_On_pnlStateInit.SuspendLayout();
            this.lbl02_On_pnlStateInit.SuspendLayout();
            this.pnlStateInit.SuspendLayout();
            this.tlpDefault.SuspendLayout();
            this.pnlT_T.SuspendLayout();
            this.pnl3_4.SuspendLayout();
            this.lbl3_4.SuspendLayout();
            this.pnl2_4.SuspendLayout();
            this.lbl2_4.SuspendLayout();
            this.pnl1_4.SuspendLayout();
            this.lbl1_4.SuspendLayout();
            this.pnl3_3.SuspendLayout();
            this.lbl3_3.SuspendLayout();
            this.pnl2_3.SuspendLayout();
            this.lbl2_3.SuspendLayout();
            this.pnl1_3.SuspendLayout();
            this.lbl1_3.SuspendLayout();
            this.pnl3_2.SuspendLayout();
            this.lbl3_2.SuspendLayout();
            this.pnl2_2.SuspendLayout();
            this.lbl2_2.SuspendLayout();
            this.pnl1_2.SuspendLayout();
            this.lbl1_2.SuspendLayout();
            this.pnl3_1.SuspendLayout();
            this.lbl3_1.SuspendLayout();
            this.pnl2_1.SuspendLayout();
            this.lbl2_1.SuspendLayout();
            this.pnl1_1.SuspendLayout();
            this.lbl1_1.SuspendLayout();
            this.pnl3_0.SuspendLayout();
            this.lbl3_0.SuspendLayout();
            this.pnl0_4.SuspendLayout();
            this.rbInitStat4.SuspendLayout();
            this.pnl0_3.SuspendLayout();
            this.rbInitStat3.SuspendLayout();
            this.pnl0_2.SuspendLayout();
            this.rbInitStat2.SuspendLayout();
            this.pnl0_1.SuspendLayout();
            this.rbInitStat1.SuspendLayout();
            this.pnl1_T.SuspendLayout();
            this.lblServo.SuspendLayout();
            this.pnl2_T.SuspendLayout();
            this.lblResetPosition.SuspendLayout();
            this.pnl0_0.SuspendLayout();
            this.rbInitStat0.SuspendLayout();
            this.pnl1_0.SuspendLayout();
            this.lbl1_0.SuspendLayout();
            this.pnl2_0.SuspendLayout();
            this.lbl2_0.SuspendLayout();
            this.pnl3_T.SuspendLayout();
            this.lblPoleFinalized.SuspendLayout();
        }
    }
}
