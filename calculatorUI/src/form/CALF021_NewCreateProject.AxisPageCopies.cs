/*
 * Builds the actuator input for axes 2 to 16 by cloning axis 1's two group boxes.
 * CopyControlActTypeIn recreates each control and its children recursively, renames "_01_On_" to
 * the axis number and reattaches axis 1's event handlers. CreateActTypeIn stores the copies in the
 * per-axis arrays, adds them to pnlActTypeIn_On_pnlActType and fills five combo lists per axis.
 * While each axis is filled, FlgViewMonitTypeAct is set to that axis, and it is restored before
 * SetLocationActTypeIn runs.
 */
using System;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// CALF021 新規プロジェクト作成：アクチュエータ画面の2軸目以降
    /// </summary>
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// 2～16軸目のアクチュエータ画面を1軸目と同じに作り、1画面ずつ下に並べる。
        /// コントロール名は1軸目の"_01_"を軸番号に替えたもの（getComboName、getRTxtNameが名前で探す）。
        /// </summary>
        private void CreateActTypeIn()
        {
            // Index 0 holds axis 1's designer controls, so each array is indexed by axis number
            // minus one.
            gpxActuatorType_On_pnlActTypeIn[0] = gpxActuatorType_01_On_pnlActTypeIn;
            gpxActuatorInfo_On_pnlActTypeIn[0] = gpxActuatorInfo_01_On_pnlActTypeIn;
            cmbStroke_On_pnlActTypeIn[0] = cmbStroke_01_On_pnlActTypeIn;

            int iTypeActBefore = FlgViewMonitTypeAct;
            // i runs from 1 to 15 for axes 2 to 16; for i = 1, sNo is "02".
            for (int i = 1; i < 16; i++)
            {
                string sNo = (i + 1).ToString("00");

                gpxActuatorType_On_pnlActTypeIn[i] = (VisualGroupBox)CopyControlActTypeIn(gpxActuatorType_01_On_pnlActTypeIn, sNo);
                gpxActuatorInfo_On_pnlActTypeIn[i] = (VisualGroupBox)CopyControlActTypeIn(gpxActuatorInfo_01_On_pnlActTypeIn, sNo);
                pnlActTypeIn_On_pnlActType.Controls.Add(gpxActuatorType_On_pnlActTypeIn[i]);
                pnlActTypeIn_On_pnlActType.Controls.Add(gpxActuatorInfo_On_pnlActTypeIn[i]);
                // The stroke combo is found by its renamed name, e.g.
                // "cmbStroke_02_On_pnlActTypeIn" for i = 1, so this lookup depends on the renaming
                // in CopyControlActTypeIn.
                cmbStroke_On_pnlActTypeIn[i] = (VisualComboBox)getComboName("cmbStroke_", i + 1, "_On_pnlActTypeIn");

                // 選択肢の設定（連動するコンボボックスはこの軸のものを更新する）
                FlgViewMonitTypeAct = i + 1;
                // Only these five lists are filled here; the other copied combos, such as series,
                // type, motor and stroke, start with no items.
                comFuncUI.SetcmbData(getComboName("cmbMotorType_", i + 1, "_On_pnlActTypeIn"), m_sLanguage, null);
                comFuncUI.SetcmbData(getComboName("cmbPostural_", i + 1, "_On_pnlActTypeIn"), m_sLanguage, null);
                comFuncUI.SetcmbData(getComboName("cmbBrake_", i + 1, "_On_pnlActTypeIn"), m_sLanguage, null);
                comFuncUI.SetcmbData(getComboName("cmbBoost_", i + 1, "_On_pnlActTypeIn"), m_sLanguage, null);
                comFuncUI.SetcmbData(getComboName("cmbAccelerationDeceleration_", i + 1, "_On_pnlActTypeIn"), m_sLanguage, null);
            }
            // Restoring the value before layout means SetLocationActTypeIn works from the axis
            // that was selected before the loop.
            FlgViewMonitTypeAct = iTypeActBefore;

            SetLocationActTypeIn(FlgViewMonitTypeAct);
        }

        /// <summary>
        /// アクチュエータ画面のコントロールを子コントロールごと複製し、1軸目と同じイベントを付ける
        /// </summary>
        /// <param name="ctlSrc">1軸目のコントロール</param>
        /// <param name="sNo">軸番号(2桁)</param>
        /// <returns>複製したコントロール</returns>
        private Control CopyControlActTypeIn(Control ctlSrc, string sNo)
        {
            Control ctlNew;
            // The prefix is the name up to the first underscore, e.g.
            // "cmbMotorType_01_On_pnlActTypeIn" gives "cmbMotorType". Every control in the copied
            // tree needs an underscore in its name, because IndexOf returning -1 makes Substring
            // throw.
            string sPrefix = ctlSrc.Name.Substring(0, ctlSrc.Name.IndexOf("_"));

            // Types are tested in this order. Any control not matched is recreated as a plain
            // Panel that copies only Padding plus the common properties set below.
            if (ctlSrc is VisualGroupBox)
            {
                VisualGroupBox gpxNew = new VisualGroupBox();
                gpxNew.BorderColor = ((VisualGroupBox)ctlSrc).BorderColor;
                ctlNew = gpxNew;
            }
            else if (ctlSrc is VisualComboBox)
            {
                VisualComboBox cmbSrc = (VisualComboBox)ctlSrc;
                VisualComboBox cmbNew = new VisualComboBox();
                cmbNew.BorderColor = cmbSrc.BorderColor;
                cmbNew.BorderStyle = cmbSrc.BorderStyle;
                cmbNew.BorderWidth = cmbSrc.BorderWidth;
                cmbNew.DropDownStyle = cmbSrc.DropDownStyle;
                cmbNew.FlatStyle = cmbSrc.FlatStyle;
                cmbNew.FormattingEnabled = cmbSrc.FormattingEnabled;
                // Event subscriptions are not copied, so handlers are reattached by prefix.
                // Prefixes not listed here, such as cmbStroke and cmbBrake, get no selection
                // handler, and cmbPostural gets Validated instead.
                switch (sPrefix)
                {
                    case "cmbMotorType": cmbNew.SelectedIndexChanged += cmbMotorType_SelectedIndexChanged; break;
                    case "cmbSeries": cmbNew.SelectedIndexChanged += cmbSeries_SelectedIndexChanged; break;
                    case "cmbType": cmbNew.SelectedIndexChanged += cmbType_SelectedIndexChanged; break;
                    case "cmbEncoder": cmbNew.SelectedIndexChanged += cmbEncoder_SelectedIndexChanged; break;
                    case "cmbMotor": cmbNew.SelectedIndexChanged += cmbMotor_SelectedIndexChanged; break;
                    case "cmbLead": cmbNew.SelectedIndexChanged += cmbLead_SelectedIndexChanged; break;
                    case "cmbBoost": cmbNew.SelectedIndexChanged += cmbBoost_SelectedIndexChanged; break;
                    case "cmbAccelerationDeceleration": cmbNew.SelectedIndexChanged += cmbAccelerationDeceleration_SelectedIndexChanged; break;
                    case "cmbPostural": cmbNew.Validated += cmbPostural_Validated; break;
                }
                // Only these four combo kinds show the guide on Enter and restore the form guide
                // on Leave.
                if (sPrefix.Equals("cmbPostural") || sPrefix.Equals("cmbBrake") || sPrefix.Equals("cmbBoost") || sPrefix.Equals("cmbAccelerationDeceleration"))
                {
                    cmbNew.Enter += setGuide;
                    cmbNew.Leave += setFormGuide;
                }
                ctlNew = cmbNew;
            }
            else if (ctlSrc is RichTextBox)
            {
                RichTextBox txtSrc = (RichTextBox)ctlSrc;
                RichTextBox txtNew = new RichTextBox();
                txtNew.BorderStyle = txtSrc.BorderStyle;
                txtNew.MaxLength = txtSrc.MaxLength;
                txtNew.Multiline = txtSrc.Multiline;
                txtNew.ScrollBars = txtSrc.ScrollBars;
                // Every copied RichTextBox gets the same five handlers, whatever its prefix.
                txtNew.TextChanged += txtActuator_TextChanged;
                txtNew.Enter += setGuide;
                txtNew.KeyDown += txtActuator_KeyDown;
                txtNew.KeyPress += txtActuator_KeyPress;
                txtNew.Leave += setFormGuide;
                ctlNew = txtNew;
            }
            else if (ctlSrc is Button)
            {
                Button btnSrc = (Button)ctlSrc;
                Button btnNew = new Button();
                btnNew.AutoSize = btnSrc.AutoSize;
                btnNew.FlatStyle = btnSrc.FlatStyle;
                btnNew.FlatAppearance.BorderColor = btnSrc.FlatAppearance.BorderColor;
                btnNew.FlatAppearance.BorderSize = btnSrc.FlatAppearance.BorderSize;
                btnNew.UseVisualStyleBackColor = btnSrc.UseVisualStyleBackColor;
                // Buttons with other prefixes get no Click handler.
                if (sPrefix.Equals("btnAnotherAxis"))
                {
                    btnNew.Click += btnAnotherAxis_Click;
                }
                else if (sPrefix.Equals("btnTextInput"))
                {
                    btnNew.Click += btnTextInput_Click;
                }
                ctlNew = btnNew;
            }
            else if (ctlSrc is Label)
            {
                Label lblNew = new Label();
                lblNew.AutoSize = ((Label)ctlSrc).AutoSize;
                ctlNew = lblNew;
            }
            else
            {
                Panel pnlNew = new Panel();
                pnlNew.Padding = ctlSrc.Padding;
                ctlNew = pnlNew;
            }

            // Layout is suspended while properties and children are set; ResumeLayout(false) at
            // the end does not force an immediate layout pass.
            ctlNew.SuspendLayout();
            // For sNo "05", "gpxActuatorInfo_01_On_pnlActTypeIn" becomes
            // "gpxActuatorInfo_05_On_pnlActTypeIn"; a name lacking "_01_On_" is kept unchanged.
            ctlNew.Name = ctlSrc.Name.Replace("_01_On_", "_" + sNo + "_On_");
            ctlNew.Anchor = ctlSrc.Anchor;
            ctlNew.Dock = ctlSrc.Dock;
            ctlNew.BackColor = ctlSrc.BackColor;
            ctlNew.ForeColor = ctlSrc.ForeColor;
            ctlNew.Font = ctlSrc.Font;
            ctlNew.Location = ctlSrc.Location;
            ctlNew.Size = ctlSrc.Size;
            ctlNew.TabIndex = ctlSrc.TabIndex;
            // Copies are never tab stops, whatever the source setting.
            ctlNew.TabStop = false;
            // RichTextBox text is not copied, so each new axis's text fields start empty.
            if (!(ctlSrc is RichTextBox))
            {
                ctlNew.Text = ctlSrc.Text;
            }
            // Children are copied recursively with the same sNo and added in the source's Controls
            // order, which keeps their z-order.
            foreach (Control ctlChild in ctlSrc.Controls)
            {
                ctlNew.Controls.Add(CopyControlActTypeIn(ctlChild, sNo));
            }
            ctlNew.ResumeLayout(false);

            return ctlNew;
        }
    }
}
