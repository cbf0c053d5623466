/*
 * Adds one more controller block to the constitution panel, or, when the panel is collapsed, only
 * expands it. The new block is built by copying the look of each control in the first block (the
 * _01_ fields), with each control's layout held while it is set up. It takes the first empty slot
 * of 16, gets that slot's 1-based number in its control names, is stored at that index in the
 * form's per-slot control arrays, and has its inputs reset. A matching row is then added to
 * MainForm.m_dtblController if none has the new display order. That table is refreshed against the
 * axis and actuator tables, the tab order is set, and layout resumes on every new control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

using System.Data;

namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject
    {
        /// <summary>
        /// Handles a click in one of two modes, chosen by the caption of
        /// lblText_On_pnlConstitution. If the caption equals the integrated text for the current
        /// language, the click only switches the caption back to the normal text, shows the
        /// existing controller boxes and delete buttons, and returns without creating anything.
        /// Otherwise it builds a complete controller block, registers it in the first free slot,
        /// resets its inputs, and makes sure MainForm.m_dtblController has a row for the new slot.
        /// </summary>
        private void btnAddController_Click(object sender, EventArgs e)
        {
            // 省略機能ON/OFF
            if (lblText_On_pnlConstitution.Text.Equals(CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__INTEGRATED[int.Parse(m_sLanguage)]))
            {
                // m_sLanguage is parsed on every use and serves as the index into the per-language
                // text arrays. For example, "1" selects element 1 of each array. A value that is
                // not an integer makes int.Parse throw FormatException before anything on screen
                // changes. After the caption is switched to the normal text, the next click fails
                // this test and takes the creation path below.
                lblText_On_pnlConstitution.Text = CALF021.TEXT_LBL_TEXT_ON_PNL_CONSTITUTION__NORMAL[int.Parse(m_sLanguage)];
                //gpxControllerの表示状態を変更
                for (int i = 0; i < 16; i++)
                {
                    // All 16 slots are checked, and null entries are skipped because a slot that
                    // has never been filled holds no control. Only group boxes and delete buttons
                    // are touched here. The labels, combos and cell panels are nested inside the
                    // group box, so they appear and disappear with it.
                    if (this.gpxController_On_pnlConstitution[i] != null)
                    {
                        // Making the group box visible also shows each child control whose own
                        // Visible is true. Children hidden on purpose, such as the Sc palette
                        // button, stay hidden.
                        this.gpxController_On_pnlConstitution[i].Visible = true;
                    }
                    if (this.btnDeleteController_On_pnlConstitution[i] != null)
                    {
                        // Delete buttons are siblings of the group boxes on
                        // pnlPutInGroupBox_On_pnlConstitution, not children of them. Showing the
                        // box does not show the button, so each button is made visible separately.
                        this.btnDeleteController_On_pnlConstitution[i].Visible = true;
                    }
                }

                // Returning here means the first click after a collapse only reveals the existing
                // controllers. The user must click again to actually add one.
                return;
            }

            // グループボックス
            VisualGroupBox gpxController_New_On_pnlConstitution = new VisualGroupBox();
            // Layout is held on each new control before it is given a parent and configured, so
            // the many property assignments below do not each start a layout pass. The matching
            // ResumeLayout calls come at the very end, after the slot has been chosen and
            // SetTabOrder has run. A control created here without a matching resume would keep
            // deferring its layout.
            gpxController_New_On_pnlConstitution.SuspendLayout();
            // The group box goes straight onto pnlPutInGroupBox_On_pnlConstitution, the same
            // container the delete button joins below. Every other new control is nested inside
            // this box, or inside one of the panels that the box contains.
            this.pnlPutInGroupBox_On_pnlConstitution.Controls.Add(gpxController_New_On_pnlConstitution);
            // Every appearance setting comes from the slot-one template controls, the _01_ fields,
            // and is read at the moment of the click. A change made to the first controller's
            // look, in the designer or at runtime before this click, therefore shapes every
            // controller added afterwards.
            gpxController_New_On_pnlConstitution.BorderColor = gpxController_01_On_pnlConstitution.BorderColor;
            gpxController_New_On_pnlConstitution.Font = gpxController_01_On_pnlConstitution.Font;
            gpxController_New_On_pnlConstitution.ForeColor = gpxController_01_On_pnlConstitution.ForeColor;
            gpxController_New_On_pnlConstitution.BackColor = gpxController_01_On_pnlConstitution.BackColor;
            // Location and Size are copied, so the new box starts on exactly the spot and at the
            // size of the template box. This method sets no other location for the box itself.
            gpxController_New_On_pnlConstitution.Location = gpxController_01_On_pnlConstitution.Location;
            gpxController_New_On_pnlConstitution.Size = gpxController_01_On_pnlConstitution.Size;
            // TabIndex is first taken from the template, so for now the new box has the same index
            // as slot one. SetTabOrder(8, 0) runs near the end, once the box is stored in the slot
            // arrays.
            gpxController_New_On_pnlConstitution.TabIndex = gpxController_01_On_pnlConstitution.TabIndex;
            gpxController_New_On_pnlConstitution.TabStop = gpxController_01_On_pnlConstitution.TabStop;
            // The template's Tag is carried over unchanged, so every controller box has the same
            // Tag value. Individual controllers are told apart by the slot-specific Name given
            // below and by their array index, not by Tag.
            gpxController_New_On_pnlConstitution.Tag = gpxController_01_On_pnlConstitution.Tag;
            gpxController_New_On_pnlConstitution.Text = gpxController_01_On_pnlConstitution.Text;

            // ボタン(行削除)
            Button btnDeleteController_New_On_pnlConstitution = new Button();
            // The delete button is created like the box, but its parent is the outer panel. That
            // is why the integrated-mode branch above has to look it up through
            // btnDeleteController_On_pnlConstitution, instead of relying on the group box to show
            // it.
            btnDeleteController_New_On_pnlConstitution.SuspendLayout();
            this.pnlPutInGroupBox_On_pnlConstitution.Controls.Add(btnDeleteController_New_On_pnlConstitution);
            btnDeleteController_New_On_pnlConstitution.FlatStyle = btnDeleteController_01_On_pnlConstitution.FlatStyle;
            // FlatAppearance has no setter, so it cannot be replaced as a whole. Its BorderColor
            // and BorderSize are copied one value at a time into the new button's own
            // FlatAppearance object.
            btnDeleteController_New_On_pnlConstitution.FlatAppearance.BorderColor = btnDeleteController_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnDeleteController_New_On_pnlConstitution.FlatAppearance.BorderSize = btnDeleteController_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnDeleteController_New_On_pnlConstitution.Image = btnDeleteController_01_On_pnlConstitution.Image;
            btnDeleteController_New_On_pnlConstitution.Location = btnDeleteController_01_On_pnlConstitution.Location;
            btnDeleteController_New_On_pnlConstitution.Margin = btnDeleteController_01_On_pnlConstitution.Margin;
            btnDeleteController_New_On_pnlConstitution.Size = btnDeleteController_01_On_pnlConstitution.Size;
            btnDeleteController_New_On_pnlConstitution.TabIndex = btnDeleteController_01_On_pnlConstitution.TabIndex;
            btnDeleteController_New_On_pnlConstitution.Tag = btnDeleteController_01_On_pnlConstitution.Tag;
            btnDeleteController_New_On_pnlConstitution.UseVisualStyleBackColor = btnDeleteController_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnDeleteController_New_On_pnlConstitution.BackColor = btnDeleteController_01_On_pnlConstitution.BackColor;
            // One handler, btnDeleteController_Click, serves the delete buttons created here. The
            // sender argument is what tells the handler which controller's button was pressed,
            // because nothing else passed to it differs between buttons.
            btnDeleteController_New_On_pnlConstitution.Click += new EventHandler(btnDeleteController_Click); // クリック時の処理

            // ラベル(モデルタイプ)
            Label lblModelType_New_On_pnlConstitution = new Label();
            // From this label on, the descriptive controls are parented to the new group box.
            // Location is measured from the parent's corner, so a position copied from a template
            // child lands at the same offset inside the new box as the template child has inside
            // its own box.
            lblModelType_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblModelType_New_On_pnlConstitution);
            // AutoSize is copied before Size. If it is true, the label recomputes its size from
            // its text, so the copied Size matters only while AutoSize is false.
            lblModelType_New_On_pnlConstitution.AutoSize = lblModelType_01_On_pnlConstitution.AutoSize;
            lblModelType_New_On_pnlConstitution.BackColor = lblModelType_01_On_pnlConstitution.BackColor;
            lblModelType_New_On_pnlConstitution.Font = lblModelType_01_On_pnlConstitution.Font;
            lblModelType_New_On_pnlConstitution.ForeColor = lblModelType_01_On_pnlConstitution.ForeColor;
            lblModelType_New_On_pnlConstitution.Location = lblModelType_01_On_pnlConstitution.Location;
            lblModelType_New_On_pnlConstitution.Size = lblModelType_01_On_pnlConstitution.Size;
            lblModelType_New_On_pnlConstitution.TabIndex = lblModelType_01_On_pnlConstitution.TabIndex;
            // Text is read from the template label at click time. If slot one's caption has been
            // changed, for example by a language switch, the new label starts with the current
            // wording rather than the designer's.
            lblModelType_New_On_pnlConstitution.Text = lblModelType_01_On_pnlConstitution.Text;

            // ラベル(C-Series)
            Label lblControllerSeries_New_On_pnlConstitution = new Label();
            lblControllerSeries_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblControllerSeries_New_On_pnlConstitution);
            // Like the model-type label, the series label copies appearance, position and text but
            // not Visible. A new Label is visible by default, so it shows whenever the box does.
            lblControllerSeries_New_On_pnlConstitution.AutoSize = lblControllerSeries_01_On_pnlConstitution.AutoSize;
            lblControllerSeries_New_On_pnlConstitution.BackColor = lblControllerSeries_01_On_pnlConstitution.BackColor;
            lblControllerSeries_New_On_pnlConstitution.Font = lblControllerSeries_01_On_pnlConstitution.Font;
            lblControllerSeries_New_On_pnlConstitution.ForeColor = lblControllerSeries_01_On_pnlConstitution.ForeColor;
            lblControllerSeries_New_On_pnlConstitution.Location = lblControllerSeries_01_On_pnlConstitution.Location;
            lblControllerSeries_New_On_pnlConstitution.Size = lblControllerSeries_01_On_pnlConstitution.Size;
            // A Label cannot take focus, so its copied TabIndex only affects sibling ordering,
            // never where the Tab key stops.
            lblControllerSeries_New_On_pnlConstitution.TabIndex = lblControllerSeries_01_On_pnlConstitution.TabIndex;
            lblControllerSeries_New_On_pnlConstitution.Text = lblControllerSeries_01_On_pnlConstitution.Text;

            // ラベル(C-Type)
            Label lblControllerType_New_On_pnlConstitution = new Label();
            // The C-Type caption label follows the same pattern. Only its source template,
            // lblControllerType_01_On_pnlConstitution, differs.
            lblControllerType_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblControllerType_New_On_pnlConstitution);
            lblControllerType_New_On_pnlConstitution.AutoSize = lblControllerType_01_On_pnlConstitution.AutoSize;
            lblControllerType_New_On_pnlConstitution.BackColor = lblControllerType_01_On_pnlConstitution.BackColor;
            lblControllerType_New_On_pnlConstitution.Font = lblControllerType_01_On_pnlConstitution.Font;
            lblControllerType_New_On_pnlConstitution.ForeColor = lblControllerType_01_On_pnlConstitution.ForeColor;
            lblControllerType_New_On_pnlConstitution.Location = lblControllerType_01_On_pnlConstitution.Location;
            lblControllerType_New_On_pnlConstitution.Size = lblControllerType_01_On_pnlConstitution.Size;
            lblControllerType_New_On_pnlConstitution.TabIndex = lblControllerType_01_On_pnlConstitution.TabIndex;
            lblControllerType_New_On_pnlConstitution.Text = lblControllerType_01_On_pnlConstitution.Text;

            // ラベル(V)
            Label lblPowerSupplyVoltage_New_On_pnlConstitution = new Label();
            // The voltage caption gets no handler. The voltage value itself lives in the combo
            // created further down, which does get one.
            lblPowerSupplyVoltage_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblPowerSupplyVoltage_New_On_pnlConstitution);
            lblPowerSupplyVoltage_New_On_pnlConstitution.AutoSize = lblPowerSupplyVoltage_01_On_pnlConstitution.AutoSize;
            lblPowerSupplyVoltage_New_On_pnlConstitution.BackColor = lblPowerSupplyVoltage_01_On_pnlConstitution.BackColor;
            lblPowerSupplyVoltage_New_On_pnlConstitution.Font = lblPowerSupplyVoltage_01_On_pnlConstitution.Font;
            lblPowerSupplyVoltage_New_On_pnlConstitution.ForeColor = lblPowerSupplyVoltage_01_On_pnlConstitution.ForeColor;
            lblPowerSupplyVoltage_New_On_pnlConstitution.Location = lblPowerSupplyVoltage_01_On_pnlConstitution.Location;
            lblPowerSupplyVoltage_New_On_pnlConstitution.Size = lblPowerSupplyVoltage_01_On_pnlConstitution.Size;
            lblPowerSupplyVoltage_New_On_pnlConstitution.TabIndex = lblPowerSupplyVoltage_01_On_pnlConstitution.TabIndex;
            lblPowerSupplyVoltage_New_On_pnlConstitution.Text = lblPowerSupplyVoltage_01_On_pnlConstitution.Text;

            // ラベル(-A)
            Label lblHyphenA_New_On_pnlConstitution = new Label();
            // The -A and -B labels are copied only for appearance, position and text. They receive
            // no events and are never changed again in this method after their names are set.
            lblHyphenA_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblHyphenA_New_On_pnlConstitution);
            lblHyphenA_New_On_pnlConstitution.AutoSize = lblHyphenA_01_On_pnlConstitution.AutoSize;
            lblHyphenA_New_On_pnlConstitution.BackColor = lblHyphenA_01_On_pnlConstitution.BackColor;
            lblHyphenA_New_On_pnlConstitution.Font = lblHyphenA_01_On_pnlConstitution.Font;
            lblHyphenA_New_On_pnlConstitution.ForeColor = lblHyphenA_01_On_pnlConstitution.ForeColor;
            lblHyphenA_New_On_pnlConstitution.Location = lblHyphenA_01_On_pnlConstitution.Location;
            lblHyphenA_New_On_pnlConstitution.Size = lblHyphenA_01_On_pnlConstitution.Size;
            lblHyphenA_New_On_pnlConstitution.TabIndex = lblHyphenA_01_On_pnlConstitution.TabIndex;
            lblHyphenA_New_On_pnlConstitution.Text = lblHyphenA_01_On_pnlConstitution.Text;

            // ラベル(-B)
            Label lblHyphenB_New_On_pnlConstitution = new Label();
            lblHyphenB_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblHyphenB_New_On_pnlConstitution);
            lblHyphenB_New_On_pnlConstitution.AutoSize = lblHyphenB_01_On_pnlConstitution.AutoSize;
            lblHyphenB_New_On_pnlConstitution.BackColor = lblHyphenB_01_On_pnlConstitution.BackColor;
            lblHyphenB_New_On_pnlConstitution.Font = lblHyphenB_01_On_pnlConstitution.Font;
            lblHyphenB_New_On_pnlConstitution.ForeColor = lblHyphenB_01_On_pnlConstitution.ForeColor;
            lblHyphenB_New_On_pnlConstitution.Location = lblHyphenB_01_On_pnlConstitution.Location;
            lblHyphenB_New_On_pnlConstitution.Size = lblHyphenB_01_On_pnlConstitution.Size;
            lblHyphenB_New_On_pnlConstitution.TabIndex = lblHyphenB_01_On_pnlConstitution.TabIndex;
            lblHyphenB_New_On_pnlConstitution.Text = lblHyphenB_01_On_pnlConstitution.Text;

            // ラベル(コントローラ名称)
            Label lblNameCtrl_New_On_pnlConstitution = new Label();
            // This is the caption label for the controller name. The editable name is the
            // RichTextBox inside pnlBorderNameCtrl, created further down.
            lblNameCtrl_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblNameCtrl_New_On_pnlConstitution);
            lblNameCtrl_New_On_pnlConstitution.AutoSize = lblNameCtrl_01_On_pnlConstitution.AutoSize;
            lblNameCtrl_New_On_pnlConstitution.BackColor = lblNameCtrl_01_On_pnlConstitution.BackColor;
            lblNameCtrl_New_On_pnlConstitution.Font = lblNameCtrl_01_On_pnlConstitution.Font;
            lblNameCtrl_New_On_pnlConstitution.ForeColor = lblNameCtrl_01_On_pnlConstitution.ForeColor;
            lblNameCtrl_New_On_pnlConstitution.Location = lblNameCtrl_01_On_pnlConstitution.Location;
            lblNameCtrl_New_On_pnlConstitution.Size = lblNameCtrl_01_On_pnlConstitution.Size;
            lblNameCtrl_New_On_pnlConstitution.TabIndex = lblNameCtrl_01_On_pnlConstitution.TabIndex;
            lblNameCtrl_New_On_pnlConstitution.Text = lblNameCtrl_01_On_pnlConstitution.Text;

            // ラベル(IOタイプ)
            Label lblIOType_New_On_pnlConstitution = new Label();
            // The IO type caption is copied like the others. The combo it describes is the only
            // combo in the block that gets no event handler in this method.
            lblIOType_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblIOType_New_On_pnlConstitution);
            lblIOType_New_On_pnlConstitution.AutoSize = lblIOType_01_On_pnlConstitution.AutoSize;
            lblIOType_New_On_pnlConstitution.BackColor = lblIOType_01_On_pnlConstitution.BackColor;
            lblIOType_New_On_pnlConstitution.Font = lblIOType_01_On_pnlConstitution.Font;
            lblIOType_New_On_pnlConstitution.ForeColor = lblIOType_01_On_pnlConstitution.ForeColor;
            lblIOType_New_On_pnlConstitution.Location = lblIOType_01_On_pnlConstitution.Location;
            lblIOType_New_On_pnlConstitution.Size = lblIOType_01_On_pnlConstitution.Size;
            lblIOType_New_On_pnlConstitution.TabIndex = lblIOType_01_On_pnlConstitution.TabIndex;
            lblIOType_New_On_pnlConstitution.Text = lblIOType_01_On_pnlConstitution.Text;

            // ラベル(接続軸仕様(接続軸前))
            Label lblTitleConnectingAxes_New_On_pnlConstitution = new Label();
            // The connected-axes title's copied Text is short-lived. Once the slot is known, it is
            // overwritten with text built from the language tables.
            lblTitleConnectingAxes_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblTitleConnectingAxes_New_On_pnlConstitution);
            lblTitleConnectingAxes_New_On_pnlConstitution.AutoSize = lblTitleConnectingAxes_01_On_pnlConstitution.AutoSize;
            lblTitleConnectingAxes_New_On_pnlConstitution.BackColor = lblTitleConnectingAxes_01_On_pnlConstitution.BackColor;
            lblTitleConnectingAxes_New_On_pnlConstitution.Font = lblTitleConnectingAxes_01_On_pnlConstitution.Font;
            lblTitleConnectingAxes_New_On_pnlConstitution.ForeColor = lblTitleConnectingAxes_01_On_pnlConstitution.ForeColor;
            lblTitleConnectingAxes_New_On_pnlConstitution.Location = lblTitleConnectingAxes_01_On_pnlConstitution.Location;
            lblTitleConnectingAxes_New_On_pnlConstitution.Size = lblTitleConnectingAxes_01_On_pnlConstitution.Size;
            lblTitleConnectingAxes_New_On_pnlConstitution.TabIndex = lblTitleConnectingAxes_01_On_pnlConstitution.TabIndex;
            lblTitleConnectingAxes_New_On_pnlConstitution.Text = lblTitleConnectingAxes_01_On_pnlConstitution.Text;

            // ラベル(構成数)
            Label lblConstitutionUnit_New_On_pnlConstitution = new Label();
            // The unit-count label is the only caption that also copies Visible. Whether it shows
            // therefore depends on slot one's label at the moment of the click.
            lblConstitutionUnit_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(lblConstitutionUnit_New_On_pnlConstitution);
            lblConstitutionUnit_New_On_pnlConstitution.AutoSize = lblConstitutionUnit_01_On_pnlConstitution.AutoSize;
            lblConstitutionUnit_New_On_pnlConstitution.BackColor = lblConstitutionUnit_01_On_pnlConstitution.BackColor;
            lblConstitutionUnit_New_On_pnlConstitution.Font = lblConstitutionUnit_01_On_pnlConstitution.Font;
            lblConstitutionUnit_New_On_pnlConstitution.ForeColor = lblConstitutionUnit_01_On_pnlConstitution.ForeColor;
            lblConstitutionUnit_New_On_pnlConstitution.Location = lblConstitutionUnit_01_On_pnlConstitution.Location;
            lblConstitutionUnit_New_On_pnlConstitution.Size = lblConstitutionUnit_01_On_pnlConstitution.Size;
            lblConstitutionUnit_New_On_pnlConstitution.TabIndex = lblConstitutionUnit_01_On_pnlConstitution.TabIndex;
            lblConstitutionUnit_New_On_pnlConstitution.Text = lblConstitutionUnit_01_On_pnlConstitution.Text;
            // Because Visible is copied from the template, a hidden template label yields a hidden
            // label here. Once the slot is known, this label is also sent to the back of its
            // parent's z-order.
            lblConstitutionUnit_New_On_pnlConstitution.Visible = lblConstitutionUnit_01_On_pnlConstitution.Visible;

            // コンボボックス(Cシリーズ)
            VisualComboBox cmbControllerSeries_New_On_pnlConstitution = new VisualComboBox();
            // Only appearance, border, style, position and tab settings are copied to the series
            // combo. No items or data binding come from the template, so whatever list the combo
            // holds is left to the calls made after the slot is chosen.
            cmbControllerSeries_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(cmbControllerSeries_New_On_pnlConstitution);
            cmbControllerSeries_New_On_pnlConstitution.BorderColor = cmbControllerSeries_01_On_pnlConstitution.BorderColor;
            cmbControllerSeries_New_On_pnlConstitution.BorderStyle = cmbControllerSeries_01_On_pnlConstitution.BorderStyle;
            cmbControllerSeries_New_On_pnlConstitution.BorderWidth = cmbControllerSeries_01_On_pnlConstitution.BorderWidth;
            // DropDownStyle is copied. If the template uses DropDownList, the user can only pick
            // listed items and cannot type free text.
            cmbControllerSeries_New_On_pnlConstitution.DropDownStyle = cmbControllerSeries_01_On_pnlConstitution.DropDownStyle;
            cmbControllerSeries_New_On_pnlConstitution.FlatStyle = cmbControllerSeries_01_On_pnlConstitution.FlatStyle;
            cmbControllerSeries_New_On_pnlConstitution.Font = cmbControllerSeries_01_On_pnlConstitution.Font;
            cmbControllerSeries_New_On_pnlConstitution.ForeColor = cmbControllerSeries_01_On_pnlConstitution.ForeColor;
            cmbControllerSeries_New_On_pnlConstitution.FormattingEnabled = cmbControllerSeries_01_On_pnlConstitution.FormattingEnabled;
            cmbControllerSeries_New_On_pnlConstitution.Location = cmbControllerSeries_01_On_pnlConstitution.Location;
            cmbControllerSeries_New_On_pnlConstitution.Size = cmbControllerSeries_01_On_pnlConstitution.Size;
            cmbControllerSeries_New_On_pnlConstitution.TabIndex = cmbControllerSeries_01_On_pnlConstitution.TabIndex;
            cmbControllerSeries_New_On_pnlConstitution.TabStop = cmbControllerSeries_01_On_pnlConstitution.TabStop;
            // Every added series combo raises the same cmbControllerSeries_SelectedIndexChanged
            // handler, so the handler can only work out which controller changed from its sender.
            cmbControllerSeries_New_On_pnlConstitution.SelectedIndexChanged += new EventHandler(cmbControllerSeries_SelectedIndexChanged);

            // コンボボックス(Cタイプ)
            VisualComboBox cmbControllerType_New_On_pnlConstitution = new VisualComboBox();
            // The controller-type combo mirrors the series combo. Later in this method its
            // DataSource and Items are cleared and its selection is reset to -1.
            cmbControllerType_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(cmbControllerType_New_On_pnlConstitution);
            cmbControllerType_New_On_pnlConstitution.BorderColor = cmbControllerType_01_On_pnlConstitution.BorderColor;
            cmbControllerType_New_On_pnlConstitution.BorderStyle = cmbControllerType_01_On_pnlConstitution.BorderStyle;
            cmbControllerType_New_On_pnlConstitution.BorderWidth = cmbControllerType_01_On_pnlConstitution.BorderWidth;
            cmbControllerType_New_On_pnlConstitution.DropDownStyle = cmbControllerType_01_On_pnlConstitution.DropDownStyle;
            cmbControllerType_New_On_pnlConstitution.FlatStyle = cmbControllerType_01_On_pnlConstitution.FlatStyle;
            cmbControllerType_New_On_pnlConstitution.Font = cmbControllerType_01_On_pnlConstitution.Font;
            cmbControllerType_New_On_pnlConstitution.ForeColor = cmbControllerType_01_On_pnlConstitution.ForeColor;
            cmbControllerType_New_On_pnlConstitution.FormattingEnabled = cmbControllerType_01_On_pnlConstitution.FormattingEnabled;
            cmbControllerType_New_On_pnlConstitution.Location = cmbControllerType_01_On_pnlConstitution.Location;
            cmbControllerType_New_On_pnlConstitution.Size = cmbControllerType_01_On_pnlConstitution.Size;
            cmbControllerType_New_On_pnlConstitution.TabIndex = cmbControllerType_01_On_pnlConstitution.TabIndex;
            cmbControllerType_New_On_pnlConstitution.TabStop = cmbControllerType_01_On_pnlConstitution.TabStop;
            // Type changes from every added controller are routed to the single
            // cmbControllerType_SelectedIndexChanged handler, which is attached before the combo
            // is stored in any slot array.
            cmbControllerType_New_On_pnlConstitution.SelectedIndexChanged += new EventHandler(cmbControllerType_SelectedIndexChanged);

            // コンボボックス(V)
            VisualComboBox cmbPowerSupplyVoltage_New_On_pnlConstitution = new VisualComboBox();
            // The voltage combo is built the same way as the type combo and is cleared in the same
            // reset step once the slot is known.
            cmbPowerSupplyVoltage_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(cmbPowerSupplyVoltage_New_On_pnlConstitution);
            cmbPowerSupplyVoltage_New_On_pnlConstitution.BorderColor = cmbPowerSupplyVoltage_01_On_pnlConstitution.BorderColor;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.BorderStyle = cmbPowerSupplyVoltage_01_On_pnlConstitution.BorderStyle;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.BorderWidth = cmbPowerSupplyVoltage_01_On_pnlConstitution.BorderWidth;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.DropDownStyle = cmbPowerSupplyVoltage_01_On_pnlConstitution.DropDownStyle;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.FlatStyle = cmbPowerSupplyVoltage_01_On_pnlConstitution.FlatStyle;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.Font = cmbPowerSupplyVoltage_01_On_pnlConstitution.Font;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.ForeColor = cmbPowerSupplyVoltage_01_On_pnlConstitution.ForeColor;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.FormattingEnabled = cmbPowerSupplyVoltage_01_On_pnlConstitution.FormattingEnabled;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.Location = cmbPowerSupplyVoltage_01_On_pnlConstitution.Location;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.Size = cmbPowerSupplyVoltage_01_On_pnlConstitution.Size;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.TabIndex = cmbPowerSupplyVoltage_01_On_pnlConstitution.TabIndex;
            cmbPowerSupplyVoltage_New_On_pnlConstitution.TabStop = cmbPowerSupplyVoltage_01_On_pnlConstitution.TabStop;
            // Voltage selection changes go to cmbPowerSupplyVoltage_SelectedIndexChanged, shared
            // across all controllers like the other two combo handlers.
            cmbPowerSupplyVoltage_New_On_pnlConstitution.SelectedIndexChanged += new EventHandler(cmbPowerSupplyVoltage_SelectedIndexChanged);

            // パネル(接続軸表示パネル)
            Panel pnlScrollConnectingAxes_New_On_pnlConstitution = new Panel();
            // The scroll panel copies AutoScroll from the template. If AutoScroll is on, a
            // connected-axes text longer than the copied fixed Size scrolls inside the panel
            // instead of growing the box.
            pnlScrollConnectingAxes_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(pnlScrollConnectingAxes_New_On_pnlConstitution);
            pnlScrollConnectingAxes_New_On_pnlConstitution.BackColor = pnlScrollConnectingAxes_01_On_pnlConstitution.BackColor;
            pnlScrollConnectingAxes_New_On_pnlConstitution.Location = pnlScrollConnectingAxes_01_On_pnlConstitution.Location;
            pnlScrollConnectingAxes_New_On_pnlConstitution.Size = pnlScrollConnectingAxes_01_On_pnlConstitution.Size;
            pnlScrollConnectingAxes_New_On_pnlConstitution.Location = pnlScrollConnectingAxes_01_On_pnlConstitution.Location;
            pnlScrollConnectingAxes_New_On_pnlConstitution.Font = pnlScrollConnectingAxes_01_On_pnlConstitution.Font;
            pnlScrollConnectingAxes_New_On_pnlConstitution.TabIndex = pnlScrollConnectingAxes_01_On_pnlConstitution.TabIndex;
            pnlScrollConnectingAxes_New_On_pnlConstitution.AutoScroll = pnlScrollConnectingAxes_01_On_pnlConstitution.AutoScroll;

            // ラベル(接続軸表示ラベル)
            Label lblDispConnectingAxes_New_On_pnlConstitution = new Label();
            lblDispConnectingAxes_New_On_pnlConstitution.SuspendLayout();
            // The connected-axes label is nested in the scroll panel, not placed directly in the
            // box. Its Dock and AutoSize come from the template, and they decide whether a long
            // text triggers the panel's scrolling.
            pnlScrollConnectingAxes_New_On_pnlConstitution.Controls.Add(lblDispConnectingAxes_New_On_pnlConstitution);
            lblDispConnectingAxes_New_On_pnlConstitution.AutoSize = lblDispConnectingAxes_01_On_pnlConstitution.AutoSize;
            lblDispConnectingAxes_New_On_pnlConstitution.BackColor = lblDispConnectingAxes_01_On_pnlConstitution.BackColor;
            lblDispConnectingAxes_New_On_pnlConstitution.Dock = lblDispConnectingAxes_01_On_pnlConstitution.Dock;
            lblDispConnectingAxes_New_On_pnlConstitution.Font = lblDispConnectingAxes_01_On_pnlConstitution.Font;
            lblDispConnectingAxes_New_On_pnlConstitution.ForeColor = lblDispConnectingAxes_01_On_pnlConstitution.ForeColor;
            lblDispConnectingAxes_New_On_pnlConstitution.Location = lblDispConnectingAxes_01_On_pnlConstitution.Location;
            lblDispConnectingAxes_New_On_pnlConstitution.Padding = lblDispConnectingAxes_01_On_pnlConstitution.Padding;
            lblDispConnectingAxes_New_On_pnlConstitution.Size = lblDispConnectingAxes_01_On_pnlConstitution.Size;
            lblDispConnectingAxes_New_On_pnlConstitution.TabIndex = lblDispConnectingAxes_01_On_pnlConstitution.TabIndex;
            lblDispConnectingAxes_New_On_pnlConstitution.Text = lblDispConnectingAxes_01_On_pnlConstitution.Text;
            // TextAlign is copied last. The text itself is replaced with a dash placeholder once
            // the slot is found.
            lblDispConnectingAxes_New_On_pnlConstitution.TextAlign = lblDispConnectingAxes_01_On_pnlConstitution.TextAlign;

            // パネル(CTRL名部分の枠)
            Panel pnlBorderNameCtrl_New_On_pnlConstitution = new Panel();
            pnlBorderNameCtrl_New_On_pnlConstitution.SuspendLayout();
            // The border panel around the name box copies Padding and BackColor. With a docked
            // child, the Padding leaves a strip of the panel's BackColor visible on each side,
            // which draws a frame around the text.
            gpxController_New_On_pnlConstitution.Controls.Add(pnlBorderNameCtrl_New_On_pnlConstitution);
            pnlBorderNameCtrl_New_On_pnlConstitution.BackColor = pnlBorderNameCtrl_01_On_pnlConstitution.BackColor;
            pnlBorderNameCtrl_New_On_pnlConstitution.Location = pnlBorderNameCtrl_01_On_pnlConstitution.Location;
            pnlBorderNameCtrl_New_On_pnlConstitution.Padding = pnlBorderNameCtrl_01_On_pnlConstitution.Padding;
            pnlBorderNameCtrl_New_On_pnlConstitution.Size = pnlBorderNameCtrl_01_On_pnlConstitution.Size;
            pnlBorderNameCtrl_New_On_pnlConstitution.TabIndex = pnlBorderNameCtrl_01_On_pnlConstitution.TabIndex;

            // テキスト(CTRL名)
            RichTextBox txtNameCtrl_New_On_pnlConstitution = new RichTextBox();
            txtNameCtrl_New_On_pnlConstitution.SuspendLayout();
            // The name box is a RichTextBox placed inside the border panel, so its Dock setting,
            // copied just below, fills the panel's padded area.
            pnlBorderNameCtrl_New_On_pnlConstitution.Controls.Add(txtNameCtrl_New_On_pnlConstitution);
            txtNameCtrl_New_On_pnlConstitution.BorderStyle = txtNameCtrl_01_On_pnlConstitution.BorderStyle;
            txtNameCtrl_New_On_pnlConstitution.Dock = txtNameCtrl_01_On_pnlConstitution.Dock;
            txtNameCtrl_New_On_pnlConstitution.Font = txtNameCtrl_01_On_pnlConstitution.Font;
            txtNameCtrl_New_On_pnlConstitution.Location = txtNameCtrl_01_On_pnlConstitution.Location;
            // MaxLength is copied, so the new controller name is limited to the same number of
            // characters as slot one's name box.
            txtNameCtrl_New_On_pnlConstitution.MaxLength = txtNameCtrl_01_On_pnlConstitution.MaxLength;
            txtNameCtrl_New_On_pnlConstitution.Multiline = txtNameCtrl_01_On_pnlConstitution.Multiline;
            txtNameCtrl_New_On_pnlConstitution.ScrollBars = txtNameCtrl_01_On_pnlConstitution.ScrollBars;
            txtNameCtrl_New_On_pnlConstitution.Size = txtNameCtrl_01_On_pnlConstitution.Size;
            txtNameCtrl_New_On_pnlConstitution.TabIndex = txtNameCtrl_01_On_pnlConstitution.TabIndex;
            txtNameCtrl_New_On_pnlConstitution.TabStop = txtNameCtrl_01_On_pnlConstitution.TabStop;
            // TextChanged goes to txtController_TextChanged. KeyDown and KeyPress reuse
            // txtActuator_KeyDown and txtActuator_KeyPress, so the controller name box gets
            // whatever key handling those two handlers apply.
            txtNameCtrl_New_On_pnlConstitution.TextChanged += new EventHandler(this.txtController_TextChanged);
            txtNameCtrl_New_On_pnlConstitution.KeyDown += new KeyEventHandler(this.txtActuator_KeyDown);
            txtNameCtrl_New_On_pnlConstitution.KeyPress += new KeyPressEventHandler(this.txtActuator_KeyPress);

            // コンボボックス(IOタイプ)
            VisualComboBox cmbIOType_New_On_pnlConstitution = new VisualComboBox();
            // The IO type combo copies the same appearance settings as the other combos, but no
            // event handler is attached to it in this method.
            cmbIOType_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(cmbIOType_New_On_pnlConstitution);
            cmbIOType_New_On_pnlConstitution.BorderColor = cmbIOType_01_On_pnlConstitution.BorderColor;
            cmbIOType_New_On_pnlConstitution.BorderStyle = cmbIOType_01_On_pnlConstitution.BorderStyle;
            cmbIOType_New_On_pnlConstitution.BorderWidth = cmbIOType_01_On_pnlConstitution.BorderWidth;
            cmbIOType_New_On_pnlConstitution.DropDownStyle = cmbIOType_01_On_pnlConstitution.DropDownStyle;
            cmbIOType_New_On_pnlConstitution.FlatStyle = cmbIOType_01_On_pnlConstitution.FlatStyle;
            cmbIOType_New_On_pnlConstitution.Font = cmbIOType_01_On_pnlConstitution.Font;
            cmbIOType_New_On_pnlConstitution.ForeColor = cmbIOType_01_On_pnlConstitution.ForeColor;
            cmbIOType_New_On_pnlConstitution.FormattingEnabled = cmbIOType_01_On_pnlConstitution.FormattingEnabled;
            cmbIOType_New_On_pnlConstitution.Location = cmbIOType_01_On_pnlConstitution.Location;
            cmbIOType_New_On_pnlConstitution.Size = cmbIOType_01_On_pnlConstitution.Size;
            cmbIOType_New_On_pnlConstitution.TabIndex = cmbIOType_01_On_pnlConstitution.TabIndex;
            cmbIOType_New_On_pnlConstitution.TabStop = cmbIOType_01_On_pnlConstitution.TabStop;

            // ピクチャーボックス(GW-Unitアイコン)
            PictureBox pctboxGwUnit_New_On_pnlConstitution = new PictureBox();
            // The GW picture box copies Image, sizing and Visible from the template. Its GW text
            // label is parented to the picture box itself, so hiding the picture box also hides
            // that label.
            pctboxGwUnit_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(pctboxGwUnit_New_On_pnlConstitution);
            pctboxGwUnit_New_On_pnlConstitution.Image = pctboxGwUnit_01_On_pnlConstitution.Image;
            pctboxGwUnit_New_On_pnlConstitution.Location = pctboxGwUnit_01_On_pnlConstitution.Location;
            pctboxGwUnit_New_On_pnlConstitution.Size = pctboxGwUnit_01_On_pnlConstitution.Size;
            pctboxGwUnit_New_On_pnlConstitution.SizeMode = pctboxGwUnit_01_On_pnlConstitution.SizeMode;
            pctboxGwUnit_New_On_pnlConstitution.TabIndex = pctboxGwUnit_01_On_pnlConstitution.TabIndex;
            pctboxGwUnit_New_On_pnlConstitution.TabStop = pctboxGwUnit_01_On_pnlConstitution.TabStop;
            pctboxGwUnit_New_On_pnlConstitution.Visible = pctboxGwUnit_01_On_pnlConstitution.Visible;

            // ラベル(GW-Unitの"GW")
            Label lblGwUnit_New_On_pnlConstitution = new Label();
            lblGwUnit_New_On_pnlConstitution.SuspendLayout();
            // The GW label is parented to the picture box, so its copied Dock and Padding position
            // the text relative to the image, not to the group box.
            pctboxGwUnit_New_On_pnlConstitution.Controls.Add(lblGwUnit_New_On_pnlConstitution);
            lblGwUnit_New_On_pnlConstitution.BackColor = lblGwUnit_01_On_pnlConstitution.BackColor;
            lblGwUnit_New_On_pnlConstitution.Dock = lblGwUnit_01_On_pnlConstitution.Dock;
            lblGwUnit_New_On_pnlConstitution.Font = lblGwUnit_01_On_pnlConstitution.Font;
            lblGwUnit_New_On_pnlConstitution.ForeColor = lblGwUnit_01_On_pnlConstitution.ForeColor;
            lblGwUnit_New_On_pnlConstitution.Location = lblGwUnit_01_On_pnlConstitution.Location;
            lblGwUnit_New_On_pnlConstitution.Padding = lblGwUnit_01_On_pnlConstitution.Padding;
            lblGwUnit_New_On_pnlConstitution.Size = lblGwUnit_01_On_pnlConstitution.Size;
            lblGwUnit_New_On_pnlConstitution.TabIndex = lblGwUnit_01_On_pnlConstitution.TabIndex;
            lblGwUnit_New_On_pnlConstitution.Text = lblGwUnit_01_On_pnlConstitution.Text;
            lblGwUnit_New_On_pnlConstitution.TextAlign = lblGwUnit_01_On_pnlConstitution.TextAlign;

            // パネル(アイコン縁取り)
            Panel pnlBorderCells_New_On_pnlConstitution = new Panel();
            // pnlBorderCells holds the seventeen cell panels created next. Its copied Visible
            // means the whole cell area shows only if slot one's area was visible when the click
            // happened.
            pnlBorderCells_New_On_pnlConstitution.SuspendLayout();
            gpxController_New_On_pnlConstitution.Controls.Add(pnlBorderCells_New_On_pnlConstitution);
            pnlBorderCells_New_On_pnlConstitution.BackColor = pnlBorderCells_01_On_pnlConstitution.BackColor;
            pnlBorderCells_New_On_pnlConstitution.Location = pnlBorderCells_01_On_pnlConstitution.Location;
            pnlBorderCells_New_On_pnlConstitution.Size = pnlBorderCells_01_On_pnlConstitution.Size;
            pnlBorderCells_New_On_pnlConstitution.TabIndex = pnlBorderCells_01_On_pnlConstitution.TabIndex;
            pnlBorderCells_New_On_pnlConstitution.Visible = pnlBorderCells_01_On_pnlConstitution.Visible;

            // パネル(アイコン配置枠１)
            Panel pnlCells01_New_On_pnlConstitution = new Panel();
            pnlCells01_New_On_pnlConstitution.SuspendLayout();
            // Each cell panel is parented to pnlBorderCells, copies its own numbered template
            // cell, and is given that template cell's ContextMenuStrip. Right-clicking a cell in
            // any controller therefore opens the menu assigned to the same position in slot one.
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells01_New_On_pnlConstitution);
            pnlCells01_New_On_pnlConstitution.BackColor = pnlCells01_01_On_pnlConstitution.BackColor;
            pnlCells01_New_On_pnlConstitution.ContextMenuStrip = pnlCells01_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells01_New_On_pnlConstitution.Location = pnlCells01_01_On_pnlConstitution.Location;
            pnlCells01_New_On_pnlConstitution.Size = pnlCells01_01_On_pnlConstitution.Size;
            pnlCells01_New_On_pnlConstitution.TabIndex = pnlCells01_01_On_pnlConstitution.TabIndex;
            // Tag is copied per cell position. Cell N has the same Tag in every controller, so Tag
            // can identify a position within a block but not which block it belongs to.
            pnlCells01_New_On_pnlConstitution.Tag = pnlCells01_01_On_pnlConstitution.Tag;
            // MouseDown on every cell of every controller reaches the single pnlCells_MouseDown
            // handler. The sender is the only argument that identifies the pressed panel.
            pnlCells01_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠２)
            Panel pnlCells02_New_On_pnlConstitution = new Panel();
            pnlCells02_New_On_pnlConstitution.SuspendLayout();
            // Cell two copies from pnlCells02_01_On_pnlConstitution, not from cell one. Each
            // position has its own template, so the cells can differ in size, colour, Tag and
            // menu.
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells02_New_On_pnlConstitution);
            pnlCells02_New_On_pnlConstitution.BackColor = pnlCells02_01_On_pnlConstitution.BackColor;
            pnlCells02_New_On_pnlConstitution.ContextMenuStrip = pnlCells02_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells02_New_On_pnlConstitution.Location = pnlCells02_01_On_pnlConstitution.Location;
            pnlCells02_New_On_pnlConstitution.Size = pnlCells02_01_On_pnlConstitution.Size;
            pnlCells02_New_On_pnlConstitution.TabIndex = pnlCells02_01_On_pnlConstitution.TabIndex;
            pnlCells02_New_On_pnlConstitution.Tag = pnlCells02_01_On_pnlConstitution.Tag;
            pnlCells02_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠３)
            Panel pnlCells03_New_On_pnlConstitution = new Panel();
            pnlCells03_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells03_New_On_pnlConstitution);
            pnlCells03_New_On_pnlConstitution.BackColor = pnlCells03_01_On_pnlConstitution.BackColor;
            pnlCells03_New_On_pnlConstitution.ContextMenuStrip = pnlCells03_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells03_New_On_pnlConstitution.Location = pnlCells03_01_On_pnlConstitution.Location;
            pnlCells03_New_On_pnlConstitution.Size = pnlCells03_01_On_pnlConstitution.Size;
            pnlCells03_New_On_pnlConstitution.TabIndex = pnlCells03_01_On_pnlConstitution.TabIndex;
            pnlCells03_New_On_pnlConstitution.Tag = pnlCells03_01_On_pnlConstitution.Tag;
            pnlCells03_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠４)
            Panel pnlCells04_New_On_pnlConstitution = new Panel();
            pnlCells04_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells04_New_On_pnlConstitution);
            pnlCells04_New_On_pnlConstitution.BackColor = pnlCells04_01_On_pnlConstitution.BackColor;
            pnlCells04_New_On_pnlConstitution.ContextMenuStrip = pnlCells04_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells04_New_On_pnlConstitution.Location = pnlCells04_01_On_pnlConstitution.Location;
            pnlCells04_New_On_pnlConstitution.Size = pnlCells04_01_On_pnlConstitution.Size;
            pnlCells04_New_On_pnlConstitution.TabIndex = pnlCells04_01_On_pnlConstitution.TabIndex;
            pnlCells04_New_On_pnlConstitution.Tag = pnlCells04_01_On_pnlConstitution.Tag;
            pnlCells04_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠５)
            Panel pnlCells05_New_On_pnlConstitution = new Panel();
            pnlCells05_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells05_New_On_pnlConstitution);
            pnlCells05_New_On_pnlConstitution.BackColor = pnlCells05_01_On_pnlConstitution.BackColor;
            pnlCells05_New_On_pnlConstitution.ContextMenuStrip = pnlCells05_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells05_New_On_pnlConstitution.Location = pnlCells05_01_On_pnlConstitution.Location;
            pnlCells05_New_On_pnlConstitution.Size = pnlCells05_01_On_pnlConstitution.Size;
            pnlCells05_New_On_pnlConstitution.TabIndex = pnlCells05_01_On_pnlConstitution.TabIndex;
            pnlCells05_New_On_pnlConstitution.Tag = pnlCells05_01_On_pnlConstitution.Tag;
            pnlCells05_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠６)
            Panel pnlCells06_New_On_pnlConstitution = new Panel();
            pnlCells06_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells06_New_On_pnlConstitution);
            pnlCells06_New_On_pnlConstitution.BackColor = pnlCells06_01_On_pnlConstitution.BackColor;
            pnlCells06_New_On_pnlConstitution.ContextMenuStrip = pnlCells06_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells06_New_On_pnlConstitution.Location = pnlCells06_01_On_pnlConstitution.Location;
            pnlCells06_New_On_pnlConstitution.Size = pnlCells06_01_On_pnlConstitution.Size;
            pnlCells06_New_On_pnlConstitution.TabIndex = pnlCells06_01_On_pnlConstitution.TabIndex;
            pnlCells06_New_On_pnlConstitution.Tag = pnlCells06_01_On_pnlConstitution.Tag;
            pnlCells06_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠７)
            Panel pnlCells07_New_On_pnlConstitution = new Panel();
            pnlCells07_New_On_pnlConstitution.SuspendLayout();
            // Cell seven onward repeat the same four steps: create, hold layout, parent to the
            // border panel, copy from the matching slot-one cell. The only other step is attaching
            // pnlCells_MouseDown.
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells07_New_On_pnlConstitution);
            pnlCells07_New_On_pnlConstitution.BackColor = pnlCells07_01_On_pnlConstitution.BackColor;
            pnlCells07_New_On_pnlConstitution.ContextMenuStrip = pnlCells07_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells07_New_On_pnlConstitution.Location = pnlCells07_01_On_pnlConstitution.Location;
            pnlCells07_New_On_pnlConstitution.Size = pnlCells07_01_On_pnlConstitution.Size;
            pnlCells07_New_On_pnlConstitution.TabIndex = pnlCells07_01_On_pnlConstitution.TabIndex;
            pnlCells07_New_On_pnlConstitution.Tag = pnlCells07_01_On_pnlConstitution.Tag;
            pnlCells07_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠８)
            Panel pnlCells08_New_On_pnlConstitution = new Panel();
            pnlCells08_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells08_New_On_pnlConstitution);
            pnlCells08_New_On_pnlConstitution.BackColor = pnlCells08_01_On_pnlConstitution.BackColor;
            pnlCells08_New_On_pnlConstitution.ContextMenuStrip = pnlCells08_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells08_New_On_pnlConstitution.Location = pnlCells08_01_On_pnlConstitution.Location;
            pnlCells08_New_On_pnlConstitution.Size = pnlCells08_01_On_pnlConstitution.Size;
            pnlCells08_New_On_pnlConstitution.TabIndex = pnlCells08_01_On_pnlConstitution.TabIndex;
            pnlCells08_New_On_pnlConstitution.Tag = pnlCells08_01_On_pnlConstitution.Tag;
            pnlCells08_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠９)
            Panel pnlCells09_New_On_pnlConstitution = new Panel();
            pnlCells09_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells09_New_On_pnlConstitution);
            pnlCells09_New_On_pnlConstitution.BackColor = pnlCells09_01_On_pnlConstitution.BackColor;
            pnlCells09_New_On_pnlConstitution.ContextMenuStrip = pnlCells09_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells09_New_On_pnlConstitution.Location = pnlCells09_01_On_pnlConstitution.Location;
            pnlCells09_New_On_pnlConstitution.Size = pnlCells09_01_On_pnlConstitution.Size;
            pnlCells09_New_On_pnlConstitution.TabIndex = pnlCells09_01_On_pnlConstitution.TabIndex;
            pnlCells09_New_On_pnlConstitution.Tag = pnlCells09_01_On_pnlConstitution.Tag;
            pnlCells09_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１０)
            Panel pnlCells10_New_On_pnlConstitution = new Panel();
            pnlCells10_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells10_New_On_pnlConstitution);
            pnlCells10_New_On_pnlConstitution.BackColor = pnlCells10_01_On_pnlConstitution.BackColor;
            pnlCells10_New_On_pnlConstitution.ContextMenuStrip = pnlCells10_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells10_New_On_pnlConstitution.Location = pnlCells10_01_On_pnlConstitution.Location;
            pnlCells10_New_On_pnlConstitution.Size = pnlCells10_01_On_pnlConstitution.Size;
            pnlCells10_New_On_pnlConstitution.TabIndex = pnlCells10_01_On_pnlConstitution.TabIndex;
            pnlCells10_New_On_pnlConstitution.Tag = pnlCells10_01_On_pnlConstitution.Tag;
            pnlCells10_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１１)
            Panel pnlCells11_New_On_pnlConstitution = new Panel();
            pnlCells11_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells11_New_On_pnlConstitution);
            pnlCells11_New_On_pnlConstitution.BackColor = pnlCells11_01_On_pnlConstitution.BackColor;
            pnlCells11_New_On_pnlConstitution.ContextMenuStrip = pnlCells11_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells11_New_On_pnlConstitution.Location = pnlCells11_01_On_pnlConstitution.Location;
            pnlCells11_New_On_pnlConstitution.Size = pnlCells11_01_On_pnlConstitution.Size;
            pnlCells11_New_On_pnlConstitution.TabIndex = pnlCells11_01_On_pnlConstitution.TabIndex;
            pnlCells11_New_On_pnlConstitution.Tag = pnlCells11_01_On_pnlConstitution.Tag;
            pnlCells11_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１２)
            Panel pnlCells12_New_On_pnlConstitution = new Panel();
            pnlCells12_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells12_New_On_pnlConstitution);
            pnlCells12_New_On_pnlConstitution.BackColor = pnlCells12_01_On_pnlConstitution.BackColor;
            pnlCells12_New_On_pnlConstitution.ContextMenuStrip = pnlCells12_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells12_New_On_pnlConstitution.Location = pnlCells12_01_On_pnlConstitution.Location;
            pnlCells12_New_On_pnlConstitution.Size = pnlCells12_01_On_pnlConstitution.Size;
            pnlCells12_New_On_pnlConstitution.TabIndex = pnlCells12_01_On_pnlConstitution.TabIndex;
            pnlCells12_New_On_pnlConstitution.Tag = pnlCells12_01_On_pnlConstitution.Tag;
            pnlCells12_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１３)
            Panel pnlCells13_New_On_pnlConstitution = new Panel();
            pnlCells13_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells13_New_On_pnlConstitution);
            pnlCells13_New_On_pnlConstitution.BackColor = pnlCells13_01_On_pnlConstitution.BackColor;
            pnlCells13_New_On_pnlConstitution.ContextMenuStrip = pnlCells13_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells13_New_On_pnlConstitution.Location = pnlCells13_01_On_pnlConstitution.Location;
            pnlCells13_New_On_pnlConstitution.Size = pnlCells13_01_On_pnlConstitution.Size;
            pnlCells13_New_On_pnlConstitution.TabIndex = pnlCells13_01_On_pnlConstitution.TabIndex;
            pnlCells13_New_On_pnlConstitution.Tag = pnlCells13_01_On_pnlConstitution.Tag;
            pnlCells13_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１４)
            Panel pnlCells14_New_On_pnlConstitution = new Panel();
            pnlCells14_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells14_New_On_pnlConstitution);
            pnlCells14_New_On_pnlConstitution.BackColor = pnlCells14_01_On_pnlConstitution.BackColor;
            pnlCells14_New_On_pnlConstitution.ContextMenuStrip = pnlCells14_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells14_New_On_pnlConstitution.Location = pnlCells14_01_On_pnlConstitution.Location;
            pnlCells14_New_On_pnlConstitution.Size = pnlCells14_01_On_pnlConstitution.Size;
            pnlCells14_New_On_pnlConstitution.TabIndex = pnlCells14_01_On_pnlConstitution.TabIndex;
            pnlCells14_New_On_pnlConstitution.Tag = pnlCells14_01_On_pnlConstitution.Tag;
            pnlCells14_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１５)
            Panel pnlCells15_New_On_pnlConstitution = new Panel();
            pnlCells15_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells15_New_On_pnlConstitution);
            pnlCells15_New_On_pnlConstitution.BackColor = pnlCells15_01_On_pnlConstitution.BackColor;
            pnlCells15_New_On_pnlConstitution.ContextMenuStrip = pnlCells15_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells15_New_On_pnlConstitution.Location = pnlCells15_01_On_pnlConstitution.Location;
            pnlCells15_New_On_pnlConstitution.Size = pnlCells15_01_On_pnlConstitution.Size;
            pnlCells15_New_On_pnlConstitution.TabIndex = pnlCells15_01_On_pnlConstitution.TabIndex;
            pnlCells15_New_On_pnlConstitution.Tag = pnlCells15_01_On_pnlConstitution.Tag;
            pnlCells15_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１６)
            Panel pnlCells16_New_On_pnlConstitution = new Panel();
            pnlCells16_New_On_pnlConstitution.SuspendLayout();
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells16_New_On_pnlConstitution);
            pnlCells16_New_On_pnlConstitution.BackColor = pnlCells16_01_On_pnlConstitution.BackColor;
            pnlCells16_New_On_pnlConstitution.ContextMenuStrip = pnlCells16_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells16_New_On_pnlConstitution.Location = pnlCells16_01_On_pnlConstitution.Location;
            pnlCells16_New_On_pnlConstitution.Size = pnlCells16_01_On_pnlConstitution.Size;
            pnlCells16_New_On_pnlConstitution.TabIndex = pnlCells16_01_On_pnlConstitution.TabIndex;
            pnlCells16_New_On_pnlConstitution.Tag = pnlCells16_01_On_pnlConstitution.Tag;
            pnlCells16_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // パネル(アイコン配置枠１７)
            Panel pnlCells17_New_On_pnlConstitution = new Panel();
            pnlCells17_New_On_pnlConstitution.SuspendLayout();
            // Seventeen cell panels are created even though there are sixteen controller slots.
            // The cell count is set by the template fields pnlCells01 to pnlCells17, not by the
            // number of slots.
            pnlBorderCells_New_On_pnlConstitution.Controls.Add(pnlCells17_New_On_pnlConstitution);
            pnlCells17_New_On_pnlConstitution.BackColor = pnlCells17_01_On_pnlConstitution.BackColor;
            pnlCells17_New_On_pnlConstitution.ContextMenuStrip = pnlCells17_01_On_pnlConstitution.ContextMenuStrip;
            pnlCells17_New_On_pnlConstitution.Location = pnlCells17_01_On_pnlConstitution.Location;
            pnlCells17_New_On_pnlConstitution.Size = pnlCells17_01_On_pnlConstitution.Size;
            pnlCells17_New_On_pnlConstitution.TabIndex = pnlCells17_01_On_pnlConstitution.TabIndex;
            pnlCells17_New_On_pnlConstitution.Tag = pnlCells17_01_On_pnlConstitution.Tag;
            pnlCells17_New_On_pnlConstitution.MouseDown += new MouseEventHandler(this.pnlCells_MouseDown);

            // ピクチャーボックス(TM)
            PictureBox pctboxTmUnit_New_On_pnlConstitution = new PictureBox();
            // The TM picture box copies Visible from the template along with its image and sizing,
            // so it appears in the new block only if slot one's TM icon is visible at click time.
            pctboxTmUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(pctboxTmUnit_New_On_pnlConstitution);
            pctboxTmUnit_New_On_pnlConstitution.Image = pctboxTmUnit_01_On_pnlConstitution.Image;
            pctboxTmUnit_New_On_pnlConstitution.Location = pctboxTmUnit_01_On_pnlConstitution.Location;
            pctboxTmUnit_New_On_pnlConstitution.Size = pctboxTmUnit_01_On_pnlConstitution.Size;
            pctboxTmUnit_New_On_pnlConstitution.SizeMode = pctboxTmUnit_01_On_pnlConstitution.SizeMode;
            pctboxTmUnit_New_On_pnlConstitution.TabIndex = pctboxTmUnit_01_On_pnlConstitution.TabIndex;
            pctboxTmUnit_New_On_pnlConstitution.TabStop = pctboxTmUnit_01_On_pnlConstitution.TabStop;
            pctboxTmUnit_New_On_pnlConstitution.Visible = pctboxTmUnit_01_On_pnlConstitution.Visible;

            // ピクチャーボックス(縁取りの色)
            PictureBox pctboxBorderPaletteUnit_New_On_pnlConstitution = new PictureBox();
            // The border palette picture box is copied the same way. Once the slot is known, it is
            // sent to the back so the palette buttons drawn over it stay on top.
            pctboxBorderPaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(pctboxBorderPaletteUnit_New_On_pnlConstitution);
            pctboxBorderPaletteUnit_New_On_pnlConstitution.Image = pctboxBorderPaletteUnit_01_On_pnlConstitution.Image;
            pctboxBorderPaletteUnit_New_On_pnlConstitution.Location = pctboxBorderPaletteUnit_01_On_pnlConstitution.Location;
            pctboxBorderPaletteUnit_New_On_pnlConstitution.Size = pctboxBorderPaletteUnit_01_On_pnlConstitution.Size;
            pctboxBorderPaletteUnit_New_On_pnlConstitution.SizeMode = pctboxBorderPaletteUnit_01_On_pnlConstitution.SizeMode;
            pctboxBorderPaletteUnit_New_On_pnlConstitution.TabIndex = pctboxBorderPaletteUnit_01_On_pnlConstitution.TabIndex;
            pctboxBorderPaletteUnit_New_On_pnlConstitution.TabStop = pctboxBorderPaletteUnit_01_On_pnlConstitution.TabStop;
            pctboxBorderPaletteUnit_New_On_pnlConstitution.Visible = pctboxBorderPaletteUnit_01_On_pnlConstitution.Visible;

            // ボタン(Pc1)
            Button btnPc1PaletteUnit_New_On_pnlConstitution = new Button();
            // Eight palette buttons, Pc1, Pc2, Pcf, Ac1, Ac2, Dc1, Dc2 and Sc, follow one pattern.
            // Each is parented to the box, copies every appearance setting from its own slot-one
            // button, and gets the same click and hover handlers.
            btnPc1PaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnPc1PaletteUnit_New_On_pnlConstitution);
            // AutoSizeMode is copied, but it only affects sizing when AutoSize is true. AutoSize
            // is not copied here, so the new button keeps a Button's default of false and the
            // copied Size holds.
            btnPc1PaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnPc1PaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnPc1PaletteUnit_New_On_pnlConstitution.BackColor = btnPc1PaletteUnit_01_On_pnlConstitution.BackColor;
            btnPc1PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnPc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnPc1PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnPc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnPc1PaletteUnit_New_On_pnlConstitution.FlatStyle = btnPc1PaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnPc1PaletteUnit_New_On_pnlConstitution.Font = btnPc1PaletteUnit_01_On_pnlConstitution.Font;
            btnPc1PaletteUnit_New_On_pnlConstitution.ForeColor = btnPc1PaletteUnit_01_On_pnlConstitution.ForeColor;
            btnPc1PaletteUnit_New_On_pnlConstitution.Image = btnPc1PaletteUnit_01_On_pnlConstitution.Image;
            btnPc1PaletteUnit_New_On_pnlConstitution.Location = btnPc1PaletteUnit_01_On_pnlConstitution.Location;
            btnPc1PaletteUnit_New_On_pnlConstitution.Margin = btnPc1PaletteUnit_01_On_pnlConstitution.Margin;
            btnPc1PaletteUnit_New_On_pnlConstitution.Size = btnPc1PaletteUnit_01_On_pnlConstitution.Size;
            btnPc1PaletteUnit_New_On_pnlConstitution.TabIndex = btnPc1PaletteUnit_01_On_pnlConstitution.TabIndex;
            btnPc1PaletteUnit_New_On_pnlConstitution.TabStop = btnPc1PaletteUnit_01_On_pnlConstitution.TabStop;
            // Tag is copied from the matching template button, so each kind of palette button has
            // the same Tag in every controller. btnPaletteUnit_Click receives clicks from all of
            // them.
            btnPc1PaletteUnit_New_On_pnlConstitution.Tag = btnPc1PaletteUnit_01_On_pnlConstitution.Tag;
            btnPc1PaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnPc1PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            // Visible comes from slot one's Pc1 button at click time, so the palette's shown
            // buttons follow whatever state slot one is in when the new block is made.
            btnPc1PaletteUnit_New_On_pnlConstitution.Visible = btnPc1PaletteUnit_01_On_pnlConstitution.Visible;
            btnPc1PaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            // MouseEnter and MouseLeave go to btnPaletteUnit_MouseEnter and
            // btnPaletteUnit_MouseLeave, the same pair for every palette button in every
            // controller.
            btnPc1PaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnPc1PaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Pc2)
            Button btnPc2PaletteUnit_New_On_pnlConstitution = new Button();
            // Pc2 copies from btnPc2PaletteUnit_01_On_pnlConstitution, not from Pc1. If the two
            // template buttons differ, the new Pc1 and Pc2 differ in the same way.
            btnPc2PaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnPc2PaletteUnit_New_On_pnlConstitution);
            btnPc2PaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnPc2PaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnPc2PaletteUnit_New_On_pnlConstitution.BackColor = btnPc2PaletteUnit_01_On_pnlConstitution.BackColor;
            btnPc2PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnPc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnPc2PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnPc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnPc2PaletteUnit_New_On_pnlConstitution.FlatStyle = btnPc2PaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnPc2PaletteUnit_New_On_pnlConstitution.Font = btnPc2PaletteUnit_01_On_pnlConstitution.Font;
            btnPc2PaletteUnit_New_On_pnlConstitution.ForeColor = btnPc2PaletteUnit_01_On_pnlConstitution.ForeColor;
            btnPc2PaletteUnit_New_On_pnlConstitution.Image = btnPc2PaletteUnit_01_On_pnlConstitution.Image;
            btnPc2PaletteUnit_New_On_pnlConstitution.Location = btnPc2PaletteUnit_01_On_pnlConstitution.Location;
            btnPc2PaletteUnit_New_On_pnlConstitution.Margin = btnPc2PaletteUnit_01_On_pnlConstitution.Margin;
            btnPc2PaletteUnit_New_On_pnlConstitution.Size = btnPc2PaletteUnit_01_On_pnlConstitution.Size;
            btnPc2PaletteUnit_New_On_pnlConstitution.TabIndex = btnPc2PaletteUnit_01_On_pnlConstitution.TabIndex;
            btnPc2PaletteUnit_New_On_pnlConstitution.TabStop = btnPc2PaletteUnit_01_On_pnlConstitution.TabStop;
            btnPc2PaletteUnit_New_On_pnlConstitution.Tag = btnPc2PaletteUnit_01_On_pnlConstitution.Tag;
            btnPc2PaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnPc2PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnPc2PaletteUnit_New_On_pnlConstitution.Visible = btnPc2PaletteUnit_01_On_pnlConstitution.Visible;
            btnPc2PaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnPc2PaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnPc2PaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Pcf)
            Button btnPcfPaletteUnit_New_On_pnlConstitution = new Button();
            // The Pcf button is built line for line like Pc1 and Pc2 and registered in
            // btnPcfPaletteUnit_On_pnlConstitution at the chosen slot.
            btnPcfPaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnPcfPaletteUnit_New_On_pnlConstitution);
            btnPcfPaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnPcfPaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnPcfPaletteUnit_New_On_pnlConstitution.BackColor = btnPcfPaletteUnit_01_On_pnlConstitution.BackColor;
            btnPcfPaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnPcfPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnPcfPaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnPcfPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnPcfPaletteUnit_New_On_pnlConstitution.FlatStyle = btnPcfPaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnPcfPaletteUnit_New_On_pnlConstitution.Font = btnPcfPaletteUnit_01_On_pnlConstitution.Font;
            btnPcfPaletteUnit_New_On_pnlConstitution.ForeColor = btnPcfPaletteUnit_01_On_pnlConstitution.ForeColor;
            btnPcfPaletteUnit_New_On_pnlConstitution.Image = btnPcfPaletteUnit_01_On_pnlConstitution.Image;
            btnPcfPaletteUnit_New_On_pnlConstitution.Location = btnPcfPaletteUnit_01_On_pnlConstitution.Location;
            btnPcfPaletteUnit_New_On_pnlConstitution.Margin = btnPcfPaletteUnit_01_On_pnlConstitution.Margin;
            btnPcfPaletteUnit_New_On_pnlConstitution.Size = btnPcfPaletteUnit_01_On_pnlConstitution.Size;
            btnPcfPaletteUnit_New_On_pnlConstitution.TabIndex = btnPcfPaletteUnit_01_On_pnlConstitution.TabIndex;
            btnPcfPaletteUnit_New_On_pnlConstitution.TabStop = btnPcfPaletteUnit_01_On_pnlConstitution.TabStop;
            btnPcfPaletteUnit_New_On_pnlConstitution.Tag = btnPcfPaletteUnit_01_On_pnlConstitution.Tag;
            btnPcfPaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnPcfPaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnPcfPaletteUnit_New_On_pnlConstitution.Visible = btnPcfPaletteUnit_01_On_pnlConstitution.Visible;
            btnPcfPaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnPcfPaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnPcfPaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Ac1)
            Button btnAc1PaletteUnit_New_On_pnlConstitution = new Button();
            // Ac1 and Ac2 repeat the pattern with their own templates. Their Visible, like every
            // palette button's except Sc, is taken directly from slot one.
            btnAc1PaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnAc1PaletteUnit_New_On_pnlConstitution);
            btnAc1PaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnAc1PaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnAc1PaletteUnit_New_On_pnlConstitution.BackColor = btnAc1PaletteUnit_01_On_pnlConstitution.BackColor;
            btnAc1PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnAc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnAc1PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnAc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnAc1PaletteUnit_New_On_pnlConstitution.FlatStyle = btnAc1PaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnAc1PaletteUnit_New_On_pnlConstitution.Font = btnAc1PaletteUnit_01_On_pnlConstitution.Font;
            btnAc1PaletteUnit_New_On_pnlConstitution.ForeColor = btnAc1PaletteUnit_01_On_pnlConstitution.ForeColor;
            btnAc1PaletteUnit_New_On_pnlConstitution.Image = btnAc1PaletteUnit_01_On_pnlConstitution.Image;
            btnAc1PaletteUnit_New_On_pnlConstitution.Location = btnAc1PaletteUnit_01_On_pnlConstitution.Location;
            btnAc1PaletteUnit_New_On_pnlConstitution.Margin = btnAc1PaletteUnit_01_On_pnlConstitution.Margin;
            btnAc1PaletteUnit_New_On_pnlConstitution.Size = btnAc1PaletteUnit_01_On_pnlConstitution.Size;
            btnAc1PaletteUnit_New_On_pnlConstitution.TabIndex = btnAc1PaletteUnit_01_On_pnlConstitution.TabIndex;
            btnAc1PaletteUnit_New_On_pnlConstitution.TabStop = btnAc1PaletteUnit_01_On_pnlConstitution.TabStop;
            btnAc1PaletteUnit_New_On_pnlConstitution.Tag = btnAc1PaletteUnit_01_On_pnlConstitution.Tag;
            btnAc1PaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnAc1PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnAc1PaletteUnit_New_On_pnlConstitution.Visible = btnAc1PaletteUnit_01_On_pnlConstitution.Visible;
            btnAc1PaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnAc1PaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnAc1PaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Ac2)
            Button btnAc2PaletteUnit_New_On_pnlConstitution = new Button();
            btnAc2PaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnAc2PaletteUnit_New_On_pnlConstitution);
            btnAc2PaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnAc2PaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnAc2PaletteUnit_New_On_pnlConstitution.BackColor = btnAc2PaletteUnit_01_On_pnlConstitution.BackColor;
            btnAc2PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnAc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnAc2PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnAc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnAc2PaletteUnit_New_On_pnlConstitution.FlatStyle = btnAc2PaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnAc2PaletteUnit_New_On_pnlConstitution.Font = btnAc2PaletteUnit_01_On_pnlConstitution.Font;
            btnAc2PaletteUnit_New_On_pnlConstitution.ForeColor = btnAc2PaletteUnit_01_On_pnlConstitution.ForeColor;
            btnAc2PaletteUnit_New_On_pnlConstitution.Image = btnAc2PaletteUnit_01_On_pnlConstitution.Image;
            btnAc2PaletteUnit_New_On_pnlConstitution.Location = btnAc2PaletteUnit_01_On_pnlConstitution.Location;
            btnAc2PaletteUnit_New_On_pnlConstitution.Margin = btnAc2PaletteUnit_01_On_pnlConstitution.Margin;
            btnAc2PaletteUnit_New_On_pnlConstitution.Size = btnAc2PaletteUnit_01_On_pnlConstitution.Size;
            btnAc2PaletteUnit_New_On_pnlConstitution.TabIndex = btnAc2PaletteUnit_01_On_pnlConstitution.TabIndex;
            btnAc2PaletteUnit_New_On_pnlConstitution.TabStop = btnAc2PaletteUnit_01_On_pnlConstitution.TabStop;
            btnAc2PaletteUnit_New_On_pnlConstitution.Tag = btnAc2PaletteUnit_01_On_pnlConstitution.Tag;
            btnAc2PaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnAc2PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnAc2PaletteUnit_New_On_pnlConstitution.Visible = btnAc2PaletteUnit_01_On_pnlConstitution.Visible;
            btnAc2PaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnAc2PaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnAc2PaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Dc1)
            Button btnDc1PaletteUnit_New_On_pnlConstitution = new Button();
            // Dc1 and Dc2 are copied the same way and wired to the same three handlers, so any
            // change to palette-button behaviour belongs in those shared handlers.
            btnDc1PaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnDc1PaletteUnit_New_On_pnlConstitution);
            btnDc1PaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnDc1PaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnDc1PaletteUnit_New_On_pnlConstitution.BackColor = btnDc1PaletteUnit_01_On_pnlConstitution.BackColor;
            btnDc1PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnDc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnDc1PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnDc1PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnDc1PaletteUnit_New_On_pnlConstitution.FlatStyle = btnDc1PaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnDc1PaletteUnit_New_On_pnlConstitution.Font = btnDc1PaletteUnit_01_On_pnlConstitution.Font;
            btnDc1PaletteUnit_New_On_pnlConstitution.ForeColor = btnDc1PaletteUnit_01_On_pnlConstitution.ForeColor;
            btnDc1PaletteUnit_New_On_pnlConstitution.Image = btnDc1PaletteUnit_01_On_pnlConstitution.Image;
            btnDc1PaletteUnit_New_On_pnlConstitution.Location = btnDc1PaletteUnit_01_On_pnlConstitution.Location;
            btnDc1PaletteUnit_New_On_pnlConstitution.Margin = btnDc1PaletteUnit_01_On_pnlConstitution.Margin;
            btnDc1PaletteUnit_New_On_pnlConstitution.Size = btnDc1PaletteUnit_01_On_pnlConstitution.Size;
            btnDc1PaletteUnit_New_On_pnlConstitution.TabIndex = btnDc1PaletteUnit_01_On_pnlConstitution.TabIndex;
            btnDc1PaletteUnit_New_On_pnlConstitution.TabStop = btnDc1PaletteUnit_01_On_pnlConstitution.TabStop;
            btnDc1PaletteUnit_New_On_pnlConstitution.Tag = btnDc1PaletteUnit_01_On_pnlConstitution.Tag;
            btnDc1PaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnDc1PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnDc1PaletteUnit_New_On_pnlConstitution.Visible = btnDc1PaletteUnit_01_On_pnlConstitution.Visible;
            btnDc1PaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnDc1PaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnDc1PaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Dc2)
            Button btnDc2PaletteUnit_New_On_pnlConstitution = new Button();
            btnDc2PaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnDc2PaletteUnit_New_On_pnlConstitution);
            btnDc2PaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnDc2PaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnDc2PaletteUnit_New_On_pnlConstitution.BackColor = btnDc2PaletteUnit_01_On_pnlConstitution.BackColor;
            btnDc2PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnDc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnDc2PaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnDc2PaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnDc2PaletteUnit_New_On_pnlConstitution.FlatStyle = btnDc2PaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnDc2PaletteUnit_New_On_pnlConstitution.Font = btnDc2PaletteUnit_01_On_pnlConstitution.Font;
            btnDc2PaletteUnit_New_On_pnlConstitution.ForeColor = btnDc2PaletteUnit_01_On_pnlConstitution.ForeColor;
            btnDc2PaletteUnit_New_On_pnlConstitution.Image = btnDc2PaletteUnit_01_On_pnlConstitution.Image;
            btnDc2PaletteUnit_New_On_pnlConstitution.Location = btnDc2PaletteUnit_01_On_pnlConstitution.Location;
            btnDc2PaletteUnit_New_On_pnlConstitution.Margin = btnDc2PaletteUnit_01_On_pnlConstitution.Margin;
            btnDc2PaletteUnit_New_On_pnlConstitution.Size = btnDc2PaletteUnit_01_On_pnlConstitution.Size;
            btnDc2PaletteUnit_New_On_pnlConstitution.TabIndex = btnDc2PaletteUnit_01_On_pnlConstitution.TabIndex;
            btnDc2PaletteUnit_New_On_pnlConstitution.TabStop = btnDc2PaletteUnit_01_On_pnlConstitution.TabStop;
            btnDc2PaletteUnit_New_On_pnlConstitution.Tag = btnDc2PaletteUnit_01_On_pnlConstitution.Tag;
            btnDc2PaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnDc2PaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            btnDc2PaletteUnit_New_On_pnlConstitution.Visible = btnDc2PaletteUnit_01_On_pnlConstitution.Visible;
            btnDc2PaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnDc2PaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnDc2PaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // ボタン(Sc)
            Button btnScPaletteUnit_New_On_pnlConstitution = new Button();
            // The Sc button is copied and wired like the others, but the line right after its
            // handlers overrides Visible.
            btnScPaletteUnit_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(btnScPaletteUnit_New_On_pnlConstitution);
            btnScPaletteUnit_New_On_pnlConstitution.AutoSizeMode = btnScPaletteUnit_01_On_pnlConstitution.AutoSizeMode;
            btnScPaletteUnit_New_On_pnlConstitution.BackColor = btnScPaletteUnit_01_On_pnlConstitution.BackColor;
            btnScPaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderColor = btnScPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderColor;
            btnScPaletteUnit_New_On_pnlConstitution.FlatAppearance.BorderSize = btnScPaletteUnit_01_On_pnlConstitution.FlatAppearance.BorderSize;
            btnScPaletteUnit_New_On_pnlConstitution.FlatStyle = btnScPaletteUnit_01_On_pnlConstitution.FlatStyle;
            btnScPaletteUnit_New_On_pnlConstitution.Font = btnScPaletteUnit_01_On_pnlConstitution.Font;
            btnScPaletteUnit_New_On_pnlConstitution.ForeColor = btnScPaletteUnit_01_On_pnlConstitution.ForeColor;
            btnScPaletteUnit_New_On_pnlConstitution.Image = btnScPaletteUnit_01_On_pnlConstitution.Image;
            btnScPaletteUnit_New_On_pnlConstitution.Location = btnScPaletteUnit_01_On_pnlConstitution.Location;
            btnScPaletteUnit_New_On_pnlConstitution.Margin = btnScPaletteUnit_01_On_pnlConstitution.Margin;
            btnScPaletteUnit_New_On_pnlConstitution.Size = btnScPaletteUnit_01_On_pnlConstitution.Size;
            btnScPaletteUnit_New_On_pnlConstitution.TabIndex = btnScPaletteUnit_01_On_pnlConstitution.TabIndex;
            btnScPaletteUnit_New_On_pnlConstitution.TabStop = btnScPaletteUnit_01_On_pnlConstitution.TabStop;
            btnScPaletteUnit_New_On_pnlConstitution.Tag = btnScPaletteUnit_01_On_pnlConstitution.Tag;
            btnScPaletteUnit_New_On_pnlConstitution.UseVisualStyleBackColor = btnScPaletteUnit_01_On_pnlConstitution.UseVisualStyleBackColor;
            // The Visible value copied here is replaced with false just after. Within this method,
            // an added controller's Sc button therefore starts hidden whatever the template shows.
            btnScPaletteUnit_New_On_pnlConstitution.Visible = btnScPaletteUnit_01_On_pnlConstitution.Visible;
            btnScPaletteUnit_New_On_pnlConstitution.Click += new EventHandler(this.btnPaletteUnit_Click); // クリック時の処理追加
            btnScPaletteUnit_New_On_pnlConstitution.MouseEnter += new EventHandler(btnPaletteUnit_MouseEnter);
            btnScPaletteUnit_New_On_pnlConstitution.MouseLeave += new EventHandler(btnPaletteUnit_MouseLeave);

            // 非表示
            btnScPaletteUnit_New_On_pnlConstitution.Visible = false;

            // ラベル(ユニット種別表示ラベル)
            Label lblUnitType_New_On_pnlConstitution = new Label();
            // The unit-type label copies Visible from the template, so it shows or hides to match
            // slot one's label at click time.
            lblUnitType_New_On_pnlConstitution.SuspendLayout();
            //パネルにコントロールを追加
            gpxController_New_On_pnlConstitution.Controls.Add(lblUnitType_New_On_pnlConstitution);
            lblUnitType_New_On_pnlConstitution.AutoSize = lblUnitType_01_On_pnlConstitution.AutoSize;
            lblUnitType_New_On_pnlConstitution.BackColor = lblUnitType_01_On_pnlConstitution.BackColor;
            lblUnitType_New_On_pnlConstitution.Font = lblUnitType_01_On_pnlConstitution.Font;
            lblUnitType_New_On_pnlConstitution.ForeColor = lblUnitType_01_On_pnlConstitution.ForeColor;
            lblUnitType_New_On_pnlConstitution.Location = lblUnitType_01_On_pnlConstitution.Location;
            lblUnitType_New_On_pnlConstitution.Size = lblUnitType_01_On_pnlConstitution.Size;
            lblUnitType_New_On_pnlConstitution.TabIndex = lblUnitType_01_On_pnlConstitution.TabIndex;
            lblUnitType_New_On_pnlConstitution.Text = lblUnitType_01_On_pnlConstitution.Text;
            lblUnitType_New_On_pnlConstitution.Visible = lblUnitType_01_On_pnlConstitution.Visible;

            //現在存在しているコントローラは何番目か
            int i_now_exist_controller_num = 0;

            // 1～16までループしてindex番号を抽出
            for (int i = 0; i < 16; i++)
            {
                // 未生成画面部品の領域に作成する
                if (this.gpxController_On_pnlConstitution[i] == null)
                {
                    // 画面部品の名前
                    // 新規コントローラーの番号
                    string s_SlaveUnitNo = (i + 1).ToString("0");
                    // Only the first null entry in gpxController_On_pnlConstitution is used. For
                    // example, with indexes 0, 1 and 3 filled, index 2 is chosen. s_SlaveUnitNo is
                    // the 1-based number without padding: index 2 gives "3" and index 9 gives
                    // "10". Names are assigned only now, once the free slot is known.
                    gpxController_New_On_pnlConstitution.Name = "gpxController_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnDeleteController_New_On_pnlConstitution.Name = "btnDeleteController_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblModelType_New_On_pnlConstitution.Name = "lblModelType_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblControllerSeries_New_On_pnlConstitution.Name = "lblControllerSeries_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblControllerType_New_On_pnlConstitution.Name = "lblControllerType_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblPowerSupplyVoltage_New_On_pnlConstitution.Name = "lblPowerSupplyVoltage_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblHyphenA_New_On_pnlConstitution.Name = "lblHyphenA_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblHyphenB_New_On_pnlConstitution.Name = "lblHyphenB_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblNameCtrl_New_On_pnlConstitution.Name = "lblNameCtrl_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblIOType_New_On_pnlConstitution.Name = "lblIOType_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblTitleConnectingAxes_New_On_pnlConstitution.Name = "lblTitleConnectingAxes_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblConstitutionUnit_New_On_pnlConstitution.Name = "lblConstitutionUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    cmbControllerSeries_New_On_pnlConstitution.Name = "cmbControllerSeries_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    cmbControllerType_New_On_pnlConstitution.Name = "cmbControllerType_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    cmbPowerSupplyVoltage_New_On_pnlConstitution.Name = "cmbPowerSupplyVoltage_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlScrollConnectingAxes_New_On_pnlConstitution.Name = "pnlScrollConnectingAxes_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblDispConnectingAxes_New_On_pnlConstitution.Name = "lblDispConnectingAxes_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlBorderNameCtrl_New_On_pnlConstitution.Name = "pnlBorderNameCtrl_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    txtNameCtrl_New_On_pnlConstitution.Name = "txtNameCtrl_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    cmbIOType_New_On_pnlConstitution.Name = "cmbIOType_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pctboxGwUnit_New_On_pnlConstitution.Name = "pctboxGwUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblGwUnit_New_On_pnlConstitution.Name = "lblGwUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlBorderCells_New_On_pnlConstitution.Name = "pnlBorderCells_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    // Cell panels keep their two-digit position and add the slot number after it.
                    // For example, cell five in index 11 becomes pnlCells05_12_On_pnlConstitution.
                    pnlCells01_New_On_pnlConstitution.Name = "pnlCells01_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells02_New_On_pnlConstitution.Name = "pnlCells02_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells03_New_On_pnlConstitution.Name = "pnlCells03_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells04_New_On_pnlConstitution.Name = "pnlCells04_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells05_New_On_pnlConstitution.Name = "pnlCells05_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells06_New_On_pnlConstitution.Name = "pnlCells06_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells07_New_On_pnlConstitution.Name = "pnlCells07_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells08_New_On_pnlConstitution.Name = "pnlCells08_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells09_New_On_pnlConstitution.Name = "pnlCells09_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells10_New_On_pnlConstitution.Name = "pnlCells10_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells11_New_On_pnlConstitution.Name = "pnlCells11_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells12_New_On_pnlConstitution.Name = "pnlCells12_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells13_New_On_pnlConstitution.Name = "pnlCells13_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells14_New_On_pnlConstitution.Name = "pnlCells14_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells15_New_On_pnlConstitution.Name = "pnlCells15_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells16_New_On_pnlConstitution.Name = "pnlCells16_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pnlCells17_New_On_pnlConstitution.Name = "pnlCells17_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pctboxTmUnit_New_On_pnlConstitution.Name = "pctboxTmUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    pctboxBorderPaletteUnit_New_On_pnlConstitution.Name = "pctboxBorderPaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnPc1PaletteUnit_New_On_pnlConstitution.Name = "btnPc1PaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnPc2PaletteUnit_New_On_pnlConstitution.Name = "btnPc2PaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnPcfPaletteUnit_New_On_pnlConstitution.Name = "btnPcfPaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnAc1PaletteUnit_New_On_pnlConstitution.Name = "btnAc1PaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnAc2PaletteUnit_New_On_pnlConstitution.Name = "btnAc2PaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnDc1PaletteUnit_New_On_pnlConstitution.Name = "btnDc1PaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    btnDc2PaletteUnit_New_On_pnlConstitution.Name = "btnDc2PaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    // The Sc button is named for the slot like every other part, even though it
                    // starts hidden.
                    btnScPaletteUnit_New_On_pnlConstitution.Name = "btnScPaletteUnit_" + s_SlaveUnitNo + "_On_pnlConstitution";
                    lblUnitType_New_On_pnlConstitution.Name = "lblUnitType_" + s_SlaveUnitNo + "_On_pnlConstitution";


                    // 画面部品の配列に代入
                    this.gpxController_On_pnlConstitution[i] = gpxController_New_On_pnlConstitution;
                    // Every per-slot array gets its control at the same index i, so index i in any
                    // array refers to parts of one controller block. The calls below, and the
                    // check on index 15 after the loop, rely on this.
                    this.btnDeleteController_On_pnlConstitution[i] = btnDeleteController_New_On_pnlConstitution;
                    this.lblModelType_On_pnlConstitution[i] = lblModelType_New_On_pnlConstitution;
                    this.lblControllerSeries_On_pnlConstitution[i] = lblControllerSeries_New_On_pnlConstitution;
                    this.lblControllerType_On_pnlConstitution[i] = lblControllerType_New_On_pnlConstitution;
                    this.lblPowerSupplyVoltage_On_pnlConstitution[i] = lblPowerSupplyVoltage_New_On_pnlConstitution;
                    this.lblHyphenA_On_pnlConstitution[i] = lblHyphenA_New_On_pnlConstitution;
                    this.lblHyphenB_On_pnlConstitution[i] = lblHyphenB_New_On_pnlConstitution;
                    this.lblNameCtrl_On_pnlConstitution[i] = lblNameCtrl_New_On_pnlConstitution;
                    this.lblIOType_On_pnlConstitution[i] = lblIOType_New_On_pnlConstitution;
                    this.lblConstitutionUnit_On_pnlConstitution[i] = lblConstitutionUnit_New_On_pnlConstitution;
                    this.cmbControllerSeries_On_pnlConstitution[i] = cmbControllerSeries_New_On_pnlConstitution;
                    this.cmbControllerType_On_pnlConstitution[i] = cmbControllerType_New_On_pnlConstitution;
                    this.cmbPowerSupplyVoltage_On_pnlConstitution[i] = cmbPowerSupplyVoltage_New_On_pnlConstitution;
                    this.lblTitleConnectingAxes_On_pnlConstitution[i] = lblTitleConnectingAxes_New_On_pnlConstitution;
                    this.pnlBorderNameCtrl_On_pnlConstitution[i] = pnlBorderNameCtrl_New_On_pnlConstitution;
                    this.txtNameCtrl_On_pnlConstitution[i] = txtNameCtrl_New_On_pnlConstitution;
                    this.cmbIOType_On_pnlConstitution[i] = cmbIOType_New_On_pnlConstitution;
                    this.pnlScrollConnectingAxes_On_pnlConstitution[i] = pnlScrollConnectingAxes_New_On_pnlConstitution;
                    this.lblDispConnectingAxes_On_pnlConstitution[i] = lblDispConnectingAxes_New_On_pnlConstitution;
                    this.pctboxGwUnit_On_pnlConstitution[i] = pctboxGwUnit_New_On_pnlConstitution;
                    this.lblGwUnit_On_pnlConstitution[i] = lblGwUnit_New_On_pnlConstitution;
                    this.pnlBorderCells_On_pnlConstitution[i] = pnlBorderCells_New_On_pnlConstitution;
                    this.pnlCells01_On_pnlConstitution[i] = pnlCells01_New_On_pnlConstitution;
                    this.pnlCells02_On_pnlConstitution[i] = pnlCells02_New_On_pnlConstitution;
                    this.pnlCells03_On_pnlConstitution[i] = pnlCells03_New_On_pnlConstitution;
                    this.pnlCells04_On_pnlConstitution[i] = pnlCells04_New_On_pnlConstitution;
                    this.pnlCells05_On_pnlConstitution[i] = pnlCells05_New_On_pnlConstitution;
                    this.pnlCells06_On_pnlConstitution[i] = pnlCells06_New_On_pnlConstitution;
                    this.pnlCells07_On_pnlConstitution[i] = pnlCells07_New_On_pnlConstitution;
                    this.pnlCells08_On_pnlConstitution[i] = pnlCells08_New_On_pnlConstitution;
                    this.pnlCells09_On_pnlConstitution[i] = pnlCells09_New_On_pnlConstitution;
                    this.pnlCells10_On_pnlConstitution[i] = pnlCells10_New_On_pnlConstitution;
                    this.pnlCells11_On_pnlConstitution[i] = pnlCells11_New_On_pnlConstitution;
                    this.pnlCells12_On_pnlConstitution[i] = pnlCells12_New_On_pnlConstitution;
                    this.pnlCells13_On_pnlConstitution[i] = pnlCells13_New_On_pnlConstitution;
                    this.pnlCells14_On_pnlConstitution[i] = pnlCells14_New_On_pnlConstitution;
                    this.pnlCells15_On_pnlConstitution[i] = pnlCells15_New_On_pnlConstitution;
                    this.pnlCells16_On_pnlConstitution[i] = pnlCells16_New_On_pnlConstitution;
                    this.pnlCells17_On_pnlConstitution[i] = pnlCells17_New_On_pnlConstitution;
                    this.pctboxTmUnit_On_pnlConstitution[i] = pctboxTmUnit_New_On_pnlConstitution;
                    this.pctboxBorderPaletteUnit_On_pnlConstitution[i] = pctboxBorderPaletteUnit_New_On_pnlConstitution;
                    this.btnPc1PaletteUnit_On_pnlConstitution[i] = btnPc1PaletteUnit_New_On_pnlConstitution;
                    this.btnPc2PaletteUnit_On_pnlConstitution[i] = btnPc2PaletteUnit_New_On_pnlConstitution;
                    this.btnPcfPaletteUnit_On_pnlConstitution[i] = btnPcfPaletteUnit_New_On_pnlConstitution;
                    this.btnAc1PaletteUnit_On_pnlConstitution[i] = btnAc1PaletteUnit_New_On_pnlConstitution;
                    this.btnAc2PaletteUnit_On_pnlConstitution[i] = btnAc2PaletteUnit_New_On_pnlConstitution;
                    this.btnDc1PaletteUnit_On_pnlConstitution[i] = btnDc1PaletteUnit_New_On_pnlConstitution;
                    this.btnDc2PaletteUnit_On_pnlConstitution[i] = btnDc2PaletteUnit_New_On_pnlConstitution;
                    this.btnScPaletteUnit_On_pnlConstitution[i] = btnScPaletteUnit_New_On_pnlConstitution;
                    this.lblUnitType_On_pnlConstitution[i] = lblUnitType_New_On_pnlConstitution;

                    //アレイの左詰め
                    EditArreyController(i);


                    // These two lines read the arrays again after EditArreyController(i) has run,
                    // so they act on whatever that call leaves at index i. SendToBack moves the
                    // control to the bottom of its parent's z-order, so it is drawn beneath its
                    // siblings.
                    lblConstitutionUnit_On_pnlConstitution[i].SendToBack();
                    pctboxBorderPaletteUnit_On_pnlConstitution[i].SendToBack();

                    //画面部品の初期化
                    SetControlInitController(i);

                    //コンボボックスの初期化
                    this.cmbControllerType_On_pnlConstitution[i].DataSource = null;
                    this.cmbPowerSupplyVoltage_On_pnlConstitution[i].DataSource = null;
                    this.cmbIOType_On_pnlConstitution[i].DataSource = null;
                    // DataSource is cleared on the type, voltage and IO combos before their Items
                    // are cleared, because a ComboBox does not allow changes to Items while it is
                    // bound to a DataSource. The series combo is left out of both steps, so any
                    // list it holds after SetControlInitController(i) stays.
                    this.cmbControllerType_On_pnlConstitution[i].Items.Clear();
                    this.cmbPowerSupplyVoltage_On_pnlConstitution[i].Items.Clear();
                    this.cmbIOType_On_pnlConstitution[i].Items.Clear();

                    // 設定が残らないので、初期化
                    this.cmbControllerSeries_On_pnlConstitution[i].SelectedIndex = -1;
                    // Setting SelectedIndex to -1 removes any selection, so each combo shows no
                    // value even when it has items.
                    this.cmbControllerType_On_pnlConstitution[i].SelectedIndex = -1;
                    this.cmbPowerSupplyVoltage_On_pnlConstitution[i].SelectedIndex = -1;

                    //コントローラの初期名称
                    this.txtNameCtrl_On_pnlConstitution[i].Text = "Ctrl" + s_SlaveUnitNo;
                    // The default name written just above is Ctrl followed by the slot number, for
                    // example Ctrl3 for index 2. Setting Text can raise TextChanged, and
                    // txtController_TextChanged is already attached at that point. The IO type
                    // selection is then cleared as well.
                    this.cmbIOType_On_pnlConstitution[i].SelectedIndex = -1;
                    // The connected-axes title is built from CALF021.CONECTAXISBEFORE and
                    // CALF021.CONECTAXISAFTER for the current language, joined by " - ". It
                    // replaces the caption copied from the template.
                    this.lblTitleConnectingAxes_On_pnlConstitution[i].Text = CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + " - " + CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
                    // A full-width dash followed by a space is written as placeholder text in the
                    // connected-axes display label.
                    this.lblDispConnectingAxes_On_pnlConstitution[i].Text = "－ ";

                    //現在存在しているコントローラは何番目か
                    i_now_exist_controller_num = i + 1;

                    // i_now_exist_controller_num records the 1-based slot just filled, so index 2
                    // gives 3, and is used below as the DisplayOrder to look up. The break means
                    // one click fills at most one slot. If every slot is already filled, the loop
                    // ends without a match and the number stays 0.
                    break;
                }
            }

            //コントローラが16個生成されているか
            if (this.gpxController_On_pnlConstitution[15] != null)
            {
                // The add button is disabled once index 15 holds a control. The click that fills
                // the last slot disables the button immediately.
                this.btnAddController_On_pnlConstitution.Enabled = false;
            }

            //保持領域のデータ数取得
            IEnumerable<DataRow> vResultNo = MainForm.m_dtblController.Select($"DisplayOrder = '{i_now_exist_controller_num.ToString()}'");
            // The first query compares DisplayOrder with the slot number as a quoted literal, for
            // example DisplayOrder = '3'. The second collects every row that has any DisplayOrder,
            // and its length is the basis for the new row's order value.
            DataRow[] cResultController = MainForm.m_dtblController.Select($"DisplayOrder IS NOT NULL");

            // A row is added only when no row already has the new slot's DisplayOrder. If such a
            // row exists, the table is left unchanged, with no refresh.
            if (vResultNo.Count() == 0)
            {
                // NewRow builds a row with the table's schema, but the row does not belong to Rows
                // until Rows.Add below. Columns are written by position, so reordering the columns
                // of m_dtblController would change what these writes mean.
                DataRow newRow = MainForm.m_dtblController.NewRow();
                //ユニットを登録
                newRow[2] = cResultController.Length + 1;
                //重複しないunitNoで作る

                for (int i=1; i<=16;i++)
                {
                    // Column 2 gets the number of rows with a DisplayOrder plus one, so three such
                    // rows give 4. Column 1 then gets the lowest number from 1 to 16 that no row
                    // has in Controller: with 1, 2 and 4 taken, "3" is chosen. If all sixteen are
                    // taken, the loop ends and column 1 keeps its default.
                    if(MainForm.m_dtblController.Select($"Controller = '{i.ToString()}'").Count()== 0)
                    {
                        newRow[1] = i.ToString();
                        break;
                    }
                }


                // The row is added before the refresh, so the copy handed to
                // RefreshDataTableRconDriver already includes the new controller.
                MainForm.m_dtblController.Rows.Add(newRow);

                //行数取得修正
                DataTable dtblResult;

                // The refresh works on a Copy passed by ref, and the result is copied again into
                // MainForm.m_dtblController. The field therefore ends up pointing to a new
                // DataTable, and the rows held in vResultNo and cResultController belong to the
                // old table.
                dtblResult = MainForm.m_dtblController.Copy();
                // The axis and actuator tables are passed normally, and only dtblResult is passed
                // by ref. The call may therefore change or replace dtblResult, but cannot assign
                // new tables to the two MainForm fields.
                calculatorUI.lib.comFuncUI.RefreshDataTableRconDriver(MainForm.m_dtblController_Axis,
                                                                    MainForm.m_dtblActuator,
                                                                    ref dtblResult);
                MainForm.m_dtblController = dtblResult.Copy();
            }

            // SetTabOrder(8, 0) runs after the new block is stored in the slot arrays and after
            // the table update, but before any layout is resumed.
            SetTabOrder(8, 0);
            // Layout resumes on each control held above, in the order they were created, starting
            // with the group box. Any control added to this method needs both a SuspendLayout call
            // above and a matching ResumeLayout call here.
            gpxController_New_On_pnlConstitution.ResumeLayout();
            btnDeleteController_New_On_pnlConstitution.ResumeLayout();
            lblModelType_New_On_pnlConstitution.ResumeLayout();
            lblControllerSeries_New_On_pnlConstitution.ResumeLayout();
            lblControllerType_New_On_pnlConstitution.ResumeLayout();
            lblPowerSupplyVoltage_New_On_pnlConstitution.ResumeLayout();
            lblHyphenA_New_On_pnlConstitution.ResumeLayout();
            lblHyphenB_New_On_pnlConstitution.ResumeLayout();
            lblNameCtrl_New_On_pnlConstitution.ResumeLayout();
            lblIOType_New_On_pnlConstitution.ResumeLayout();
            lblTitleConnectingAxes_New_On_pnlConstitution.ResumeLayout();
            lblConstitutionUnit_New_On_pnlConstitution.ResumeLayout();
            cmbControllerSeries_New_On_pnlConstitution.ResumeLayout();
            cmbControllerType_New_On_pnlConstitution.ResumeLayout();
            cmbPowerSupplyVoltage_New_On_pnlConstitution.ResumeLayout();
            pnlScrollConnectingAxes_New_On_pnlConstitution.ResumeLayout();
            lblDispConnectingAxes_New_On_pnlConstitution.ResumeLayout();
            pnlBorderNameCtrl_New_On_pnlConstitution.ResumeLayout();
            txtNameCtrl_New_On_pnlConstitution.ResumeLayout();
            cmbIOType_New_On_pnlConstitution.ResumeLayout();
            pctboxGwUnit_New_On_pnlConstitution.ResumeLayout();
            lblGwUnit_New_On_pnlConstitution.ResumeLayout();
            pnlBorderCells_New_On_pnlConstitution.ResumeLayout();
            pnlCells01_New_On_pnlConstitution.ResumeLayout();
            pnlCells02_New_On_pnlConstitution.ResumeLayout();
            pnlCells03_New_On_pnlConstitution.ResumeLayout();
            pnlCells04_New_On_pnlConstitution.ResumeLayout();
            pnlCells05_New_On_pnlConstitution.ResumeLayout();
            pnlCells06_New_On_pnlConstitution.ResumeLayout();
            pnlCells07_New_On_pnlConstitution.ResumeLayout();
            pnlCells08_New_On_pnlConstitution.ResumeLayout();
            pnlCells09_New_On_pnlConstitution.ResumeLayout();
            pnlCells10_New_On_pnlConstitution.ResumeLayout();
            pnlCells11_New_On_pnlConstitution.ResumeLayout();
            pnlCells12_New_On_pnlConstitution.ResumeLayout();
            pnlCells13_New_On_pnlConstitution.ResumeLayout();
            pnlCells14_New_On_pnlConstitution.ResumeLayout();
            pnlCells15_New_On_pnlConstitution.ResumeLayout();
            pnlCells16_New_On_pnlConstitution.ResumeLayout();
            pnlCells17_New_On_pnlConstitution.ResumeLayout();
            pctboxTmUnit_New_On_pnlConstitution.ResumeLayout();
            pctboxBorderPaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnPc1PaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnPc2PaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnPcfPaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnAc1PaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnAc2PaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnDc1PaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnDc2PaletteUnit_New_On_pnlConstitution.ResumeLayout();
            btnScPaletteUnit_New_On_pnlConstitution.ResumeLayout();
            // The unit-type label is the last control resumed. At this point every control created
            // by this click has had its layout pass.
            lblUnitType_New_On_pnlConstitution.ResumeLayout();
        }

    }
}
