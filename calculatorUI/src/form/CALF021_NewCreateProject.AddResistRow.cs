/*
 * Builds one more actuator row inside the scroll panel of the resistance-unit section of the
 * project form. Each row has a numbered label, five visible selection combo boxes, hyphen labels
 * after the first three of them, one hidden combo, and five hidden zero-size helper combos. The
 * row copies its look from the controller-series label and combo already on the form. It is placed
 * one fixed step below the previous row and appended to listActuatorLineOnEasyCalcUnitResist,
 * whose count therefore sets both the row number and the position. Once the row is in the list,
 * its combos are filled with data, SetItemComboboxSeriesActuatorOnEasyCalcUnitResist is called
 * with the new row's list index, and the combos are shown.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using calculatorUI.lib;
using calculatorUI.common;
using Microsoft.Win32;
using System.Linq.Expressions;

namespace calculatorUI.form {
    public partial class CALF021_NewCreateProject : Form {
        
        /// <summary>
        /// Appends one actuator row and returns nothing. m_sLanguage must parse as an integer that
        /// is a valid index into the AXIS_ORDER and HYPHEN text arrays, otherwise int.Parse or the
        /// array lookup throws partway through, after some controls were already added to the
        /// panel. Each call attaches the shared SelectedIndexChanged handlers to the new row's
        /// combos, and nothing here detaches them.
        /// </summary>
        private void addRowInputActuatorOnEasyCalcUnitResist() {
            // Layout constants in pixels: the Y of the first row's number label, the vertical step
            // between rows, a negative gap that lets each hyphen label overlap its combo's right
            // edge by two pixels, and an extra X offset used only for the
            // acceleration/deceleration combo.
            int iLowerYBlank = 29;
            int iNewYBlank = 34;
            int iNoStringRightSpace = -2;
            int iCmbPositionDiff = 3;

            // The 1-based number of the row being created, taken from the rows already present:
            // with 0 rows it is 1, with 4 rows it is 5. The new row's index in the list is this
            // value minus one.
            int iRowsWithoutRowfirst = listActuatorLineOnEasyCalcUnitResist.Count + 1;
            string sValue = iRowsWithoutRowfirst.ToString();
            // Pads single digits so control names use two digits: 5 becomes "05", 12 stays "12".
            // From 100 on the number has three digits and is not padded.
            if (iRowsWithoutRowfirst < 10) {
                sValue = "0" + sValue;
            }
            // A fresh container for this row's controls. It is stored in the list at the end of
            // the build so later code can reach the row by index.
            var ActuatorLineOnEasyCalcUnitResist = new ActuatorLineOnEasyCalcUnitResist();

            #region addDynamicControlOnpnlEasyCalcUnitResist
            // Layout is suspended on each of the row's controls while they are configured, and
            // resumed in the same order at the end of the method.
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.SuspendLayout();
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.SuspendLayout();
            // Every control starts hidden. The labels are switched on as each is configured, but
            // the combos stay hidden until their data is loaded near the end.
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Visible = false;

            // The number label joins the scroll panel first, then takes its colours and font from
            // the controller-series header label so all rows look alike.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.BackColor = lblControllerSeries_On_pnlEasyCalcUnitResist.BackColor;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.ForeColor = lblControllerSeries_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Font = lblControllerSeries_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.AutoSize = true;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Name = "lblNoActuator_" + sValue + "_On_pnlEasyCalcUnitResist";
            // The label shows the plain row number, without padding, followed by a
            // language-dependent suffix picked from AXIS_ORDER.
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Text = iRowsWithoutRowfirst.ToString() + calculatorUI.lib.libUI.CALF000.AXIS_ORDER[int.Parse(m_sLanguage)];
            // The first row sits at the fixed Y of 29. Every later row sits 34 pixels below the
            // previous row's number label: 29, 63, 97 and so on. X is the series header's Left
            // minus this label's Width, read after AutoSize and Text are set, so the number ends
            // where the series column starts.
            if (listActuatorLineOnEasyCalcUnitResist.Count == 0) {
                ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Location = new Point(lblActuatorSeries_On_pnlEasyCalcUnitResist.Left - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Width, iLowerYBlank);
            } else {
                ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Location = new Point(lblActuatorSeries_On_pnlEasyCalcUnitResist.Left - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Width, listActuatorLineOnEasyCalcUnitResist[listActuatorLineOnEasyCalcUnitResist.Count - 1].lblNoActuator_On_pnlEasyCalcUnitResist.Top + iNewYBlank);
            }

            // The series combo copies border, colour, style, font and formatting from the
            // controller-series combo, the same pattern every combo in the row follows.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.BorderColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.ForeColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.BorderStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.BorderWidth = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.DropDownStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.FlatStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FlatStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.FormattingEnabled = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Name = "cmbActuatorSeries_" + sValue + "_On_pnlEasyCalcUnitResist";
            // Tag holds the 1-based row number. The same handler method is attached to this combo
            // in every row, and the Tag is what tells the rows' combos apart.
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Tag = iRowsWithoutRowfirst;
            // The combo is sized from the "SERIES" key before it is placed. The Location below
            // uses its Height, and hyphen A uses its Right, so moving this call later would
            // misplace both.
            calculatorUI.lib.comFuncUI.setCmbSizeByItem(ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist, ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "SERIES");
            // Centres the combo vertically on the number label. For example, a label 15 high and a
            // combo 21 high give (21 - 15) / 2 = 3, so the combo's top is 3 pixels above the
            // label's. Integer division rounds odd differences down.
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Location = new Point(lblActuatorSeries_On_pnlEasyCalcUnitResist.Left, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.SelectedIndexChanged += new EventHandler(cmbActuatorSeriesOnEasyCalcUnitResist_SelectedIndexChanged);

            // Hyphen A sits right after the series combo and is styled like the header label.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.BackColor = lblControllerSeries_On_pnlEasyCalcUnitResist.BackColor;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.ForeColor = lblControllerSeries_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Font = lblControllerSeries_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.AutoSize = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Name = "lblHyphenA_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Text = calculatorUI.lib.libUI.CALF021.HYPHEN[int.Parse(m_sLanguage)];
            // X is the series combo's Right minus 2, so the hyphen overlaps the combo slightly. Y
            // centres it on the number label in the same way the combos are centred.
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Location = new Point(ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Right + iNoStringRightSpace, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);

            // The type combo lines up under the lblActuatorType header and follows the same
            // styling, naming, Tag and centring pattern as the series combo.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.BorderColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.ForeColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.BorderStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.BorderWidth = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.DropDownStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.FlatStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FlatStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.FormattingEnabled = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Name = "cmbActuatorType_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Tag = iRowsWithoutRowfirst;
            // Sized from the "TYPE" key before the Location and hyphen B read its Height and
            // Right.
            calculatorUI.lib.comFuncUI.setCmbSizeByItem(ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist, ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "TYPE");
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Location = new Point(lblActuatorType_On_pnlEasyCalcUnitResist.Left, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.SelectedIndexChanged += new EventHandler(cmbActuatorTypeOnEasyCalcUnitResist_SelectedIndexChanged);

            // Hyphen B follows the type combo, overlapping its right edge by two pixels.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.BackColor = lblControllerSeries_On_pnlEasyCalcUnitResist.BackColor;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.ForeColor = lblControllerSeries_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Font = lblControllerSeries_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.AutoSize = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Name = "lblHyphenB_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Text = calculatorUI.lib.libUI.CALF021.HYPHEN[int.Parse(m_sLanguage)];
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Location = new Point(ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Right + iNoStringRightSpace, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);

            // The motor combo lines up under the lblMotor header, and hyphen C is placed relative
            // to its Right.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.BorderColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.ForeColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.BorderStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.BorderWidth = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.DropDownStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.FlatStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FlatStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.FormattingEnabled = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Name = "cmbMotor_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Tag = iRowsWithoutRowfirst;
            // Sized from the "MOTOR" key before it is positioned.
            calculatorUI.lib.comFuncUI.setCmbSizeByItem(ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist, ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "MOTOR");
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Location = new Point(lblMotor_On_pnlEasyCalcUnitResist.Left, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.SelectedIndexChanged += new EventHandler(cmbMotorOnEasyCalcUnitResist_SelectedIndexChanged);

            // Hyphen C follows the motor combo. It is the last hyphen, so nothing separates the
            // lead and posture combos.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.BackColor = lblControllerSeries_On_pnlEasyCalcUnitResist.BackColor;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.ForeColor = lblControllerSeries_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Font = lblControllerSeries_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.AutoSize = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Name = "lblHyphenC_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Text = calculatorUI.lib.libUI.CALF021.HYPHEN[int.Parse(m_sLanguage)];
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Location = new Point(ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Right + iNoStringRightSpace, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);

            // The lead combo lines up under the lblLead header and is sized from the "LEAD" key.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.BorderColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.ForeColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.BorderStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.BorderWidth = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.DropDownStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.FlatStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FlatStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.FormattingEnabled = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Name = "cmbLead_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Tag = iRowsWithoutRowfirst;
            calculatorUI.lib.comFuncUI.setCmbSizeByItem(ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist, ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "LEAD");
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Location = new Point(lblLead_On_pnlEasyCalcUnitResist.Left, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.SelectedIndexChanged += new EventHandler(cmbLeadOnEasyCalcUnitResist_SelectedIndexChanged);

            // The posture combo lines up under the lblPosture header.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.BorderColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.ForeColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.BorderStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.BorderWidth = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.DropDownStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.FlatStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FlatStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.FormattingEnabled = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Name = "cmbPosture_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Tag = iRowsWithoutRowfirst;
            // Unlike the earlier combos, this one is sized through the language-aware helper,
            // which also receives the parsed language index.
            calculatorUI.lib.comFuncUI.setCmbSizeByItem_Lang(ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist, ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "POSTURE", int.Parse(m_sLanguage));
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Location = new Point(lblPosture_On_pnlEasyCalcUnitResist.Left, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.SelectedIndexChanged += new EventHandler(cmbPostureOnEasyCalcUnitResist_SelectedIndexChanged);

            // The acceleration/deceleration combo is built like the others but is turned off again
            // in the final visibility block, so it stays hidden.
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist);
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.BorderColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderColor;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.ForeColor = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.ForeColor;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.BorderStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.BorderWidth = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.BorderWidth;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.DropDownStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.DropDownStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.FlatStyle = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FlatStyle;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.FormattingEnabled = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.FormattingEnabled;
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Name = "cmbAccelerationDeceleration_" + sValue + "_On_pnlEasyCalcUnitResist";
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Tag = iRowsWithoutRowfirst;
            // Sized through the language-aware helper with the "POSTURE" key and the language
            // index.
            calculatorUI.lib.comFuncUI.setCmbSizeByItem_Lang(ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist, ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "POSTURE", int.Parse(m_sLanguage));
            // Placed 3 pixels right of its header label's Left, while the other combos align
            // exactly with their headers.
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Location = new Point(lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Left + iCmbPositionDiff, ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Top - (ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Height - ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Height) / 2);
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.SelectedIndexChanged += new EventHandler(cmbAccelerationDecelerationOnEasyCalcUnitResist_SelectedIndexChanged);

            // Five hidden, zero-size helper combos are added to the panel. Their Names carry no
            // row number, so each added row puts another control with the same Name into the
            // panel.
            ActuatorLineOnEasyCalcUnitResist.dummy1.Name = "cmbMotorType";
            ActuatorLineOnEasyCalcUnitResist.dummy1.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.dummy1.Size = new Size(0, 0);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.dummy1);

            ActuatorLineOnEasyCalcUnitResist.dummy2.Name = "cmbEncoder";
            ActuatorLineOnEasyCalcUnitResist.dummy2.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.dummy2.Size = new Size(0, 0);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.dummy2);

            ActuatorLineOnEasyCalcUnitResist.dummy3.Name = "cmbStroke";
            ActuatorLineOnEasyCalcUnitResist.dummy3.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.dummy3.Size = new Size(0, 0);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.dummy3);

            ActuatorLineOnEasyCalcUnitResist.dummy4.Name = "cmbBrake";
            ActuatorLineOnEasyCalcUnitResist.dummy4.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.dummy4.Size = new Size(0, 0);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.dummy4);

            ActuatorLineOnEasyCalcUnitResist.dummy5.Name = "cmbBoost";
            ActuatorLineOnEasyCalcUnitResist.dummy5.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.dummy5.Size = new Size(0, 0);
            pnlActuatorScroll_On_pnlEasyCalcUnitResist.Controls.Add(ActuatorLineOnEasyCalcUnitResist.dummy5);

            // The hyphen labels overlap their combos by two pixels. Sending them to the back of
            // the panel's z-order lets the combos draw over that overlap.
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.SendToBack();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.SendToBack();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.SendToBack();
						
						// The row enters the list before its data is loaded, so the index passed
						// to SetItemComboboxSeriesActuatorOnEasyCalcUnitResist below refers to it.
						// The next call of this method then places its row below this one.
						listActuatorLineOnEasyCalcUnitResist.Add(ActuatorLineOnEasyCalcUnitResist);

            #endregion
						
            #region addDynamicDateSetOnpnlEasyCalcUnitResist
            // m_bComboActionFlg is false only while each SetcmbData call runs and is set back to
            // true after each, so it ends true. The later data binding of dummy1 runs with the
            // flag true.
            m_bComboActionFlg = false;
            // Fills the posture combo, then helper combo 5, the acceleration/deceleration combo
            // and helper combo 4, each through SetcmbData with the language string and a null
            // third argument.
            calculatorUI.lib.comFuncUI.SetcmbData(ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist, m_sLanguage, null);
            m_bComboActionFlg = true;
            m_bComboActionFlg = false;
            calculatorUI.lib.comFuncUI.SetcmbData(ActuatorLineOnEasyCalcUnitResist.dummy5, m_sLanguage, null);
            m_bComboActionFlg = true;
            m_bComboActionFlg = false;
            calculatorUI.lib.comFuncUI.SetcmbData(ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist, m_sLanguage, null);
            m_bComboActionFlg = true;
            m_bComboActionFlg = false;
            calculatorUI.lib.comFuncUI.SetcmbData(ActuatorLineOnEasyCalcUnitResist.dummy4, m_sLanguage, null);
            m_bComboActionFlg = true;
            // Helper combo 1 is filled from a database table instead. The language here comes from
            // the application settings, not from m_sLanguage.
            DataTable dtComboMotorType = calculatorUI.lib.DBFunc.GetcmbDataTable("cmbMotorType", calculatorUI.Properties.Settings.Default.Language, null);
            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // columns from the moment the table is attached.
            ActuatorLineOnEasyCalcUnitResist.dummy1.DisplayMember = "NAME_GRP_MOTOR";
            ActuatorLineOnEasyCalcUnitResist.dummy1.ValueMember = "ID_GRP_MOTOR";
            ActuatorLineOnEasyCalcUnitResist.dummy1.DataSource = dtComboMotorType;
            // Selects the entry whose ID_GRP_MOTOR value is 0.
            ActuatorLineOnEasyCalcUnitResist.dummy1.SelectedValue = 0;
            // Passes the 0-based list index of the new row. For example, with two rows already
            // present the new row is number 3 and its index is 2.
            SetItemComboboxSeriesActuatorOnEasyCalcUnitResist(iRowsWithoutRowfirst - 1);
            #endregion
						
            // The row is shown only after its data is loaded. The acceleration/deceleration combo
            // is set hidden here, and all other combos and labels are set visible.
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.Visible = false;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.Visible = true;
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.Visible = true;
            // Resumes layout on every control suspended at the start, letting the pending size and
            // position changes take effect.
            ActuatorLineOnEasyCalcUnitResist.cmbAccelerationDeceleration_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorSeries_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbActuatorType_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbLead_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbMotor_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.cmbPosture_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenA_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenB_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.lblHyphenC_On_pnlEasyCalcUnitResist.ResumeLayout();
            ActuatorLineOnEasyCalcUnitResist.lblNoActuator_On_pnlEasyCalcUnitResist.ResumeLayout();
        }
    }
}
