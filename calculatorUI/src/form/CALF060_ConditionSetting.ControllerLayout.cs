/*
 * Lays out the controls of one axis tab on the condition setting form by finding each control by
 * name and placing it relative to the control before it. setControllerPositionAndSize takes an
 * axis number and works on controls whose names end in "_" plus that number. It sizes the combos
 * first, then stacks the controller type, controller info and axis composition groups vertically,
 * and places the axis allocation group to their right. It calls getWidthGrpAxisAllocation to get
 * that last group's width. It also raises the form fields m_iControlWidth and m_iControlHeight so
 * they hold the largest extents seen over all calls, then resizes tabControllerAxis and moves
 * pnlButton to the bottom of pnlOuterPanel.
 */
using calculatorUI.common;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Text.Json;
using Microsoft.VisualBasic.ApplicationServices;
using static calculatorUI.lib.comFuncUI;
using System.Runtime.Remoting.Messaging;

namespace calculatorUI.form
{
    public partial class CALF060_ConditionSetting : MdiTopForm
    {
        #region プライベートメソッド[配置とサイズ調整のメソッド]

        /// <summary>
        /// Positions and sizes every control of one axis tab. Each lookup calls Controls.Find with
        /// searchAllChildren true, so controls nested in tab pages and group boxes are found. Once
        /// the guard below passes, every other named control must exist, because indexing [0] on an
        /// empty result throws. The order of steps matters: combo widths are set before any Right
        /// or Width is read, and each group is placed from the Bottom of the group above it, so
        /// moving a step earlier can make it read stale sizes.
        /// </summary>
        private void setControllerPositionAndSize(int iAxis)
        {
            // The collective allocation button is moved to a fixed point on every call, even when
            // the guard below skips the rest.
            btnAxisAllocationCollective.Location = new System.Drawing.Point(471, 30);
            // Only the controller type group is checked. If no control has that name for iAxis,
            // the whole layout is skipped.
            if (!Controls.Find("grpControllerType_" + iAxis, true).Length.Equals(0))
            {
                // Each of the four combos is passed to the shared helper with its font, a minimum
                // taken from a form field, and a key string. This runs before any positioning
                // because every coordinate below is derived from the widths the combos have
                // afterwards.
                calculatorUI.lib.comFuncUI.setCmbSizeByItem(((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]), ((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]).Font, sMinCmbControllerSeries,"ConSERIES");
                calculatorUI.lib.comFuncUI.setCmbSizeByItem(((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]), ((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Font, sMinCmbControllerType, "ConTYPE");
                calculatorUI.lib.comFuncUI.setCmbSizeByItem(((ComboBox)Controls.Find("cmbPowerSupplyVoltage_" + iAxis, true)[0]), ((ComboBox)Controls.Find("cmbPowerSupplyVoltage_" + iAxis, true)[0]).Font, sMinCmbControllerVoltage, "VOLTAGE");
                calculatorUI.lib.comFuncUI.setCmbSizeByItem(((ComboBox)Controls.Find("cmbIOType_" + iAxis, true)[0]), ((ComboBox)Controls.Find("cmbIOType_" + iAxis, true)[0]).Font, sMinCmbIOType,"IO_TYPE");

                ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Location = new System.Drawing.Point(14, 20);

                ((System.Windows.Forms.Label)Controls.Find("lblControllerSeries_" + iAxis, true)[0]).Location = new System.Drawing.Point(34, 20);
                ((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]).Location = new System.Drawing.Point(34, ((System.Windows.Forms.Label)Controls.Find("lblControllerSeries_" + iAxis, true)[0]).Bottom + 3);

                // Holds the wider of the series label and the series combo. The first hyphen goes
                // 8 pixels to the right of whichever of the two is wider, and 4 pixels below the
                // combo's top so it sits level with the combo text.
                int iMaxLabelTypeControllerWidth;
                // Controls.Find matches names without regard to case, so "cmbContRollerSeries_"
                // finds the same combo as "cmbControllerSeries_".
                if (((System.Windows.Forms.Label)Controls.Find("lblControllerSeries_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbContRollerSeries_" + iAxis, true)[0]).Width)
                {
                    iMaxLabelTypeControllerWidth = ((System.Windows.Forms.Label)Controls.Find("lblControllerSeries_" + iAxis, true)[0]).Width;
                    ((System.Windows.Forms.Label)Controls.Find("lblHyphenC_" + iAxis, true)[0]).Location = new System.Drawing.Point(((System.Windows.Forms.Label)Controls.Find("lblControllerSeries_" + iAxis, true)[0]).Right + 8, ((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]).Location.Y + 4);
                }
                else
                {
                    iMaxLabelTypeControllerWidth = ((ComboBox)Controls.Find("cmbContRollerSeries_" + iAxis, true)[0]).Width;
                    ((System.Windows.Forms.Label)Controls.Find("lblHyphenC_" + iAxis, true)[0]).Location = new System.Drawing.Point(((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]).Right + 8, ((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]).Location.Y + 4);
                }

                ((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Location = new System.Drawing.Point(((System.Windows.Forms.Label)Controls.Find("lblHyphenC_" + iAxis, true)[0]).Right + 8, ((ComboBox)Controls.Find("cmbControllerSeries_" + iAxis, true)[0]).Location.Y);
                ((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Location = new System.Drawing.Point(((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Location.X, ((System.Windows.Forms.Label)Controls.Find("lblControllerSeries_" + iAxis, true)[0]).Location.Y);

                // Holds the wider of the controller type label and the type combo, for the group
                // width sum further down.
                int iMaxLabelControllerTypeWidth;
                if (((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbContRollerType_" + iAxis, true)[0]).Width)
                {
                    iMaxLabelControllerTypeWidth = ((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Width;
                }
                else
                {
                    iMaxLabelControllerTypeWidth = ((ComboBox)Controls.Find("cmbContRollerType_" + iAxis, true)[0]).Width;
                }
                // The same comparison runs again to place the second hyphen 8 pixels after
                // whichever of the type label or type combo ends further right. This branch also
                // assigns the type width to iMaxLabelTypeControllerWidth, and the group width sum
                // reads that variable next.
                if (((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbContRollerType_" + iAxis, true)[0]).Width)
                {
                    iMaxLabelTypeControllerWidth = ((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Width;
                    ((System.Windows.Forms.Label)Controls.Find("lblHyphenD_" + iAxis, true)[0]).Location = new System.Drawing.Point(((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Right + 8, ((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Location.Y + 4);
                }
                else
                {
                    iMaxLabelTypeControllerWidth = ((ComboBox)Controls.Find("cmbContRollerType_" + iAxis, true)[0]).Width;
                    ((System.Windows.Forms.Label)Controls.Find("lblHyphenD_" + iAxis, true)[0]).Location = new System.Drawing.Point(((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Right + 8, ((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Location.Y + 4);
                }
                ((ComboBox)Controls.Find("cmbPowerSupplyVoltage_" + iAxis, true)[0]).Location = new System.Drawing.Point(((System.Windows.Forms.Label)Controls.Find("lblHyphenD_" + iAxis, true)[0]).Right + 8, ((ComboBox)Controls.Find("cmbControllerType_" + iAxis, true)[0]).Location.Y);
                ((System.Windows.Forms.Label)Controls.Find("lblPowerSupplyVoltage_" + iAxis, true)[0]).Location = new System.Drawing.Point(((ComboBox)Controls.Find("cmbPowerSupplyVoltage_" + iAxis, true)[0]).Location.X, ((System.Windows.Forms.Label)Controls.Find("lblControllerType_" + iAxis, true)[0]).Location.Y);

                // Holds the wider of the voltage label and the voltage combo. The type group's
                // width adds an 11-pixel margin, the column widths, two hyphen widths, 8-pixel
                // gaps and 160 extra pixels. Its height ends 10 pixels below the type combo.
                int iMaxLabelPowerSupplyVoltageWidth;
                if (((System.Windows.Forms.Label)Controls.Find("lblPowerSupplyVoltage_" + iAxis, true)[0]).Width > ((ComboBox)Controls.Find("cmbPowerSupplyVoltage_" + iAxis, true)[0]).Width)
                {
                    iMaxLabelPowerSupplyVoltageWidth = ((System.Windows.Forms.Label)Controls.Find("lblPowerSupplyVoltage_" + iAxis, true)[0]).Width;
                }
                else
                {
                    iMaxLabelPowerSupplyVoltageWidth = ((ComboBox)Controls.Find("cmbPowerSupplyVoltage_" + iAxis, true)[0]).Width;
                }

                ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Width = (11 + iMaxLabelTypeControllerWidth + 8) + ((System.Windows.Forms.Label)Controls.Find("lblHyphenC_" + iAxis, true)[0]).Width +8 + iMaxLabelControllerTypeWidth + 8 + ((System.Windows.Forms.Label)Controls.Find("lblHyphenC_" + iAxis, true)[0]).Width + 8 + iMaxLabelPowerSupplyVoltageWidth + 160;
                ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Height = ((ComboBox)Controls.Find("cmbContRollerType_" + iAxis, true)[0]).Bottom + 10;

                //コントローラ情報
                ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Location = new System.Drawing.Point(((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Location.X, ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Bottom + 6);

                ((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Top = 25;
                ((System.Windows.Forms.Panel)Controls.Find("pnlBorderNameCtrl_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Top + (((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Height - ((System.Windows.Forms.Panel)Controls.Find("pnlBorderNameCtrl_" + iAxis, true)[0]).Height) / 2;
                // Measures the rendered text of the name label and the IO type label and keeps the
                // larger width, so both labels can be right-aligned at x = 5 + that width.
                // Example: text widths of 60 and 40 give 60, and a label whose Width is 40 then
                // starts at 5 + 60 − 40 = 25 and ends at 65. The IO combo starts 5 pixels after
                // the IO label and 3 pixels higher, and the name border panel shares the combo's
                // left edge.
                int iMaxWidthLabelNameControl = Math.Max(System.Windows.Forms.TextRenderer.MeasureText(((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Text, ((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Font).Width,
                                                          System.Windows.Forms.TextRenderer.MeasureText(((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Text, ((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Font).Width);
                ((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Location = new System.Drawing.Point(5 + iMaxWidthLabelNameControl - ((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Width, ((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Bottom + 15);
                ((ComboBox)Controls.Find("cmbIOType_" + iAxis, true)[0]).Location = new System.Drawing.Point(((Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Right + 5, ((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Location.Y - 3);
                ((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Left = 5 + iMaxWidthLabelNameControl - ((System.Windows.Forms.Label)Controls.Find("lblNameCtrl_" + iAxis, true)[0]).Width;
                ((System.Windows.Forms.Panel)Controls.Find("pnlBorderNameCtrl_" + iAxis, true)[0]).Left = ((ComboBox)Controls.Find("cmbIOType_" + iAxis, true)[0]).Left;
                ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Width = ((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Location.X + ((System.Windows.Forms.Label)Controls.Find("lblIOType_" + iAxis, true)[0]).Width + 21 + ((ComboBox)Controls.Find("cmbIOType_" + iAxis, true)[0]).Width + 160;
                ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Height = ((ComboBox)Controls.Find("cmbIOType_" + iAxis, true)[0]).Bottom + 10;

                //軸構成
                ((VisualGroupBox)Controls.Find("gpxConstitutionUnit_" + iAxis, true)[0]).Location = new System.Drawing.Point(((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Location.X, ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Bottom + 6);

                ((System.Windows.Forms.PictureBox)Controls.Find("pctboxGwUnit_" + iAxis, true)[0]).Location = (new System.Drawing.Point(8, 20));
                ((System.Windows.Forms.Panel)Controls.Find("pnlBorderCells_" + iAxis, true)[0]).Left = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxGwUnit_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.Panel)Controls.Find("pnlBorderCells_" + iAxis, true)[0]).Top = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxGwUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.PictureBox)Controls.Find("pctboxTmUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Panel)Controls.Find("pnlBorderCells_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.PictureBox)Controls.Find("pctboxTmUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Panel)Controls.Find("pnlBorderCells_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.PictureBox)Controls.Find("pctboxBorderPaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxTmUnit_" + iAxis, true)[0]).Right + 5;
                ((System.Windows.Forms.PictureBox)Controls.Find("pctboxBorderPaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxTmUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.Button)Controls.Find("btnPc1PaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxBorderPaletteUnit_" + iAxis, true)[0]).Left + MaxNoCellsUnit;
                ((System.Windows.Forms.Button)Controls.Find("btnPc1PaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxBorderPaletteUnit_" + iAxis, true)[0]).Top + 3;
                ((System.Windows.Forms.Button)Controls.Find("btnPc2PaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnPc1PaletteUnit_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.Button)Controls.Find("btnPc2PaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnPc1PaletteUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.Button)Controls.Find("btnPcfPaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnPc2PaletteUnit_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.Button)Controls.Find("btnPcfPaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnPc2PaletteUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.Button)Controls.Find("btnAc1PaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnPcfPaletteUnit_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.Button)Controls.Find("btnAc1PaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnPcfPaletteUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.Button)Controls.Find("btnAc2PaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnAc1PaletteUnit_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.Button)Controls.Find("btnAc2PaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnAc1PaletteUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.Button)Controls.Find("btnDc1PaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnPc1PaletteUnit_" + iAxis, true)[0]).Left;
                ((System.Windows.Forms.Button)Controls.Find("btnDc1PaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnPc1PaletteUnit_" + iAxis, true)[0]).Bottom + 2;
                ((System.Windows.Forms.Button)Controls.Find("btnDc2PaletteUnit_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnDc1PaletteUnit_" + iAxis, true)[0]).Right;
                ((System.Windows.Forms.Button)Controls.Find("btnDc2PaletteUnit_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnDc1PaletteUnit_" + iAxis, true)[0]).Top;
                ((System.Windows.Forms.Label)Controls.Find("lblUnitType_" + iAxis, true)[0]).Left = ((System.Windows.Forms.Button)Controls.Find("btnDc1PaletteUnit_" + iAxis, true)[0]).Left;
                ((System.Windows.Forms.Label)Controls.Find("lblUnitType_" + iAxis, true)[0]).Top = ((System.Windows.Forms.Button)Controls.Find("btnDc1PaletteUnit_" + iAxis, true)[0]).Bottom + 2;
                ((VisualGroupBox)Controls.Find("gpxConstitutionUnit_" + iAxis, true)[0]).Width = ((System.Windows.Forms.Button)Controls.Find("btnAc2PaletteUnit_" + iAxis, true)[0]).Right + 10; ;
                ((VisualGroupBox)Controls.Find("gpxConstitutionUnit_" + iAxis, true)[0]).Height = ((System.Windows.Forms.PictureBox)Controls.Find("pctboxGwUnit_" + iAxis, true)[0]).Bottom + 10;

                // Before this point, the axis composition group chains its picture boxes and
                // palette buttons left to right, places the second row of buttons 2 pixels below
                // the first, and sizes the group from the last button and the first picture. Here
                // the gateway unit title and the unit type label are given Meiryo UI at the first
                // configured font size. FirstOrDefault returns null when no Label has that name,
                // so both labels must exist.
                Label titleLabel = Controls.Find("lblGwUnit_" + iAxis, true).OfType<Label>().FirstOrDefault();
                titleLabel.Font = new Font("Meiryo UI", libUI.Const.Font.Size[0]);
                titleLabel = Controls.Find("lblUnitType_" + iAxis, true).OfType<Label>().FirstOrDefault();
                titleLabel.Font = new Font("Meiryo UI", libUI.Const.Font.Size[0]);

                // Makes the controller type and controller info groups the same width, taking the
                // larger of the two. iMaxWidthLabelNameControl is reused to hold that shared
                // width, which feeds iMaxX below. The allocation group is then placed
                // MaxNoCellsUnit pixels to the right of the type group, level with its top, and
                // its label starts MaxNoCellsUnit pixels in from the group's left edge.
                if (((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Width > ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Width)
                {
                    ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Width = ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Width;
                    iMaxWidthLabelNameControl = ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Width;
                }
                else
                {
                    ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Width = ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Width;
                    iMaxWidthLabelNameControl = ((VisualGroupBox)Controls.Find("grpControllerInfo_" + iAxis, true)[0]).Width;
                }
                ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iAxis, true)[0]).Location = new System.Drawing.Point(((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Right + MaxNoCellsUnit, ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Location.Y);

                ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Location = new System.Drawing.Point(MaxNoCellsUnit, 25);
                ((ComboBox)Controls.Find("cmbConnectingAxis_" + iAxis, true)[0]).Location = new System.Drawing.Point(((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Right + 10, ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Location.Y - 3);
                ((ListBox)Controls.Find("LstConnectingAxis_" + iAxis, true)[0]).Location = new System.Drawing.Point(11, ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Bottom + 12);
                ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iAxis, true)[0]).Width = getWidthGrpAxisAllocation(iAxis);
                // Keeps the label's real caption so it can be put back after the height
                // measurement.
                string sText;
                // Sixteen lines of "-" are shown for a moment so that the allocation group's
                // height comes from the label's height at that line count plus 30 pixels. The
                // saved caption is then restored. This works only if the label resizes to fit its
                // text.
                sText = ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Text;
                ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Text = "-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-" + "\r\n-";

                ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iAxis, true)[0]).Height = ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Height + 30;
                ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Text = sText;

                // Right extent for this axis: the group's left edge plus the shared group width
                // plus 140. Example: left 14 and width 500 give 654. m_iControlWidth only ever
                // grows, so across several axes it keeps the widest one.
                int iMaxX = ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Location.X + iMaxWidthLabelNameControl + 20 + 120;
                if (m_iControlWidth < iMaxX)
                {
                    m_iControlWidth = iMaxX;
                }
                // iPanelY is 50 pixels below the bottom of lbl_ControllerInfo. The tab control's
                // height is measured from this offset.
                int iPanelY = lbl_ControllerInfo.Location.Y + lbl_ControllerInfo.Height + 50;
                // Bottom extent is the type group's top plus its height plus 120, and the stored
                // height adds another 200. Example: top 20 and height 80 give iMaxY 220, so
                // m_iControlHeight is raised to at least 420. Like the width, it never shrinks.
                int iMaxY = ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Location.Y + ((VisualGroupBox)Controls.Find("grpControllerType_" + iAxis, true)[0]).Height + 120;
                if (m_iControlHeight < iMaxY + 200)
                {
                    m_iControlHeight = iMaxY + 200;
                }
                // The tab fills the outer panel's height minus the offset. Example:
                // lbl_ControllerInfo at y 10 with height 20 gives iPanelY 80, so a 600-pixel panel
                // leaves a 520-pixel tab.
                tabControllerAxis.Height = pnlOuterPanel.Height - (iPanelY);
                // The button panel keeps its X position and moves to the outer panel's bottom
                // edge.
                pnlButton.Location = new System.Drawing.Point(pnlButton.Location.X, pnlOuterPanel.Bottom);
            }
        }

        /// <summary>
        /// Returns the width for the axis allocation group, taken as the largest of three
        /// candidates: the label's right edge plus a 10-pixel gap plus the combo width, the list
        /// width, and the width of the group caption. Example: a label at x 20 that is 80 wide,
        /// with a 100-pixel combo, gives 210; a 180-pixel list leaves 210; a caption measuring 250
        /// raises the result to 250.
        /// </summary>
        private int getWidthGrpAxisAllocation(int iAxis)
        {
            int iMaxWidth;
            // This row's width matches the placement in setControllerPositionAndSize, where the
            // combo starts 10 pixels right of the label.
            iMaxWidth = ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Location.X + ((System.Windows.Forms.Label)Controls.Find("lblConnectingAxes_" + iAxis, true)[0]).Width + 10 + ((ComboBox)Controls.Find("cmbConnectingAxis_" + iAxis, true)[0]).Width;
            if (iMaxWidth < ((ListBox)Controls.Find("LstConnectingAxis_" + iAxis, true)[0]).Width)
            {
                iMaxWidth = ((ListBox)Controls.Find("LstConnectingAxis_" + iAxis, true)[0]).Width;
            }
            //GroupBox幅調整（grpAxisAllocation_）
            int iGroupBoxWidth = calculatorUI.lib.comFuncUI.getTextWidth(((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iAxis, true)[0]).CreateGraphics(), ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iAxis, true)[0]).Font, ((VisualGroupBox)Controls.Find("grpAxisAllocation_" + iAxis, true)[0]).Text + "0000");
            // The caption is measured with "0000" appended, which leaves room beyond the bare text
            // so the group's title is not clipped.
            if (iGroupBoxWidth > iMaxWidth)
            {
                iMaxWidth = iGroupBoxWidth;
            }
            return iMaxWidth;
        }
        #endregion プライベートメソッド[配置とサイズ調整のメソッド]
    }
}
