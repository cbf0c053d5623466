/*
 * A panel drawn as a six-sided, button-like shape that shows a name, a value and a unit side by
 * side and toggles a selected state when clicked. Each public property stores into its backing
 * field and then calls one of SetColor, SetSize, SetText or SetFont. Those methods copy the fields
 * onto the two RichTextBoxes and the Label and invalidate the panel. The Paint handler then
 * applies the selected or unselected colors, clips the panel to the hexagon with a Region and
 * draws the border, using the mouse-over color while IsMouseEnter is set. Click, MouseEnter and
 * MouseLeave from the panel and from every child all go to the shared Processing methods, so the
 * whole shape reacts as one button.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace calculatorUI.common
{
    /// <summary>
    /// 印刷パターンで使用する、設計品質入力値を表示し
    /// 選択用に使用する六角形のボタンコンポーネント
    /// </summary>
    public class ButtonHexagonToDispNumericalValue : System.Windows.Forms.Panel
    {
        /// <summary>
        /// パネルの横幅マージン
        /// </summary>
        private const int MarginWidthPanelBase = 10;    //パネルの横幅マージン

        #region カスタムプロパティ
        #region プロパティ変数
        #region 背景色
        /// <summary>
        /// 背景色
        /// </summary>
        private System.Drawing.Color __customPropertyBackColor = System.Drawing.ColorTranslator.FromHtml("#000000");

        /// <summary>
        /// 選択中の背景色
        /// </summary>
        private System.Drawing.Color __customPropertyBackColorSelected = System.Drawing.ColorTranslator.FromHtml("#000000");

        /// <summary>
        /// 背景色(吹き出し右)
        /// </summary>
        private System.Drawing.Color __customPropertyBackColorAreaValue = System.Drawing.ColorTranslator.FromHtml("#000000");
        #endregion

        #region 枠線の色
        /// <summary>
        /// 枠線の色
        /// </summary>
        private Color __customPropertyBorderColor = System.Drawing.ColorTranslator.FromHtml("#000000");

        /// <summary>
        /// マウスオーバー中の枠線の色
        /// </summary>
        private Color __customPropertyBorderColorMouseOver = System.Drawing.ColorTranslator.FromHtml("#000000");
        #endregion

        #region 文字色
        /// <summary>
        /// 文字色
        /// </summary>
        private System.Drawing.Color __customPropertyForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");

        /// <summary>
        /// 選択中の文字色
        /// </summary>
        private System.Drawing.Color __customPropertyForeColorSelected = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");

        /// <summary>
        /// 文字色(吹き出し右)
        /// </summary>
        private System.Drawing.Color __customPropertyForeColorAreaValue = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
        #endregion

        #region パネルの幅
        /// <summary>
        /// 名前を表示する領域の幅
        /// </summary>
        private int __customPropertyWidthAreaName = 0;

        /// <summary>
        /// 値を表示する領域の幅
        /// </summary>
        private int __customPropertyWidthAreaValue = 0;

        /// <summary>
        /// 単位を表示する領域の幅
        /// </summary>
        private int __customPropertyWidthAreaUnit = 0;
        #endregion

        #region パネルの高さ
        /// <summary>
        /// コントロールの高さ
        /// </summary>
        private int __customPropertyHeight = 0;
        #endregion

        #region 文字列
        /// <summary>
        /// 名前
        /// </summary>
        private string __customPropertyStringName = " ";

        /// <summary>
        /// 値
        /// </summary>
        private string __customPropertyStringValue = " ";

        /// <summary>
        /// 単位
        /// </summary>
        private string __customPropertyStringUnit = " ";
        #endregion

        #region フォント
        /// <summary>
        /// 名前の表示に使用しているフォント
        /// </summary>
        private System.Drawing.Font __customPropertyFontName = System.Windows.Forms.Control.DefaultFont;

        /// <summary>
        /// 値の表示に使用しているフォント
        /// </summary>
        private System.Drawing.Font __customPropertyFontValue = System.Windows.Forms.Control.DefaultFont;

        /// <summary>
        /// 単位の表示に使用しているフォント
        /// </summary>
        private System.Drawing.Font __customPropertyFontUnit = System.Windows.Forms.Control.DefaultFont;
        #endregion

        #region 選択状態
        /// <summary>
        /// 選択状態か否か
        /// </summary>
        private bool __customPropertyIsSelected = false;
        #endregion

        #region クリックイベントで選択状態のキャンセルを行うか否かのフラグ
        /// <summary>
        /// クリックイベントで選択状態のキャンセルを行うか否かのフラグ
        /// </summary>
        private bool __customPropertyIsValidFunctionCancelSelectByClick = true;
        #endregion
        #endregion

        #region カスタムプロパティログ

        #region 背景色
        /// <summary>
        /// 背景色の設定
        /// </summary>
        public Color customPropertyBackColor
        {
            get
            {
                return __customPropertyBackColor;
            }
            set
            {
                __customPropertyBackColor = value;
                // Every color setter ends in SetColor, which pushes the unselected colors onto the
                // children and invalidates; the selected pair is only swapped in by the Paint
                // handler while the button is selected.
                SetColor();
            }
        }

        /// <summary>
        /// 選択中の背景色の設定
        /// </summary>
        public Color customPropertyBackColorSelected
        {
            get
            {
                return __customPropertyBackColorSelected;
            }
            set
            {
                __customPropertyBackColorSelected = value;
                // Read only by the Paint handler, which uses it for the panel and both rich text
                // boxes while selected; the value label keeps its own area colors.
                SetColor();
            }
        }
        #endregion

        #region 枠線の色
        /// <summary>
        /// 値を表示する領域の背景色
        /// </summary>
        public Color customPropertyBackColorAreaValue
        {
            get
            {
                return __customPropertyBackColorAreaValue;
            }
            set
            {
                __customPropertyBackColorAreaValue = value;
                // The value label is the only part that uses the area colors, and the Paint
                // handler never changes them, so the value looks the same whether the button is
                // selected or not.
                SetColor();
            }
        }

        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color customPropertyBorderColor
        {
            get
            {
                return __customPropertyBorderColor;
            }
            set
            {
                __customPropertyBorderColor = value;
                SetColor();
            }
        }

        /// <summary>
        /// マウスオーバー中の枠線の色
        /// </summary>
        public Color customPropertyBorderColorMouseOver
        {
            get
            {
                return __customPropertyBorderColorMouseOver;
            }
            set
            {
                __customPropertyBorderColorMouseOver = value;
                // Used for the border pen only while the pointer is over the panel or one of its
                // children, as tracked by IsMouseEnter.
                SetColor();
            }
        }
        #endregion

        #region 文字色
        /// <summary>
        /// 文字色の設定
        /// </summary>
        public Color customPropertyForeColor
        {
            get
            {
                return __customPropertyForeColor;
            }
            set
            {
                __customPropertyForeColor = value;
                SetColor();
            }
        }

        /// <summary>
        /// 選択中の文字色の設定
        /// </summary>
        public Color customPropertyForeColorSelected
        {
            get
            {
                return __customPropertyForeColorSelected;
            }
            set
            {
                __customPropertyForeColorSelected = value;
                SetColor();
            }
        }

        /// <summary>
        /// 値を表示する領域の文字色の設定
        /// </summary>
        public Color customPropertyForeColorAreaValue
        {
            get
            {
                return __customPropertyForeColorAreaValue;
            }
            set
            {
                __customPropertyForeColorAreaValue = value;
                SetColor();
            }
        }
        #endregion

        #region パネルの横幅
        /// <summary>
        /// 名前を表示する領域の横幅
        /// </summary>
        public int customPropertyWidthAreaName
        {
            get
            {
                return __customPropertyWidthAreaName;
            }
            set
            {
                __customPropertyWidthAreaName = value;
                // Each width setter recomputes the whole layout, because the panel width is the
                // sum of the three areas plus the margin and both overhangs.
                SetSize();
            }
        }

        /// <summary>
        /// 値を表示する領域の横幅
        /// </summary>
        public int customPropertyWidthAreaValue
        {
            get
            {
                return __customPropertyWidthAreaValue;
            }
            set
            {
                __customPropertyWidthAreaValue = value;
                SetSize();
            }
        }

        /// <summary>
        /// 単位を表示する領域の横幅
        /// </summary>
        public int customPropertyWidthAreaUnit
        {
            get
            {
                return __customPropertyWidthAreaUnit;
            }
            set
            {
                __customPropertyWidthAreaUnit = value;
                SetSize();
            }
        }
        #endregion

        #region パネルの高さ
        /// <summary>
        /// パネルの高さ
        /// </summary>
        public int customPropertyHeight
        {
            get
            {
                return __customPropertyHeight;
            }
            set
            {
                // The overhang is half the height, so each slanted side rises h/2 over a run of
                // h/2 and sits at 45 degrees. A height of 40 gives 20, and 41 also gives 20 by
                // integer division. It is set before SetSize because SetSize reads it for the
                // width and the child positions.
                WidthOverhang = value / 2;
                __customPropertyHeight = value;
                SetSize();
            }
        }
        #endregion

        #region 文字列
        /// <summary>
        /// 設計品質パターンの名前
        /// </summary>
        public string customPropertyStringName
        {
            get
            {
                return __customPropertyStringName;
            }
            set
            {
                // The catch only rethrows, so an exception from the check or from SetText reaches
                // the caller unchanged.
                try
                {
                    if (__customPropertyStringName == null)
                    {
                        throw new Exception();
                    }

                    __customPropertyStringName = value;
                    // Only the text is replaced here; the child heights are measured in SetSize
                    // and are not recomputed when the text changes.
                    SetText();
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 設計品質パターンの値
        /// </summary>
        public string customPropertyStringValue
        {
            get
            {
                return __customPropertyStringValue;
            }
            set
            {
                try
                {
                    if (__customPropertyStringValue == null)
                    {
                        throw new Exception();
                    }

                    __customPropertyStringValue = value;
                    SetText();
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 設計品質パターンの単位
        /// </summary>
        public string customPropertyStringUnit
        {
            get
            {
                return __customPropertyStringUnit;
            }
            set
            {
                try
                {
                    if (__customPropertyStringUnit == null)
                    {
                        throw new Exception();
                    }

                    __customPropertyStringUnit = value;
                    SetText();
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion

        #region フォント
        /// <summary>
        /// 名前を表示する領域のフォント
        /// </summary>
        public Font customPropertyFontName
        {
            get
            {
                return __customPropertyFontName;
            }
            set
            {
                try
                {
                    if (__customPropertyFontName == null)
                    {
                        throw new Exception();
                    }

                    __customPropertyFontName = value;
                    // The Font object is stored by reference and handed to the child as it is.
                    // SetFont does not re-measure the child heights, so a larger font keeps the
                    // old box height until SetSize runs again.
                    SetFont();
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 値を表示する領域のフォント
        /// </summary>
        public Font customPropertyFontValue
        {
            get
            {
                return __customPropertyFontValue;
            }
            set
            {
                try
                {
                    if (__customPropertyFontValue == null)
                    {
                        throw new Exception();
                    }

                    __customPropertyFontValue = value;
                    SetFont();
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 単位を表示する領域のフォント
        /// </summary>
        public Font customPropertyFontUnit
        {
            get
            {
                return __customPropertyFontUnit;
            }
            set
            {
                try
                {
                    if (__customPropertyFontUnit == null)
                    {
                        throw new Exception();
                    }

                    __customPropertyFontUnit = value;
                    SetFont();
                }
                catch
                {
                    throw;
                }
            }
        
        }
        #endregion

        #region 選択状態のプロパティ
        /// <summary>
        /// 選択状態の有無を取得／設定する
        /// </summary>
        public bool customPropertyIsSelected
        {
            get
            {
                return __customPropertyIsSelected;
            }
            set
            {
                // Nothing happens when the value is unchanged. On a change, the Paint handler is
                // called directly with this and no event data, so the colors switch at once
                // instead of waiting for the next paint.
                if (value != __customPropertyIsSelected)
                {
                    __customPropertyIsSelected = value;

                    //選択状態に応じて色を変更する
                    ButtonHexagonToDispNumericalValue_OnPaint(this, null);
                }
            }
        }
        #endregion

        #region クリックイベントで選択状態のキャンセルを行うか否かのフラグのプロパティ
        /// <summary>
        /// クリックイベントで選択状態のキャンセルを行うか否かのフラグのプロパティを取得／設定する
        /// </summary>
        public bool customPropertyIsValidFunctionCancelSelectByClick
        {
            get
            {
                return __customPropertyIsValidFunctionCancelSelectByClick;
            }
            set
            {
                // Only ProcessingClick reads this flag: when it is false, clicking a selected
                // button leaves it selected.
                __customPropertyIsValidFunctionCancelSelectByClick = value;
            }
        }
        #endregion
        #endregion
        #endregion

        #region コンポーネント
        /// <summary>
        /// 名前を表示するコンポーネント
        /// </summary>
        public RichTextBox m_rtbName;

        /// <summary>
        /// 値を表示するコンポーネント
        /// </summary>
        public Label m_lblValue;

        /// <summary>
        /// 単位を表示するコンポーネント
        /// </summary>
        public RichTextBox m_rtbUnit;
        #endregion

        #region 変数
        /// <summary>
        /// マウスオーバーの有無
        /// </summary>
        private bool IsMouseEnter = false;

        /// <summary>
        /// 吹き出しの三角形になっている部分のX軸方向への長さ
        /// </summary>
        private int WidthOverhang = 20;
        #endregion

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ButtonHexagonToDispNumericalValue()
        {
            #region イベント
            //クリックイベント
            this.Click += new EventHandler(ButtonHexagonToDispNumericalValue_OnClick);

            //マウスが被さったイベント
            this.MouseEnter += new EventHandler(ButtonHexagonToDispNumericalValue_OnMouseEnter);

            //マウスが離れたイベント
            this.MouseLeave += new EventHandler(ButtonHexagonToDispNumericalValue_OnMouseLeave);

            //描画に関するイベント
            this.Paint += new PaintEventHandler(ButtonHexagonToDispNumericalValue_OnPaint);
            #endregion

            #region コンポーネント
            //名前を表示するコンポーネント
            m_rtbName = new RichTextBox();
            // The name box forwards its clicks and mouse movement to the shared handlers, so the
            // area it covers still acts as part of the button.
            m_rtbName.Click += new EventHandler(rtbName_Click);
            m_rtbName.MouseEnter += new EventHandler(rtbName_MouseEnter);
            m_rtbName.MouseLeave += new EventHandler(rtbName_MouseLeave);
            // Enter fires when the box gains focus; the handler gives that focus up again so the
            // box behaves as a label.
            m_rtbName.Enter += new EventHandler(rtbName_Enter);
            this.Controls.Add(m_rtbName);

            //値を表示するコンポーネント
            m_lblValue = new Label();
            // The label forwards the same three events but has no Enter handler, since a Label
            // does not take focus.
            m_lblValue.Click += new EventHandler(lblValue_Click);
            m_lblValue.MouseEnter += new EventHandler(lblValue_MouseEnter);
            m_lblValue.MouseLeave += new EventHandler(lblValue_MouseLeave);
            this.Controls.Add(m_lblValue);

            //単位を表示するコンポーネント
            m_rtbUnit = new RichTextBox();
            m_rtbUnit.Click += new EventHandler(rtbUnit_Click);
            m_rtbUnit.MouseEnter += new EventHandler(rtbUnit_MouseEnter);
            m_rtbUnit.MouseLeave += new EventHandler(rtbUnit_MouseLeave);
            // Same focus handling as the name box.
            m_rtbUnit.Enter += new EventHandler(rtbUnit_Enter);
            this.Controls.Add(m_rtbUnit);
            #endregion

            //フォントの初期値を設定
            SetFont();

            //テキストの初期値を設定
            SetText();

            //サイズの初期値を設定
            SetSize();

            //色の初期値を設定
            SetColor();
        }

        #region panelのヘキサゴンを作成する為に定義したパネルのイベント
        #region クリック・マウスオーバー・マウスリーブのイベント
        /// <summary>
        /// クリックイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void ButtonHexagonToDispNumericalValue_OnClick(object sender, EventArgs e)
        {
            // Panel, name, value and unit clicks all end in ProcessingClick, so the selection
            // toggles wherever on the button the click lands.
            ProcessingClick();
        }

        /// <summary>
        /// マウスオーバーのイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void ButtonHexagonToDispNumericalValue_OnMouseEnter(object sender, EventArgs e)
        {
            // Moving from the panel onto a child raises the panel's MouseLeave and the child's
            // MouseEnter; the shared handlers keep a single IsMouseEnter flag for the whole
            // button.
            ProcessingMouseEnter();
        }

        /// <summary>
        /// マウスリーブのイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void ButtonHexagonToDispNumericalValue_OnMouseLeave(object sender, EventArgs e)
        {
            ProcessingMouseLeave();
        }
        #endregion

        #region 描画に関するイベント
        /// <summary>
        /// ペイントに関するイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">描画イベントに関する情報</param>
        private void ButtonHexagonToDispNumericalValue_OnPaint(object sender, PaintEventArgs e)
        {
            // Guard for a call without a sender; both the Paint event and the selection setter
            // pass this control.
            if (sender == null)
            {
                return;
            }

            // The sender is this panel in both callers, so the colors and the Region below apply
            // to this control.
            Panel paBase = (Panel)sender;

            //Panelの描画

            //選択状態であれば選択状態の色にする
            if (__customPropertyIsSelected)
            {
                // Selected: the panel and both rich text boxes take the selected colors. The value
                // label is left out and keeps its area colors from SetColor.
                paBase.BackColor = __customPropertyBackColorSelected;
                m_rtbName.ForeColor = __customPropertyForeColorSelected;
                m_rtbName.BackColor = __customPropertyBackColorSelected;
                m_rtbUnit.ForeColor = __customPropertyForeColorSelected;
                m_rtbUnit.BackColor = __customPropertyBackColorSelected;
            }
            else
            {
                // Unselected: restores the normal pair, undoing what an earlier selected paint
                // set.
                paBase.BackColor = __customPropertyBackColor;
                m_rtbName.ForeColor = __customPropertyForeColor;
                m_rtbName.BackColor = __customPropertyBackColor;
                m_rtbUnit.ForeColor = __customPropertyForeColor;
                m_rtbUnit.BackColor = __customPropertyBackColor;
            }

            // Six corners, starting at the bottom left. With Width 230, Height 40 and an overhang
            // of 20, they are (20,40), (0,20), (20,0), (210,0), (230,20) and (210,40), giving
            // points at mid-height on both ends.
            Point[] vertex = new Point[] { new Point(WidthOverhang, this.Height), new Point(0, this.Height / 2), new Point(WidthOverhang, 0), new Point(this.Width - WidthOverhang, 0), new Point(this.Width, this.Height / 2), new Point(this.Width - WidthOverhang, this.Height) };
            // Every point is a straight line segment; the Region built from the path fills the
            // polygon these points outline.
            byte[] vertexType = new byte[] { (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line };

            GraphicsPath graphicsPath = new GraphicsPath(vertex, vertexType);
            // Setting the Region limits both drawing and mouse hits to the hexagon, so clicks on
            // the cut-off corners do not reach this panel. A new Region is built on each paint,
            // following the current Width and Height.
            paBase.Region = new Region(graphicsPath);

            // 線を描く色
            Pen pen;

            // 線の太さ
            int widthLine = 2;

            // The border color depends only on the mouse-over flag, not on selection.
            if (IsMouseEnter)
            {
                pen = new Pen(this.customPropertyBorderColorMouseOver, widthLine);
            }
            else
            {
                pen = new Pen(this.customPropertyBorderColor, widthLine);
            }

            // Drawing goes through CreateGraphics rather than PaintEventArgs, which is why the
            // direct call from the selection setter with a null argument still draws the border.
            Graphics grPaint = this.CreateGraphics();

            grPaint.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The six lines follow the same corners in the same order as vertex, ending back at
            // the bottom-left corner.
            grPaint.DrawLine(pen, WidthOverhang, Height, 0, Height / 2);
            grPaint.DrawLine(pen, 0, Height / 2, WidthOverhang, 0);
            grPaint.DrawLine(pen, WidthOverhang, 0, Width - WidthOverhang, 0);
            grPaint.DrawLine(pen, Width - WidthOverhang, 0, Width, Height / 2);
            grPaint.DrawLine(pen, Width, Height / 2, Width - WidthOverhang, Height);
            grPaint.DrawLine(pen, Width - WidthOverhang, Height, WidthOverhang, Height);
            grPaint.Dispose();
        }
        #endregion
        #endregion

        #region 各部品のイベント
        #region クリック・マウスオーバー・マウスリーブのイベント
        /// <summary>
        /// 名前クリックイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbName_Click(object sender, EventArgs e)
        {
            // A click on the name box takes the same path as a click on the panel.
            ProcessingClick();
        }

        /// <summary>
        /// 名前マウスオーバーイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbName_MouseEnter(object sender, EventArgs e)
        {
            ProcessingMouseEnter();
        }

        /// <summary>
        /// 名前マウスリーブイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbName_MouseLeave(object sender, EventArgs e)
        {
            ProcessingMouseLeave();
        }
        #endregion

        #region 集中
        /// <summary>
        /// 名前集中イベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbName_Enter(object sender, EventArgs e)
        {
            // Disabling and re-enabling the box moves focus off it, so it does not keep focus or
            // show a caret while standing in for a label.
            RichTextBox rtb = (RichTextBox)sender;
            rtb.Enabled = false;
            rtb.Enabled = true;
        }
        #endregion

        #region クリック・マウスオーバー・マウスリーブのイベント
        /// <summary>
        /// 値クリックイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void lblValue_Click(object sender, EventArgs e)
        {
            ProcessingClick();
        }
        /// <summary>
        /// 値マウスオーバーイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void lblValue_MouseEnter(object sender, EventArgs e)
        {
            ProcessingMouseEnter();
        }

        /// <summary>
        /// 値マウスリーブイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void lblValue_MouseLeave(object sender, EventArgs e)
        {
            ProcessingMouseLeave();
        }
        #endregion

        #region クリック・マウスオーバー・マウスリーブのイベント
        /// <summary>
        /// 単位クリックイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbUnit_Click(object sender, EventArgs e)
        {
            ProcessingClick();
        }

        /// <summary>
        /// 単位マウスオーバーイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbUnit_MouseEnter(object sender, EventArgs e)
        {
            ProcessingMouseEnter();
        }

        /// <summary>
        /// 単位マウスリーブイベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbUnit_MouseLeave(object sender, EventArgs e)
        {
            ProcessingMouseLeave();
        }
        #endregion

        #region 集中
        /// <summary>
        /// 単位集中イベント
        /// </summary>
        /// <param name="sender">呼出し元決定用パラメータ</param>
        /// <param name="e">全イベント共通パラメータ</param>
        private void rtbUnit_Enter(object sender, EventArgs e)
        {
            // Same as the name box: the unit box gives up focus as soon as it receives it.
            RichTextBox rtb = (RichTextBox)sender;
            rtb.Enabled = false;
            rtb.Enabled = true;
        }
        #endregion
        #endregion

        /// <summary>
        /// コンポーネントのプロパティを複製先に転写する。
        /// </summary>
        /// <param name="copyDestination">複製先</param>
        public void CopyToCustomProperty(ButtonHexagonToDispNumericalValue copyDestination)
        {
            // Every value goes through the destination's public setters, so each assignment also
            // runs that setter's refresh method on the destination.
            copyDestination.customPropertyBackColor = this.__customPropertyBackColor;
            copyDestination.customPropertyBackColorSelected = this.__customPropertyBackColorSelected;
            copyDestination.customPropertyBackColorAreaValue = this.__customPropertyBackColorAreaValue;
            copyDestination.customPropertyBorderColor = this.__customPropertyBorderColor;
            copyDestination.customPropertyBorderColorMouseOver = this.__customPropertyBorderColorMouseOver;
            copyDestination.customPropertyForeColor = this.__customPropertyForeColor;
            copyDestination.customPropertyForeColorSelected = this.__customPropertyForeColorSelected;
            copyDestination.customPropertyForeColorAreaValue = this.__customPropertyForeColorAreaValue;
            copyDestination.customPropertyWidthAreaName = this.__customPropertyWidthAreaName;
            copyDestination.customPropertyWidthAreaValue = this.__customPropertyWidthAreaValue;
            copyDestination.customPropertyWidthAreaUnit = this.__customPropertyWidthAreaUnit;
            // Height is copied after the three widths. Its setter recalculates the overhang and
            // calls SetSize once more, so the destination's final layout uses the new height.
            copyDestination.customPropertyHeight = this.__customPropertyHeight;
            copyDestination.customPropertyStringName = this.__customPropertyStringName;
            copyDestination.customPropertyStringValue = this.__customPropertyStringValue;
            copyDestination.customPropertyStringUnit = this.__customPropertyStringUnit;
            // Fonts are reference types, so both buttons share the same Font instances after the
            // copy.
            copyDestination.customPropertyFontName = this.__customPropertyFontName;
            copyDestination.customPropertyFontValue = this.__customPropertyFontValue;
            copyDestination.customPropertyFontUnit = this.__customPropertyFontUnit;
            // Copied last; the destination repaints only if its selection state differs.
            copyDestination.customPropertyIsSelected = this.__customPropertyIsSelected;
            copyDestination.customPropertyIsValidFunctionCancelSelectByClick = this.__customPropertyIsValidFunctionCancelSelectByClick;
        }

        /// <summary>
        /// 幅と高さの変更を環境に反映させる
        /// </summary>
        private void SetSize()
        {
            // Lays out the three children from the width fields, the height and the overhang. The
            // current text and font must already be on the children, which is why the constructor
            // calls SetFont and SetText first. Example: name 80, value 60, unit 40 and height 40
            // (overhang 20).
            this.Height = __customPropertyHeight;
            // 80 + 60 + 40 + 10 + 20 * 2 = 230. The 10-pixel margin becomes two 5-pixel gaps, name
            // to value and value to unit. With every field at its initial 0 and the overhang at
            // 20, the constructor yields a width of 50.
            this.Width = __customPropertyWidthAreaName + __customPropertyWidthAreaValue + __customPropertyWidthAreaUnit + MarginWidthPanelBase + WidthOverhang * 2;
            m_rtbName.AutoSize = false;
            m_rtbName.Multiline = false;
            m_rtbName.ReadOnly = true;
            m_rtbName.BorderStyle = BorderStyle.None;
            m_rtbName.Width = __customPropertyWidthAreaName;
            // The box height is the measured text height times 1.2, truncated: a measured 15 gives
            // 18.
            m_rtbName.Height = (int)(TextRenderer.MeasureText(m_rtbName.Text, m_rtbName.Font).Height * 1.2);
            // The name starts right after the left overhang and is centred vertically. The
            // division truncates, and the result is negative if the text is taller than the panel.
            m_rtbName.Location = new Point(WidthOverhang, (this.Height - m_rtbName.Height) / 2);

            m_rtbUnit.AutoSize = false;
            m_rtbUnit.Multiline = false;
            m_rtbUnit.ReadOnly = true;
            m_rtbUnit.BorderStyle = BorderStyle.None;
            m_rtbUnit.Width = __customPropertyWidthAreaUnit;
            m_rtbUnit.Height = (int)(TextRenderer.MeasureText(m_rtbUnit.Text, m_rtbUnit.Font).Height * 1.2);
            // The unit ends where the right overhang begins: 230 - 20 - 40 = 170 in the example.
            m_rtbUnit.Location = new Point(this.Width - WidthOverhang - m_rtbUnit.Width, (this.Height - m_rtbUnit.Height) / 2);

            m_lblValue.AutoSize = false;
            // Right alignment pushes the value text against the unit.
            m_lblValue.TextAlign = ContentAlignment.MiddleRight;
            m_lblValue.Width = __customPropertyWidthAreaValue;
            // The label gets 1.5 times its measured text height, making it taller than the rich
            // text boxes.
            m_lblValue.Height = (int)(TextRenderer.MeasureText(m_lblValue.Text, m_lblValue.Font).Height * 1.5);
            // The value sits 5 pixels left of the unit: 170 - 60 - 5 = 105, ending at 165. The
            // name ends at 20 + 80 = 100, leaving 5 pixels on that side too.
            m_lblValue.Location = new Point(m_rtbUnit.Left - m_lblValue.Width-5, (this.Height - m_lblValue.Height) / 2);

            // Invalidate queues a paint, which rebuilds the hexagon Region for the new size.
            this.Invalidate();
        }

        /// <summary>
        /// 色の変更を環境に反映させる
        /// </summary>
        private void SetColor()
        {
            //パネルの色を設定
            this.BackColor = __customPropertyBackColor;

            // Name and unit take the normal colors even when the button is selected; the paint
            // queued below puts the selected colors back.
            m_rtbName.BackColor = this.BackColor;
            m_rtbName.ForeColor = __customPropertyForeColor;

            // The label alone uses the area colors, and nothing else in the class changes them.
            m_lblValue.BackColor = __customPropertyBackColorAreaValue;
            m_lblValue.ForeColor = __customPropertyForeColorAreaValue;

            m_rtbUnit.BackColor = this.BackColor;
            m_rtbUnit.ForeColor = __customPropertyForeColor;
            this.Invalidate();
        }

        /// <summary>
        /// フォントの変更を環境に反映させる
        /// </summary>
        private void SetFont()
        {
            m_rtbName.Font = __customPropertyFontName;

            m_lblValue.Font = __customPropertyFontValue;

            m_rtbUnit.Font = __customPropertyFontUnit;
            this.Invalidate();
        }

        /// <summary>
        /// テキストの変更を環境に反映させる
        /// </summary>
        private void SetText()
        {
            // Each child's Text is assigned only when it differs from the stored string.
            if (!m_rtbName.Text.Equals(__customPropertyStringName))
            {
                m_rtbName.Text = __customPropertyStringName;
            }

            if (!m_lblValue.Text.Equals(__customPropertyStringValue))
            {
                m_lblValue.Text = __customPropertyStringValue;
            }

            if (!m_rtbUnit.Text.Equals(__customPropertyStringUnit))
            {
                m_rtbUnit.Text = __customPropertyStringUnit;
            }
            this.Invalidate();
        }

        #region イベント共通処理
        /// <summary>
        /// クリックイベントの共通処理
        /// </summary>
        private void ProcessingClick()
        {
            //選択中の場合、クリックイベントでキャンセル動作を行うか否かで挙動が異なる
            if (this.customPropertyIsSelected)
            {
                // Selected with the cancel flag off: the click is ignored and no repaint is
                // queued.
                if (!this.customPropertyIsValidFunctionCancelSelectByClick)
                {
                    return;
                }
                // The setter repaints at once on this change, and Invalidate below queues another
                // paint.
                this.customPropertyIsSelected = false;
            }
            else
            {
                this.customPropertyIsSelected = true;
            }
            this.Invalidate();
        }

        /// <summary>
        /// マウスオーバーの共通処理
        /// </summary>
        private void ProcessingMouseEnter()
        {
            // Enter and leave act only when the flag actually changes, so moving between the panel
            // and its children, which raises several events, repaints only on a real change.
            if (IsMouseEnter)
            {
                return;
            }
            IsMouseEnter = true;
            this.Invalidate();
        }

        /// <summary>
        /// マウスリーブの共通処理
        /// </summary>
        private void ProcessingMouseLeave()
        {
            // Mirror of ProcessingMouseEnter: clears the flag so the next paint uses the normal
            // border color.
            if (!IsMouseEnter)
            {
                return;
            }
            IsMouseEnter = false;
            this.Invalidate();
        }
        #endregion
    }
}
