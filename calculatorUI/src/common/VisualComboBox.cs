using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace calculatorUI.common
{
    /// <summary>
    /// 画面のコンボボックスを定義したクラス
    /// </summary>
    public class VisualComboBox : ComboBox
    {
        /// <summary>画面と戻り値の両方で表現できるパイントメッセージ識別子</summary>
        static int WM_PAINT = 0x000F;

        /// <summary>
        /// 枠線の表現方式
        /// </summary>
        ButtonBorderStyle _borderStyle;

        /// <summary>
        /// 枠線の色
        /// </summary>
        Color _borderColor = Color.Black;

        /// <summary>
        /// 枠線の幅
        /// </summary>
        int _borderWidth = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VisualComboBox()
        {
        }

        /// <summary>
        /// 指定したメッセージを処理します。
        /// </summary>
        /// <param name="m">処理するWindowsMessage</param>
        protected override void WndProc(ref Message m)
        {
            // The base control paints first, and the border is then drawn over its result. An
            // exception while drawing the border is swallowed; one from the base call goes on.
            base.WndProc(ref m);
            try
            {
                if (m.Msg == WM_PAINT)
                {
                    // The border color is read from the shared color set on every paint, replacing
                    // the stored value.
                    _borderColor = calculatorUI.lib.libUI.DefaultColorSet.BorderColor.colComboBox;

                    using (Graphics g = Graphics.FromHwnd(Handle))
                    {
                        // The rectangle starts one pixel outside the top-left corner. For Width 120
                        // and Height 21 it spans x -1 to 120 and y -1 to 21.
                        Rectangle rect = new Rectangle(-1, -1, Width + 1, Height + 1);
                        ControlPaint.DrawBorder(g, rect, _borderColor, ButtonBorderStyle.Inset);
                    }
                }
            }
            catch (System.Exception)
            {
                // Catch Error.
            }
        }

        /// <summary>
        /// 枠線の色
        /// </summary>
        [Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 枠線の幅
        /// </summary>
        [Category("Appearance")]
        public int BorderWidth
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 枠線の表現方式
        /// </summary>
        [Category("Appearance")]
        public ButtonBorderStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// テキストに一致する項目を選択する。一致しない場合は未選択にする
        /// </summary>
        /// <param name="text">選択するテキスト</param>
        public void SetSelectedIndexFromText(string text)
        {
            // Assigning Text selects a matching item when one exists. If the text does not read
            // back the same, the selection is cleared.
            this.Text = text;
            if (this.Text != text)
            {
                this.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// ドロップダウンを閉じた際に、範囲外の選択を解除する
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            // -1 means no selection and is kept. Any other index outside the item list is cleared.
            if (this.SelectedIndex >= Items.Count || this.SelectedIndex < -1)
            {
                this.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// フォーカスがない場合はマウスホイールによる選択変更を無効にする
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Only a focused box changes selection by wheel. Otherwise the event is marked
            // handled, which relies on WinForms passing HandledMouseEventArgs for wheel messages.
            if (this.Focused)
            {
                base.OnMouseWheel(e);
                return;
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }
    }
}
