/*
 * Nested types for the position-setting form: an undo/redo command that writes a recorded value
 * back into one text box or combo box on a numbered tab, an iTextSharp split rule, and enums that
 * name the form's labels, text fields, combo boxes, grid columns, edit operations and printed
 * column layouts. An AddCommand carries everything it needs, so an undo/redo stack can replay it
 * without other form state. The printed-layout enums pair with enPrtColCnt, whose values equal
 * their member counts.
 */
namespace calculatorUI.form
{
    public partial class CALF070_PositionSetting : calculatorUI.common.MdiTopForm
    {
        /// <summary>
        /// One recorded edit of a single control: Do and Redo write the new value and Undo writes
        /// the old one, each after switching the tab control to the tab where the edit happened.
        /// </summary>
        private class AddCommand : calculatorUI.clsUndoRedo.ICommand
        {
            /// <summary>
            /// Only objects whose runtime type is exactly TextBox or VisualComboBox are acted on;
            /// for anything else, subclasses included, Do and Undo change only the selected tab.
            /// </summary>
            public object objTarget;
            /// <summary>
            /// Values before (sFValue) and after (sTValue) the edit; for a combo box they hold the
            /// selected index as text and go through int.Parse, so they must be valid integer
            /// strings.
            /// </summary>
            public string sFValue, sTValue;
            public object objTab;
            /// <summary>
            /// One-based tab numbers: SelectedIndex is set to the number minus one, so tab 1
            /// selects index 0.
            /// </summary>
            public int iTabNo, iBefTabNo;

            public AddCommand(object objTarget, string sFValue, string sTValue, object objTab, int iTabNo, int iBefTabNo)
            {
                this.objTarget = objTarget;
                this.sFValue = sFValue;
                this.sTValue = sTValue;
                this.objTab = objTab;
                this.iTabNo = iTabNo;
                this.iBefTabNo = iBefTabNo;
            }
            #region メソッド
            /// <summary>
            /// For a text box whose name starts with txtPosNo, the tab is switched a second time,
            /// to iBefTabNo, before the text is set, so iTabNo only applies to other controls.
            /// Focus is moved to the control after its value changes.
            /// </summary>
            public void Do()
            {
                // ﾀﾌﾞ選択
                ((calculatorUI.common.VisualTabControl)this.objTab).SelectedIndex = (this.iTabNo) - 1;
                // ﾃｷｽﾄBOXでの操作
                if (this.objTarget.GetType().Equals(typeof(System.Windows.Forms.TextBox)))
                {
                    //位置Noは対象ﾀﾌﾞに移動してから実行
                    if (((System.Windows.Forms.TextBox)this.objTarget).Name.StartsWith("txtPosNo"))
                    {
                        // ﾀﾌﾞ選択
                        ((calculatorUI.common.VisualTabControl)this.objTab).SelectedIndex = (this.iBefTabNo) - 1;
                    }
                    ((System.Windows.Forms.TextBox)this.objTarget).Text = this.sTValue;
                    ((System.Windows.Forms.TextBox)this.objTarget).Focus();
                }
                // ｺﾝﾎﾞBOXでの操作
                else if (this.objTarget.GetType().Equals(typeof(calculatorUI.common.VisualComboBox)))
                {
                    ((calculatorUI.common.VisualComboBox)this.objTarget).SelectedIndex = int.Parse(this.sTValue);
                    ((calculatorUI.common.VisualComboBox)this.objTarget).Focus();
                }
            }
            public void Redo()
            {
                // Replaying an edit is the same as applying it the first time, so Redo reuses Do.
                Do();
            }
            /// <summary>
            /// Restores sFValue, and for text boxes also copies it into Tag unless the name's part
            /// before the first underscore starts with txtPosNo. That part needs at least eight
            /// characters, since Substring(0, 8) is taken unconditionally; for example txtPosNo3_a
            /// gives txtPosNo3, whose first eight characters match, so Tag is left unchanged.
            /// </summary>
            public void Undo()
            {
                string[] objName;
                // ﾀﾌﾞ選択
                ((calculatorUI.common.VisualTabControl)this.objTab).SelectedIndex = (this.iTabNo) - 1;
                // ﾃｷｽﾄBOXでの操作
                if (this.objTarget.GetType().Equals(typeof(System.Windows.Forms.TextBox)))
                {
                    // ()切り離し
                    objName = ((System.Windows.Forms.TextBox)this.objTarget).Name.Split('_');
                    ((System.Windows.Forms.TextBox)this.objTarget).Text = this.sFValue;
                    // ﾎﾞﾀﾝ→SubClassで個別に記憶しているため除外
                    if (!(objName[0].Substring(0, 8).Equals("txtPosNo")))
                    {
                        // TAGに値ｾｯﾄ
                        ((System.Windows.Forms.TextBox)this.objTarget).Tag = this.sFValue;
                    }
                    ((System.Windows.Forms.TextBox)this.objTarget).Focus();
                }
                // ｺﾝﾎﾞBOXでの操作
                else if (this.objTarget.GetType().Equals(typeof(calculatorUI.common.VisualComboBox)))
                {
                    ((calculatorUI.common.VisualComboBox)this.objTarget).SelectedIndex = int.Parse(this.sFValue);
                    ((calculatorUI.common.VisualComboBox)this.objTarget).Focus();
                }
            }
            #endregion
        }

