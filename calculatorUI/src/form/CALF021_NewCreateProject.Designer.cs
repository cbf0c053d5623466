#pragma warning disable 1591
#pragma warning disable 8618

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using System.Diagnostics.Eventing.Reader;
using System.Text.Json;
using Ionic.Zip;
using System.Windows.Media.Media3D;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : Form
    {
        private void SetControlInitOnPnlEasyCalcPowerConsumption()
        {
            // pnlEasyCalcPowerConsumption
            pnlEasyCalcPowerConsumption.Left = 0;
            pnlEasyCalcPowerConsumption.Top = pnlOpenOrMake.Top;
            pnlEasyCalcPowerConsumption.Width = ClientSize.Width;
            pnlEasyCalcPowerConsumption.Height = pnlOpenOrMake.Height;

            // pnlButton_On_pnlEasyCalcPowerConsumption
            int pnlButton_On_pnlEasyCalcPowerConsumption_Height;
            int pnlCopy_On_pnlEasyCalcPowerConsumption_Top = 5;

            pnlButton_On_pnlEasyCalcPowerConsumption_Height = 80;
            pnlButton_On_pnlEasyCalcPowerConsumption.Height = pnlButton_On_pnlEasyCalcPowerConsumption_Height;

            if (btnCalc_On_pnlEasyCalcPowerConsumption.Width < TextRenderer.MeasureText(btnCalc_On_pnlEasyCalcPowerConsumption.Text, btnCalc_On_pnlEasyCalcPowerConsumption.Font).Width + 10)
            {
                btnCalc_On_pnlEasyCalcPowerConsumption.Left -= (TextRenderer.MeasureText(btnCalc_On_pnlEasyCalcPowerConsumption.Text, btnCalc_On_pnlEasyCalcPowerConsumption.Font).Width + 10) - btnCalc_On_pnlEasyCalcPowerConsumption.Width;
                btnReset_On_pnlEasyCalcPowerConsumption.Left -= (TextRenderer.MeasureText(btnCalc_On_pnlEasyCalcPowerConsumption.Text, btnCalc_On_pnlEasyCalcPowerConsumption.Font).Width + 10) - btnCalc_On_pnlEasyCalcPowerConsumption.Width;
                btnCalc_On_pnlEasyCalcPowerConsumption.Width = TextRenderer.MeasureText(btnCalc_On_pnlEasyCalcPowerConsumption.Text, btnCalc_On_pnlEasyCalcPowerConsumption.Font).Width + 10;
            }
            if (btnReset_On_pnlEasyCalcPowerConsumption.Width < TextRenderer.MeasureText(btnReset_On_pnlEasyCalcPowerConsumption.Text, btnReset_On_pnlEasyCalcPowerConsumption.Font).Width + 10)
            {
                btnReset_On_pnlEasyCalcPowerConsumption.Left -= (TextRenderer.MeasureText(btnReset_On_pnlEasyCalcPowerConsumption.Text, btnReset_On_pnlEasyCalcPowerConsumption.Font).Width + 10) - btnReset_On_pnlEasyCalcPowerConsumption.Width;
                btnReset_On_pnlEasyCalcPowerConsumption.Width = TextRenderer.MeasureText(btnReset_On_pnlEasyCalcPowerConsumption.Text, btnReset_On_pnlEasyCalcPowerConsumption.Font).Width + 10;
            }

            // pnlCopy_On_pnlEasyCalcPowerConsumption
            int btnCopy_width;
            int btnCopy_height;

            btnCopy_width = 35;
            btnCopy_height = 35;

            btnCopy_On_pnlEasyCalcPowerConsumption.Size = new Size(btnCopy_width, btnCopy_height);
            btnPaste_On_pnlEasyCalcPowerConsumption.Size = new Size(btnCopy_width, btnCopy_height);
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Size = new Size(btnCopy_width, btnCopy_height);


            int btnCopy_Spacing;
            int pnlCopy_On_pnlEasyCalcPowerConsumption_Width;
            int pnlCopy_On_pnlEasyCalcPowerConsumption_Height;

            btnCopy_Spacing = 100;

            btnCopy_On_pnlEasyCalcPowerConsumption.Location = new Point(0, 0);
            lblCopy_On_pnlEasyCalcPowerConsumption.Location = new Point
            (
                btnCopy_On_pnlEasyCalcPowerConsumption.Left + (btnCopy_On_pnlEasyCalcPowerConsumption.Width - lblCopy_On_pnlEasyCalcPowerConsumption.Width) / 2,
                btnCopy_On_pnlEasyCalcPowerConsumption.Bottom
            );

            if (lblCopy_On_pnlEasyCalcPowerConsumption.Left < 0)
            {
                btnCopy_On_pnlEasyCalcPowerConsumption.Left = -1 * lblCopy_On_pnlEasyCalcPowerConsumption.Left;
                lblCopy_On_pnlEasyCalcPowerConsumption.Left = 0;
            }

            btnPaste_On_pnlEasyCalcPowerConsumption.Location = new Point(btnCopy_On_pnlEasyCalcPowerConsumption.Right + btnCopy_Spacing, btnCopy_On_pnlEasyCalcPowerConsumption.Top);
            lblPaste_On_pnlEasyCalcPowerConsumption.Location = new Point(btnPaste_On_pnlEasyCalcPowerConsumption.Left + (btnPaste_On_pnlEasyCalcPowerConsumption.Width - lblPaste_On_pnlEasyCalcPowerConsumption.Width) / 2, lblCopy_On_pnlEasyCalcPowerConsumption.Top);
            btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Location = new Point(btnPaste_On_pnlEasyCalcPowerConsumption.Right + btnCopy_Spacing, btnCopy_On_pnlEasyCalcPowerConsumption.Top);
            lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Location = new Point(btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Left + (btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Width - lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Width) / 2, lblCopy_On_pnlEasyCalcPowerConsumption.Top);

            pnlCopy_On_pnlEasyCalcPowerConsumption_Width = Math.Max(btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Right, lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Right);
            pnlCopy_On_pnlEasyCalcPowerConsumption_Height = Math.Max(lblCopy_On_pnlEasyCalcPowerConsumption.Bottom, lblPaste_On_pnlEasyCalcPowerConsumption.Bottom);
            pnlCopy_On_pnlEasyCalcPowerConsumption_Height = Math.Max(pnlCopy_On_pnlEasyCalcPowerConsumption_Height, lblCopyToClipboard_On_pnlEasyCalcPowerConsumption.Bottom);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Size = new Size(pnlCopy_On_pnlEasyCalcPowerConsumption_Width, pnlCopy_On_pnlEasyCalcPowerConsumption_Height);
            pnlCopy_On_pnlEasyCalcPowerConsumption.Top = pnlCopy_On_pnlEasyCalcPowerConsumption_Top;

            // tpResulted_Grid
            int tpResulted_Grid_PosX;

            tpResulted_Grid_PosX = -15;

            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(10, lblNotesResult_On_pnlEasyCalcPowerConsumption.Bottom + tpResulted_Grid_PosX);
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Height = pnlEasyCalcPowerConsumption.Height - lblNotesResult_On_pnlEasyCalcPowerConsumption.Bottom - tpResulted_Grid_PosX - pnlButton_On_pnlEasyCalcPowerConsumption.Height;
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Width = pnlEasyCalcPowerConsumption.Width - 10 * 2;
            vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;

            tpConditions.Text = libUI.CALF021.tabpagesConditions[int.Parse(m_sLanguage)];
            tpResulted.Text = libUI.CALF021.tabpagesResulted[int.Parse(m_sLanguage)];

            lblNotesResult_On_pnlEasyCalcPowerConsumption.Location = new Point(vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Left + vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.ItemSize.Width * 2 + 40, 3);
            CopyAreaRect.Parent = dgvConditions_On_pnlEasyCalcPowerConsumption;
            CopyAreaRect.Visible = false;

            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Clear();
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectedText = libUI.Const.CALF130.coefficientEmissionCO2_CO[int.Parse(m_sLanguage)];
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectionCharOffset = -1 * (int)(rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Font.Size / 2);
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectedText = libUI.Const.CALF130.coefficientEmissionCO2_2[int.Parse(m_sLanguage)];
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectionCharOffset = 0;
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectedText = libUI.Const.CALF130.coefficientEmissionCO2_coefficientEmission[int.Parse(m_sLanguage)];

            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Clear();
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectedText = libUI.Const.CALF130.unit_KGCO2pKWH_KGCO[int.Parse(m_sLanguage)];
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectionCharOffset = -1 * (int)(rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Font.Size / 2);
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectedText = libUI.Const.CALF130.unit_KGCO2pKWH_2[int.Parse(m_sLanguage)];
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectionCharOffset = 0;
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.SelectedText = libUI.Const.CALF130.unit_KGCO2pKWH_pKWH[int.Parse(m_sLanguage)];

            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxName"].HeaderText = libUI.CALF021.titleColumnName[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorType"].HeaderText = libUI.CALF021.titleColumnActuatorType[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotorType"].HeaderText = libUI.CALF021.titleColumnMotorType[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxSeries"].HeaderText = libUI.CALF021.titleColumnSeries[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxType"].HeaderText = libUI.CALF021.titleColumnType[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxEncoder"].HeaderText = libUI.CALF021.titleColumnEncoder[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxMotor"].HeaderText = libUI.CALF021.titleColumnMotor[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxLead"].HeaderText = libUI.CALF021.titleColumnLead[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStroke"].HeaderText = libUI.CALF021.titleColumnStroke[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxPostural"].HeaderText = libUI.CALF021.titleColumnPostural[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBrake"].HeaderText = libUI.CALF021.titleColumnBrake[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxBoost"].HeaderText = libUI.CALF021.titleColumnBoost[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxAccelerationDeceleration"].HeaderText = libUI.CALF021.titleColumnAccelerationDeceleration[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colComboBoxStopSavingEnergy"].HeaderText = libUI.CALF021.titleColumnStopSavingEnergy[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWeight"].HeaderText = libUI.CALF021.titleColumnWeight[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionStart"].HeaderText = libUI.CALF021.titleColumnPositionStart[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionEnd"].HeaderText = libUI.CALF021.titleColumnPositionEnd[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxSpeed"].HeaderText = libUI.CALF021.titleColumnSpeed[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxAcceleration"].HeaderText = libUI.CALF021.titleColumnAcceleration[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxDeceleration"].HeaderText = libUI.CALF021.titleColumnDeceleration[int.Parse(m_sLanguage)];
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].HeaderText = libUI.CALF021.titleColumnWaitTime[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxNameResulted"].HeaderText = libUI.CALF021.titleColumnName[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxActuatorTypeResulted"].HeaderText = libUI.CALF021.titleColumnActuatorType[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPeak"].HeaderText = libUI.CALF021.titleColumnConsumptionPowerPeak[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHour"].HeaderText = libUI.CALF021.titleColumnConsumptionPowerPerHour[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHourYearly"].HeaderText = libUI.CALF021.titleColumnConsumptionPowerPerHourYearly[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxBillElectric"].HeaderText = libUI.CALF021.titleColumnBillElectricJPY[int.Parse(m_sLanguage)];
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxEmissionCO2"].HeaderText = libUI.CALF021.titleColumnEmissionCO2[int.Parse(m_sLanguage)];
            
            // pnlConditions
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Size = new Size(70, 22);

            txtNumberAxis_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Multiline = false;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.Dock = DockStyle.Fill;
            txtNumberAxis_On_pnlEasyCalcPowerConsumption.MaxLength = m_MaxNumberAxis_EasyCalcPowerConsumption.ToString().Length;


            lblNumberAxis_On_pnlEasyCalcPowerConsumption.Location = new Point(5, 10);
            pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.Location = new Point(lblNumberAxis_On_pnlEasyCalcPowerConsumption.Right + 5, lblNumberAxis_On_pnlEasyCalcPowerConsumption.Top);

            chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Location = new Point(lblNumberAxis_On_pnlEasyCalcPowerConsumption.Left, 70);

            lblInputTextType_On_pnlEasyCalcPowerConsumption.Location = new Point(chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Right, chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Top - (lblInputTextType_On_pnlEasyCalcPowerConsumption.Height - chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Height) / 2);
            chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Location = new Point(lblInputTextType_On_pnlEasyCalcPowerConsumption.Right + 20, chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Top - (chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Height - chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Height) / 2);
            lblViewDetail_On_pnlEasyCalcPowerConsumption.Location = new Point(chkboxViewDetail_On_pnlEasyCalcPowerConsumption.Right, chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Top - (lblViewDetail_On_pnlEasyCalcPowerConsumption.Height - chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Height) / 2);
            chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Location = new Point(lblViewDetail_On_pnlEasyCalcPowerConsumption.Right + 20, chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Top - (chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Height - chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Height) / 2);
            lblSettingDuty_On_pnlEasyCalcPowerConsumption.Location = new Point(chkboxSettingDuty_On_pnlEasyCalcPowerConsumption.Right, chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Top - (lblSettingDuty_On_pnlEasyCalcPowerConsumption.Height - chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Height) / 2);

            int lblWidthMax;
            int txtWidthMax;
            int lblHeightMax;
            int txtHeightMax;
            int unitHeightMax;

            // Labelの幅の取得
            lblWidthMax = 0;
            lblWidthMax = Math.Max(lblWidthMax, TextRenderer.MeasureText(lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width);
            lblWidthMax = Math.Max(lblWidthMax, TextRenderer.MeasureText(lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width);
            lblWidthMax = Math.Max(lblWidthMax, TextRenderer.MeasureText(lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width);
            lblWidthMax = Math.Max(lblWidthMax, TextRenderer.MeasureText(rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width + 5);
            lblWidthMax += 6;
            // Labelの高さの取得
            lblHeightMax = TextRenderer.MeasureText(rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Height + 6;

            // TextBoxの幅の取得
            txtWidthMax = 0;
            txtWidthMax = Math.Max(txtWidthMax, TextRenderer.MeasureText("00:00", pnlEasyCalcPowerConsumption.Font).Width + 20);
            txtWidthMax = Math.Max(txtWidthMax, TextRenderer.MeasureText(365.ToString(), pnlEasyCalcPowerConsumption.Font).Width);
            txtWidthMax = Math.Max(txtWidthMax, TextRenderer.MeasureText(9999.999.ToString(), pnlEasyCalcPowerConsumption.Font).Width);
            txtWidthMax = Math.Max(txtWidthMax, TextRenderer.MeasureText(9.999999.ToString(), pnlEasyCalcPowerConsumption.Font).Width);
            txtWidthMax += 6;
            // TextBoxの高さの取得
            txtHeightMax = TextRenderer.MeasureText(txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Height + 6;
            // 単位の高さの取得
            unitHeightMax = TextRenderer.MeasureText(rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Height + 6;

            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new Size(lblWidthMax, lblHeightMax);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new Size(txtWidthMax, txtHeightMax);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Padding = new Padding(1);
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Multiline = false;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Dock = DockStyle.Fill;
            txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.MaxLength = 24d.ToString(m_FormatDecimalBasic_EasyCalcPowerConsumption).Length;
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Size = new Size(TextRenderer.MeasureText(lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width + 6, unitHeightMax);

            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new Size(lblWidthMax, lblHeightMax);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new Size(txtWidthMax, txtHeightMax);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Padding = new Padding(1);
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Multiline = false;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Dock = DockStyle.Fill;
            txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.MaxLength = 365.ToString().Length;
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Size = new Size(TextRenderer.MeasureText(lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width + 6, unitHeightMax);

            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new Size(lblWidthMax, lblHeightMax);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new Size(txtWidthMax, txtHeightMax);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Padding = new Padding(1);
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Multiline = false;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Dock = DockStyle.Fill;
            txtUnitPricePower_On_pnlEasyCalcPowerConsumption.MaxLength = 9999.999.ToString().Length;

            // Unit
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.SelectedIndexChanged -= vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption_SelectedIndexChanged;
            comFuncUI.SetItemComboBoxUnitUnitPricePower(vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption, m_sLanguage);
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.SelectedIndexChanged += vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption_SelectedIndexChanged;

            int w_width = 0;

            for (int i = 0; i < vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Items.Count; i++)
            {
                DataTable dtb = (DataTable)vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.DataSource;
                // 当該アイテムの横幅（textの長さ）
                w_width = Math.Max(w_width,
                                   TextRenderer.MeasureText(dtb.Rows[i]["DisplayMember"].ToString(), pnlEasyCalcPowerConsumption.Font).Width);
            }
            // サイズ調整
            w_width += 26; //可空白

            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new Size(w_width, lblHeightMax - 1);
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Padding = new Padding(1);
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.DropDownStyle = ComboBoxStyle.DropDownList;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.FlatStyle = FlatStyle.Flat;
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new Point(-1, -1);
            vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Size = new Size(w_width + 2, lblHeightMax + 2);


            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Multiline = false;
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.ReadOnly = true;
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.BorderStyle = BorderStyle.None;
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new Size(lblWidthMax, lblHeightMax);

            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new Size(txtWidthMax, txtHeightMax);
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Padding = new Padding(1);
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Multiline = false;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Dock = DockStyle.Fill;
            txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.MaxLength = 9.999999.ToString().Length;
            
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.AutoSize = false;
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Multiline = false;
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.ReadOnly = true;
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.BorderStyle = BorderStyle.None;
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Size = new Size(TextRenderer.MeasureText(rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Text, pnlEasyCalcPowerConsumption.Font).Width + 6, unitHeightMax);

            lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new Point(lblSettingDuty_On_pnlEasyCalcPowerConsumption.Right + 20, 10);
            pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new Point(lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Right + 3, lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Top + (lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Height - pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Height) / 2);
            lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Location = new Point(pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Right + 3, pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Top + (pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Height - lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Height) / 2);
            lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new Point(lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Left, lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Bottom + 3);
            pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new Point(pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Left, lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Top + (lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Height - pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Height) / 2);
            lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Location = new Point(lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Left, pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Top + (pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Height - lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Height) / 2);
            lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new Point(Math.Max(lblUnitTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Right, lblUnitTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Right) + 20, lblTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.Top);
            pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new Point(lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Right + 3, lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Top + (lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Height - pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Height) / 2);
            inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Location = new Point(pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Right + 3, pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Top + (pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Height - inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Height) / 2);
            rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new Point(lblUnitPricePower_On_pnlEasyCalcPowerConsumption.Left, lblTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.Top);
            pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new Point(pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.Left, rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Top + (rtbCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Height - pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Height) / 2);
            rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Location = new Point(inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Left, pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Top + (pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Height - rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Height) / 2);
            
            dgvConditions_On_pnlEasyCalcPowerConsumption.Location = new Point(lblNumberAxis_On_pnlEasyCalcPowerConsumption.Left, chkboxInputTextType_On_pnlEasyCalcPowerConsumption.Bottom + 5);
            dgvConditions_On_pnlEasyCalcPowerConsumption.Size = new Size(tpConditions.Width - dgvConditions_On_pnlEasyCalcPowerConsumption.Left, tpConditions.Height - dgvConditions_On_pnlEasyCalcPowerConsumption.Top);

            // dgvConditions
            dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvConditions_On_pnlEasyCalcPowerConsumption.AllowUserToDeleteRows = false;
            dgvConditions_On_pnlEasyCalcPowerConsumption.AllowUserToAddRows = false;
            dgvConditions_On_pnlEasyCalcPowerConsumption.AllowUserToResizeColumns = false;
            dgvConditions_On_pnlEasyCalcPowerConsumption.AllowUserToResizeRows = false;
            dgvConditions_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvConditions_On_pnlEasyCalcPowerConsumption.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            colComboBoxMotorType.Resizable = DataGridViewTriState.False;
            colComboBoxMotorType.Resizable = DataGridViewTriState.False;
            colComboBoxSeries.Resizable = DataGridViewTriState.False;
            colComboBoxType.Resizable = DataGridViewTriState.False;
            colComboBoxEncoder.Resizable = DataGridViewTriState.False;
            colComboBoxMotor.Resizable = DataGridViewTriState.False;
            colComboBoxLead.Resizable = DataGridViewTriState.False;
            colComboBoxStroke.Resizable = DataGridViewTriState.False;
            colComboBoxPostural.Resizable = DataGridViewTriState.False;
            colComboBoxBrake.Resizable = DataGridViewTriState.False;
            colComboBoxBoost.Resizable = DataGridViewTriState.False;
            colComboBoxAccelerationDeceleration.Resizable = DataGridViewTriState.False;
            colComboBoxStopSavingEnergy.Resizable = DataGridViewTriState.False;

            //　表示する行数の設定
            dgvConditions_On_pnlEasyCalcPowerConsumption.RowCount = 1;

            //　セルの文字を右揃えにする
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionStart"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxPositionEnd"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxSpeed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxAcceleration"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxDeceleration"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // 結果
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPeak"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHour"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxConsumptionPowerPerHourYearly"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxBillElectric"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvResulted_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxEmissionCO2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //　背景色の変更
            for (int i = 0; i < dgvResulted_On_pnlEasyCalcPowerConsumption.RowCount; i++)
            {
                // 灰色にする
                dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", i].Style.BackColor = Color.FromArgb(255, 65, 65, 65);
                dgvConditions_On_pnlEasyCalcPowerConsumption["colTextBoxName", i].Style.ForeColor = Color.FromArgb(255, 255, 255, 255);
            }

            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].HeaderCell.Style.ForeColor = Color.FromArgb(255, 105, 204, 255); // 105, 204, 255
            dgvConditions_On_pnlEasyCalcPowerConsumption.Columns["colTextBoxWaitTimeAndDuty"].HeaderCell.Style.Font = new Font(dgvConditions_On_pnlEasyCalcPowerConsumption.Font, FontStyle.Underline);
            
            foreach (DataGridViewColumn column in dgvConditions_On_pnlEasyCalcPowerConsumption.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 最大長さ
            colTextBoxName.MaxInputLength = 100;

            // dgvConditions_On_pnlEasyCalcPowerConsumption
            
            int w_NumberOfDigits;

            w_NumberOfDigits =  m_FormatDecimalBasic_EasyCalcPowerConsumption.Length - 1;

            //ＤＢ取得
            DataTable w_dtbStroke = new DataTable();

            comFuncUI.GetDBData("TBL_STROKE", ref w_dtbStroke, null);

            DataTable w_dtblLead = new DataTable();
            comFuncUI.GetDBData("TBL_LEAD", ref w_dtblLead, null);

            double w_jp;
            string w_strBeforeDecimalPoint;

            w_jp = double.Parse(w_dtbStroke.Compute("MAX(MAX_LOAD_CRRIER_HORZ__0001KG)", null).ToString()) / 1000;
            w_strBeforeDecimalPoint = w_jp.ToString().Split('.')[0];

            //重量
            colTextBoxWeight.MaxInputLength = w_strBeforeDecimalPoint.Length + w_NumberOfDigits;

            //ストローク
            string strMaxStroke;
            strMaxStroke = w_dtbStroke.Compute("MAX(MAX_STROKE_SPTED__MM)", null).ToString().Split('.')[0];

            colTextBoxPositionStart.MaxInputLength = strMaxStroke.Length + w_NumberOfDigits;

            //終点ストローク
            colTextBoxPositionEnd.MaxInputLength = strMaxStroke.Length + w_NumberOfDigits;
                      
            //最高速度
            string strMaxVelocity;
            strMaxVelocity = w_dtbStroke.Compute("MAX(MAX_VEL__MMpS)", null).ToString().Split('.')[0];
            colTextBoxSpeed.MaxInputLength = strMaxVelocity.Length + w_NumberOfDigits;

            //加速度
            string strMaxAcceleration;
            strMaxAcceleration = (decimal.Parse(w_dtblLead.Compute("MAX(MAX_ACC_HORZ__0001MMpS2)", null).ToString()) / new decimal(1000) / 9.80665m / 1000).ToString().Split('.')[0];
            colTextBoxAcceleration.MaxInputLength = strMaxAcceleration.Length + w_NumberOfDigits;

            //減速度
            colTextBoxDeceleration.MaxInputLength = strMaxAcceleration.Length + w_NumberOfDigits;

            //待機時間
            colTextBoxWaitTimeAndDuty.MaxInputLength = 7;

            // dgvResulted_On_pnlEasyCalcPowerConsumption
            dgvResulted_On_pnlEasyCalcPowerConsumption.Location = new Point(dgvConditions_On_pnlEasyCalcPowerConsumption.Left, 20);
            dgvResulted_On_pnlEasyCalcPowerConsumption.Size = new Size(tpResulted.Width - dgvResulted_On_pnlEasyCalcPowerConsumption.Left, tpResulted.Height - dgvResulted_On_pnlEasyCalcPowerConsumption.Top);
            
            dgvResulted_On_pnlEasyCalcPowerConsumption.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvResulted_On_pnlEasyCalcPowerConsumption.ReadOnly = true;
            dgvResulted_On_pnlEasyCalcPowerConsumption.AllowUserToDeleteRows = false;
            dgvResulted_On_pnlEasyCalcPowerConsumption.AllowUserToAddRows = false;
            dgvResulted_On_pnlEasyCalcPowerConsumption.AllowUserToResizeColumns = false;
            dgvResulted_On_pnlEasyCalcPowerConsumption.AllowUserToResizeRows = false;
            dgvResulted_On_pnlEasyCalcPowerConsumption.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvResulted_On_pnlEasyCalcPowerConsumption.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            foreach (DataGridViewColumn column in dgvResulted_On_pnlEasyCalcPowerConsumption.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            tpConditions.AutoScroll = false;
            tpConditions.ForeColor = Color.FromArgb(255, 255, 255, 255);

            tpResulted.AutoScroll = false;
            tpResulted.ForeColor = Color.FromArgb(255, m_WidthStickOutColorRod, m_WidthStickOutColorRod, m_WidthStickOutColorRod);

            chkInputTextType_On_pnlEasyCalcPowerConsumption_CheckedChanged(chkboxInputTextType_On_pnlEasyCalcPowerConsumption, null);

            chkViewDetail_On_pnlEasyCalcPowerConsumption_CheckedChanged(chkboxViewDetail_On_pnlEasyCalcPowerConsumption, null);

            chkSettingDuty_On_pnlEasyCalcPowerConsumption_CheckedChanged(chkboxSettingDuty_On_pnlEasyCalcPowerConsumption, null);
        }
    }
}
#pragma warning restore 1591
