/*
 * Windows Forms helpers for the position-setting form: a panel that does not scroll when a child
 * takes focus, a grid that starts cell editing on one key code and reports Escape to its form,
 * static per-column tables for the position grid, and a renderer that paints tool strip
 * backgrounds in the application's colour.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using calculatorUI.common;
using MessageBox = System.Windows.Forms.MessageBox;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;

namespace calculatorUI.form
{
    public class Panel1 : Panel
    {
        /// <summary>
        /// Returning the current AutoScrollPosition keeps the panel where it is when a child
        /// control is activated, instead of scrolling that control into view.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            return AutoScrollPosition;
        }
    }


    public class VisualDataGridView1 : VisualDataGridView
    {
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // For key value 229 the current cell enters edit mode with BeginEdit(false), which
            // does not select existing text, before the base handling runs.
            if (e.KeyValue == 229)
            {
                BeginEdit(false);
            }
            base.OnPreviewKeyDown(e);
        }
        // 編集ｾﾙがあるかを判定                                                         
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                // The grid must sit two levels below a CALF070_PositionSetting or this cast
                // throws. Escape sets m_bDgvESC only while a cell editor is open, and returning
                // false skips the base grid's own dialog-key handling for Escape.
                var Form = (CALF070_PositionSetting)this.Parent.Parent;
                if (this.EditingControl != null)
                {
                    Form.m_bDgvESC = true;
                }
                return (false);
            }

            return base.ProcessDialogKey(keyData);
        }

    }


    public class PositionTableData
    {
        public PositionTableData()
        {

        }

        /// <summary>
        /// Thirteen parallel entries per array, one per grid column in m_endgvPosition order;
        /// sUnitType marks each column as combo or text.
        /// </summary>
        public static string[] strUnitName = new string[] { 
                                                            "dgvcmbActionMode","dgvtxtTransportLoad","dgvtxtPosition","dgvtxtSpeed",
                                                            "dgvtxtAcceleration","dgvtxtDeceleration","dgvtxtWidth",
                                                            "dgvtxtPushingForce","dgvtxtPressingTime","dgvcmbAcceleMode", "dgvtxtPositionGain", "dgvtxtFFGain", "dgvtxtComment"};
        public static string[] sUnitType = new string[] { "cmb", "txt", "txt", "txt", "txt", "txt", "txt", "txt", "txt", "cmb", "txt", "txt", "txt" };

        /// <summary>
        /// .NET numeric format strings, empty for the combo and comment columns.
        /// </summary>
        public static string[] sUnitStyle = new string[] { "", "F2", "F2", "F2", "F2", "F2", "F2", "D", "F3", "", "D", "D", "" }; //テキストボックスの書式のみ設定


        public static int[] iMaxLen = new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 3, 3, 100 };

        /// <summary>
        /// Caption rows: Japanese, English, and Japanese prefixed with [G].
        /// </summary>
        public static string[][] StrTitle = new string[][] {

                new string[] { "動作モード", "搬送負荷", "位置", "速度", "加速度", "減速度", "位置決め幅", "押付け力", "押付け時間", "加減速モード", "位置ゲイン", "FFゲイン", "コメント"},
                new string[] { "Operation Mode", "Carrier Load", "position", "Velocity", "Acceleration", "Deceleration", "Positioning Width", "Pressing Force", "Pressing Time", "Acceleration / deceleration mode", "Position Gain", "Feed Forward Gain", "Comment"},
                new string[] { "[G]動作モード", "[G]搬送負荷", "[G]位置", "[G]速度", "[G]加速度", "[G]減速度", "[G]位置決め幅", "[G]押付け力", "[G]押付け時間", "[G]加減速モード", "[G]位置ゲイン", "[G]FFゲイン", "[G]コメント"},
     };

        /// <summary>
        /// Two unit rows, linear (kg, mm) and rotary (kgm^2, deg); columns without a unit show a
        /// dash.
        /// </summary>
        public static string[][] StrUnit = new string[][] {

            new string[] { "-", "[kg]", "[mm]", "[mm/s]", "[G]", "[G]", "[mm]", "[%]", "[sec]", "-", "[rad/s]", "[%]", "-" },
            new string[] { "-", "[kgm^2]", "[deg]", "[deg/s]", "[G]", "[G]", "[deg]", "[%]", "[sec]", "-", "[rad/s]", "[%]", "-" },

        };

        /// <summary>
        /// The 1 entries mark Width, AcceleMode, PositionGain and FFGain, the same four columns
        /// that enIndexColWidth_ListNormal omits.
        /// </summary>
        public static int[] VisibleMode = new int[] { 0, 0, 0, 0, 0, 0, 1, 0, 0, 1, 1, 1, 0 };

    }

    public class CustomToolStripRendererFor070 : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)

        {

            // A brush is created for each paint and disposed right after the fill.
            SolidBrush brush = new SolidBrush(calculatorUI.lib.libUI.DefaultColorSet.BackColor.colTStrip);

            e.Graphics.FillRectangle(brush, e.AffectedBounds);

            brush.Dispose();

        }

    }
}