        public class SplitCharacter : iTextSharp.text.ISplitCharacter
        {
            public bool IsSplitCharacter(int start, int current, int end, char[] cc, iTextSharp.text.pdf.PdfChunk[] ck)
            {
                // No character is ever reported as a split point, so this rule offers iTextSharp
                // no break position inside a chunk.
                return false;
            }
        }

        private enum m_enLabelName
        {
            lblStroke,           // (size)ｽﾄﾛｰﾙ表示
        }

        private enum m_enTextName
        {
            PosID,              // 位置ID
            Comment,            // ｺﾒﾝﾄ
            Accele,             // 加速度
            Speed,              // 速度
            Deccele,            // 減速度
            Weight,             // 重量
            Width,              // 幅
            PushingForce,       // 押付け力
            PressingTime,       // 押付け時間
            Pos,                // 位置
        }

        private enum m_enComboName
        {
            ActionMode,         // 動作ﾓｰﾄﾞ
            AccelerationMode,   // 加減速度ﾓｰﾄﾞ
        }
        /// <summary>
        /// Column order of the position grid; it matches, entry for entry, the thirteen-element
        /// arrays in PositionTableData, so a member cast to int can index them.
        /// </summary>
        private enum m_endgvPosition
        {
            ActionMode,         // 動作ﾓｰﾄﾞ
            Weight,             // 重量
            Position,           // 位置
            Speed,              // 速度
            Acceleration,       // 加速度
            Deceleration,       // 減速度
            Width,              // 幅
            PushingForce,       // 押付け力
            PressingTime,       // 押付け時間
            AccelerationMode,   // 加減速度ﾓｰﾄﾞ
            PositionGain,       // 位置ゲイン
            FFGain,             // FFゲイン
            Comment,            // ｺﾒﾝﾄ
        }
        private enum enOperationType
        {
            OPERATION_TYPE_INPUT,
            OPERATION_TYPE_PASTE,
            OPERATION_TYPE_INSERT_PASTE,
            OPERATION_TYPE_ADD,
            OPERATION_TYPE_DUPLICATE,
            OPERATION_TYPE_INSERT,
            OPERATION_TYPE_INSERT_DUPLICATE,
            OPERATION_TYPE_DELETE,
            OPERATION_TYPE_DELETE_ROW,
        }

        // 元に戻す
        private delegate void Undo_DispNormal(object[] listParams);
        // やり直す
        private delegate void Redo_DispNormal(object[] listParams);

        private enum enIndexColWidth_Normal
        {
            No,             //番号
            ActionMode,     //動作モード
            LoadCarrier,    //搬送負荷
            Position,       //位置
            Velocity,       //速度
            Acc,            //加速度
            Dcl,            //減速度
            Inp,            //位置決め幅
            PressPercent,   //押付け力[%]
            PressTime,      //押付け力[秒]
            AccMode,        //加減速モード
            Comment,        //コメント
        }

        /// <summary>
        /// Ten columns, matching enPrtColCnt.List_Normal; it drops Inp, AccMode and both gain
        /// columns from the detail list.
        /// </summary>
        private enum enIndexColWidth_ListNormal
        {
            No,             //番号
            ActionMode,     //動作モード
            LoadCarrier,    //搬送負荷
            Position,       //位置
            Velocity,       //速度
            Acc,            //加速度
            Dcl,            //減速度
            PressPercent,   //押付け力[%]
            PressTime,      //押付け力[秒]
            Comment,        //コメント
        }

        private enum enIndexColWidth_ListDetail
        {
            No,             //番号
            ActionMode,     //動作モード
            LoadCarrier,    //搬送負荷
            Position,       //位置
            Velocity,       //速度
            Acc,            //加速度
            Dcl,            //減速度
            Inp,            //位置決め幅
            PressPercent,   //押付け力[%]
            PressTime,      //押付け力[秒]
            AccMode,        //加減速モード
            GainPos,        //位置Gain
            GainFF,         //Feed Forward Gain
            Comment,        //コメント
        }
        /// <summary>
        /// Values equal the member counts of the three layout enums above, e.g. List_Detail = 14
        /// for enIndexColWidth_ListDetail's No through Comment.
        /// </summary>
        private enum enPrtColCnt
        {
            Normal = 12,
            List_Detail = 14,
            List_Normal = 10
        }

    }
}
