/*
 * Draws a rectangular frame from four thin PictureBox lines placed just outside the bounds of this
 * control. The Parent and Visible properties are replaced so that they act on the four lines
 * instead of on the control. This lets the lines sit on another control while this one only
 * supplies a Location and Size. Each change of location, size or line width runs
 * ChangeSizeAndLocation, which moves the lines around the current bounds.
 */
using System;
using System.Windows.Forms;

namespace calculatorUI.common
{
    /// <summary>
    /// 画面上に矩形を描画する機能を提供するコンポーネント
    /// </summary>
    public partial class GraphicalRectangle : UserControl
    {
        /// <summary>
        /// 矩形の初期値
        /// </summary>
        private static readonly System.Drawing.Rectangle DEFAUTL_RECTANGLE = new System.Drawing.Rectangle(0, 0, 100, 100);

        /// <summary>
        /// 矩形を形成する線の数
        /// </summary>
        private const int NUM_LINE = 4;

        /// <summary>
        /// 矩形を形成する線の幅の初期値
        /// </summary>
        private const int DEFAULT_LINE_WIDTH = 1;

        /// <summary>
        /// 矩形を形成する各線のインスタンスの配列
        /// </summary>
        private PictureBox[] pbList = new PictureBox[NUM_LINE];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GraphicalRectangle()
        {
            InitializeComponent();

            this.TabStop = false;   //本コンポーネントではタブ操作は無効

            //矩形を形成する各線のインスタンスの配列に格納
            pbList[0] = pbLine_Left;
            // pbList is filled before Visible is set below, because the Visible setter loops over
            // it.
            pbList[1] = pbLine_Top;
            pbList[2] = pbLine_Right;
            pbList[3] = pbLine_Bottom;

            // This resolves to the new Visible, so the four lines start hidden; the control's own
            // visibility is not touched.
            this.Visible = false;

            //矩形の初期位置と初期サイズを設定
            System.Drawing.Rectangle tmpRect = DEFAUTL_RECTANGLE;
            // Setting Location and then Size raises LocationChanged and SizeChanged, and each of
            // these repositions the lines.
            this.Location = tmpRect.Location;
            tmpRect = DEFAUTL_RECTANGLE;
            this.Size = tmpRect.Size;

            //矩形を形成する線の初期幅を設定
            SetLineWidth(DEFAULT_LINE_WIDTH);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親となるコンポーネント</param>
        public GraphicalRectangle(Control parent) : this()
        {
            // Hands the lines to parent through the new Parent property; this control itself is
            // not added to parent here.
            this.Parent = parent;
        }

        /// <summary>
        /// 線の幅を設定する
        /// </summary>
        /// <param name="width">線の幅</param>
        public void SetLineWidth(int width)
        {
            // Top and bottom take the width as their height, and left and right take it as their
            // width. Repositioning follows because the top and bottom lines start to the left of
            // the bounds by the left line's width.
            pbLine_Top.Height = width;
            pbLine_Bottom.Height = width;
            pbLine_Left.Width = width;
            pbLine_Right.Width = width;

            ChangeSizeAndLocation();
        }

        /// <summary>
        /// 矩形の表示を設定する
        /// </summary>
        public new bool Visible
        {
            get
            {
                // Reports the top line only; lines shown or hidden one by one through Visible_Left
                // and the others can differ from it.
                return pbLine_Top.Visible;
            }
            set
            {
                foreach (PictureBox pb in pbList)
                {
                    if (pb != null)
                    {
                        pb.Visible = value;
                    }
                }
            }
        }

        /// <summary>
        /// 左の線の表示を設定する
        /// </summary>
        public bool Visible_Left
        {
            get
            {
                return pbLine_Left.Visible;
            }
            set
            {
                pbLine_Left.Visible = value;
            }
        }

        /// <summary>
        /// 右の線の表示を設定する
        /// </summary>
        public bool Visible_Right
        {
            get
            {
                return pbLine_Right.Visible;
            }
            set
            {
                pbLine_Right.Visible = value;
            }
        }

        /// <summary>
        /// 上の線の表示を設定する
        /// </summary>
        public bool Visible_Top
        {
            get
            {
                return pbLine_Top.Visible;
            }
            set
            {
                pbLine_Top.Visible = value;
            }
        }

        /// <summary>
        /// 下の線の表示を設定する
        /// </summary>
        public bool Visible_Bottom
        {
            get
            {
                return pbLine_Bottom.Visible;
            }
            set
            {
                pbLine_Bottom.Visible = value;
            }
        }

        /// <summary>
        /// 矩形を形成している4つの線のコンポーネントの親コンポーネントを設定する
        /// </summary>
        public new Control Parent
        {
            get
            {
                return pbLine_Top.Parent;
            }
            set
            {
                foreach (PictureBox pb in pbList)
                {
                    if (pb != null)
                    {
                        pb.Parent = value;
                    }
                }
            }
        }

        /// <summary>
        /// 画面上での表示順序を設定する
        /// </summary>
        new public void BringToFront()
        {
            foreach (PictureBox pb in pbList)
            {
                // Each line is raised in array order, so the bottom line ends up frontmost.
                pb.BringToFront();
            }
        }

        /// <summary>
        /// サイズと位置を変更後に矩形の各線の配置を調整する
        /// </summary>
        private void ChangeSizeAndLocation()
        {
            // Each line's own visibility is saved, all four are hidden while they move, and the
            // saved states are restored at the end.
            bool isVisibleLeft = pbLine_Left.Visible;
            bool isVisibleTop = pbLine_Top.Visible;
            bool isVisibleRight = pbLine_Right.Visible;
            bool isVisibleBottom = pbLine_Bottom.Visible;
            Visible = false;

            //上線の配置調整
            pbLine_Top.Location = new System.Drawing.Point(Left - pbLine_Left.Width, Top - pbLine_Top.Height);
            // With bounds (0,0,100,100) and a width of 1, the top line goes to (-1,-1) and spans
            // 102 pixels, covering both corners.
            pbLine_Top.Width = Size.Width + pbLine_Left.Width + pbLine_Right.Width;

            //下線の配置調整
            pbLine_Bottom.Location = new System.Drawing.Point(Left - pbLine_Left.Width, Top + Size.Height);
            // The bottom line goes to (-1,100) with the same 102-pixel width.
            pbLine_Bottom.Width = pbLine_Top.Width;

            //左線の配置調整
            pbLine_Left.Location = new System.Drawing.Point(Left - pbLine_Left.Width, Top);
            // The left line goes to (-1,0) and the right line to (100,0), both 100 pixels high,
            // filling the gap between top and bottom.
            pbLine_Left.Height = this.Size.Height;

            //右線の配置調整
            pbLine_Right.Location = new System.Drawing.Point(Left + Size.Width, Top);
            pbLine_Right.Height = pbLine_Left.Height;

            pbLine_Left.Visible = isVisibleLeft;
            pbLine_Top.Visible = isVisibleTop;
            pbLine_Right.Visible = isVisibleRight;
            pbLine_Bottom.Visible = isVisibleBottom;
        }

        private void GraphicalRectangle_SizeChanged(object sender, EventArgs e)
        {
            ChangeSizeAndLocation();
        }

        private void GraphicalRectangle_LocationChanged(object sender, EventArgs e)
        {
            ChangeSizeAndLocation();
        }
    }
}
