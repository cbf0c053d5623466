/*
 * Lays out the new-project form in one initialization pass. It sizes and places the controls of
 * the seven wizard panels (open-or-make, designation, function, axis count, actuator type,
 * constitution, confirmation) and of the quick power, unit-resistance and power-consumption
 * panels, widening many controls to fit their measured text. It then gives all seven wizard panels
 * the width of the widest content, derives the window size from them and locks it, and moves each
 * screen's contents toward the middle of its free area. Finally m_StateOpen picks the visible
 * panels, the window title and the starting flow step, and SetTabOrder runs for the resulting
 * FlgViewMonit. Almost every position is computed from other controls' current bounds, so the
 * order of the steps matters; several modes read settings from the Owner form, which must then be
 * a CALF050_Main.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using System.Reflection;
using calculatorUI.common;
using static calculatorUI.lib.libUI;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using System.Data.SQLite;

namespace calculatorUI.form
{
	/// <summary>
	/// CALF021 新規プロジェクト作成
	/// </summary>
	public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
	{
        #region Methods
        #region プライベート 非静的メソッド
        /// <summary>
        /// 初期設定を行う
        /// </summary>
        private void SetControlInit()
        {
            //パネルサイズ
            Size sizePanelDecide = new Size(740, 430);
            // Every wizard panel reuses these two title positions, (15,10) for the first title
            // label and (30,40) for the second. The panels' starting size of 740 by 430 is only a
            // first value: widths and heights are recomputed near the end of this method.
            Point pointLabelTitle1 = new Point(15, 10);//ラベル共通左とタイトルラベル上のパディング
            Point pointLabelTitle2 = new Point(30, 40);//ラベル共通左とタイトルラベル上のパディング
            // SetLanguageData runs before any layout step, so every width measured later with
            // TextRenderer.MeasureText, or read from a label's current size, reflects the Text and
            // Font the controls carry after this call.
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);

            //選択操作を不可にする
            btn02_On_pnlDesignation.Enabled = false;
            // The two selection buttons on the designation panel start disabled; only their
            // enabled state is set here, and their widths are settled in two text-fit passes
            // further down.
            btn03_On_pnlDesignation.Enabled = false;
            
            // The four frame panels form a rectangular outline on the flow column: 01 and 03 are
            // vertical bars 5 wide and 60 high, 02 and 04 are horizontal bars 80 wide and 5 high.
            // 03 and 04 copy the sizes of 01 and 02, so only 01 and 02 need changing to resize the
            // outline.
            pnlFrame01_On_pnlFlow.Width = 5;//枠線
            pnlFrame01_On_pnlFlow.Height = 60;
            pnlFrame02_On_pnlFlow.Width = 80;//枠線
            pnlFrame02_On_pnlFlow.Height = 5;
            pnlFrame03_On_pnlFlow.Width = pnlFrame01_On_pnlFlow.Width;//枠線
            pnlFrame03_On_pnlFlow.Height = pnlFrame01_On_pnlFlow.Height;
            pnlFrame04_On_pnlFlow.Width = pnlFrame02_On_pnlFlow.Width;//枠線
            pnlFrame04_On_pnlFlow.Height = pnlFrame02_On_pnlFlow.Height;
            //まずは枠線の位置を調整する
            pnlFrame01_On_pnlFlow.Left = 45;
            pnlFrame01_On_pnlFlow.Top = 20;
            pnlFrame02_On_pnlFlow.Left = pnlFrame01_On_pnlFlow.Left;
            pnlFrame02_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Top;
            // Sizes must already be set because Right and Bottom depend on them. With 01 at
            // (45,20) and 02 sharing that corner, 03 is placed so its right edge meets 02's right
            // edge (45 + 80 − 5 = 120), and 04 so its bottom meets 01's bottom (20 + 60 − 5 = 75),
            // closing an 80 by 60 outline.
            pnlFrame03_On_pnlFlow.Left = pnlFrame02_On_pnlFlow.Right - pnlFrame03_On_pnlFlow.Width;
            pnlFrame03_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Top;
            pnlFrame04_On_pnlFlow.Left = pnlFrame01_On_pnlFlow.Left;
            pnlFrame04_On_pnlFlow.Top = pnlFrame01_On_pnlFlow.Bottom - pnlFrame04_On_pnlFlow.Height;

			//①プロジェクト作成(OPEN_OR_MAKE)
			pnlOpenOrMake.Location = pointPanelDecide;
			// The panel was just placed at pointPanelDecide as that field stands when this method
			// starts. The field is only reassigned near the end, from pnlOpenOrMake's final
			// position, and the wizard panels' Left values are overwritten there as well.
			pnlOpenOrMake.Size = sizePanelDecide;
			lbl01_On_pnlOpenOrMake.Location = pointLabelTitle1;
			lbl02_On_pnlOpenOrMake.Location = pointLabelTitle2;
			// btn01 (x 160) and btn02 (x 430) share a row at top 100, with width from
			// m_WidthStickOutColorRod and height 120; btn03 and btn04 sit lower at fixed points.
			// The centering step near the end shifts btn01, btn02, btn04 and the quick-action row
			// by one offset, so only their relative spacing survives; btn03 and lbl03 are not
			// shifted.
			btn01_On_pnlOpenOrMake.Left = 100 + 60;
			btn01_On_pnlOpenOrMake.Top = 100;
			btn01_On_pnlOpenOrMake.Width = m_WidthStickOutColorRod;
			btn01_On_pnlOpenOrMake.Height = 120;
			btn02_On_pnlOpenOrMake.Left = 330 + 60 + 40;
			btn02_On_pnlOpenOrMake.Top = 100;
			btn02_On_pnlOpenOrMake.Width = m_WidthStickOutColorRod;
			btn02_On_pnlOpenOrMake.Height = 120;
			btn03_On_pnlOpenOrMake.Left = 560;
			btn03_On_pnlOpenOrMake.Top = 270;
            lbl03_On_pnlOpenOrMake.Top = 315;
			// Each caption is centered under its button as button.Left + (button.Width −
			// label.Width) / 2; a 100 px button at 560 with a 60 px caption puts the caption at
			// 580.
			lbl03_On_pnlOpenOrMake.Left = btn03_On_pnlOpenOrMake.Left + (btn03_On_pnlOpenOrMake.Width - lbl03_On_pnlOpenOrMake.Width) / 2;
            btn04_On_pnlOpenOrMake.Left = 650;
			btn04_On_pnlOpenOrMake.Top = 230;
			lbl04_On_pnlOpenOrMake.Top = 275;
			lbl04_On_pnlOpenOrMake.Left = btn04_On_pnlOpenOrMake.Left + (btn04_On_pnlOpenOrMake.Width - lbl04_On_pnlOpenOrMake.Width) / 2;

            //簡易計算ボタンの位置を調整する
            //消費電力計算する
            int topEasyPowerConsumption = 280;
            // The three quick-action buttons share a row at top 280 with captions at 325, laid out
            // right to left from lbl04. Each caption's Left is the previous caption's Left minus a
            // label width minus 15, and each button is then centered over its caption, so a
            // caption must be placed before its button.
            int lblTopEasyPowerConsumption = 325;
            btnPowerConsumptionEasy_On_pnlOpenOrMake.Top = topEasyPowerConsumption;
            lblPowerConsumptionEasy_On_pnlOpenOrMake.Top = lblTopEasyPowerConsumption;
            lblPowerConsumptionEasy_On_pnlOpenOrMake.Left = lbl04_On_pnlOpenOrMake.Left - lblUnitResistEasy_On_pnlOpenOrMake.Width - 15;
            btnPowerConsumptionEasy_On_pnlOpenOrMake.Left = lblPowerConsumptionEasy_On_pnlOpenOrMake.Left + (lblPowerConsumptionEasy_On_pnlOpenOrMake.Width - btnPowerConsumptionEasy_On_pnlOpenOrMake.Width) / 2;
            //単位抵抗計算する
            btnUnitResistEasy_On_pnlOpenOrMake.Top = topEasyPowerConsumption;
            lblUnitResistEasy_On_pnlOpenOrMake.Top = lblTopEasyPowerConsumption;
            lblUnitResistEasy_On_pnlOpenOrMake.Left = lblPowerConsumptionEasy_On_pnlOpenOrMake.Left - lblUnitResistEasy_On_pnlOpenOrMake.Width - 15;
            btnUnitResistEasy_On_pnlOpenOrMake.Left = lblUnitResistEasy_On_pnlOpenOrMake.Left + (lblUnitResistEasy_On_pnlOpenOrMake.Width - btnUnitResistEasy_On_pnlOpenOrMake.Width) / 2;
            //かんたん設定する
            btn05_On_pnlOpenOrMake.Top = topEasyPowerConsumption;
            lbl05_On_pnlOpenOrMake.Top = lblTopEasyPowerConsumption;
			// lbl05 is the left-most caption of the row, 15 px left of lblUnitResistEasy by its
			// own width, and btn05 is centered over it.
			lbl05_On_pnlOpenOrMake.Left = lblUnitResistEasy_On_pnlOpenOrMake.Left - lbl05_On_pnlOpenOrMake.Width - 15;
			btn05_On_pnlOpenOrMake.Left = lbl05_On_pnlOpenOrMake.Left + (lbl05_On_pnlOpenOrMake.Width - btn05_On_pnlOpenOrMake.Width) / 2;
            
            //②機種・名称設定(DESIGNATION)
            pnlDesignation.Location = pointPanelDecide;
            // The designation panel shares the title positions; its own controls get fixed
            // starting sizes below and are placed by SetLocationPnlDesignation and later column
            // rules.
            pnlDesignation.Size = sizePanelDecide;
            lbl01_On_pnlDesignation.Location = pointLabelTitle1;
			lbl02_On_pnlDesignation.Location = pointLabelTitle2;
			// Starting sizes: btn01 200 by 211, both border panels 200 by 134, and the two
			// selection buttons as wide as the border and 30 high. These widths may grow in the
			// text-fit check just below and again in a second pass later in this method.
			btn01_On_pnlDesignation.Width = 200;
			btn01_On_pnlDesignation.Height = 211;
			pnlBorder01_On_pnlDesignation.Width = 200;
			pnlBorder01_On_pnlDesignation.Height = 134;
			pnlBorder02_On_pnlDesignation.Width = pnlBorder01_On_pnlDesignation.Width;
			pnlBorder02_On_pnlDesignation.Height = pnlBorder01_On_pnlDesignation.Height;
			btn02_On_pnlDesignation.Width = pnlBorder01_On_pnlDesignation.Width;
			btn02_On_pnlDesignation.Height = 30;
            btn03_On_pnlDesignation.Width = btn02_On_pnlDesignation.Width;
			btn03_On_pnlDesignation.Height = btn02_On_pnlDesignation.Height;
            pnlBorder03_On_pnlDesignation.Width = 270;
			// pnlBorder03's height reuses m_MarginWidthRightContentsInPanelContents; its width is
			// recomputed later so it ends 5 px short of btn04.
			pnlBorder03_On_pnlDesignation.Height = m_MarginWidthRightContentsInPanelContents;
			// richtextbox02 starts at 5 by 5 and keeps that size; it is only moved, together with
			// the other designation controls, in the centering step.
			richtextbox02_On_pnlDesignation.Width = 5;
			richtextbox02_On_pnlDesignation.Height = 5;
			// btn04 is fixed at 140 by 65; later it is right-aligned with btn03, and pnlBorder03
			// stretches up to it.
			btn04_On_pnlDesignation.Width = 140;
			btn04_On_pnlDesignation.Height = 65;
            //ボタンの文字列が収まるように幅を広げる
            int textSizeWidthSelectMotor1 = TextRenderer.MeasureText(this.btn02_On_pnlDesignation.Text, this.btn02_On_pnlDesignation.Font).Width + 10;
            int textSizeWidthSelectMotor2 = TextRenderer.MeasureText(this.btn03_On_pnlDesignation.Text, this.btn03_On_pnlDesignation.Font).Width + 10;
			// Each selection button needs its text width plus 10 px. When either requirement
			// exceeds the current width, both buttons and both borders take the larger value so
			// the two columns stay equal: text widths 210 and 180 give 220 and 190, so all four
			// widths become 220.
			if (this.btn02_On_pnlDesignation.Width < textSizeWidthSelectMotor1 ||
                this.btn02_On_pnlDesignation.Width < textSizeWidthSelectMotor2)
            {
                this.btn02_On_pnlDesignation.Width = Math.Max(textSizeWidthSelectMotor1, textSizeWidthSelectMotor2);
                this.btn03_On_pnlDesignation.Width = this.btn02_On_pnlDesignation.Width;
                this.pnlBorder01_On_pnlDesignation.Width = this.btn02_On_pnlDesignation.Width;
                this.pnlBorder02_On_pnlDesignation.Width = this.btn02_On_pnlDesignation.Width;
            }
            // SetLocationPnlDesignation runs after the widths above are settled, so any positions
            // it derives from those widths see the widened values.
            this.SetLocationPnlDesignation();

            //③動作機能設定(FUNC)
            pnlFunc.Location = pointPanelDecide;
			pnlFunc.Size = sizePanelDecide;
			lbl01_On_pnlFunc.Location = pointLabelTitle1;
			lbl02_On_pnlFunc.Location = pointLabelTitle2;
            //線は先に横位置だけ設定する
            pnl01_On_pnlFunc.Size = new Size(50, 3);
			// The left connector lines share one size, 50 by 3, so every row line matches the
			// first.
			pnl03_On_pnlFunc.Size = pnl01_On_pnlFunc.Size;
			pnl05_On_pnlFunc.Size = pnl01_On_pnlFunc.Size;
			pnlLineLeftUnitResist_On_pnlFunc.Size = pnl01_On_pnlFunc.Size;
            pnlLineLeftPowerConsumption_On_pnlFunc.Size = pnl01_On_pnlFunc.Size;
			// Line rows are stacked 37 px apart: starting at (205,145), each line's top is the
			// previous line's Bottom + 37, giving tops 145, 185, 225, 265 and 305 for the five
			// rows.
			int offsetLine = 37;
			pnl01_On_pnlFunc.Location = new Point(205, 145);
			pnl03_On_pnlFunc.Location = new Point(pnl01_On_pnlFunc.Left, pnl01_On_pnlFunc.Bottom + offsetLine);
			pnl05_On_pnlFunc.Location = new Point(pnl03_On_pnlFunc.Left, pnl03_On_pnlFunc.Bottom + offsetLine);
			pnlLineLeftUnitResist_On_pnlFunc.Location = new Point(pnl05_On_pnlFunc.Left, pnl05_On_pnlFunc.Bottom + offsetLine);
			pnlLineLeftPowerConsumption_On_pnlFunc.Location = new Point(pnlLineLeftUnitResist_On_pnlFunc.Left, pnlLineLeftUnitResist_On_pnlFunc.Bottom + offsetLine);
            //線の右にチェックボックスを置く場所を調整
            int offset = 10;
			// Each checkbox sits 10 px right of its line and is centered on it as line.Top +
			// (line.Height − box.Height) / 2, which moves a taller control upward: a 17 px box on
			// the 3 px line at 145 gets top 145 + (3 − 17) / 2 = 138.
			chkbox01_On_pnlFunc.Location = new Point(pnl01_On_pnlFunc.Right + offset, pnl01_On_pnlFunc.Top + (pnl01_On_pnlFunc.Height - chkbox01_On_pnlFunc.Height) / 2);
			chkbox02_On_pnlFunc.Location = new Point(pnl03_On_pnlFunc.Right + offset, pnl03_On_pnlFunc.Top + (pnl03_On_pnlFunc.Height - chkbox02_On_pnlFunc.Height) / 2);
			chkbox03_On_pnlFunc.Location = new Point(pnl05_On_pnlFunc.Right + offset, pnl05_On_pnlFunc.Top + (pnl05_On_pnlFunc.Height - chkbox03_On_pnlFunc.Height) / 2);
			chkboxUnitResist_On_pnlFunc.Location = new Point(pnlLineLeftUnitResist_On_pnlFunc.Right + offset, pnlLineLeftUnitResist_On_pnlFunc.Top + (pnlLineLeftUnitResist_On_pnlFunc.Height - chkboxUnitResist_On_pnlFunc.Height) / 2);
			chkboxPowerConsumption_On_pnlFunc.Location = new Point(pnlLineLeftPowerConsumption_On_pnlFunc.Right + offset, pnlLineLeftPowerConsumption_On_pnlFunc.Top + (pnlLineLeftPowerConsumption_On_pnlFunc.Height - chkboxPowerConsumption_On_pnlFunc.Height) / 2);
            //チェックボックスの右にPictureBoxを置く場所を調整
            int offsetPic = 5;
			// Pictures follow their checkbox 5 px to the right, centered on the same line; they
			// must come after the checkboxes because they read each checkbox's Right.
			pctbox01_On_pnlFunc.Location = new Point(chkbox01_On_pnlFunc.Right + offsetPic, pnl01_On_pnlFunc.Top + (pnl01_On_pnlFunc.Height - pctbox01_On_pnlFunc.Height) / 2);
			pctbox02_On_pnlFunc.Location = new Point(chkbox02_On_pnlFunc.Right + offsetPic, pnl03_On_pnlFunc.Top + (pnl03_On_pnlFunc.Height- pctbox02_On_pnlFunc.Height) / 2);
			pctbox03_On_pnlFunc.Location = new Point(chkbox03_On_pnlFunc.Right + offsetPic, pnl05_On_pnlFunc.Top + (pnl05_On_pnlFunc.Height - pctbox03_On_pnlFunc.Height) / 2);
            pctboxUnitResist_On_pnlFunc.Location = new Point(chkboxUnitResist_On_pnlFunc.Right + offsetPic, pnlLineLeftUnitResist_On_pnlFunc.Top + (pnlLineLeftUnitResist_On_pnlFunc.Height - pctboxUnitResist_On_pnlFunc.Height) / 2);
            pctboxPowerConsumption_On_pnlFunc.Location = new Point(chkboxPowerConsumption_On_pnlFunc.Right + offsetPic, pnlLineLeftPowerConsumption_On_pnlFunc.Top + (pnlLineLeftPowerConsumption_On_pnlFunc.Height - pctboxPowerConsumption_On_pnlFunc.Height) / 2);
            //pictureBoxの右にラベルを置く場所を調整
            int offsetLbl = 5;
			// Labels follow the pictures 5 px further right, again centered on the row line,
			// completing each row as line, checkbox, picture, label.
			lbl03_On_pnlFunc.Location = new Point(pctbox01_On_pnlFunc.Right + offsetLbl, pnl01_On_pnlFunc.Top + (pnl01_On_pnlFunc.Height - lbl03_On_pnlFunc.Height) / 2);
			lbl04_On_pnlFunc.Location = new Point(pctbox02_On_pnlFunc.Right + offsetLbl, pnl03_On_pnlFunc.Top + (pnl03_On_pnlFunc.Height- lbl04_On_pnlFunc.Height) / 2);
			lbl05_On_pnlFunc.Location = new Point(pctbox03_On_pnlFunc.Right + offsetLbl, pnl05_On_pnlFunc.Top + (pnl05_On_pnlFunc.Height - lbl05_On_pnlFunc.Height) / 2);
            lblUnitResist_On_pnlFunc.Location = new Point(pctboxUnitResist_On_pnlFunc.Right + offsetLbl, pnlLineLeftUnitResist_On_pnlFunc.Top + (pnlLineLeftUnitResist_On_pnlFunc.Height - lblUnitResist_On_pnlFunc.Height) / 2);
            lblPowerConsumption_On_pnlFunc.Location = new Point(pctboxPowerConsumption_On_pnlFunc.Right + offsetLbl, pnlLineLeftPowerConsumption_On_pnlFunc.Top + (pnlLineLeftPowerConsumption_On_pnlFunc.Height - lblPowerConsumption_On_pnlFunc.Height) / 2);
            //右側の線はラベルの右端の最大値の右に配置する
            pnl02_On_pnlFunc.Size = new Size(m_WidthStickOutColorRod, pnl01_On_pnlFunc.Height);
            pnl04_On_pnlFunc.Size = pnl02_On_pnlFunc.Size;
            pnl06_On_pnlFunc.Size = pnl02_On_pnlFunc.Size;
            pnlLineRightUnitResist_On_pnlFunc.Size = pnl02_On_pnlFunc.Size;
            pnlLineRightPowerConsumption_On_pnlFunc.Size = pnl02_On_pnlFunc.Size;
            int offsr = 10;
			// x ends as the largest Right among the five row labels; with labels ending at 400,
			// 455, 380, 420 and 430 it becomes 455 and the right-hand lines start at 465. These
			// lines are placed again by a different rule later in this method.
			int x = lbl03_On_pnlFunc.Right;
			x = Math.Max(x, lbl04_On_pnlFunc.Right);
			x = Math.Max(x, lbl05_On_pnlFunc.Right);
            x = Math.Max(x, lblUnitResist_On_pnlFunc.Right);
            x = Math.Max(x, lblPowerConsumption_On_pnlFunc.Right);
            pnl02_On_pnlFunc.Location = new Point(x + offsr, pnl01_On_pnlFunc.Top + (pnl01_On_pnlFunc.Height- pnl02_On_pnlFunc.Height) / 2);
			pnl04_On_pnlFunc.Location = new Point(x + offsr, pnl03_On_pnlFunc.Top + (pnl03_On_pnlFunc.Height- pnl04_On_pnlFunc.Height) / 2);
			pnl06_On_pnlFunc.Location = new Point(x + offsr, pnl05_On_pnlFunc.Top + (pnl05_On_pnlFunc.Height- pnl06_On_pnlFunc.Height) / 2);
            pnlLineRightUnitResist_On_pnlFunc.Location = new Point(x + offsr, pnlLineLeftUnitResist_On_pnlFunc.Top + (pnlLineLeftUnitResist_On_pnlFunc.Height - pnlLineRightUnitResist_On_pnlFunc.Height) / 2);
            pnlLineRightPowerConsumption_On_pnlFunc.Location = new Point(x + offsr, pnlLineLeftPowerConsumption_On_pnlFunc.Top + (pnlLineLeftPowerConsumption_On_pnlFunc.Height - pnlLineRightPowerConsumption_On_pnlFunc.Height) / 2);

			//④軸数設定(NUM_AXIS)

            pnlNumAxis.Location = pointPanelDecide;
			pnlNumAxis.Size = sizePanelDecide;

			lbl01_On_pnlNumAxis.Location = pointLabelTitle1;
			lbl02_On_pnlNumAxis.Location = pointLabelTitle2;
			// lbl03 sits directly under lbl02 at the same Left; the centering step later uses
			// lbl03's Bottom as the top of this screen's free area.
			lbl03_On_pnlNumAxis.Left = lbl02_On_pnlNumAxis.Left;
			lbl03_On_pnlNumAxis.Top = lbl02_On_pnlNumAxis.Bottom;

			int dis_x1 = 70;
			int dis_x2 = 40;
            int dis_x3 = 30;
            int dis_etc = 15;
            int yd = -3;
            // The sixteen radio buttons form a 4 by 4 grid with columns 70 px apart and rows 40 px
            // apart, each row starting 30 px right of the one above. From rdobtn01 at (220,130)
            // the rows start at (220,130), (250,170), (280,210) and (310,250); the first row ends
            // at x 430 and rdobtn16 lands at (520,250).
            rdobtn01_On_pnlNumAxis.Left = 100 + 90 + 30;
			rdobtn01_On_pnlNumAxis.Top = 130;
            rdobtn02_On_pnlNumAxis.Left = rdobtn01_On_pnlNumAxis.Left + dis_x1;
			rdobtn02_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top;
            rdobtn03_On_pnlNumAxis.Left = rdobtn02_On_pnlNumAxis.Left + dis_x1;
			rdobtn03_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top;
            rdobtn04_On_pnlNumAxis.Left = rdobtn03_On_pnlNumAxis.Left + dis_x1;
			rdobtn04_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top;
            rdobtn05_On_pnlNumAxis.Left = rdobtn01_On_pnlNumAxis.Left + dis_x3;
			rdobtn05_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top + dis_x2;
            rdobtn06_On_pnlNumAxis.Left = rdobtn05_On_pnlNumAxis.Left + dis_x1;
			rdobtn06_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top;
            rdobtn07_On_pnlNumAxis.Left = rdobtn06_On_pnlNumAxis.Left + dis_x1;
			rdobtn07_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top;
            rdobtn08_On_pnlNumAxis.Left = rdobtn07_On_pnlNumAxis.Left + dis_x1;
			rdobtn08_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top;
            rdobtn09_On_pnlNumAxis.Left = rdobtn05_On_pnlNumAxis.Left + dis_x3;
			rdobtn09_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top + dis_x2;
            rdobtn10_On_pnlNumAxis.Left = rdobtn09_On_pnlNumAxis.Left + dis_x1;
			rdobtn10_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top;
            rdobtn11_On_pnlNumAxis.Left = rdobtn10_On_pnlNumAxis.Left + dis_x1;
			rdobtn11_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top;
            rdobtn12_On_pnlNumAxis.Left = rdobtn11_On_pnlNumAxis.Left + dis_x1;
			rdobtn12_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top;
            rdobtn13_On_pnlNumAxis.Left = rdobtn09_On_pnlNumAxis.Left + dis_x3;
			rdobtn13_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top + dis_x2;
            rdobtn14_On_pnlNumAxis.Left = rdobtn13_On_pnlNumAxis.Left + dis_x1;
			rdobtn14_On_pnlNumAxis.Top = rdobtn13_On_pnlNumAxis.Top;
            rdobtn15_On_pnlNumAxis.Left = rdobtn14_On_pnlNumAxis.Left + dis_x1;
			rdobtn15_On_pnlNumAxis.Top = rdobtn13_On_pnlNumAxis.Top;
            rdobtn16_On_pnlNumAxis.Left = rdobtn15_On_pnlNumAxis.Left + dis_x1;
			rdobtn16_On_pnlNumAxis.Top = rdobtn13_On_pnlNumAxis.Top;

            // Each caption label sits 15 px right of its radio button and 3 px higher (yd):
            // lblRdobtn05 gets Left 220 + 30 + 15 = 265 and Top 130 + 40 − 3 = 167, which is
            // rdobtn05's position shifted by (15, −3).
            lblRdobtn01_On_pnlNumAxis.Left = rdobtn01_On_pnlNumAxis.Left + dis_etc;
			lblRdobtn01_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top + yd;
            lblRdobtn02_On_pnlNumAxis.Left = rdobtn01_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn02_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top + yd;
            lblRdobtn03_On_pnlNumAxis.Left = rdobtn02_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn03_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top + yd;
            lblRdobtn04_On_pnlNumAxis.Left = rdobtn03_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn04_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top + yd;
            lblRdobtn05_On_pnlNumAxis.Left = rdobtn01_On_pnlNumAxis.Left + dis_x3  + dis_etc;
			lblRdobtn05_On_pnlNumAxis.Top = rdobtn01_On_pnlNumAxis.Top + dis_x2 + yd;
            lblRdobtn06_On_pnlNumAxis.Left = rdobtn05_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn06_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top + yd;
            lblRdobtn07_On_pnlNumAxis.Left = rdobtn06_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn07_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top + yd;
            lblRdobtn08_On_pnlNumAxis.Left = rdobtn07_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn08_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top + yd;
            lblRdobtn09_On_pnlNumAxis.Left = rdobtn05_On_pnlNumAxis.Left + dis_x3 + dis_etc;
			lblRdobtn09_On_pnlNumAxis.Top = rdobtn05_On_pnlNumAxis.Top + dis_x2 + yd;
            lblRdobtn10_On_pnlNumAxis.Left = rdobtn09_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn10_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top + yd;
            lblRdobtn11_On_pnlNumAxis.Left = rdobtn10_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn11_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top + yd;
            lblRdobtn12_On_pnlNumAxis.Left = rdobtn11_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn12_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top + yd;
            lblRdobtn13_On_pnlNumAxis.Left = rdobtn09_On_pnlNumAxis.Left + dis_x3 + dis_etc;
			lblRdobtn13_On_pnlNumAxis.Top = rdobtn09_On_pnlNumAxis.Top + dis_x2 + yd;
            lblRdobtn14_On_pnlNumAxis.Left = rdobtn13_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn14_On_pnlNumAxis.Top = rdobtn13_On_pnlNumAxis.Top + yd;
            lblRdobtn15_On_pnlNumAxis.Left = rdobtn14_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn15_On_pnlNumAxis.Top = rdobtn13_On_pnlNumAxis.Top + yd;
            lblRdobtn16_On_pnlNumAxis.Left = rdobtn15_On_pnlNumAxis.Left + dis_x1 + dis_etc;
			lblRdobtn16_On_pnlNumAxis.Top = rdobtn13_On_pnlNumAxis.Top + yd;

			//⑤アクチュエータ機種設定(ACT_TYPE)
			pnlActType.Location = pointPanelDecide;
			pnlActType.Size = sizePanelDecide;

			// Each model-code combo is sized by comFuncUI.setCmbSizeByItem from its font, its
			// caption label's size and a category key. The width this leaves on the combo drives
			// the left-to-right chain below, so sizing must come before positioning.
			comFuncUI.setCmbSizeByItem(cmbSeries_01_On_pnlActTypeIn, cmbSeries_01_On_pnlActTypeIn.Font, lblSeries_01_On_pnlActTypeIn.Size, "SERIES");
			comFuncUI.setCmbSizeByItem(cmbType_01_On_pnlActTypeIn, cmbType_01_On_pnlActTypeIn.Font, lblType_01_On_pnlActTypeIn.Size, "TYPE");
			comFuncUI.setCmbSizeByItem(cmbEncoder_01_On_pnlActTypeIn, cmbEncoder_01_On_pnlActTypeIn.Font, lblEncoder_01_On_pnlActTypeIn.Size, "ENCODER");
			comFuncUI.setCmbSizeByItem(cmbMotor_01_On_pnlActTypeIn, cmbMotor_01_On_pnlActTypeIn.Font, lblMotor_01_On_pnlActTypeIn.Size, "MOTOR");
            comFuncUI.setCmbSizeByItem(cmbLead_01_On_pnlActTypeIn, cmbLead_01_On_pnlActTypeIn.Font, lblLead_01_On_pnlActTypeIn.Size, "LEAD");
            comFuncUI.setCmbSizeByItem(cmbStroke_01_On_pnlActTypeIn, cmbStroke_01_On_pnlActTypeIn.Font, lblStroke_01_On_pnlActTypeIn.Size, "STROKE");

            // The model code is one row starting at (14,101): combo, hyphen label, combo and so
            // on, each element starting at the previous element's Right, with each caption aligned
            // to its combo's Left. A 60 px series combo puts the first hyphen at x 74.
            cmbSeries_01_On_pnlActTypeIn.Location = new Point(14, 101);
			lblSeries_01_On_pnlActTypeIn.Left = cmbSeries_01_On_pnlActTypeIn.Left;
			lblHyphen011__01_On_pnlActTypeIn.Left = cmbSeries_01_On_pnlActTypeIn.Right;
			cmbType_01_On_pnlActTypeIn.Left = lblHyphen011__01_On_pnlActTypeIn.Right;
			lblType_01_On_pnlActTypeIn.Left = cmbType_01_On_pnlActTypeIn.Left;
			lblHyphen012__01_On_pnlActTypeIn.Left = cmbType_01_On_pnlActTypeIn.Right;
			cmbEncoder_01_On_pnlActTypeIn.Left = lblHyphen012__01_On_pnlActTypeIn.Right;
			lblEncoder_01_On_pnlActTypeIn.Left = cmbEncoder_01_On_pnlActTypeIn.Left;
			lblHyphen013__01_On_pnlActTypeIn.Left = cmbEncoder_01_On_pnlActTypeIn.Right;
			cmbMotor_01_On_pnlActTypeIn.Left = lblHyphen013__01_On_pnlActTypeIn.Right;
			lblMotor_01_On_pnlActTypeIn.Left = cmbMotor_01_On_pnlActTypeIn.Left;
			lblHyphen014__01_On_pnlActTypeIn.Left = cmbMotor_01_On_pnlActTypeIn.Right;
			cmbLead_01_On_pnlActTypeIn.Left = lblHyphen014__01_On_pnlActTypeIn.Right;
			lblLead_01_On_pnlActTypeIn.Left = cmbLead_01_On_pnlActTypeIn.Left;
			lblHyphen015__01_On_pnlActTypeIn.Left = cmbLead_01_On_pnlActTypeIn.Right;
			cmbStroke_01_On_pnlActTypeIn.Left = lblHyphen015__01_On_pnlActTypeIn.Right;
			lblStroke_01_On_pnlActTypeIn.Left = cmbStroke_01_On_pnlActTypeIn.Left;
            // The information rows under pnlBorder_01 at (103,20) are stacked with 7 px gaps: each
            // combo's Top is the Bottom of the row above + 7, and each caption is vertically
            // centered on its combo.
            int offsetLbp = 7;
            pnlBorder_01_On_pnlActTypeIn.Location = new Point(103, 20);
            lblActuatorName_01_On_pnlActTypeIn.Top = pnlBorder_01_On_pnlActTypeIn.Top + ((pnlBorder_01_On_pnlActTypeIn.Height - lblActuatorName_01_On_pnlActTypeIn.Height) / 2);
            cmbPostural_01_On_pnlActTypeIn.Top = pnlBorder_01_On_pnlActTypeIn.Bottom + offsetLbp;
            lblPosture_01_On_pnlActTypeIn.Top = cmbPostural_01_On_pnlActTypeIn.Top + ((cmbPostural_01_On_pnlActTypeIn.Height - lblPosture_01_On_pnlActTypeIn.Height) / 2);
            cmbBrake_01_On_pnlActTypeIn.Top = cmbPostural_01_On_pnlActTypeIn.Bottom + offsetLbp;
            lblBrake_01_On_pnlActTypeIn.Top = cmbBrake_01_On_pnlActTypeIn.Top + ((cmbBrake_01_On_pnlActTypeIn.Height - lblBrake_01_On_pnlActTypeIn.Height) / 2);
            cmbBoost_01_On_pnlActTypeIn.Top = cmbBrake_01_On_pnlActTypeIn.Bottom + offsetLbp;
            lblBoost_01_On_pnlActTypeIn.Top = cmbBoost_01_On_pnlActTypeIn.Top + ((cmbBoost_01_On_pnlActTypeIn.Height - lblBoost_01_On_pnlActTypeIn.Height) / 2);
            cmbAccelerationDeceleration_01_On_pnlActTypeIn.Top = cmbBoost_01_On_pnlActTypeIn.Bottom + offsetLbp;
            lblAccelerationDeceleration_01_On_pnlActTypeIn.Top = cmbAccelerationDeceleration_01_On_pnlActTypeIn.Top + ((cmbAccelerationDeceleration_01_On_pnlActTypeIn.Height - lblAccelerationDeceleration_01_On_pnlActTypeIn.Height) / 2);

            //⑥構成設定画面(CONSTITUTION)
            pnlConstitution.Location = pointPanelDecide;
			pnlConstitution.Size = sizePanelDecide;
			lblTitl_On_pnlConstitution.Location = pointLabelTitle1;
			lblText_On_pnlConstitution.Location = pointLabelTitle2;
            // The constitution combos are sized from a fixed hint 65 wide, with height from
            // m_MarginWidthRightContentsInPanelContents, instead of from a caption label's size.
            Size sizeTemp = new Size(65, m_MarginWidthRightContentsInPanelContents);
            comFuncUI.setCmbSizeByItem(cmbControllerSeries_01_On_pnlConstitution, cmbControllerSeries_01_On_pnlConstitution.Font, sizeTemp, "ConSERIES");
            comFuncUI.setCmbSizeByItem(cmbControllerType_01_On_pnlConstitution, cmbControllerType_01_On_pnlConstitution.Font, sizeTemp, "ConTYPE");
            comFuncUI.setCmbSizeByItem(cmbPowerSupplyVoltage_01_On_pnlConstitution, cmbPowerSupplyVoltage_01_On_pnlConstitution.Font, sizeTemp, "VOLTAGE");
            comFuncUI.setCmbSizeByItem(cmbIOType_01_On_pnlConstitution, cmbIOType_01_On_pnlConstitution.Font, sizeTemp, "IO_TYPE");

            //枠配置をグループボックスに1枠のみ(初期時)収める場合を考慮して、移動レイアウトを決める
            //複数枠はイベント処理で制御する
            pnlPutInGroupBox_On_pnlConstitution.Top = lblText_On_pnlConstitution.Bottom + 5;
			pnlPutInGroupBox_On_pnlConstitution.Left = 5;
			gpxController_01_On_pnlConstitution.Top = 5;
			gpxController_01_On_pnlConstitution.Left = 5;
            //ラベルを右寄せにするためにラベルの幅を合わせる
            int iJust = Math.Max(this.lblIOType_01_On_pnlConstitution.Width, this.lblModelType_01_On_pnlConstitution.Width);
            iJust = Math.Max(iJust, this.lblNameCtrl_01_On_pnlConstitution.Width);
            // The three row captions are right-aligned to a common edge at 5 + the widest caption:
            // widths 40, 60 and 50 give lefts 25, 5 and 15, and all three end at x 65.
            lblIOType_01_On_pnlConstitution.Left = 5 + iJust - lblIOType_01_On_pnlConstitution.Width;
            lblModelType_01_On_pnlConstitution.Left = 5 + iJust - lblModelType_01_On_pnlConstitution.Width;
            lblNameCtrl_01_On_pnlConstitution.Left = 5 + iJust - lblNameCtrl_01_On_pnlConstitution.Width;
			// The controller model-code row runs series combo, hyphen A, type combo, hyphen B,
			// voltage combo, each starting at the previous Right and beginning at the captions'
			// right edge; the connecting-axes scroll panel follows directly after the voltage
			// combo.
			cmbControllerSeries_01_On_pnlConstitution.Left = lblIOType_01_On_pnlConstitution.Right;
			lblHyphenA_01_On_pnlConstitution.Left = cmbControllerSeries_01_On_pnlConstitution.Right;
			cmbControllerType_01_On_pnlConstitution.Left = lblHyphenA_01_On_pnlConstitution.Right;
			lblHyphenB_01_On_pnlConstitution.Left = cmbControllerType_01_On_pnlConstitution.Right;
			cmbPowerSupplyVoltage_01_On_pnlConstitution.Left = lblHyphenB_01_On_pnlConstitution.Right;
            // The name border spans exactly from the series combo's Left to the voltage combo's
            // Right, so it lines up under the whole model-code row, and it is as tall as one
            // combo.
            pnlBorderNameCtrl_01_On_pnlConstitution.Width = cmbPowerSupplyVoltage_01_On_pnlConstitution.Right - cmbControllerSeries_01_On_pnlConstitution.Left;
            pnlBorderNameCtrl_01_On_pnlConstitution.Height = cmbControllerSeries_01_On_pnlConstitution.Height;
            pnlBorderNameCtrl_01_On_pnlConstitution.Left = cmbControllerSeries_01_On_pnlConstitution.Left;
			cmbIOType_01_On_pnlConstitution.Left = cmbControllerSeries_01_On_pnlConstitution.Left;
			pnlScrollConnectingAxes_01_On_pnlConstitution.Left = cmbPowerSupplyVoltage_01_On_pnlConstitution.Right;
            // The scroll panel's width comes from measuring a fixed sample string in the panel's
            // font plus 10 px, not from the panel's content.
            pnlScrollConnectingAxes_01_On_pnlConstitution.Width = TextRenderer.MeasureText("WWWWWW...", pnlScrollConnectingAxes_01_On_pnlConstitution.Font).Width + 10;
            lblControllerSeries_01_On_pnlConstitution.Left = cmbControllerSeries_01_On_pnlConstitution.Left;
			lblControllerType_01_On_pnlConstitution.Left = cmbControllerType_01_On_pnlConstitution.Left;
			lblPowerSupplyVoltage_01_On_pnlConstitution.Left = cmbPowerSupplyVoltage_01_On_pnlConstitution.Left;
			lblTitleConnectingAxes_01_On_pnlConstitution.Left = pnlScrollConnectingAxes_01_On_pnlConstitution.Left + ((pnlScrollConnectingAxes_01_On_pnlConstitution.Width - lblTitleConnectingAxes_01_On_pnlConstitution.Width) / 2);
			// Vertical order inside the frame: caption row at top 20, model-code combos 3 px under
			// it, name border 5 px under the combos, IO type combo 5 px under the border; each
			// row's left caption is vertically centered on its control.
			lblControllerSeries_01_On_pnlConstitution.Top = 20;
            lblControllerType_01_On_pnlConstitution.Top = lblControllerSeries_01_On_pnlConstitution.Top;
            lblPowerSupplyVoltage_01_On_pnlConstitution.Top = lblControllerSeries_01_On_pnlConstitution.Top;
            lblTitleConnectingAxes_01_On_pnlConstitution.Top = lblControllerSeries_01_On_pnlConstitution.Top;
			cmbControllerSeries_01_On_pnlConstitution.Top = lblControllerSeries_01_On_pnlConstitution.Bottom + 3;
			cmbControllerType_01_On_pnlConstitution.Top = cmbControllerSeries_01_On_pnlConstitution.Top;
			cmbPowerSupplyVoltage_01_On_pnlConstitution.Top = cmbControllerSeries_01_On_pnlConstitution.Top;
			pnlScrollConnectingAxes_01_On_pnlConstitution.Top = cmbControllerSeries_01_On_pnlConstitution.Top;
			lblModelType_01_On_pnlConstitution.Top = cmbControllerSeries_01_On_pnlConstitution.Top + ((cmbControllerSeries_01_On_pnlConstitution.Height - lblModelType_01_On_pnlConstitution.Height) / 2);
            lblHyphenA_01_On_pnlConstitution.Top = lblModelType_01_On_pnlConstitution.Top;
            lblHyphenB_01_On_pnlConstitution.Top = lblModelType_01_On_pnlConstitution.Top;
            pnlBorderNameCtrl_01_On_pnlConstitution.Top = cmbControllerSeries_01_On_pnlConstitution.Bottom + 5;
            lblNameCtrl_01_On_pnlConstitution.Top = pnlBorderNameCtrl_01_On_pnlConstitution.Top + ((pnlBorderNameCtrl_01_On_pnlConstitution.Height - lblNameCtrl_01_On_pnlConstitution.Height) / 2);
            cmbIOType_01_On_pnlConstitution.Top = pnlBorderNameCtrl_01_On_pnlConstitution.Bottom + 5;
			lblIOType_01_On_pnlConstitution.Top = cmbIOType_01_On_pnlConstitution.Top + ((cmbIOType_01_On_pnlConstitution.Height - lblIOType_01_On_pnlConstitution.Height) / 2);
			// The scroll panel stretches from the top of the combo row to the bottom of the IO
			// type combo, so it is as tall as the three rows beside it.
			pnlScrollConnectingAxes_01_On_pnlConstitution.Height = cmbIOType_01_On_pnlConstitution.Bottom - cmbPowerSupplyVoltage_01_On_pnlConstitution.Top;
			lblConstitutionUnit_01_On_pnlConstitution.Left = 5;
            // pctboxGwUnit starts 40 % of the unit label's width before that label's right edge,
            // plus 5: a label from x 5 and 50 px wide ends at 55, so the picture starts at 55 − 20
            // + 5 = 40. The cell border, pctboxTmUnit and the palette border then follow in a row,
            // each at the previous Right.
            pctboxGwUnit_01_On_pnlConstitution.Left = lblConstitutionUnit_01_On_pnlConstitution.Right - ((lblConstitutionUnit_01_On_pnlConstitution.Width * 4) / 10) + 5;
            pnlBorderCells_01_On_pnlConstitution.Left = pctboxGwUnit_01_On_pnlConstitution.Right;
            pctboxTmUnit_01_On_pnlConstitution.Left = pnlBorderCells_01_On_pnlConstitution.Right;
            pctboxBorderPaletteUnit_01_On_pnlConstitution.Left = pctboxTmUnit_01_On_pnlConstitution.Right + 5;
            // Palette buttons form two rows: five buttons start at the palette border's Left +
            // MaxNoCellsUnit, and three more start under the first. The second row's top is the
            // first row's Bottom + 2, and lblUnitType sits 2 px below that.
            btnPc1PaletteUnit_01_On_pnlConstitution.Left = pctboxBorderPaletteUnit_01_On_pnlConstitution.Left + MaxNoCellsUnit;
            btnPc2PaletteUnit_01_On_pnlConstitution.Left = btnPc1PaletteUnit_01_On_pnlConstitution.Right;
            btnPcfPaletteUnit_01_On_pnlConstitution.Left = btnPc2PaletteUnit_01_On_pnlConstitution.Right;
            btnAc1PaletteUnit_01_On_pnlConstitution.Left = btnPcfPaletteUnit_01_On_pnlConstitution.Right;
            btnAc2PaletteUnit_01_On_pnlConstitution.Left = btnAc1PaletteUnit_01_On_pnlConstitution.Right;
            btnDc1PaletteUnit_01_On_pnlConstitution.Left = btnPc1PaletteUnit_01_On_pnlConstitution.Left;
            btnDc2PaletteUnit_01_On_pnlConstitution.Left = btnDc1PaletteUnit_01_On_pnlConstitution.Right;
            btnScPaletteUnit_01_On_pnlConstitution.Left = btnDc2PaletteUnit_01_On_pnlConstitution.Right;
			lblUnitType_01_On_pnlConstitution.Left = btnPc1PaletteUnit_01_On_pnlConstitution.Left;
			pctboxGwUnit_01_On_pnlConstitution.Top = cmbIOType_01_On_pnlConstitution.Bottom + 10;
            pnlBorderCells_01_On_pnlConstitution.Top = pctboxGwUnit_01_On_pnlConstitution.Top;
            pctboxTmUnit_01_On_pnlConstitution.Top = pctboxGwUnit_01_On_pnlConstitution.Top;
            pctboxBorderPaletteUnit_01_On_pnlConstitution.Top = pctboxGwUnit_01_On_pnlConstitution.Top;
            btnPc1PaletteUnit_01_On_pnlConstitution.Top = pctboxBorderPaletteUnit_01_On_pnlConstitution.Top + 3;
            btnPc2PaletteUnit_01_On_pnlConstitution.Top = btnPc1PaletteUnit_01_On_pnlConstitution.Top;
            btnPcfPaletteUnit_01_On_pnlConstitution.Top = btnPc1PaletteUnit_01_On_pnlConstitution.Top;
            btnAc1PaletteUnit_01_On_pnlConstitution.Top = btnPc1PaletteUnit_01_On_pnlConstitution.Top;
            btnAc2PaletteUnit_01_On_pnlConstitution.Top = btnPc1PaletteUnit_01_On_pnlConstitution.Top;
            btnDc1PaletteUnit_01_On_pnlConstitution.Top = btnPc1PaletteUnit_01_On_pnlConstitution.Bottom + 2;
            btnDc2PaletteUnit_01_On_pnlConstitution.Top = btnDc1PaletteUnit_01_On_pnlConstitution.Top;
            btnScPaletteUnit_01_On_pnlConstitution.Top = btnDc1PaletteUnit_01_On_pnlConstitution.Top;
            lblUnitType_01_On_pnlConstitution.Top = btnDc1PaletteUnit_01_On_pnlConstitution.Bottom + 2;
            lblConstitutionUnit_01_On_pnlConstitution.Top = pctboxGwUnit_01_On_pnlConstitution.Top + ((pctboxGwUnit_01_On_pnlConstitution.Height - lblConstitutionUnit_01_On_pnlConstitution.Height) / 2);
            // The group box encloses the scroll panel plus 10 px and the IO type combo plus 10 px.
            // The holding panel is 50 px wider and tall enough for two boxes with 10 px each: a
            // 100 px box gives (100 + 10) × 2 = 220.
            gpxController_01_On_pnlConstitution.Size = new Size(pnlScrollConnectingAxes_01_On_pnlConstitution.Right + 10, cmbIOType_01_On_pnlConstitution.Bottom + 10);
            pnlPutInGroupBox_On_pnlConstitution.Width = gpxController_01_On_pnlConstitution.Width + 50;
            pnlPutInGroupBox_On_pnlConstitution.Height = (gpxController_01_On_pnlConstitution.Height + 10) * 2;
            // The delete button is vertically centered beside the group box, 1 px to its right.
            // btnAddController is bottom-aligned with the holding panel, 5 px to its right, and
            // the collective-allocation button sits at the title row, right-aligned with the add
            // button.
            btnDeleteController_01_On_pnlConstitution.Top = gpxController_01_On_pnlConstitution.Top + ((gpxController_01_On_pnlConstitution.Height - btnDeleteController_01_On_pnlConstitution.Height) / 2);
			btnDeleteController_01_On_pnlConstitution.Left = gpxController_01_On_pnlConstitution.Right + 1;
			btnAxisAllocationCollective_On_pnlConstitution.Size = new Size(250, 40);
			btnAddController_On_pnlConstitution.Size = new Size(56, 40);
			btnAxisAllocationCollective_On_pnlConstitution.Top = lblTitl_On_pnlConstitution.Top;
			btnAddController_On_pnlConstitution.Top = pnlPutInGroupBox_On_pnlConstitution.Bottom - btnAddController_On_pnlConstitution.Height;
			btnAddController_On_pnlConstitution.Left = pnlPutInGroupBox_On_pnlConstitution.Right + 5;
			btnAxisAllocationCollective_On_pnlConstitution.Left = btnAddController_On_pnlConstitution.Right - btnAxisAllocationCollective_On_pnlConstitution.Width;
            // Element 0 of each per-frame array is bound to the designer-made first frame's
            // controls, so indexed access to frame 0 reaches exactly the controls laid out above.
            gpxController_On_pnlConstitution[0] = gpxController_01_On_pnlConstitution;
            btnDeleteController_On_pnlConstitution[0] = btnDeleteController_01_On_pnlConstitution;
			//枠１
            lblModelType_On_pnlConstitution[0] = lblModelType_01_On_pnlConstitution;
			lblControllerSeries_On_pnlConstitution[0] = lblControllerSeries_01_On_pnlConstitution;
			lblControllerType_On_pnlConstitution[0] = lblControllerType_01_On_pnlConstitution;
			lblPowerSupplyVoltage_On_pnlConstitution[0] = lblPowerSupplyVoltage_01_On_pnlConstitution;
			lblTitleConnectingAxes_On_pnlConstitution[0] = lblTitleConnectingAxes_01_On_pnlConstitution;
			lblHyphenA_On_pnlConstitution[0] = lblHyphenA_01_On_pnlConstitution;
			lblHyphenB_On_pnlConstitution[0] = lblHyphenB_01_On_pnlConstitution;
            lblNameCtrl_On_pnlConstitution[0] = lblNameCtrl_01_On_pnlConstitution;
            lblIOType_On_pnlConstitution[0] = lblIOType_01_On_pnlConstitution;
            lblTitleConnectingAxes_On_pnlConstitution[0] = lblTitleConnectingAxes_01_On_pnlConstitution;
			lblConstitutionUnit_On_pnlConstitution[0] = lblConstitutionUnit_01_On_pnlConstitution;
			cmbControllerSeries_On_pnlConstitution[0] = cmbControllerSeries_01_On_pnlConstitution;
			cmbControllerType_On_pnlConstitution[0] = cmbControllerType_01_On_pnlConstitution;
			cmbPowerSupplyVoltage_On_pnlConstitution[0] = cmbPowerSupplyVoltage_01_On_pnlConstitution;
			pnlScrollConnectingAxes_On_pnlConstitution[0] = pnlScrollConnectingAxes_01_On_pnlConstitution;
			pnlBorderNameCtrl_On_pnlConstitution[0] = pnlBorderNameCtrl_01_On_pnlConstitution;
			txtNameCtrl_On_pnlConstitution[0] = txtNameCtrl_01_On_pnlConstitution;
			cmbIOType_On_pnlConstitution[0] = cmbIOType_01_On_pnlConstitution;
			pnlScrollConnectingAxes_On_pnlConstitution[0] = pnlScrollConnectingAxes_01_On_pnlConstitution;
			lblDispConnectingAxes_On_pnlConstitution[0] = lblDispConnectingAxes_01_On_pnlConstitution;
			pctboxGwUnit_On_pnlConstitution[0] = pctboxGwUnit_01_On_pnlConstitution;
			lblGwUnit_On_pnlConstitution[0] = lblGwUnit_01_On_pnlConstitution;
            pnlBorderCells_On_pnlConstitution[0] = pnlBorderCells_01_On_pnlConstitution;
			pnlCells01_On_pnlConstitution[0] = pnlCells01_01_On_pnlConstitution;
			pnlCells02_On_pnlConstitution[0] = pnlCells02_01_On_pnlConstitution;
			pnlCells03_On_pnlConstitution[0] = pnlCells03_01_On_pnlConstitution;
			pnlCells04_On_pnlConstitution[0] = pnlCells04_01_On_pnlConstitution;
			pnlCells05_On_pnlConstitution[0] = pnlCells05_01_On_pnlConstitution;
			pnlCells06_On_pnlConstitution[0] = pnlCells06_01_On_pnlConstitution;
			pnlCells07_On_pnlConstitution[0] = pnlCells07_01_On_pnlConstitution;
			pnlCells08_On_pnlConstitution[0] = pnlCells08_01_On_pnlConstitution;
			pnlCells09_On_pnlConstitution[0] = pnlCells09_01_On_pnlConstitution;
			pnlCells10_On_pnlConstitution[0] = pnlCells10_01_On_pnlConstitution;
			pnlCells11_On_pnlConstitution[0] = pnlCells11_01_On_pnlConstitution;
			pnlCells12_On_pnlConstitution[0] = pnlCells12_01_On_pnlConstitution;
            pnlCells13_On_pnlConstitution[0] = pnlCells13_01_On_pnlConstitution;
            pnlCells14_On_pnlConstitution[0] = pnlCells14_01_On_pnlConstitution;
            pnlCells15_On_pnlConstitution[0] = pnlCells15_01_On_pnlConstitution;
            pnlCells16_On_pnlConstitution[0] = pnlCells16_01_On_pnlConstitution;
            pnlCells17_On_pnlConstitution[0] = pnlCells17_01_On_pnlConstitution;
            pctboxTmUnit_On_pnlConstitution[0] = pctboxTmUnit_01_On_pnlConstitution;
            pctboxBorderPaletteUnit_On_pnlConstitution[0] = pctboxBorderPaletteUnit_01_On_pnlConstitution;
            btnPc1PaletteUnit_On_pnlConstitution[0] = btnPc1PaletteUnit_01_On_pnlConstitution;
			btnPc2PaletteUnit_On_pnlConstitution[0] = btnPc2PaletteUnit_01_On_pnlConstitution;
            btnPcfPaletteUnit_On_pnlConstitution[0] = btnPcfPaletteUnit_01_On_pnlConstitution;
            btnAc1PaletteUnit_On_pnlConstitution[0] = btnAc1PaletteUnit_01_On_pnlConstitution;
			btnAc2PaletteUnit_On_pnlConstitution[0] = btnAc2PaletteUnit_01_On_pnlConstitution;
            btnDc1PaletteUnit_On_pnlConstitution[0] = btnDc1PaletteUnit_01_On_pnlConstitution;
			btnDc2PaletteUnit_On_pnlConstitution[0] = btnDc2PaletteUnit_01_On_pnlConstitution;
            btnScPaletteUnit_On_pnlConstitution[0] = btnScPaletteUnit_01_On_pnlConstitution;
            lblUnitType_On_pnlConstitution[0] = lblUnitType_01_On_pnlConstitution;

            //⑦設定確認
            pnlConfirmation.Location = pointPanelDecide;
            pnlConfirmation.Size = sizePanelDecide;
            lbl01_On_pnlConfirmation.Location = pointLabelTitle1;
			// The confirmation text box height follows the FontSize setting: "0" gives 140, "1"
			// gives 160 and "2" gives 180. Any other value leaves the designer height unchanged.
			if (Properties.Settings.Default.FontSize.Equals("0"))
			{
				txtbox01_On_pnlConfirmation.Height = 140;
			}
			else if (Properties.Settings.Default.FontSize.Equals("1"))
			{
				txtbox01_On_pnlConfirmation.Height = 160;
			}
			else if (Properties.Settings.Default.FontSize.Equals("2"))
			{
				txtbox01_On_pnlConfirmation.Height = 180;
			}
            // The text box is centered vertically in the gap between lbl01 and pnlBorder01 as
            // lbl01.Bottom + gap / 2 − Height / 2, so its height must be set first. With lbl01
            // ending at 60, the border at 300 and a 160 px box, Top = 60 + 120 − 80 = 100.
            txtbox01_On_pnlConfirmation.Top = lbl01_On_pnlConfirmation.Bottom + (pnlBorder01_On_pnlConfirmation.Top - lbl01_On_pnlConfirmation.Bottom) / 2 - txtbox01_On_pnlConfirmation.Height / 2;

            #region 簡易動力計算画面上 表示初期位置世セットする。
            int iOffSetTop = 5;
            int iOffSetLeft = 5;
            // The quick power panel starts at x 0 with the client width and pnlOpenOrMake's top
            // and height. Unlike the wizard panels its final width also includes pnlFlow and
            // panel_BldrY, as the width rules near the end show.
            pnlEasyPower.Left = 0;
            pnlEasyPower.Top = this.pnlOpenOrMake.Top;
            pnlEasyPower.Width = this.ClientSize.Width;
            pnlEasyPower.Height = this.pnlOpenOrMake.Height;
            // Value labels are as wide as the sample text "0000.00" in their font, so every value
            // column has one fixed width whatever number is shown.
            this.lblTotalRatingWattageValue.Width = TextRenderer.MeasureText("0000.00", this.lblTotalRatingWattageValue.Font).Width;
            this.lblPsa24FanValue.Width = this.lblTotalRatingWattageValue.Width;
            this.lblPsa24NoFanValue.Width = this.lblTotalRatingWattageValue.Width;
            // Names form a left column at x 5, values start 5 px past the widest name, and units
            // start 5 px past the values, giving three aligned columns.
            int iMaxWid = Math.Max(this.lblTotalRatigWattageName.Width, lblPsa24FanName.Width);
            iMaxWid = Math.Max(iMaxWid, lblPsa24NoFanName.Width);
            this.lblTotalRatigWattageName.Left = iOffSetLeft;
            this.lblPsa24FanName.Left = iOffSetLeft;
            this.lblPsa24NoFanName.Left = iOffSetLeft;
            this.lblTotalRatingWattageValue.Left = this.lblTotalRatigWattageName.Left + iMaxWid + iOffSetLeft;
            this.lblPsa24FanValue.Left = this.lblTotalRatingWattageValue.Left;
            this.lblPsa24NoFanValue.Left = this.lblTotalRatingWattageValue.Left;
            this.lblTotalRatignWattageUnit.Left = lblTotalRatingWattageValue.Right + iOffSetLeft;
            this.lblPsa24FanUnit.Left = this.lblTotalRatignWattageUnit.Left;
            this.lblPsa24NoFanUnit.Left = this.lblTotalRatignWattageUnit.Left;
            // The first row starts just under the group caption: caption text height + 5 / 2,
            // which is + 2 in integer arithmetic. Each following row starts 5 px below the
            // previous one, and within a row the shorter of name and value is centered on the
            // taller (hig1, hig2).
            this.lblTotalRatingWattageValue.Top = TextRenderer.MeasureText(this.grpRatingWattage.Text, this.grpRatingWattage.Font).Height + iOffSetTop / 2;
            this.lblTotalRatigWattageName.Top = this.lblTotalRatingWattageValue.Top + (lblTotalRatingWattageValue.Height - lblTotalRatigWattageName.Height) / 2;
            int hig1 = Math.Max(this.lblPsa24FanValue.Height, this.lblPsa24FanName.Height);
            this.lblPsa24FanValue.Top = this.lblTotalRatingWattageValue.Bottom + iOffSetTop + (hig1 - this.lblPsa24FanValue.Height) / 2;
            this.lblPsa24FanName.Top = this.lblTotalRatingWattageValue.Bottom + iOffSetTop + (hig1 - this.lblPsa24FanName.Height) / 2;
            int hig2 = Math.Max(this.lblPsa24NoFanValue.Height, this.lblPsa24NoFanName.Height);
            this.lblPsa24NoFanValue.Top = this.lblTotalRatingWattageValue.Bottom + iOffSetTop + hig1 + iOffSetTop + (hig2 - this.lblPsa24NoFanValue.Height) / 2;
            this.lblPsa24NoFanName.Top = this.lblTotalRatingWattageValue.Bottom + iOffSetTop + hig1 + iOffSetTop + (hig2 - this.lblPsa24NoFanName.Height) / 2;
            this.lblTotalRatignWattageUnit.Top = this.lblTotalRatingWattageValue.Top + (this.lblTotalRatingWattageValue.Height - this.lblTotalRatignWattageUnit.Height) / 2;
            this.lblPsa24FanUnit.Top = this.lblPsa24FanValue.Top + (this.lblPsa24FanValue.Height - this.lblPsa24FanUnit.Height) / 2;
            this.lblPsa24NoFanUnit.Top = this.lblPsa24NoFanValue.Top + (this.lblPsa24NoFanValue.Height - this.lblPsa24NoFanUnit.Height) / 2;
            // The rated group box ends 5 px past the unit column and 5 px below the lower of the
            // last row's name and value.
            this.grpRatingWattage.Width = this.lblTotalRatignWattageUnit.Right + iOffSetLeft;
            int hig3 = Math.Max(this.lblPsa24NoFanValue.Bottom, this.lblPsa24NoFanName.Bottom);
            this.grpRatingWattage.Height = hig3 + iOffSetTop;
            // The peak group repeats the same column scheme for two rows, reusing the rated box's
            // value width so both boxes show numbers in equal-width columns.
            this.lblTotalPeekWattageValue.Width = this.lblTotalRatingWattageValue.Width;
            this.lblPsa24PeekValue.Width = this.lblTotalPeekWattageValue.Width;
            iMaxWid = Math.Max(this.lblTotalPeekWattageName.Width, lblPsa24PeekName.Width);
            this.lblTotalPeekWattageName.Left = iOffSetLeft;
            this.lblPsa24PeekName.Left = iOffSetLeft;
            this.lblTotalPeekWattageValue.Left = this.lblTotalPeekWattageName.Left + iMaxWid + iOffSetLeft;
            this.lblPsa24PeekValue.Left = this.lblTotalPeekWattageValue.Left;
            this.lblTotalPeedWattageUnit.Left = this.lblTotalPeekWattageValue.Right + iOffSetLeft;
            this.lblPsa24PeekUnit.Left = this.lblTotalPeedWattageUnit.Left;
            this.lblTotalPeekWattageValue.Top = TextRenderer.MeasureText(this.grpPeekWattage.Text, this.grpPeekWattage.Font).Height + iOffSetTop / 2;
            this.lblTotalPeekWattageName.Top = this.lblTotalPeekWattageValue.Top + (lblTotalPeekWattageValue.Height - lblTotalPeekWattageName.Height) / 2;
            int hig5 = Math.Max(this.lblPsa24PeekValue.Height, this.lblPsa24PeekName.Height);
            this.lblPsa24PeekValue.Top = this.lblTotalPeekWattageValue.Bottom + iOffSetTop + (hig5 - this.lblPsa24PeekValue.Height) / 2;
            this.lblPsa24PeekName.Top = this.lblTotalPeekWattageValue.Bottom + iOffSetTop + (hig5 - this.lblPsa24PeekName.Height) / 2;
            this.lblTotalPeedWattageUnit.Top = this.lblTotalPeekWattageValue.Top + (lblTotalPeekWattageValue.Height - this.lblTotalPeedWattageUnit.Height) / 2;
            this.lblPsa24PeekUnit.Top = this.lblPsa24PeekValue.Top + (this.lblPsa24PeekValue.Height - this.lblPsa24PeekUnit.Height) / 2;
            this.grpPeekWattage.Width = Math.Max(this.lblTotalPeedWattageUnit.Right, this.lblPsa24PeekUnit.Right) + iOffSetLeft;
            this.grpPeekWattage.Height = lblPsa24PeekValue.Bottom + iOffSetTop;
            // Both boxes take the larger of their two heights so they line up top and bottom when
            // placed side by side, 5 px apart at top 5.
            this.grpRatingWattage.Height = Math.Max(this.grpRatingWattage.Height, this.grpPeekWattage.Height);
            this.grpPeekWattage.Height = this.grpRatingWattage.Height;
            this.grpRatingWattage.Left = iOffSetLeft;
            this.grpPeekWattage.Left = this.grpRatingWattage.Right + iOffSetLeft;
            this.grpRatingWattage.Top = iOffSetTop;
            this.grpPeekWattage.Top = this.grpRatingWattage.Top;
            // The warning label goes 5 px right of the peak box at top 10. The tab control spans
            // the panel width less 5 px on each side, and its height leaves room for the boxes,
            // four 5 px gaps and pnlNextOrReturn.
            this.lblWarningEasyPower.Left = grpPeekWattage.Right + iOffSetLeft;
            this.lblWarningEasyPower.Top = iOffSetTop * 2;
            this.TabEasyPower.Left = iOffSetLeft;
            this.TabEasyPower.Top = this.grpRatingWattage.Bottom + iOffSetTop;
            this.TabEasyPower.Width = this.pnlEasyPower.Width - (iOffSetLeft * 2);
            this.TabEasyPower.Height = this.pnlEasyPower.Height - this.grpRatingWattage.Bottom - (iOffSetTop * 4) - this.pnlNextOrReturn.Height;

            // The series and type combos are sized by the helper with a 100-wide hint; the
            // axis-count combo fits six digits in its font plus 5 and copies the series combo's
            // height.
            comFuncUI.setCmbSizeByItem(this.cmbCtlSeriesEasyPower, this.cmbCtlSeriesEasyPower.Font, new Size(100, m_MarginWidthRightContentsInPanelContents), "ConSeriesEasyPower");
            comFuncUI.setCmbSizeByItem(this.cmbCtlTypeEasyPower, this.cmbCtlTypeEasyPower.Font, new Size(100, m_MarginWidthRightContentsInPanelContents), "ConTYPE");
            this.cmbCountAxisEasyPower.Width = TextRenderer.MeasureText("000000", cmbCountAxisEasyPower.Font).Width + iOffSetLeft;
            this.cmbCountAxisEasyPower.Height = this.cmbCtlSeriesEasyPower.Height;
            // The controller group's contents stack downward from below its caption: cbEcEasyPower
            // row, series and type captions, the two combos with a hyphen centered between them,
            // the axis-count caption and combo, then the brake checkbox row. Gaps are 2, 5 or 10
            // px, and each checkbox sits 5 px lower than its label's top.
            this.cbEcEasyPower.Left = iOffSetLeft;
            this.lblEcEasyPower.Left = this.cbEcEasyPower.Right + (iOffSetLeft / 2);
            this.lblCtlSeriesEasyPower.Left = iOffSetLeft;
            this.cmbCtlSeriesEasyPower.Left = iOffSetLeft;
            this.lblHyphenCtl.Left = this.cmbCtlSeriesEasyPower.Right + (iOffSetLeft / 2);
            this.cmbCtlTypeEasyPower.Left = lblHyphenCtl.Right + (iOffSetLeft / 2);
            this.lblCtlTypeEasyPower.Left = this.cmbCtlTypeEasyPower.Left;
            this.lblCountAxisEasyPower.Left = iOffSetLeft;
            this.cmbCountAxisEasyPower.Left = iOffSetLeft;
            this.cbBrakeExsitsEasyPower.Left = iOffSetLeft;
            this.lblBrakeExsitsEasyPower.Left = this.cbBrakeExsitsEasyPower.Right + (iOffSetLeft / 2);
            this.lblEcEasyPower.Top = TextRenderer.MeasureText(this.grpControlerEasyPower.Text, this.grpControlerEasyPower.Font).Height + iOffSetTop;
            this.cbEcEasyPower.Top = this.lblEcEasyPower.Top + iOffSetTop;
            this.lblCtlSeriesEasyPower.Top = this.lblEcEasyPower.Bottom + (iOffSetTop * 2);
            this.lblCtlTypeEasyPower.Top = this.lblCtlSeriesEasyPower.Top;
            this.cmbCtlSeriesEasyPower.Top = this.lblCtlSeriesEasyPower.Bottom + (iOffSetTop / 2);
            this.lblHyphenCtl.Top = this.cmbCtlSeriesEasyPower.Top + (cmbCtlSeriesEasyPower.Height - lblHyphenCtl.Height) / 2;
            this.cmbCtlTypeEasyPower.Top = this.cmbCtlSeriesEasyPower.Top;
            this.lblCountAxisEasyPower.Top = this.cmbCtlSeriesEasyPower.Bottom + iOffSetTop;
            this.cmbCountAxisEasyPower.Top = this.lblCountAxisEasyPower.Bottom + (iOffSetTop / 2);
            this.lblBrakeExsitsEasyPower.Top = this.cmbCountAxisEasyPower.Bottom + (iOffSetTop * 2);
            this.cbBrakeExsitsEasyPower.Top = this.lblBrakeExsitsEasyPower.Top + iOffSetTop;
            // The controller group's width is the rightmost Right among its controls plus 5.
            iMaxWid = Math.Max(this.lblEcEasyPower.Right, this.lblCtlTypeEasyPower.Right);
            iMaxWid = Math.Max(iMaxWid, this.cmbCtlTypeEasyPower.Right);
            iMaxWid = Math.Max(iMaxWid, this.lblCountAxisEasyPower.Right);
            iMaxWid = Math.Max(iMaxWid, this.cmbCountAxisEasyPower.Right);
            iMaxWid = Math.Max(iMaxWid, this.lblBrakeExsitsEasyPower.Right);
            iMaxWid += iOffSetLeft;
            this.grpControlerEasyPower.Width = iMaxWid;
            // All column header labels share top 0, and BtmT starts the first actuator line
            // directly below the series header.
            this.lblActSeriesEasyPower.Top = 0;
            this.lblActTypeEasyPower.Top = this.lblActSeriesEasyPower.Top;
            this.lblActMotorEasyPower.Top = this.lblActSeriesEasyPower.Top;
            this.lblActBoostEasyPower.Top = this.lblActSeriesEasyPower.Top;
            this.lblActPowerSavingEasyPower.Top = this.lblActSeriesEasyPower.Top;

            //軸数分を作成する
            int BtmT = this.lblActSeriesEasyPower.Bottom;
            // Each of the sixteen slots gets a line only while it is still null, so a second call
            // neither re-creates lines nor attaches SelectedIndexChanged again. A new line starts
            // hidden inside pnlActuatorEasyPower at BtmT, and BtmT then grows by its height plus 2
            // px, so only lines created in this call push later ones down.
            for (int i = 0; i < 16; i++)
            {
                if (this.ListActuatorLine[i] == null)
                {
                    this.ListActuatorLine[i] = new EasyPowerActuatorInputLine(m_sLanguage, i);
                    this.ListActuatorLine[i].Visible = false;
                    this.ListActuatorLine[i].Parent = this.pnlActuatorEasyPower;
                    this.ListActuatorLine[i].Location = new Point(0, BtmT);
                    this.ListActuatorLine[i].SetFont();
                    this.ListActuatorLine[i].SetDefaultSize();
                    this.ListActuatorLine[i].TabStop = true;
                    this.ListActuatorLine[i].SetControlColor();
					this.ListActuatorLine[i].SelectedIndexChanged += new EventHandler(this.EasyPowerActuatorInputLine_SelectedIndexChanged);
					BtmT += this.ListActuatorLine[i].Height + (iOffSetTop / 2);
                }
            }
            // Headers take the Left of the matching combo on ListActuatorLine[0], which is set by
            // the time the loop ends, so each header sits over its column.
            this.lblActSeriesEasyPower.Left = this.ListActuatorLine[0].cmbSeries.Left;
            this.lblActTypeEasyPower.Left = this.ListActuatorLine[0].cmbType.Left;
            this.lblActMotorEasyPower.Left = this.ListActuatorLine[0].cmbMotor.Left;
            this.lblActBoostEasyPower.Left = this.ListActuatorLine[0].cmbBoost.Left;
            this.lblActPowerSavingEasyPower.Left = this.ListActuatorLine[0].cmbPowerSaving.Left;
            // Quick-power buttons first copy the wizard return button's size and top; their widths
            // are recomputed from their own texts near the end.
            this.btnCalculateEasyPower.Width = this.btnRetrn_On_pnlNextOrReturn.Width;
            this.btnCalculateEasyPower.Height = this.btnRetrn_On_pnlNextOrReturn.Height;
            this.btnDeleteCtrlEasyPower.Width = this.btnCalculateEasyPower.Width;
            this.btnDeleteCtrlEasyPower.Height = this.btnCalculateEasyPower.Height;
            this.btnRetrn_On_pnlEasyCalcPowerCapacity.Width = this.btnCalculateEasyPower.Width;
            this.btnRetrn_On_pnlEasyCalcPowerCapacity.Height = this.btnCalculateEasyPower.Height;
            this.pnlButton_On_pnlEasyCalcPowerCapacity.Height = this.pnlNextOrReturn.Height;
            this.btnCalculateEasyPower.Top = this.btnRetrn_On_pnlNextOrReturn.Top;
            this.btnDeleteCtrlEasyPower.Top = this.btnCalculateEasyPower.Top;
            this.btnRetrn_On_pnlEasyCalcPowerCapacity.Top = this.btnCalculateEasyPower.Top;
            // The return button mirrors the next button's right margin on the left: with a 900 px
            // parent and btnNext ending at 880 it sits at x 20. Calculate keeps that same margin
            // from the right edge of its button panel, and delete sits 5 px left of calculate.
            this.btnRetrn_On_pnlEasyCalcPowerCapacity.Left = this.btnNext_On_pnlNextOrReturn.Parent.Width - this.btnNext_On_pnlNextOrReturn.Right;
            this.btnCalculateEasyPower.Left = this.pnlButton_On_pnlEasyCalcPowerCapacity.Width - this.btnCalculateEasyPower.Width - this.btnRetrn_On_pnlEasyCalcPowerCapacity.Left;
            this.btnDeleteCtrlEasyPower.Left = this.btnCalculateEasyPower.Left - this.btnDeleteCtrlEasyPower.Width - iOffSetLeft;

            //単位抵抗
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Text = calculatorUI.lib.libUI.CALF021.NOTES_RSULT_EASYCALC_UNITRESIST[int.Parse(m_sLanguage)];

            // A fixed sample text is set and the label's width with that text is captured before
            // AutoSize is turned off; the label then keeps that width with 10 px of extra height,
            // so later result values do not resize it.
            this.lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Text = "|00|";
            int width1 = this.lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Width;
			int height = this.lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Height;
			this.lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.AutoSize = false;
			this.lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Size = new Size(width1, height + 10);
            comFuncUI.setCmbSizeByItem(cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist, cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "ConSERIES");
            comFuncUI.setCmbSizeByItem(cmbControllerType_On_pnlEasyCalcUnitResist, cmbControllerType_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "ConTYPE");
            comFuncUI.setCmbSizeByItem(cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist, cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Font, new Size(0, 0), "VOLTAGE");
            // bigWidht is the widest of the three controller combos after sizing and sets the
            // controller group's starting width.
            int bigWidht = Math.Max(cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Width, cmbControllerType_On_pnlEasyCalcUnitResist.Width);
            bigWidht = Math.Max(bigWidht, cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Width);
            //結果表示を左寄せ
            this.grpResult_On_pnlEasyCalcUnitResist.Location = new Point(10, 5);
            // Starting layout of the result area: the box at (10,5), 420 by 80, with the notes
            // label 5 px to its right and 6 px below its top.
            this.grpResult_On_pnlEasyCalcUnitResist.Size = new Size(420, 80);
            int HMargin = 5;//結果グループボックスから右に離れる距離
            int VOffSet = 6;//結果グループボックスから下に離れる距離
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Location = new Point(this.grpResult_On_pnlEasyCalcUnitResist.Right + HMargin, this.grpResult_On_pnlEasyCalcUnitResist.Top + VOffSet);
            //初期選択を下に持っていく
            cmbInitSelect_On_pnlEasyCalcUnitResist.Top = Math.Max(this.grpResult_On_pnlEasyCalcUnitResist.Bottom, this.lblNotesResult_On_pnlEasyCalcUnitResist.Bottom);
            // The initial-selection combo goes under whichever of the result box and notes label
            // reaches lower; its label is vertically centered on it and the combo is 140 wide at a
            // controller combo's height.
            lblInitSelect_On_pnlEasyCalcUnitResist.Top = cmbInitSelect_On_pnlEasyCalcUnitResist.Top + ((cmbInitSelect_On_pnlEasyCalcUnitResist.Height - lblInitSelect_On_pnlEasyCalcUnitResist.Height) / 2);
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Size = new Size(140, cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Height);
            //条件GBを下につける
            this.grpCondition_On_pnlEasyCalcUnitResist.Location = new Point(this.grpResult_On_pnlEasyCalcUnitResist.Left, this.cmbInitSelect_On_pnlEasyCalcUnitResist.Bottom);
            // The condition box starts directly under the initial-selection combo at 890 by 245;
            // the combo is then right-aligned to the condition box with its label 3 px to its
            // left.
            this.grpCondition_On_pnlEasyCalcUnitResist.Size = new Size(890, 245);
            //初期選択を右寄せする
            cmbInitSelect_On_pnlEasyCalcUnitResist.Left = this.grpCondition_On_pnlEasyCalcUnitResist.Right - cmbInitSelect_On_pnlEasyCalcUnitResist.Width;
            int LMargin = 3;//コンボボックスからラベルの離れる距離
            lblInitSelect_On_pnlEasyCalcUnitResist.Left = cmbInitSelect_On_pnlEasyCalcUnitResist.Left - lblInitSelect_On_pnlEasyCalcUnitResist.Width - LMargin;
            //コントローラGBの初期位置を決める
            int HMarginA = 8;//条件GBからのコントローラGBの左位置
            int VMarginController_ActuatorButtom = 10;//条件GBの下端からの距離
            int WMarginController = 20;//グループボックスの右の端部から離れる距離

			// Inside the condition box the controller group starts at x 8, is bigWidht + 20 wide,
			// and fills the height less its own top and 10 px. The actuator group sits 8 px to its
			// right at the same top and takes the rest less 8 px each side: an 890 box with the
			// controller ending at 200 gives 890 − 200 − 16 = 674.
			this.grpController_On_pnlEasyCalcUnitResist.Location = new Point(HMarginA, m_MarginWidthRightContentsInPanelContents);
            this.grpController_On_pnlEasyCalcUnitResist.Size = new Size(bigWidht + WMarginController, grpCondition_On_pnlEasyCalcUnitResist.Height - this.grpController_On_pnlEasyCalcUnitResist.Top - VMarginController_ActuatorButtom);
            //アクチュエータはコントローラと横並びにする
            this.grpActuator_On_pnlEasyCalcUnitResist.Location = new Point(this.grpController_On_pnlEasyCalcUnitResist.Right + HMarginA, this.grpController_On_pnlEasyCalcUnitResist.Top);
            this.grpActuator_On_pnlEasyCalcUnitResist.Size = new Size(this.grpCondition_On_pnlEasyCalcUnitResist.Width - this.grpController_On_pnlEasyCalcUnitResist.Right - HMarginA - HMarginA, grpController_On_pnlEasyCalcUnitResist.Height);
            // Buttons copy the wizard next button's size. Reset and calculate copy the wizard
            // return and next positions shifted right by pnlFlow's and panel_BldrY's widths, which
            // this panel spans in addition; return sits at x 11.
            this.pnlButton_On_pnlEasyCalcUnitResist.Height = pnlNextOrReturn.Height;
            this.btnReturn_On_pnlEasyCalcUnitResist.Size = this.btnNext_On_pnlNextOrReturn.Size;
            this.btnReset_On_pnlEasyCalcUnitResist.Size = this.btnReturn_On_pnlEasyCalcUnitResist.Size;
            this.btnCalc_On_pnlEasyCalcUnitResist.Size = this.btnReturn_On_pnlEasyCalcUnitResist.Size;
			this.btnReset_On_pnlEasyCalcUnitResist.Location = this.btnRetrn_On_pnlNextOrReturn.Location;
            this.btnReset_On_pnlEasyCalcUnitResist.Left += this.pnlFlow.Width + this.panel_BldrY.Width;
            this.btnCalc_On_pnlEasyCalcUnitResist.Location = this.btnNext_On_pnlNextOrReturn.Location;
            this.btnCalc_On_pnlEasyCalcUnitResist.Left += this.pnlFlow.Width + this.panel_BldrY.Width;
			this.btnReturn_On_pnlEasyCalcUnitResist.Location = new Point(11, btnNext_On_pnlNextOrReturn.Top);
            int vOffset = 2;

            // The result heading is vertically centered in the result box at x 5; the total label
            // follows 2 px to its right, centered on the heading, and the credit label follows 2
            // px further, bottom-aligned with the heading.
            this.lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Location = new Point(5, (grpResult_On_pnlEasyCalcUnitResist.Height - lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height) / 2);
            this.lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Location = new Point(lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Right + vOffset,
                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Top - ((lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Height - lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Height) / 2));
            this.lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Location = new Point(lblRequiredNumberUnitResistTotal_On_pnlEasyCalcUnitResist.Right + vOffset,
                lblHRequiredNumberUnitResist_On_pnlEasyCalcUnitResist.Bottom - lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Height);

            // The controller inputs form one column at x 10 starting 22 px down: caption, its
            // combo directly below (iOffset 0), then 3 px to the next caption, for series, type,
            // voltage and connection count. The connection-count combo copies the type combo's
            // size.
            int iOffset = 0;//ラベルとコンボボックスの間隔
            int iTopDisct = 3;//コンボボックスと次のラベルの間隔
            {
                this.cmbNumConect_On_pnlEasyCalcUnitResist.Size = cmbControllerType_On_pnlEasyCalcUnitResist.Size;
                int lblcmbTopMarginInput_cntrlBModelF = 22;//グループボックス上端からの位置

                this.lblControllerSeries_On_pnlEasyCalcUnitResist.Location = new Point(10, lblcmbTopMarginInput_cntrlBModelF);
                this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;
                this.lblControllerType_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;
                this.cmbControllerType_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;
                this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;
                this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;
                this.lblNumConect_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;
                this.cmbNumConect_On_pnlEasyCalcUnitResist.Left = this.lblControllerSeries_On_pnlEasyCalcUnitResist.Left;

                this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Top = lblControllerSeries_On_pnlEasyCalcUnitResist.Bottom + iOffset;
                this.lblControllerType_On_pnlEasyCalcUnitResist.Top = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Bottom + iTopDisct; 
				this.cmbControllerType_On_pnlEasyCalcUnitResist.Top = lblControllerType_On_pnlEasyCalcUnitResist.Bottom + iOffset;
                this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Top = cmbControllerType_On_pnlEasyCalcUnitResist.Bottom + iTopDisct;
                this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Top = lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Bottom + iOffset;
                this.lblNumConect_On_pnlEasyCalcUnitResist.Top = cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Bottom + iTopDisct; 
				this.cmbNumConect_On_pnlEasyCalcUnitResist.Top = lblNumConect_On_pnlEasyCalcUnitResist.Bottom + iOffset;
            }
  
            //アクチュエータ接続表示の各項目の最大幅を取得
            ComboBox cmbSample = new ComboBox() { Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font };
            // cmbSample is a scratch combo reused for measuring; each setCmbSizeByItem call
            // overwrites its width, so each category's width is read right after its own call.
            // POSTURE and ACCELERATION_DECELERATION go through the language-aware variant.
            comFuncUI.setCmbSizeByItem(cmbSample, cmbSample.Font, new Size(0, 0), "SERIES");
            int cmbSeriesWidth = cmbSample.Width;//アクチュエータcmbSerieの幅
            comFuncUI.setCmbSizeByItem(cmbSample, cmbSample.Font, new Size(0, 0), "TYPE");
            int cmbTypeWidth = cmbSample.Width;//アクチュエータcmbTypeの幅
            comFuncUI.setCmbSizeByItem(cmbSample, cmbSample.Font, new Size(0, 0), "MOTOR");
            int cmbMotorWidth = cmbSample.Width;//アクチュエータcmbMotorの幅
            comFuncUI.setCmbSizeByItem(cmbSample, cmbSample.Font, new Size(0, 0), "LEAD");
            int cmbLeadWidth = cmbSample.Width;//アクチュエータcmbLeadの幅
            comFuncUI.setCmbSizeByItem_Lang(cmbSample, cmbSample.Font, new Size(0, 0), "POSTURE", int.Parse(m_sLanguage));
            int cmbPostureWidth = cmbSample.Width;//アクチュエータcmbPostureの幅
            comFuncUI.setCmbSizeByItem_Lang(cmbSample, cmbSample.Font, new Size(0, 0), "ACCELERATION_DECELERATION", int.Parse(m_sLanguage));
            Label lblSmpl = new Label();

            {//レイアウト行
                int iPatch = 2;
                lblSmpl.AutoSize = true;
                lblSmpl.Font = cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Font;
                // The row-number column is sized from the longest axis label, "16" plus the
                // AXIS_ORDER text, and the hyphen column from the HYPHEN text, both measured with
                // Graphics.MeasureString and truncated to whole pixels.
                lblSmpl.Text = 16.ToString() + calculatorUI.lib.libUI.CALF000.AXIS_ORDER[int.Parse(m_sLanguage)];
                Graphics g = lblSmpl.CreateGraphics();
                SizeF textSize = g.MeasureString(lblSmpl.Text.ToString(), lblSmpl.Font);
                int lblW4Size = (int)textSize.Width;
                lblSmpl.Text = calculatorUI.lib.libUI.CALF021.HYPHEN[int.Parse(m_sLanguage)];
                textSize = g.MeasureString(lblSmpl.Text.ToString(), lblSmpl.Font);
                int lblW3Size = (int)textSize.Width;
                lblActuatorSeries_On_pnlEasyCalcUnitResist.Top = 5;
                lblActuatorType_On_pnlEasyCalcUnitResist.Top = lblActuatorSeries_On_pnlEasyCalcUnitResist.Top;
                lblMotor_On_pnlEasyCalcUnitResist.Top = lblActuatorSeries_On_pnlEasyCalcUnitResist.Top;
                lblLead_On_pnlEasyCalcUnitResist.Top = lblActuatorSeries_On_pnlEasyCalcUnitResist.Top;
                lblPosture_On_pnlEasyCalcUnitResist.Top = lblActuatorSeries_On_pnlEasyCalcUnitResist.Top;
                lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Top = lblActuatorSeries_On_pnlEasyCalcUnitResist.Top;
                int cmbW2iPatch = 2;
                int lblW2iPatch = -2;
                int cmbW1iPatch1 = 0;
                int lblW1iPatch = 10;
                // Header lefts are chained: series starts at 2 + row-number width + 2, and type,
                // motor and lead each start at the previous Left + the larger of that header's and
                // its combo's width − 2 + the hyphen width. Posture follows lead with 10 px,
                // acceleration follows posture with none. Series at 30, width 80 and hyphen 8 put
                // type at 116.
                this.lblActuatorSeries_On_pnlEasyCalcUnitResist.Left = iPatch + (lblW4Size) + cmbW2iPatch;
                this.lblActuatorType_On_pnlEasyCalcUnitResist.Left = lblActuatorSeries_On_pnlEasyCalcUnitResist.Left + Math.Max(lblActuatorSeries_On_pnlEasyCalcUnitResist.Width, cmbSeriesWidth) + lblW2iPatch + lblW3Size + cmbW1iPatch1;
                this.lblMotor_On_pnlEasyCalcUnitResist.Left = lblActuatorType_On_pnlEasyCalcUnitResist.Left + Math.Max(lblActuatorType_On_pnlEasyCalcUnitResist.Width, cmbTypeWidth) + lblW2iPatch + lblW3Size + cmbW1iPatch1;
                this.lblLead_On_pnlEasyCalcUnitResist.Left = lblMotor_On_pnlEasyCalcUnitResist.Left + Math.Max(lblMotor_On_pnlEasyCalcUnitResist.Width, cmbMotorWidth) + lblW2iPatch + lblW3Size + cmbW1iPatch1;
                this.lblPosture_On_pnlEasyCalcUnitResist.Left = lblLead_On_pnlEasyCalcUnitResist.Left + Math.Max(lblLead_On_pnlEasyCalcUnitResist.Width, cmbLeadWidth) + lblW1iPatch;
                this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Left = lblPosture_On_pnlEasyCalcUnitResist.Left + Math.Max(lblPosture_On_pnlEasyCalcUnitResist.Width, cmbPostureWidth);
            }
			// pnlEasyCalcUnitResist uses the same scheme as the quick power panel: x 0, full
			// client width, pnlOpenOrMake's top and height.
			this.pnlEasyCalcUnitResist.Left = 0;
			this.pnlEasyCalcUnitResist.Top = this.pnlOpenOrMake.Top;
			this.pnlEasyCalcUnitResist.Width = this.ClientSize.Width;
			this.pnlEasyCalcUnitResist.Height = this.pnlOpenOrMake.Height;

            // The acceleration header in the unit-resistance actuator area is hidden here.
            this.lblAccelerationDeceleration_On_pnlEasyCalcUnitResist.Visible = false;
			#endregion

			// All seven wizard panels are made visible and linked starting from the open-or-make
			// screen; per-mode visibility is set again in the last section.
			this.pnlOpenOrMake.Visible = true;
			this.pnlDesignation.Visible = true;
			this.pnlFunc.Visible = true;
			this.pnlNumAxis.Visible = true;
			this.pnlActType.Visible = true;
			this.pnlConstitution.Visible = true;
			this.pnlConfirmation.Visible = true;
			this.LinkingPanel(NoViewMonit.OPEN_OR_MAKE);
            SetFlow(true);

			//消費電力計算ビューのコントロール設定を実施する
			SetControlInitOnPnlEasyCalcPowerConsumption();
			// After its controls are set, each quick panel's Left is set to pnlOpenOrMake's right
			// edge. The window is later sized to end at that edge, so these panels sit outside the
			// client area until a mode moves one to x 0.
			this.pnlEasyPower.Left = this.pnlOpenOrMake.Bounds.Right;
			this.pnlEasyCalcUnitResist.Left = this.pnlOpenOrMake.Bounds.Right;
            this.pnlEasyCalcPowerConsumption.Left = this.pnlOpenOrMake.Bounds.Right;
			// Next, return, btn03 and btn03's caption start hidden.
			this.btnRetrn_On_pnlNextOrReturn.Visible = false;
			this.btnNext_On_pnlNextOrReturn.Visible = false;
			btn03_On_pnlOpenOrMake.Visible = false;
			this.lbl03_On_pnlOpenOrMake.Visible = false;

			//コントロール表示順序を決定する
			this.pnlOpenOrMake.SendToBack();
			// SendToBack puts a panel behind all its siblings, so after this sequence
			// pnlConstitution is rearmost and pnlOpenOrMake is in front of the other six.
			this.pnlDesignation.SendToBack();
			this.pnlFunc.SendToBack();
			this.pnlNumAxis.SendToBack();
			this.pnlActType.SendToBack();
			this.pnlConfirmation.SendToBack();
			this.pnlConstitution.SendToBack();

            //ラジオボタンの文字を消す
            this.rdobtn01_On_pnlNumAxis.Text = "";
            // The radio buttons lose their own text; their captions come from the separate
            // lblRdobtn labels placed beside them.
            this.rdobtn02_On_pnlNumAxis.Text = "";
            this.rdobtn03_On_pnlNumAxis.Text = "";
            this.rdobtn04_On_pnlNumAxis.Text = "";
            this.rdobtn05_On_pnlNumAxis.Text = "";
            this.rdobtn06_On_pnlNumAxis.Text = "";
            this.rdobtn07_On_pnlNumAxis.Text = "";
            this.rdobtn08_On_pnlNumAxis.Text = "";
            this.rdobtn09_On_pnlNumAxis.Text = "";
            this.rdobtn10_On_pnlNumAxis.Text = "";
            this.rdobtn11_On_pnlNumAxis.Text = "";
            this.rdobtn12_On_pnlNumAxis.Text = "";
            this.rdobtn13_On_pnlNumAxis.Text = "";
            this.rdobtn14_On_pnlNumAxis.Text = "";
            this.rdobtn15_On_pnlNumAxis.Text = "";
            this.rdobtn16_On_pnlNumAxis.Text = "";
            this.richtextbox01_On_pnlConfirmation.Text = "";
			this.richtextbox01_On_pnlDesignation.Text = "";
			// Language-indexed arrays are read with int.Parse(m_sLanguage) as the index, so
			// m_sLanguage must be a decimal string within each array's range or the parse or the
			// index throws. The confirmation message is set here, before the box's width is
			// measured from it further down.
			this.txtbox01_On_pnlConfirmation.Text = calculatorUI.lib.libUI.CALF021.MESSAGE_FINISH_PROJECT_SETTINGS[int.Parse(m_sLanguage)];
            // The connecting-axes title is built from the before and after fragments around "0"
            // and indented by the width of "- " in the scroll panel's font. Element 0 is the same
            // label as lblTitleConnectingAxes_01, whose Left is set again in the constitution
            // width step.
            this.lblTitleConnectingAxes_On_pnlConstitution[0].Text = calculatorUI.lib.libUI.CALF021.CONECTAXISBEFORE[int.Parse(m_sLanguage)] + "0" + calculatorUI.lib.libUI.CALF021.CONECTAXISAFTER[int.Parse(m_sLanguage)];
			this.lblTitleConnectingAxes_On_pnlConstitution[0].Left = this.pnlScrollConnectingAxes_On_pnlConstitution[0].Left + TextRenderer.MeasureText("- ", this.pnlScrollConnectingAxes_On_pnlConstitution[0].Font).Width;

			// RotateFlip changes the button's background image object in place, mirroring it
			// horizontally; running this on the same image twice would mirror it back.
			this.btn04_On_pnlOpenOrMake.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);

			// The delete-controller icon is loaded by name from the assembly's
			// Properties.Resources through a ResourceManager and scaled to 19 by 19 before
			// assignment.
			Assembly assemblyFunc = Assembly.GetExecutingAssembly();
            Bitmap bitMapDelController = new Bitmap((Bitmap)new System.Resources.ResourceManager(assemblyFunc.GetName().Name + ".Properties.Resources", assemblyFunc).GetObject("IC32_ダイアログ_キャンセル"), new Size(19, 19));
			this.btnDeleteController_01_On_pnlConstitution.Image = bitMapDelController;

            //主軸選択・置換選択ボタンの幅を長い方の文字列に合わせる
            int ChangeComboLen = TextRenderer.MeasureText(this.btn02_On_pnlDesignation.Text, this.btn02_On_pnlDesignation.Font).Width;
			// ChangeComboLen becomes the longer of the two button texts plus 10. Then either the
			// borders widen to the buttons or, if the border is already wider, both buttons
			// stretch to it: texts of 150 and 170 give 180, and with a 200 px border both buttons
			// become 200.
			ChangeComboLen = Math.Max(ChangeComboLen, TextRenderer.MeasureText(this.btn03_On_pnlDesignation.Text, this.btn03_On_pnlDesignation.Font).Width);
			ChangeComboLen += 10;
			this.btn02_On_pnlDesignation.Width = ChangeComboLen;
			this.btn03_On_pnlDesignation.Width = ChangeComboLen;
            if (this.pnlBorder01_On_pnlDesignation.Width < this.btn02_On_pnlDesignation.Width)
            {
                //ボタンが枠より大きければ枠をボタンに合わせる
                this.pnlBorder01_On_pnlDesignation.Width = this.btn02_On_pnlDesignation.Width;
                this.pnlBorder02_On_pnlDesignation.Width = this.pnlBorder01_On_pnlDesignation.Width;
            }
            else
            {
                //ボタンを枠のサイズに合わせる
                this.btn02_On_pnlDesignation.Width = this.pnlBorder01_On_pnlDesignation.Width;
                this.btn03_On_pnlDesignation.Width = this.pnlBorder01_On_pnlDesignation.Width;
            }
			// The right column (lbl06, lbl07, pnlBorder02, btn03) starts 15 px past whichever of
			// lbl04, lbl05 and pnlBorder01 ends furthest right. btn04 is right-aligned with btn03,
			// and pnlBorder03 stretches to 5 px short of btn04.
			int rightPanelDesignation = Math.Max(this.lbl04_On_pnlDesignation.Right, this.lbl05_On_pnlDesignation.Right);
			rightPanelDesignation = Math.Max(rightPanelDesignation, this.pnlBorder01_On_pnlDesignation.Right);
			this.lbl06_On_pnlDesignation.Left = rightPanelDesignation + 15;
			this.lbl07_On_pnlDesignation.Left = this.lbl06_On_pnlDesignation.Left;
			this.pnlBorder02_On_pnlDesignation.Left = this.lbl06_On_pnlDesignation.Left;
			this.btn03_On_pnlDesignation.Left = this.lbl06_On_pnlDesignation.Left;
			this.btn04_On_pnlDesignation.Left = this.btn03_On_pnlDesignation.Right - this.btn04_On_pnlDesignation.Width;
			this.pnlBorder03_On_pnlDesignation.Width = this.btn04_On_pnlDesignation.Left - this.pnlBorder03_On_pnlDesignation.Left - 5;

			// The right-hand lines are placed again at lbl03's Left + the widest row label + 5,
			// which replaces their earlier Left, and all five take m_WidthStickOutColorRod as
			// width.
			int itemWidth = Math.Max(this.lbl03_On_pnlFunc.Width, lbl04_On_pnlFunc.Width);
			itemWidth = Math.Max(itemWidth, lbl05_On_pnlFunc.Width);
            itemWidth = Math.Max(itemWidth, lblUnitResist_On_pnlFunc.Width);
            itemWidth = Math.Max(itemWidth, lblPowerConsumption_On_pnlFunc.Width);
            this.pnl02_On_pnlFunc.Left = this.lbl03_On_pnlFunc.Left + itemWidth + 5;
			this.pnl04_On_pnlFunc.Left = this.pnl02_On_pnlFunc.Left;
			this.pnl06_On_pnlFunc.Left = this.pnl02_On_pnlFunc.Left;
            this.pnlLineRightUnitResist_On_pnlFunc.Left = this.pnl02_On_pnlFunc.Left;
            this.pnlLineRightPowerConsumption_On_pnlFunc.Left = this.pnl02_On_pnlFunc.Left;
            this.pnl02_On_pnlFunc.Width = m_WidthStickOutColorRod;
			this.pnl04_On_pnlFunc.Width = this.pnl02_On_pnlFunc.Width;
			this.pnl06_On_pnlFunc.Width = this.pnl02_On_pnlFunc.Width;
            this.pnlLineRightUnitResist_On_pnlFunc.Width = this.pnl02_On_pnlFunc.Width;
            this.pnlLineRightPowerConsumption_On_pnlFunc.Width = this.pnl02_On_pnlFunc.Width;

            //モータタイプ cmbの幅をリストの文字列の最大幅にあわせる
            comFuncUI.SetcmbData(cmbMotorType_01_On_pnlActTypeIn, m_sLanguage, null);
            // The combo's DataSource is cast to DataTable, so SetcmbData must leave a DataTable
            // bound; any other source makes the cast throw. The width becomes the widest
            // DisplayMember text among all rows plus 20; an empty table gives 20.
            DataTable dtblTable = (DataTable)cmbMotorType_01_On_pnlActTypeIn.DataSource;
			int iMaxStrLengthR = 0;
			{
				for (int iCnt = 0; iCnt < dtblTable.Rows.Count; iCnt++)
				{
					iMaxStrLengthR = Math.Max(iMaxStrLengthR, TextRenderer.MeasureText(dtblTable.Rows[iCnt][cmbMotorType_01_On_pnlActTypeIn.DisplayMember].ToString(), cmbMotorType_01_On_pnlActTypeIn.Font).Width);
				}
			}
			this.cmbMotorType_01_On_pnlActTypeIn.Width = iMaxStrLengthR + 20;

            //姿勢 cmbの幅をリストの文字列の最大幅にあわせる
            comFuncUI.SetcmbData(cmbPostural_01_On_pnlActTypeIn, m_sLanguage, null);
            // Posture uses the same rule: the widest display text among the bound rows plus 20.
            DataTable dtblPostural = (DataTable)cmbPostural_01_On_pnlActTypeIn.DataSource;
            int iMaxStrLengthPostural = 0;
            for (int iCnt = 0; iCnt < dtblPostural.Rows.Count; iCnt++)
            {
                iMaxStrLengthPostural = Math.Max(iMaxStrLengthPostural, TextRenderer.MeasureText(dtblPostural.Rows[iCnt][cmbPostural_01_On_pnlActTypeIn.DisplayMember].ToString(), cmbPostural_01_On_pnlActTypeIn.Font).Width);
            }
            this.cmbPostural_01_On_pnlActTypeIn.Width = iMaxStrLengthPostural + 20;

            //ブレーキ cmbの幅をリストの文字列の最大幅にあわせる
            comFuncUI.SetcmbData(cmbBrake_01_On_pnlActTypeIn, m_sLanguage, null);
            // Brake uses the same rule: the widest display text among the bound rows plus 20.
            DataTable dtblBrake = (DataTable)cmbBrake_01_On_pnlActTypeIn.DataSource;
            int iMaxStrLengthBrake = 0;
            for (int iCnt = 0; iCnt < dtblBrake.Rows.Count; iCnt++)
            {
                iMaxStrLengthBrake = Math.Max(iMaxStrLengthBrake, TextRenderer.MeasureText(dtblBrake.Rows[iCnt][cmbBrake_01_On_pnlActTypeIn.DisplayMember].ToString(), cmbBrake_01_On_pnlActTypeIn.Font).Width);
            }
            this.cmbBrake_01_On_pnlActTypeIn.Width = iMaxStrLengthBrake + 20;

            //ブースト cmbの幅をリストの文字列の最大幅にあわせる
            comFuncUI.SetcmbData(cmbBoost_01_On_pnlActTypeIn, m_sLanguage, null);
            // Boost uses the same rule: the widest display text among the bound rows plus 20.
            DataTable dtblBoost = (DataTable)cmbBoost_01_On_pnlActTypeIn.DataSource;
            int iMaxStrLengthBoost = 0;
            for (int iCnt = 0; iCnt < dtblBoost.Rows.Count; iCnt++)
            {
                iMaxStrLengthBoost = Math.Max(iMaxStrLengthBoost, TextRenderer.MeasureText(dtblBoost.Rows[iCnt][cmbBoost_01_On_pnlActTypeIn.DisplayMember].ToString(), cmbBoost_01_On_pnlActTypeIn.Font).Width);
            }
            this.cmbBoost_01_On_pnlActTypeIn.Width = iMaxStrLengthBoost + 20;

            //加減速 cmbの幅をリストの文字列の最大幅にあわせる
            comFuncUI.SetcmbData(cmbAccelerationDeceleration_01_On_pnlActTypeIn, m_sLanguage, null);
            // Acceleration uses the same rule: the widest display text among the bound rows plus
            // 20.
            DataTable dtblAccelerationDeceleration = (DataTable)cmbAccelerationDeceleration_01_On_pnlActTypeIn.DataSource;
            int iMaxStrLengthAccelerationDeceleration = 0;
            for (int iCnt = 0; iCnt < dtblAccelerationDeceleration.Rows.Count; iCnt++)
            {
                iMaxStrLengthAccelerationDeceleration = Math.Max(iMaxStrLengthAccelerationDeceleration, TextRenderer.MeasureText(dtblAccelerationDeceleration.Rows[iCnt][cmbAccelerationDeceleration_01_On_pnlActTypeIn.DisplayMember].ToString(), cmbAccelerationDeceleration_01_On_pnlActTypeIn.Font).Width);
            }
            this.cmbAccelerationDeceleration_01_On_pnlActTypeIn.Width = iMaxStrLengthAccelerationDeceleration + 20;

			#region アクチュエータ機種画面
            // The actuator-type group is 20 px wider than the farther of the stroke combo and its
            // caption. Both buttons take the longer text width + 10, are right-aligned in the
            // group 10 px apart, and sit at top 20.
            int widthActuatorType = Math.Max(this.cmbStroke_01_On_pnlActTypeIn.Right, this.lblStroke_01_On_pnlActTypeIn.Right);
            widthActuatorType += 20;
            this.gpxActuatorType_01_On_pnlActTypeIn.Width = widthActuatorType;
            int widthActTypeButton = Math.Max(TextRenderer.MeasureText(this.btnAnotherAxis_01_On_pnlActTypeIn.Text, this.btnAnotherAxis_01_On_pnlActTypeIn.Font).Width, TextRenderer.MeasureText(this.btnTextInput_01_On_pnlActTypeIn.Text, this.btnTextInput_01_On_pnlActTypeIn.Font).Width);
            widthActTypeButton += 10;
            this.btnAnotherAxis_01_On_pnlActTypeIn.Width = widthActTypeButton;
            this.btnTextInput_01_On_pnlActTypeIn.Width = widthActTypeButton;
            this.btnTextInput_01_On_pnlActTypeIn.Left = this.gpxActuatorType_01_On_pnlActTypeIn.Width - this.btnTextInput_01_On_pnlActTypeIn.Width - 10;
            this.btnAnotherAxis_01_On_pnlActTypeIn.Left = this.btnTextInput_01_On_pnlActTypeIn.Left - this.btnAnotherAxis_01_On_pnlActTypeIn.Width - 10;
            this.btnAnotherAxis_01_On_pnlActTypeIn.Top = 20;
            this.btnTextInput_01_On_pnlActTypeIn.Top = this.btnAnotherAxis_01_On_pnlActTypeIn.Top;
            // Info-row captions share one Left, and the border and combos start 3 px past the
            // widest caption. The border takes the widest combo width, and the info group ends 20
            // px past the border and 10 px below the acceleration combo.
            this.lblAccelerationDeceleration_01_On_pnlActTypeIn.Left = this.lblActuatorName_01_On_pnlActTypeIn.Left;
            int widthActuatorInfoLabel = Math.Max(this.lblActuatorName_01_On_pnlActTypeIn.Width, this.lblPosture_01_On_pnlActTypeIn.Width);
            widthActuatorInfoLabel = Math.Max(widthActuatorInfoLabel, this.lblBrake_01_On_pnlActTypeIn.Width);
            widthActuatorInfoLabel = Math.Max(widthActuatorInfoLabel, this.lblBoost_01_On_pnlActTypeIn.Width);
            widthActuatorInfoLabel = Math.Max(widthActuatorInfoLabel, this.lblAccelerationDeceleration_01_On_pnlActTypeIn.Width);
            this.pnlBorder_01_On_pnlActTypeIn.Left = this.lblActuatorName_01_On_pnlActTypeIn.Left + widthActuatorInfoLabel + 3;
            this.cmbPostural_01_On_pnlActTypeIn.Left = this.pnlBorder_01_On_pnlActTypeIn.Left;
            this.cmbBrake_01_On_pnlActTypeIn.Left = this.pnlBorder_01_On_pnlActTypeIn.Left;
            this.cmbBoost_01_On_pnlActTypeIn.Left = this.pnlBorder_01_On_pnlActTypeIn.Left;
            this.cmbAccelerationDeceleration_01_On_pnlActTypeIn.Left = this.pnlBorder_01_On_pnlActTypeIn.Left;
            int widthActuatorInfoCombo = Math.Max(this.cmbPostural_01_On_pnlActTypeIn.Width, this.cmbBrake_01_On_pnlActTypeIn.Width);
            widthActuatorInfoCombo = Math.Max(widthActuatorInfoCombo, this.cmbBoost_01_On_pnlActTypeIn.Width);
            widthActuatorInfoCombo = Math.Max(widthActuatorInfoCombo, this.cmbAccelerationDeceleration_01_On_pnlActTypeIn.Width);
            this.pnlBorder_01_On_pnlActTypeIn.Width = widthActuatorInfoCombo;
            int widthActuatorInfo = this.pnlBorder_01_On_pnlActTypeIn.Right;
            widthActuatorInfo += 20;
            this.gpxActuatorInfo_01_On_pnlActTypeIn.Width = widthActuatorInfo;
            this.gpxActuatorInfo_01_On_pnlActTypeIn.Height = this.cmbAccelerationDeceleration_01_On_pnlActTypeIn.Bottom + 10;
            // The two groups are made equally wide by growing the narrower one; when the info
            // group grows, pnlBorder_01 is widened to end 20 px before the group's right edge.
            if (this.gpxActuatorType_01_On_pnlActTypeIn.Width < this.gpxActuatorInfo_01_On_pnlActTypeIn.Width)
            {
                this.gpxActuatorType_01_On_pnlActTypeIn.Width = this.gpxActuatorInfo_01_On_pnlActTypeIn.Width;
            }
            else
            {
                this.gpxActuatorInfo_01_On_pnlActTypeIn.Width = this.gpxActuatorType_01_On_pnlActTypeIn.Width;
                this.pnlBorder_01_On_pnlActTypeIn.Width = this.gpxActuatorInfo_01_On_pnlActTypeIn.Width - this.pnlBorder_01_On_pnlActTypeIn.Left - 20;
            }
            // pnlActTypeIn encloses the type group plus 20 px to the right and the info group plus
            // 5 px below.
            this.pnlActTypeIn_On_pnlActType.Width = this.gpxActuatorType_01_On_pnlActTypeIn.Right + 20;
            this.pnlActTypeIn_On_pnlActType.Height = this.gpxActuatorInfo_01_On_pnlActTypeIn.Bottom + 5;
			#endregion
			#region 構成設定画面
            // The add and collective buttons fit their text + 10. The controller box widens to 35
            // px past the farther of the connecting-axes title and scroll panel, and the delete
            // button, holding panel and add button follow it; the collective button stays
            // right-aligned with the add button.
            this.btnAxisAllocationCollective_On_pnlConstitution.Width = TextRenderer.MeasureText(this.btnAxisAllocationCollective_On_pnlConstitution.Text, this.btnAxisAllocationCollective_On_pnlConstitution.Font).Width + 10;
            this.btnAddController_On_pnlConstitution.Width = TextRenderer.MeasureText(this.btnAddController_On_pnlConstitution.Text, this.btnAddController_On_pnlConstitution.Font).Width + 10;
            this.lblTitleConnectingAxes_01_On_pnlConstitution.Left = this.pnlScrollConnectingAxes_01_On_pnlConstitution.Left;
            int widthController = Math.Max(this.lblTitleConnectingAxes_01_On_pnlConstitution.Right, this.pnlScrollConnectingAxes_01_On_pnlConstitution.Right) + 35;
            this.gpxController_01_On_pnlConstitution.Width = widthController;
            this.btnDeleteController_01_On_pnlConstitution.Left = this.gpxController_01_On_pnlConstitution.Right + 3;
            this.pnlPutInGroupBox_On_pnlConstitution.Width = this.btnDeleteController_01_On_pnlConstitution.Right + 20;
            this.btnAddController_On_pnlConstitution.Left = this.pnlPutInGroupBox_On_pnlConstitution.Right + 5;
            this.btnAxisAllocationCollective_On_pnlConstitution.Left = this.btnAddController_On_pnlConstitution.Right - this.btnAxisAllocationCollective_On_pnlConstitution.Width;
            #endregion
			#region 設定確認画面
            // The box width fits the message set earlier plus 10, and the border starts 3 px past
            // lbl02.
            this.txtbox01_On_pnlConfirmation.Width = TextRenderer.MeasureText(this.txtbox01_On_pnlConfirmation.Text, this.txtbox01_On_pnlConfirmation.Font).Width + 10;
            this.pnlBorder01_On_pnlConfirmation.Left = this.lbl02_On_pnlConfirmation.Right + 3;
			#endregion
            #region 簡易動力計算画面
            // The tab control is resized around the controller group (brake row bottom + 30, + 20)
            // and the actuator columns (last header right + 20, + 20), then widened further if the
            // warning label reaches past it.
            int heightControllerEasyPower = this.lblBrakeExsitsEasyPower.Bottom + 30;
            int widthActuatorEasyPower = this.lblActPowerSavingEasyPower.Right + 20;
            this.TabEasyPower.Height = this.grpControlerEasyPower.Top + heightControllerEasyPower + 20;
            this.TabEasyPower.Width = this.grpActuatorEasyPower.Left + widthActuatorEasyPower + 20;
            if (this.TabEasyPower.Right < this.lblWarningEasyPower.Right)
            {
                this.TabEasyPower.Width = this.lblWarningEasyPower.Right - this.TabEasyPower.Left;
            }
            #endregion
            #region 簡易単位抵抗計算画面
            // The controller group takes the widest caption or combo + 30 and ends 20 px below the
            // connection-count combo. The actuator group matches its height 5 px to the right, and
            // the condition box wraps both with 35 px extra height and 20 px extra width.
            int widthControllerUnitResist = Math.Max(this.lblControllerSeries_On_pnlEasyCalcUnitResist.Width, this.cmbControllerSeriesEasyCalcUnitResist_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist = Math.Max(widthControllerUnitResist, this.lblControllerType_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist = Math.Max(widthControllerUnitResist, this.cmbControllerType_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist = Math.Max(widthControllerUnitResist, this.lblPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist = Math.Max(widthControllerUnitResist, this.cmbPowerSupplyVoltage_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist = Math.Max(widthControllerUnitResist, this.lblNumConect_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist = Math.Max(widthControllerUnitResist, this.cmbNumConect_On_pnlEasyCalcUnitResist.Width);
            widthControllerUnitResist += 30;
            this.grpController_On_pnlEasyCalcUnitResist.Width = widthControllerUnitResist;
            this.grpController_On_pnlEasyCalcUnitResist.Height = this.cmbNumConect_On_pnlEasyCalcUnitResist.Bottom + 20;
            this.grpActuator_On_pnlEasyCalcUnitResist.Height = this.grpController_On_pnlEasyCalcUnitResist.Height;
            this.grpActuator_On_pnlEasyCalcUnitResist.Left = this.grpController_On_pnlEasyCalcUnitResist.Right + 5;
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.Width = this.lblPosture_On_pnlEasyCalcUnitResist.Right + 20;
            this.grpCondition_On_pnlEasyCalcUnitResist.Height = this.grpController_On_pnlEasyCalcUnitResist.Height + 35;
            this.grpCondition_On_pnlEasyCalcUnitResist.Width = this.grpActuator_On_pnlEasyCalcUnitResist.Right + 20;
            // The result box ends 10 px past the credit label and the notes label sits 15 px right
            // of it. If the notes label reaches past the condition box, the box widens to the
            // label's Right and the actuator group stretches to 20 px short of the box edge.
            this.grpResult_On_pnlEasyCalcUnitResist.Width = this.lblRequiredNumberUnitResistCredit_On_pnlEasyCalcUnitResist.Right + 10;
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Left = this.grpResult_On_pnlEasyCalcUnitResist.Right + 15;
            if (this.grpCondition_On_pnlEasyCalcUnitResist.Right < this.lblNotesResult_On_pnlEasyCalcUnitResist.Right)
            {
                this.grpCondition_On_pnlEasyCalcUnitResist.Width = this.lblNotesResult_On_pnlEasyCalcUnitResist.Right;
                this.grpActuator_On_pnlEasyCalcUnitResist.Width = this.grpCondition_On_pnlEasyCalcUnitResist.Width - this.grpActuator_On_pnlEasyCalcUnitResist.Left - 20;
            }
            // The initial-selection combo moves 5 px under the result box, right-aligned with it,
            // with its label centered 3 px to the left; the condition box then starts 5 px under
            // the combo.
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Top = this.grpResult_On_pnlEasyCalcUnitResist.Bottom + 5;
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Left = this.grpResult_On_pnlEasyCalcUnitResist.Right - this.cmbInitSelect_On_pnlEasyCalcUnitResist.Width;
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Top = this.cmbInitSelect_On_pnlEasyCalcUnitResist.Top + (this.cmbInitSelect_On_pnlEasyCalcUnitResist.Height - this.lblInitSelect_On_pnlEasyCalcUnitResist.Height) / 2;
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Left = this.cmbInitSelect_On_pnlEasyCalcUnitResist.Left - this.lblInitSelect_On_pnlEasyCalcUnitResist.Width - 3;
            this.grpCondition_On_pnlEasyCalcUnitResist.Top = this.cmbInitSelect_On_pnlEasyCalcUnitResist.Bottom + 5;
            #endregion

            // lbl02 is centered horizontally under pnlActTypeIn, 5 px below it, and is moved
            // together with that panel when the screen is centered.
            this.lbl02_On_pnlActType.Left = this.pnlActTypeIn_On_pnlActType.Left + (this.pnlActTypeIn_On_pnlActType.Width - this.lbl02_On_pnlActType.Width) / 2;
            this.lbl02_On_pnlActType.Top = this.pnlActTypeIn_On_pnlActType.Bottom + 5;

            #region 画面幅
            //各画面の内容が収まる幅を求める
            int widthOpenOrMake = Math.Max(Math.Max(this.pnlOpenOrMake.Width, this.btn04_On_pnlOpenOrMake.Right + m_MarginWidthRightContentsInPanelContents), this.lbl04_On_pnlOpenOrMake.Right + m_MarginWidthRightContentsInPanelContents);
            // button9 and button7 are hidden here, as are btnRetrn_On_pnlEasyCalcUnitResist,
            // button2 and button1 a few lines below.
            this.button9.Visible = false;
            this.button7.Visible = false;
            // Each screen's width starts at its panel's current width and only grows, to the
            // rightmost control it holds plus m_MarginWidthRightContentsInPanelContents; nothing
            // in this step shrinks a panel.
            int widthDesignation = this.pnlDesignation.Width;
            widthDesignation = Math.Max(widthDesignation, this.lbl06_On_pnlDesignation.Right + m_MarginWidthRightContentsInPanelContents);
            widthDesignation = Math.Max(widthDesignation, this.lbl07_On_pnlDesignation.Right + m_MarginWidthRightContentsInPanelContents);
            widthDesignation = Math.Max(widthDesignation, this.pnlBorder02_On_pnlDesignation.Right + m_MarginWidthRightContentsInPanelContents);
            widthDesignation = Math.Max(widthDesignation, this.btn03_On_pnlDesignation.Right + m_MarginWidthRightContentsInPanelContents);
            widthDesignation = Math.Max(widthDesignation, this.btn04_On_pnlDesignation.Right + m_MarginWidthRightContentsInPanelContents);
            int widthFunc = this.pnlFunc.Width;
            widthFunc = Math.Max(widthFunc, this.pnl02_On_pnlFunc.Right + m_MarginWidthRightContentsInPanelContents);
            int widthNumAxis = this.pnlNumAxis.Width;
            // lblRdobtn16 is the rightmost caption because each grid row starts further right, so
            // it alone decides the axis screen's width.
            widthNumAxis = Math.Max(widthNumAxis, this.lblRdobtn16_On_pnlNumAxis.Right + m_MarginWidthRightContentsInPanelContents);
            int widthActType = this.pnlActType.Width;
            widthActType = Math.Max(widthActType, this.pnlActTypeIn_On_pnlActType.Right + m_MarginWidthRightContentsInPanelContents);
            int widthConstitution = this.pnlConstitution.Width;
            // On the constitution screen the add button sits right of the holding panel, so its
            // Right decides the width.
            widthConstitution = Math.Max(widthConstitution, this.btnAddController_On_pnlConstitution.Right + m_MarginWidthRightContentsInPanelContents);
            int widthConfirmation = this.pnlConfirmation.Width;
            widthConfirmation = Math.Max(widthConfirmation, this.pnlMargin01_On_pnlConfirmation.Right + m_MarginWidthRightContentsInPanelContents);
            widthConfirmation = Math.Max(widthConfirmation, this.txtbox01_On_pnlConfirmation.Right + m_MarginWidthRightContentsInPanelContents);
            int widthEasyPower = this.pnlEasyPower.Width;
            widthEasyPower = Math.Max(widthEasyPower, this.lblWarningEasyPower.Right + m_MarginWidthRightContentsInPanelContents);
            widthEasyPower = Math.Max(widthEasyPower, this.TabEasyPower.Right + m_MarginWidthRightContentsInPanelContents);
            this.btnRetrn_On_pnlEasyCalcUnitResist.Visible = false;
            this.button2.Visible = false;
            this.button1.Visible = false;
            int widthEasyCalcUnitResist = this.pnlEasyCalcUnitResist.Width;
            widthEasyCalcUnitResist = Math.Max(widthEasyCalcUnitResist, this.lblNotesResult_On_pnlEasyCalcUnitResist.Right + m_MarginWidthRightContentsInPanelContents);
            widthEasyCalcUnitResist = Math.Max(widthEasyCalcUnitResist, this.grpCondition_On_pnlEasyCalcUnitResist.Right + m_MarginWidthRightContentsInPanelContents);
            int widthEasyCalcPowerConsumption = this.pnlEasyCalcPowerConsumption.Width;
            // The power-consumption panel's width must reach its conditions control, its
            // unit-price input and its emission-coefficient box.
            widthEasyCalcPowerConsumption = Math.Max(widthEasyCalcPowerConsumption, this.vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.Right + m_MarginWidthRightContentsInPanelContents);
            widthEasyCalcPowerConsumption = Math.Max(widthEasyCalcPowerConsumption, this.inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.Right + m_MarginWidthRightContentsInPanelContents);
            widthEasyCalcPowerConsumption = Math.Max(widthEasyCalcPowerConsumption, this.rtbUnitCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.Right + m_MarginWidthRightContentsInPanelContents);
            // widthContents is the largest wizard width; every wizard panel gets this value, so
            // switching screens never changes the window width.
            int widthContents = widthOpenOrMake;
            widthContents = Math.Max(widthContents, widthDesignation);
            widthContents = Math.Max(widthContents, widthFunc);
            widthContents = Math.Max(widthContents, widthNumAxis);
            widthContents = Math.Max(widthContents, widthActType);
            widthContents = Math.Max(widthContents, widthConstitution);
            widthContents = Math.Max(widthContents, widthConfirmation);
            // The quick panels also span pnlFlow and panel_BldrY, so those widths are subtracted
            // before comparing with the wizard screens and added back when the panels are resized.
            widthContents = Math.Max(widthContents, widthEasyPower - this.pnlFlow.Width - this.panel_BldrY.Width);
            widthContents = Math.Max(widthContents, widthEasyCalcUnitResist - this.pnlFlow.Width - this.panel_BldrY.Width);
            widthContents = Math.Max(widthContents, widthEasyCalcPowerConsumption - this.pnlFlow.Width - this.panel_BldrY.Width);
            this.pnlOpenOrMake.Width = widthContents;
            this.pnlDesignation.Width = this.pnlOpenOrMake.Width;
            this.pnlFunc.Width = this.pnlOpenOrMake.Width;
            this.pnlNumAxis.Width = this.pnlOpenOrMake.Width;
            this.pnlActType.Width = this.pnlOpenOrMake.Width;
            this.pnlConstitution.Width = this.pnlOpenOrMake.Width;
            this.pnlConfirmation.Width = this.pnlOpenOrMake.Width;
            this.pnlEasyPower.Width = this.pnlOpenOrMake.Width + this.pnlFlow.Width + this.panel_BldrY.Width;
            this.pnlEasyCalcUnitResist.Width = this.pnlOpenOrMake.Width + this.pnlFlow.Width + this.panel_BldrY.Width;
            this.pnlEasyCalcPowerConsumption.Width = this.pnlOpenOrMake.Width + this.pnlFlow.Width + this.panel_BldrY.Width;
            // Wizard panels start 1 px left of panel_BldrY's right edge, all at the same Left.
            this.pnlOpenOrMake.Left = this.panel_BldrY.Right - 1;
            this.pnlDesignation.Left = this.pnlOpenOrMake.Left;
            this.pnlFunc.Left = this.pnlOpenOrMake.Left;
            this.pnlNumAxis.Left = this.pnlOpenOrMake.Left;
            this.pnlActType.Left = this.pnlOpenOrMake.Left;
            this.pnlConstitution.Left = this.pnlOpenOrMake.Left;
            this.pnlConfirmation.Left = this.pnlOpenOrMake.Left;
            // Each quick panel stays parked right of pnlOpenOrMake unless the form opens in that
            // panel's own mode (105, 106 or 107), where the mode section below moves it to x 0.
            if (m_StateOpen != 105)
            {
                this.pnlEasyPower.Left = this.pnlOpenOrMake.Right;
            }
            if (m_StateOpen != 106)
            {
                this.pnlEasyCalcUnitResist.Left = this.pnlOpenOrMake.Right;
            }
            if (m_StateOpen != 107)
            {
                this.pnlEasyCalcPowerConsumption.Left = this.pnlOpenOrMake.Right;
            }
            // pnlNextOrReturn spans the wizard area exactly.
            this.pnlNextOrReturn.Left = this.pnlOpenOrMake.Left;
            this.pnlNextOrReturn.Width = this.pnlOpenOrMake.Width;
            //次へ・戻るボタンの幅を表示しうる文言の最大幅に合わせる
            int widthNextOrReturn = Math.Max(TextRenderer.MeasureText(this.btnRetrn_On_pnlNextOrReturn.Text, this.btnRetrn_On_pnlNextOrReturn.Font).Width, TextRenderer.MeasureText(this.btnNext_On_pnlNextOrReturn.Text, this.btnNext_On_pnlNextOrReturn.Font).Width);
            // The next and return buttons fit the longest text they can show: their current texts,
            // NEXT, BACK, the second-actuator text, SETTING_COMPLETED and TO_THE_ACTUATOR
            // formatted with 16, all in the next button's font, plus 10. Next sits 20 px from the
            // panel's right edge and return 10 px left of it.
            widthNextOrReturn = Math.Max(widthNextOrReturn, TextRenderer.MeasureText(calculatorUI.lib.libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)], this.btnNext_On_pnlNextOrReturn.Font).Width);
            widthNextOrReturn = Math.Max(widthNextOrReturn, TextRenderer.MeasureText(calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], this.btnNext_On_pnlNextOrReturn.Font).Width);
            widthNextOrReturn = Math.Max(widthNextOrReturn, TextRenderer.MeasureText(calculatorUI.lib.libUI.CALF021.TO_THE_SECOND_ACTUATOR[int.Parse(MainForm.m_sLanguage)], this.btnNext_On_pnlNextOrReturn.Font).Width);
            widthNextOrReturn = Math.Max(widthNextOrReturn, TextRenderer.MeasureText(calculatorUI.lib.libUI.CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)], this.btnNext_On_pnlNextOrReturn.Font).Width);
            widthNextOrReturn = Math.Max(widthNextOrReturn, TextRenderer.MeasureText(string.Format(calculatorUI.lib.libUI.CALF021.TO_THE_ACTUATOR[int.Parse(MainForm.m_sLanguage)], 16.ToString()), this.btnNext_On_pnlNextOrReturn.Font).Width);
            this.btnNext_On_pnlNextOrReturn.Width = widthNextOrReturn + 10;
            this.btnRetrn_On_pnlNextOrReturn.Width = this.btnNext_On_pnlNextOrReturn.Width;
            this.btnNext_On_pnlNextOrReturn.Left = this.pnlNextOrReturn.Width - this.btnNext_On_pnlNextOrReturn.Width - 20;
            this.btnRetrn_On_pnlNextOrReturn.Left = this.btnNext_On_pnlNextOrReturn.Left - this.btnRetrn_On_pnlNextOrReturn.Width - 10;
            // The calculate text is measured in a bold font 3 points larger than its own, so the
            // shared width also fits that style. All three quick-power buttons take the widest +
            // 10; calculate sits 20 px from the right and delete 10 px to its left.
            this.pnlButton_On_pnlEasyCalcPowerCapacity.Width = this.pnlEasyPower.Width;
            int widthEasyPowerButton = TextRenderer.MeasureText(this.btnRetrn_On_pnlEasyCalcPowerCapacity.Text, this.btnRetrn_On_pnlEasyCalcPowerCapacity.Font).Width;
            widthEasyPowerButton = Math.Max(widthEasyPowerButton, TextRenderer.MeasureText(this.btnDeleteCtrlEasyPower.Text, this.btnDeleteCtrlEasyPower.Font).Width);
            widthEasyPowerButton = Math.Max(widthEasyPowerButton, TextRenderer.MeasureText(this.btnCalculateEasyPower.Text, new Font(this.btnCalculateEasyPower.Font.Name, this.btnCalculateEasyPower.Font.Size + 3f, FontStyle.Bold)).Width);
            widthEasyPowerButton += 10;
            this.btnRetrn_On_pnlEasyCalcPowerCapacity.Width = widthEasyPowerButton;
            this.btnDeleteCtrlEasyPower.Width = widthEasyPowerButton;
            this.btnCalculateEasyPower.Width = widthEasyPowerButton;
            this.btnCalculateEasyPower.Left = this.pnlButton_On_pnlEasyCalcPowerCapacity.Width - this.btnCalculateEasyPower.Width - 20;
            this.btnDeleteCtrlEasyPower.Left = this.btnCalculateEasyPower.Left - this.btnDeleteCtrlEasyPower.Width - 10;
            // The unit-resistance buttons use the same rule, with the calculate text measured in
            // the larger bold font.
            this.pnlButton_On_pnlEasyCalcUnitResist.Width = this.pnlEasyCalcUnitResist.Width;
            int widthUnitResistButton = TextRenderer.MeasureText(this.btnReturn_On_pnlEasyCalcUnitResist.Text, this.btnReturn_On_pnlEasyCalcUnitResist.Font).Width;
            widthUnitResistButton = Math.Max(widthUnitResistButton, TextRenderer.MeasureText(this.btnReset_On_pnlEasyCalcUnitResist.Text, this.btnReset_On_pnlEasyCalcUnitResist.Font).Width);
            widthUnitResistButton = Math.Max(widthUnitResistButton, TextRenderer.MeasureText(this.btnCalc_On_pnlEasyCalcUnitResist.Text, new Font(this.btnCalc_On_pnlEasyCalcUnitResist.Font.Name, this.btnCalc_On_pnlEasyCalcUnitResist.Font.Size + 3f, FontStyle.Bold)).Width);
            widthUnitResistButton += 10;
            this.btnReturn_On_pnlEasyCalcUnitResist.Width = widthUnitResistButton;
            this.btnReset_On_pnlEasyCalcUnitResist.Width = widthUnitResistButton;
            this.btnCalc_On_pnlEasyCalcUnitResist.Width = widthUnitResistButton;
            this.btnCalc_On_pnlEasyCalcUnitResist.Left = this.pnlButton_On_pnlEasyCalcUnitResist.Width - this.btnCalc_On_pnlEasyCalcUnitResist.Width - 20;
            this.btnReset_On_pnlEasyCalcUnitResist.Left = this.btnCalc_On_pnlEasyCalcUnitResist.Left - this.btnReset_On_pnlEasyCalcUnitResist.Width - 10;
            // The title panel, its label and panel_BldrX span to the wizard panels' right edge.
            this.pnlTitl.Width = this.pnlOpenOrMake.Right;
            this.lbl_On_pnlTitl.Width = this.pnlTitl.Width;
            this.panel_BldrX.Width = this.pnlTitl.Width;
            // widthFrame is the non-client width, so the form's client area ends exactly at
            // pnlOpenOrMake's right edge: with Size.Width 816, ClientSize.Width 800 and the panel
            // ending at 900, Width becomes 916.
            int widthFrame = this.Size.Width - this.ClientSize.Width;
            this.Width = this.pnlOpenOrMake.Right + widthFrame;
            // pnlFlow ends 15 px below btnFin and the form ends at pnlFlow's bottom plus the
            // non-client height. pnlNextOrReturn sits at pnlFlow's bottom, wizard panels fill the
            // space between panel_BldrX and it, and quick panels take pnlFlow's full height.
            this.pnlFlow.Height = this.btnFin_On_pnlFlow.Bottom + 15;
            int heightFrame = this.Size.Height - this.ClientSize.Height;
            this.Height = this.pnlFlow.Bottom + heightFrame;
            this.panel_BldrY.Height = this.pnlFlow.Height;
            this.pnlNextOrReturn.Top = this.pnlFlow.Bottom - this.pnlNextOrReturn.Height;
            this.pnlOpenOrMake.Height = this.pnlNextOrReturn.Top - this.panel_BldrX.Bottom;
            this.pnlDesignation.Height = this.pnlOpenOrMake.Height;
            this.pnlFunc.Height = this.pnlOpenOrMake.Height;
            this.pnlNumAxis.Height = this.pnlOpenOrMake.Height;
            this.pnlActType.Height = this.pnlOpenOrMake.Height;
            this.pnlConstitution.Height = this.pnlOpenOrMake.Height;
            this.pnlConfirmation.Height = this.pnlOpenOrMake.Height;
            this.pnlEasyPower.Height = this.pnlFlow.Height;
            this.pnlEasyCalcUnitResist.Height = this.pnlFlow.Height;
            this.pnlEasyCalcPowerConsumption.Height = this.pnlFlow.Height;
            // pointPanelDecide records pnlOpenOrMake's final position; minimum and maximum size
            // both equal the current size, which locks the window size.
            pointPanelDecide.X = this.pnlOpenOrMake.Left;
            pointPanelDecide.Y = this.pnlOpenOrMake.Top;
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            #endregion

            #region 各画面の内容を中央に寄せる
            // Each screen below uses one scheme: the free area runs from a title label's Left and
            // Bottom to the panel's right and bottom, and every content control moves by areaLeft
            // + (areaWidth − contentWidth) / 2 − contentLeft, likewise for Y. Area from x 30, 700
            // wide, content from x 160, 500 wide: 30 + 100 − 160 = −30.
            int iAreaLeft;
            int iAreaTop;
            int iAreaWidth;
            int iAreaHeight;
            int iContentsLeft;
            int iContentsTop;
            int iContentsWidth;
            int iContentsHeight;
            int iMoveX;
            int iMoveY;

            //プロジェクト作成
            iAreaLeft = this.lbl02_On_pnlOpenOrMake.Left;
            iAreaTop = this.lbl02_On_pnlOpenOrMake.Bottom;
            iAreaWidth = this.pnlOpenOrMake.Width - iAreaLeft;
            iAreaHeight = this.pnlOpenOrMake.Height - iAreaTop;
            // The first screen's content box runs from btn01's top-left to the farther of btn04
            // and lbl04 and down to the lower of lbl05 and lblUnitResistEasy.
            iContentsLeft = this.btn01_On_pnlOpenOrMake.Left;
            iContentsTop = this.btn01_On_pnlOpenOrMake.Top;
            iContentsWidth = Math.Max(this.btn04_On_pnlOpenOrMake.Right, this.lbl04_On_pnlOpenOrMake.Right) - iContentsLeft;
            iContentsHeight = Math.Max(this.lbl05_On_pnlOpenOrMake.Bottom, this.lblUnitResistEasy_On_pnlOpenOrMake.Bottom) - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.btn01_On_pnlOpenOrMake.Location = new Point(this.btn01_On_pnlOpenOrMake.Left + iMoveX, this.btn01_On_pnlOpenOrMake.Top + iMoveY);
            this.btn02_On_pnlOpenOrMake.Location = new Point(this.btn02_On_pnlOpenOrMake.Left + iMoveX, this.btn02_On_pnlOpenOrMake.Top + iMoveY);
            this.btn05_On_pnlOpenOrMake.Location = new Point(this.btn05_On_pnlOpenOrMake.Left + iMoveX, this.btn05_On_pnlOpenOrMake.Top + iMoveY);
            this.lbl05_On_pnlOpenOrMake.Location = new Point(this.lbl05_On_pnlOpenOrMake.Left + iMoveX, this.lbl05_On_pnlOpenOrMake.Top + iMoveY);
            this.btnUnitResistEasy_On_pnlOpenOrMake.Location = new Point(this.btnUnitResistEasy_On_pnlOpenOrMake.Left + iMoveX, this.btnUnitResistEasy_On_pnlOpenOrMake.Top + iMoveY);
            this.lblUnitResistEasy_On_pnlOpenOrMake.Location = new Point(this.lblUnitResistEasy_On_pnlOpenOrMake.Left + iMoveX, this.lblUnitResistEasy_On_pnlOpenOrMake.Top + iMoveY);
            this.btn04_On_pnlOpenOrMake.Location = new Point(this.btn04_On_pnlOpenOrMake.Left + iMoveX, this.btn04_On_pnlOpenOrMake.Top + iMoveY);
            this.lbl04_On_pnlOpenOrMake.Location = new Point(this.lbl04_On_pnlOpenOrMake.Left + iMoveX, this.lbl04_On_pnlOpenOrMake.Top + iMoveY);
            this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Location = new Point(this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Left + iMoveX, this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Top + iMoveY);
            this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Location = new Point(this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Left + iMoveX, this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Top + iMoveY);

            //機種・名称設定
            iAreaLeft = this.lbl02_On_pnlDesignation.Left;
            iAreaTop = this.lbl02_On_pnlDesignation.Bottom;
            iAreaWidth = this.pnlDesignation.Width - iAreaLeft;
            iAreaHeight = this.pnlDesignation.Height - iAreaTop;
            // Designation content spans from the leftmost and topmost of lbl03, btn01 and lbl04 to
            // the farthest right of btn03 and btn04 and the lowest of btn01 and btn04; all
            // thirteen designation controls move by the same offset.
            iContentsLeft = Math.Min(this.lbl03_On_pnlDesignation.Left, this.btn01_On_pnlDesignation.Left);
            iContentsTop = Math.Min(this.lbl03_On_pnlDesignation.Top, this.lbl04_On_pnlDesignation.Top);
            iContentsWidth = Math.Max(this.btn04_On_pnlDesignation.Right, this.btn03_On_pnlDesignation.Right) - iContentsLeft;
            iContentsHeight = Math.Max(this.btn04_On_pnlDesignation.Bottom, this.btn01_On_pnlDesignation.Bottom) - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.lbl03_On_pnlDesignation.Location = new Point(this.lbl03_On_pnlDesignation.Left + iMoveX, this.lbl03_On_pnlDesignation.Top + iMoveY);
            this.btn01_On_pnlDesignation.Location = new Point(this.btn01_On_pnlDesignation.Left + iMoveX, this.btn01_On_pnlDesignation.Top + iMoveY);
            this.lbl04_On_pnlDesignation.Location = new Point(this.lbl04_On_pnlDesignation.Left + iMoveX, this.lbl04_On_pnlDesignation.Top + iMoveY);
            this.lbl05_On_pnlDesignation.Location = new Point(this.lbl05_On_pnlDesignation.Left + iMoveX, this.lbl05_On_pnlDesignation.Top + iMoveY);
            this.lbl06_On_pnlDesignation.Location = new Point(this.lbl06_On_pnlDesignation.Left + iMoveX, this.lbl06_On_pnlDesignation.Top + iMoveY);
            this.lbl07_On_pnlDesignation.Location = new Point(this.lbl07_On_pnlDesignation.Left + iMoveX, this.lbl07_On_pnlDesignation.Top + iMoveY);
            this.pnlBorder01_On_pnlDesignation.Location = new Point(this.pnlBorder01_On_pnlDesignation.Left + iMoveX, this.pnlBorder01_On_pnlDesignation.Top + iMoveY);
            this.pnlBorder02_On_pnlDesignation.Location = new Point(this.pnlBorder02_On_pnlDesignation.Left + iMoveX, this.pnlBorder02_On_pnlDesignation.Top + iMoveY);
            this.btn02_On_pnlDesignation.Location = new Point(this.btn02_On_pnlDesignation.Left + iMoveX, this.btn02_On_pnlDesignation.Top + iMoveY);
            this.btn03_On_pnlDesignation.Location = new Point(this.btn03_On_pnlDesignation.Left + iMoveX, this.btn03_On_pnlDesignation.Top + iMoveY);
            this.pnlBorder03_On_pnlDesignation.Location = new Point(this.pnlBorder03_On_pnlDesignation.Left + iMoveX, this.pnlBorder03_On_pnlDesignation.Top + iMoveY);
            this.richtextbox02_On_pnlDesignation.Location = new Point(this.richtextbox02_On_pnlDesignation.Left + iMoveX, this.richtextbox02_On_pnlDesignation.Top + iMoveY);
            this.btn04_On_pnlDesignation.Location = new Point(this.btn04_On_pnlDesignation.Left + iMoveX, this.btn04_On_pnlDesignation.Top + iMoveY);

            //動作機能設定
            iAreaLeft = this.lbl02_On_pnlFunc.Left;
            iAreaTop = this.lbl02_On_pnlFunc.Bottom;
            iAreaWidth = this.pnlFunc.Width - iAreaLeft;
            iAreaHeight = this.pnlFunc.Height - iAreaTop;
            iContentsLeft = this.pnl01_On_pnlFunc.Left;
            // The function screen's content top is the smaller of two values, the lower top of
            // line and checkbox and the lower top of picture and label; its height ends at the
            // lowest element of the last row, and all 25 row elements move together.
            iContentsTop = Math.Min(Math.Max(this.pnl01_On_pnlFunc.Top, this.chkbox01_On_pnlFunc.Top), Math.Max(this.pctbox01_On_pnlFunc.Top, this.lbl03_On_pnlFunc.Top));
            iContentsWidth = this.pnl02_On_pnlFunc.Right - iContentsLeft;
            iContentsHeight = Math.Max(Math.Max(this.pnlLineLeftPowerConsumption_On_pnlFunc.Bottom, this.chkboxPowerConsumption_On_pnlFunc.Bottom), Math.Max(this.pctboxPowerConsumption_On_pnlFunc.Bottom, this.lblPowerConsumption_On_pnlFunc.Bottom)) - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.pnl01_On_pnlFunc.Location = new Point(this.pnl01_On_pnlFunc.Left + iMoveX, this.pnl01_On_pnlFunc.Top + iMoveY);
            this.chkbox01_On_pnlFunc.Location = new Point(this.chkbox01_On_pnlFunc.Left + iMoveX, this.chkbox01_On_pnlFunc.Top + iMoveY);
            this.pctbox01_On_pnlFunc.Location = new Point(this.pctbox01_On_pnlFunc.Left + iMoveX, this.pctbox01_On_pnlFunc.Top + iMoveY);
            this.lbl03_On_pnlFunc.Location = new Point(this.lbl03_On_pnlFunc.Left + iMoveX, this.lbl03_On_pnlFunc.Top + iMoveY);
            this.pnl02_On_pnlFunc.Location = new Point(this.pnl02_On_pnlFunc.Left + iMoveX, this.pnl02_On_pnlFunc.Top + iMoveY);
            this.pnl03_On_pnlFunc.Location = new Point(this.pnl03_On_pnlFunc.Left + iMoveX, this.pnl03_On_pnlFunc.Top + iMoveY);
            this.chkbox02_On_pnlFunc.Location = new Point(this.chkbox02_On_pnlFunc.Left + iMoveX, this.chkbox02_On_pnlFunc.Top + iMoveY);
            this.pctbox02_On_pnlFunc.Location = new Point(this.pctbox02_On_pnlFunc.Left + iMoveX, this.pctbox02_On_pnlFunc.Top + iMoveY);
            this.lbl04_On_pnlFunc.Location = new Point(this.lbl04_On_pnlFunc.Left + iMoveX, this.lbl04_On_pnlFunc.Top + iMoveY);
            this.pnl04_On_pnlFunc.Location = new Point(this.pnl04_On_pnlFunc.Left + iMoveX, this.pnl04_On_pnlFunc.Top + iMoveY);
            this.pnl05_On_pnlFunc.Location = new Point(this.pnl05_On_pnlFunc.Left + iMoveX, this.pnl05_On_pnlFunc.Top + iMoveY);
            this.chkbox03_On_pnlFunc.Location = new Point(this.chkbox03_On_pnlFunc.Left + iMoveX, this.chkbox03_On_pnlFunc.Top + iMoveY);
            this.pctbox03_On_pnlFunc.Location = new Point(this.pctbox03_On_pnlFunc.Left + iMoveX, this.pctbox03_On_pnlFunc.Top + iMoveY);
            this.lbl05_On_pnlFunc.Location = new Point(this.lbl05_On_pnlFunc.Left + iMoveX, this.lbl05_On_pnlFunc.Top + iMoveY);
            this.pnl06_On_pnlFunc.Location = new Point(this.pnl06_On_pnlFunc.Left + iMoveX, this.pnl06_On_pnlFunc.Top + iMoveY);
            this.pnlLineLeftUnitResist_On_pnlFunc.Location = new Point(this.pnlLineLeftUnitResist_On_pnlFunc.Left + iMoveX, this.pnlLineLeftUnitResist_On_pnlFunc.Top + iMoveY);
            this.chkboxUnitResist_On_pnlFunc.Location = new Point(this.chkboxUnitResist_On_pnlFunc.Left + iMoveX, this.chkboxUnitResist_On_pnlFunc.Top + iMoveY);
            this.pctboxUnitResist_On_pnlFunc.Location = new Point(this.pctboxUnitResist_On_pnlFunc.Left + iMoveX, this.pctboxUnitResist_On_pnlFunc.Top + iMoveY);
            this.lblUnitResist_On_pnlFunc.Location = new Point(this.lblUnitResist_On_pnlFunc.Left + iMoveX, this.lblUnitResist_On_pnlFunc.Top + iMoveY);
            this.pnlLineRightUnitResist_On_pnlFunc.Location = new Point(this.pnlLineRightUnitResist_On_pnlFunc.Left + iMoveX, this.pnlLineRightUnitResist_On_pnlFunc.Top + iMoveY);
            this.pnlLineLeftPowerConsumption_On_pnlFunc.Location = new Point(this.pnlLineLeftPowerConsumption_On_pnlFunc.Left + iMoveX, this.pnlLineLeftPowerConsumption_On_pnlFunc.Top + iMoveY);
            this.chkboxPowerConsumption_On_pnlFunc.Location = new Point(this.chkboxPowerConsumption_On_pnlFunc.Left + iMoveX, this.chkboxPowerConsumption_On_pnlFunc.Top + iMoveY);
            this.pctboxPowerConsumption_On_pnlFunc.Location = new Point(this.pctboxPowerConsumption_On_pnlFunc.Left + iMoveX, this.pctboxPowerConsumption_On_pnlFunc.Top + iMoveY);
            this.lblPowerConsumption_On_pnlFunc.Location = new Point(this.lblPowerConsumption_On_pnlFunc.Left + iMoveX, this.lblPowerConsumption_On_pnlFunc.Top + iMoveY);
            this.pnlLineRightPowerConsumption_On_pnlFunc.Location = new Point(this.pnlLineRightPowerConsumption_On_pnlFunc.Left + iMoveX, this.pnlLineRightPowerConsumption_On_pnlFunc.Top + iMoveY);

            //軸数設定
            iAreaLeft = this.lbl03_On_pnlNumAxis.Left;
            iAreaTop = this.lbl03_On_pnlNumAxis.Bottom;
            iAreaWidth = this.pnlNumAxis.Width - iAreaLeft;
            iAreaHeight = this.pnlNumAxis.Height - iAreaTop;
            // Axis-count content spans from rdobtn01 to lblRdobtn16 and starts below lbl03.
            iContentsLeft = this.rdobtn01_On_pnlNumAxis.Left;
            iContentsTop = Math.Min(this.rdobtn01_On_pnlNumAxis.Top, this.lblRdobtn01_On_pnlNumAxis.Top);
            iContentsWidth = this.lblRdobtn16_On_pnlNumAxis.Right - iContentsLeft;
            iContentsHeight = Math.Max(this.rdobtn16_On_pnlNumAxis.Bottom, this.lblRdobtn16_On_pnlNumAxis.Bottom) - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.rdobtn01_On_pnlNumAxis.Location = new Point(this.rdobtn01_On_pnlNumAxis.Left + iMoveX, this.rdobtn01_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn01_On_pnlNumAxis.Location = new Point(this.lblRdobtn01_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn01_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn02_On_pnlNumAxis.Location = new Point(this.rdobtn02_On_pnlNumAxis.Left + iMoveX, this.rdobtn02_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn02_On_pnlNumAxis.Location = new Point(this.lblRdobtn02_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn02_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn03_On_pnlNumAxis.Location = new Point(this.rdobtn03_On_pnlNumAxis.Left + iMoveX, this.rdobtn03_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn03_On_pnlNumAxis.Location = new Point(this.lblRdobtn03_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn03_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn04_On_pnlNumAxis.Location = new Point(this.rdobtn04_On_pnlNumAxis.Left + iMoveX, this.rdobtn04_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn04_On_pnlNumAxis.Location = new Point(this.lblRdobtn04_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn04_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn05_On_pnlNumAxis.Location = new Point(this.rdobtn05_On_pnlNumAxis.Left + iMoveX, this.rdobtn05_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn05_On_pnlNumAxis.Location = new Point(this.lblRdobtn05_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn05_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn06_On_pnlNumAxis.Location = new Point(this.rdobtn06_On_pnlNumAxis.Left + iMoveX, this.rdobtn06_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn06_On_pnlNumAxis.Location = new Point(this.lblRdobtn06_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn06_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn07_On_pnlNumAxis.Location = new Point(this.rdobtn07_On_pnlNumAxis.Left + iMoveX, this.rdobtn07_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn07_On_pnlNumAxis.Location = new Point(this.lblRdobtn07_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn07_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn08_On_pnlNumAxis.Location = new Point(this.rdobtn08_On_pnlNumAxis.Left + iMoveX, this.rdobtn08_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn08_On_pnlNumAxis.Location = new Point(this.lblRdobtn08_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn08_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn09_On_pnlNumAxis.Location = new Point(this.rdobtn09_On_pnlNumAxis.Left + iMoveX, this.rdobtn09_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn09_On_pnlNumAxis.Location = new Point(this.lblRdobtn09_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn09_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn10_On_pnlNumAxis.Location = new Point(this.rdobtn10_On_pnlNumAxis.Left + iMoveX, this.rdobtn10_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn10_On_pnlNumAxis.Location = new Point(this.lblRdobtn10_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn10_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn11_On_pnlNumAxis.Location = new Point(this.rdobtn11_On_pnlNumAxis.Left + iMoveX, this.rdobtn11_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn11_On_pnlNumAxis.Location = new Point(this.lblRdobtn11_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn11_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn12_On_pnlNumAxis.Location = new Point(this.rdobtn12_On_pnlNumAxis.Left + iMoveX, this.rdobtn12_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn12_On_pnlNumAxis.Location = new Point(this.lblRdobtn12_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn12_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn13_On_pnlNumAxis.Location = new Point(this.rdobtn13_On_pnlNumAxis.Left + iMoveX, this.rdobtn13_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn13_On_pnlNumAxis.Location = new Point(this.lblRdobtn13_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn13_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn14_On_pnlNumAxis.Location = new Point(this.rdobtn14_On_pnlNumAxis.Left + iMoveX, this.rdobtn14_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn14_On_pnlNumAxis.Location = new Point(this.lblRdobtn14_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn14_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn15_On_pnlNumAxis.Location = new Point(this.rdobtn15_On_pnlNumAxis.Left + iMoveX, this.rdobtn15_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn15_On_pnlNumAxis.Location = new Point(this.lblRdobtn15_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn15_On_pnlNumAxis.Top + iMoveY);
            this.rdobtn16_On_pnlNumAxis.Location = new Point(this.rdobtn16_On_pnlNumAxis.Left + iMoveX, this.rdobtn16_On_pnlNumAxis.Top + iMoveY);
            this.lblRdobtn16_On_pnlNumAxis.Location = new Point(this.lblRdobtn16_On_pnlNumAxis.Left + iMoveX, this.lblRdobtn16_On_pnlNumAxis.Top + iMoveY);

            //アクチュエータ機種設定
            iAreaLeft = this.lbl01_On_pnlActType.Left;
            iAreaTop = this.lbl01_On_pnlActType.Bottom;
            iAreaWidth = this.pnlActType.Width - iAreaLeft;
            iAreaHeight = this.pnlActType.Height - iAreaTop;
            // Actuator-type content is pnlActTypeIn plus the counter label under it.
            iContentsLeft = this.pnlActTypeIn_On_pnlActType.Left;
            iContentsTop = this.pnlActTypeIn_On_pnlActType.Top;
            iContentsWidth = this.pnlActTypeIn_On_pnlActType.Right - iContentsLeft;
            iContentsHeight = this.lbl02_On_pnlActType.Bottom - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.pnlActTypeIn_On_pnlActType.Location = new Point(this.pnlActTypeIn_On_pnlActType.Left + iMoveX, this.pnlActTypeIn_On_pnlActType.Top + iMoveY);
            this.lbl02_On_pnlActType.Location = new Point(this.lbl02_On_pnlActType.Left + iMoveX, this.lbl02_On_pnlActType.Top + iMoveY);

            //構成設定
            iAreaLeft = 0;
            // The constitution area starts at x 0 rather than at a title label; its content spans
            // from the holding panel to the collective button's right edge.
            iAreaTop = this.lblText_On_pnlConstitution.Bottom;
            iAreaWidth = this.pnlConstitution.Width - iAreaLeft;
            iAreaHeight = this.pnlConstitution.Height - iAreaTop;
            iContentsLeft = this.pnlPutInGroupBox_On_pnlConstitution.Left;
            iContentsTop = this.pnlPutInGroupBox_On_pnlConstitution.Top;
            iContentsWidth = this.btnAxisAllocationCollective_On_pnlConstitution.Right - iContentsLeft;
            iContentsHeight = Math.Max(this.pnlPutInGroupBox_On_pnlConstitution.Bottom, this.btnAddController_On_pnlConstitution.Bottom) - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.pnlPutInGroupBox_On_pnlConstitution.Location = new Point(this.pnlPutInGroupBox_On_pnlConstitution.Left + iMoveX, this.pnlPutInGroupBox_On_pnlConstitution.Top + iMoveY);
            this.btnAxisAllocationCollective_On_pnlConstitution.Location = new Point(this.btnAxisAllocationCollective_On_pnlConstitution.Left + iMoveX, this.btnAxisAllocationCollective_On_pnlConstitution.Top + iMoveY);
            this.btnAddController_On_pnlConstitution.Location = new Point(this.btnAddController_On_pnlConstitution.Left + iMoveX, this.btnAddController_On_pnlConstitution.Top + iMoveY);

            //設定確認
            iAreaLeft = this.lbl01_On_pnlConfirmation.Left;
            iAreaTop = this.lbl01_On_pnlConfirmation.Bottom;
            iAreaWidth = this.pnlConfirmation.Width - iAreaLeft;
            iAreaHeight = this.pnlConfirmation.Height - iAreaTop;
            // Confirmation content is the text box down to pnlBorder01; the text box, lbl02 and
            // the border move together.
            iContentsLeft = this.txtbox01_On_pnlConfirmation.Left;
            iContentsTop = this.txtbox01_On_pnlConfirmation.Top;
            iContentsWidth = Math.Max(this.txtbox01_On_pnlConfirmation.Right, this.pnlBorder01_On_pnlConfirmation.Right) - iContentsLeft;
            iContentsHeight = this.pnlBorder01_On_pnlConfirmation.Bottom - iContentsTop;
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 2 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.txtbox01_On_pnlConfirmation.Location = new Point(this.txtbox01_On_pnlConfirmation.Left + iMoveX, this.txtbox01_On_pnlConfirmation.Top + iMoveY);
            this.lbl02_On_pnlConfirmation.Location = new Point(this.lbl02_On_pnlConfirmation.Left + iMoveX, this.lbl02_On_pnlConfirmation.Top + iMoveY);
            this.pnlBorder01_On_pnlConfirmation.Location = new Point(this.pnlBorder01_On_pnlConfirmation.Left + iMoveX, this.pnlBorder01_On_pnlConfirmation.Top + iMoveY);

            //簡易動力計算
            iAreaLeft = 0;
            iAreaTop = 0;
            iAreaWidth = this.pnlEasyPower.Width - iAreaLeft;
            // The free height of the quick panels excludes the bottom button strip.
            iAreaHeight = this.pnlEasyPower.Height - this.pnlButton_On_pnlEasyCalcPowerCapacity.Height - iAreaTop;
            iContentsLeft = this.grpRatingWattage.Left;
            iContentsTop = this.grpRatingWattage.Top;
            iContentsWidth = Math.Max(this.lblWarningEasyPower.Right, this.TabEasyPower.Right) - iContentsLeft;
            iContentsHeight = this.TabEasyPower.Bottom - iContentsTop;
            // Horizontal placement uses a third of the free width instead of half: a 900 px area
            // with 600 px of content starting at x 5 moves it by 0 + 100 − 5 = 95.
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 3 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.grpRatingWattage.Location = new Point(this.grpRatingWattage.Left + iMoveX, this.grpRatingWattage.Top + iMoveY);
            this.grpPeekWattage.Location = new Point(this.grpPeekWattage.Left + iMoveX, this.grpPeekWattage.Top + iMoveY);
            this.lblWarningEasyPower.Location = new Point(this.lblWarningEasyPower.Left + iMoveX, this.lblWarningEasyPower.Top + iMoveY);
            this.TabEasyPower.Location = new Point(this.TabEasyPower.Left + iMoveX, this.TabEasyPower.Top + iMoveY);

            //簡易単位抵抗計算
            iAreaLeft = 0;
            iAreaTop = 0;
            iAreaWidth = this.pnlEasyCalcUnitResist.Width - iAreaLeft;
            iAreaHeight = this.pnlEasyCalcUnitResist.Height - this.pnlButton_On_pnlEasyCalcUnitResist.Height - iAreaTop;
            iContentsLeft = this.grpResult_On_pnlEasyCalcUnitResist.Left;
            iContentsTop = this.grpResult_On_pnlEasyCalcUnitResist.Top;
            iContentsWidth = Math.Max(this.lblNotesResult_On_pnlEasyCalcUnitResist.Right, this.grpCondition_On_pnlEasyCalcUnitResist.Right) - iContentsLeft;
            iContentsHeight = this.grpCondition_On_pnlEasyCalcUnitResist.Bottom - iContentsTop;
            // The unit-resistance panel uses the same third-width rule, moving the result box,
            // notes, condition box and initial-selection pair together.
            iMoveX = iAreaLeft + (iAreaWidth - iContentsWidth) / 3 - iContentsLeft;
            iMoveY = iAreaTop + (iAreaHeight - iContentsHeight) / 2 - iContentsTop;
            this.grpResult_On_pnlEasyCalcUnitResist.Location = new Point(this.grpResult_On_pnlEasyCalcUnitResist.Left + iMoveX, this.grpResult_On_pnlEasyCalcUnitResist.Top + iMoveY);
            this.lblNotesResult_On_pnlEasyCalcUnitResist.Location = new Point(this.lblNotesResult_On_pnlEasyCalcUnitResist.Left + iMoveX, this.lblNotesResult_On_pnlEasyCalcUnitResist.Top + iMoveY);
            this.grpCondition_On_pnlEasyCalcUnitResist.Location = new Point(this.grpCondition_On_pnlEasyCalcUnitResist.Left + iMoveX, this.grpCondition_On_pnlEasyCalcUnitResist.Top + iMoveY);
            this.lblInitSelect_On_pnlEasyCalcUnitResist.Location = new Point(this.lblInitSelect_On_pnlEasyCalcUnitResist.Left + iMoveX, this.lblInitSelect_On_pnlEasyCalcUnitResist.Top + iMoveY);
            this.cmbInitSelect_On_pnlEasyCalcUnitResist.Location = new Point(this.cmbInitSelect_On_pnlEasyCalcUnitResist.Left + iMoveX, this.cmbInitSelect_On_pnlEasyCalcUnitResist.Top + iMoveY);
            #endregion

            #region 開き方に応じた初期表示
            // From here m_StateOpen selects the start: which panels are visible, the window and
            // title-label text, and the flow step passed to ProcessingFlowBtn.
            if (m_StateOpen == 101)
            {
                //別のプロジェクトを開く
                ProcessingFlowBtn(2, btnDesignation_On_pnlFlow, calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], calculatorUI.lib.libUI.CALF021.OPEN[int.Parse(MainForm.m_sLanguage)]);
                // In the wizard modes the return button starts hidden; ProcessingFlowBtn received
                // 2, the designation flow button, and the BACK and OPEN texts.
                this.btnRetrn_On_pnlNextOrReturn.Visible = false;
                this.Text = calculatorUI.lib.libUI.CALF021.TITLE_OPEN_ANOTHER_PROJECT[int.Parse(MainForm.m_sLanguage)];
                this.lbl_On_pnlTitl.Text = this.Text;
                this.pnlOpenOrMake.Visible = false;
                this.pnlDesignation.Visible = true;
                this.pnlFunc.Visible = false;
                this.pnlNumAxis.Visible = false;
                this.pnlActType.Visible = true;
                this.pnlConstitution.Visible = false;
                this.pnlConfirmation.Visible = false;
                // Modes 101 to 104 all link panels from NoViewMonit.FUNC after setting visibility.
                this.LinkingPanel(NoViewMonit.FUNC);
            }
            else if (m_StateOpen == 102)
            {
                //新規プロジェクト
                ProcessingFlowBtn(3, btnFunc_On_pnlFlow, calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], calculatorUI.lib.libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)]);
                // Mode 102 shows the function, axis-count, actuator-type and confirmation panels,
                // with the NEXT text for the forward button.
                this.btnRetrn_On_pnlNextOrReturn.Visible = false;
                this.Text = calculatorUI.lib.libUI.CALF021.TITLE_NEW_PROJECT[int.Parse(MainForm.m_sLanguage)];
                this.lbl_On_pnlTitl.Text = this.Text;
                this.pnlOpenOrMake.Visible = false;
                this.pnlDesignation.Visible = false;
                this.pnlFunc.Visible = true;
                this.pnlNumAxis.Visible = true;
                this.pnlActType.Visible = true;
                // The constitution panel is shown only when the unit-resistance or
                // power-consumption checkbox is checked at this point.
                if (this.chkboxUnitResist_On_pnlFunc.Checked || this.chkboxPowerConsumption_On_pnlFunc.Checked)
                {
                    this.pnlConstitution.Visible = true;
                }
                else
                {
                    this.pnlConstitution.Visible = false;
                }
                this.pnlConfirmation.Visible = true;
                this.LinkingPanel(NoViewMonit.FUNC);
                ((CALF050_Main)this.Owner).m_blFlgNewProject = true;
            }
            else if (m_StateOpen == 103)
            {
                //プロジェクト設定
                ProcessingFlowBtn(3, btnFunc_On_pnlFlow, calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], calculatorUI.lib.libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)]);
                // Mode 103 shows only function, axis-count and confirmation panels, shows btnFin,
                // hides lbl03 on the axis screen and turns the confirmation screen into a name
                // prompt.
                this.btnRetrn_On_pnlNextOrReturn.Visible = false;
                this.Text = calculatorUI.lib.libUI.CALF021.TITLE_PROJECT_SETTINGS[int.Parse(MainForm.m_sLanguage)];
                this.lbl_On_pnlTitl.Text = this.Text;
                this.btnFin_On_pnlFlow.Visible = true;
                this.lbl03_On_pnlNumAxis.Visible = false;
                this.pnlOpenOrMake.Visible = false;
                this.pnlDesignation.Visible = false;
                this.pnlFunc.Visible = true;
                this.pnlNumAxis.Visible = true;
                this.pnlActType.Visible = false;
                this.pnlConstitution.Visible = false;
                this.pnlConfirmation.Visible = true;
                this.LinkingPanel(NoViewMonit.FUNC);
                this.lbl01_On_pnlConfirmation.Text = calculatorUI.lib.libUI.CALF021.NAME_PARENTHESIS[int.Parse(MainForm.m_sLanguage)];
                this.btnConfirmation_On_pnlFlow.Text = calculatorUI.lib.libUI.CALF021.NAME[int.Parse(MainForm.m_sLanguage)];
                this.txtbox01_On_pnlConfirmation.Text = calculatorUI.lib.libUI.CALF021.PLEASE_ENTER_NEW_PROJECT_NAME[int.Parse(MainForm.m_sLanguage)];
                ((CALF050_Main)this.Owner).m_blFlgNewProject = false;
                // The axis count, the five function checkboxes and the project name are copied
                // from the owner, so this screen starts from the project's current settings.
                m_iAxis = ((CALF050_Main)this.Owner).m_iAxis;
                this.chkbox01_On_pnlFunc.Checked = ((CALF050_Main)this.Owner).m_blCycleTime;
                this.chkbox02_On_pnlFunc.Checked = ((CALF050_Main)this.Owner).m_blPowerCapacity;
                this.chkbox03_On_pnlFunc.Checked = ((CALF050_Main)this.Owner).m_blTimingChart;
                this.chkboxUnitResist_On_pnlFunc.Checked = ((CALF050_Main)this.Owner).m_blUnitResist;
                this.chkboxPowerConsumption_On_pnlFunc.Checked = ((CALF050_Main)this.Owner).m_blPowerConsumption;
                this.richtextbox01_On_pnlConfirmation.Text = ((CALF050_Main)this.Owner).m_sProjectName;
            }
            else if (m_StateOpen == 104)
            {
                //かんたん設定
                ((CALF050_Main)this.Owner).m_blFlgNewProject = false;
                // Mode 104 takes the axis count from the owner and sorts MainForm.m_dtblController
                // before building controller frames from it.
                m_iAxis = ((CALF050_Main)this.Owner).m_iAxis;
                MainForm.m_dtblController = comFuncUI.sortDtblController(MainForm.m_dtblController);
                for (int iRow = 0; iRow < MainForm.m_dtblController.Rows.Count; iRow++)
                {
                    // Only rows with a non-empty DisplayOrder get a frame. Any such row at index
                    // above 0 first adds a frame through btnAddController_Click(null, null), so
                    // that handler must accept null arguments; SetControlInitController then fills
                    // the frame for that row.
                    if (!MainForm.m_dtblController.Rows[iRow][CondSetFile.enControllerCol.DisplayOrder.ToString()].ToString().Equals(""))
                    {
                        if (iRow > 0)
                        {
                            btnAddController_Click(null, null);
                        }
                        SetControlInitController(iRow);
                    }
                }
                // DataTable.Copy keeps structure and rows of MainForm.m_dtblActuator in
                // m_dtActuatorOld before editing starts; the counter shows "1/" + the axis count,
                // for example "1/3".
                m_dtActuatorOld = MainForm.m_dtblActuator.Copy();
                FlgViewMonit = 5;
                FlgViewMonitTypeAct = 1;
                this.lbl02_On_pnlActType.Text = "1/" + m_iAxis.ToString();
                SetFrameFlow(btnActTypeNo01_On_pnlFlow);
                // Forward text: two or more axes give the second-actuator text; otherwise NEXT
                // when the owner's unit-resistance flag is set, else SETTING_COMPLETED.
                if (m_iAxis >= 2)
                {
                    ProcessingFlowBtn(5, GetBtnActTypePnlFlow(FlgViewMonitTypeAct), calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], calculatorUI.lib.libUI.CALF021.TO_THE_SECOND_ACTUATOR[int.Parse(MainForm.m_sLanguage)]);
                }
                else if (((CALF050_Main)this.Owner).m_blUnitResist)
                {
                    ProcessingFlowBtn(5, GetBtnActTypePnlFlow(FlgViewMonitTypeAct), calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], calculatorUI.lib.libUI.CALF021.NEXT[int.Parse(MainForm.m_sLanguage)]);
                }
                else
                {
                    ProcessingFlowBtn(5, GetBtnActTypePnlFlow(FlgViewMonitTypeAct), calculatorUI.lib.libUI.CALF021.BACK[int.Parse(MainForm.m_sLanguage)], calculatorUI.lib.libUI.CALF021.SETTING_COMPLETED[int.Parse(MainForm.m_sLanguage)]);
                }
                this.btnRetrn_On_pnlNextOrReturn.Visible = false;
                this.Text = calculatorUI.lib.libUI.CALF021.TITLE_SIMPLE_SETTING[int.Parse(MainForm.m_sLanguage)];
                this.lbl_On_pnlTitl.Text = this.Text;
                this.pnlOpenOrMake.Visible = false;
                this.pnlDesignation.Visible = false;
                this.pnlFunc.Visible = false;
                this.pnlNumAxis.Visible = false;
                this.pnlActType.Visible = true;
                if (this.chkboxUnitResist_On_pnlFunc.Checked || this.chkboxPowerConsumption_On_pnlFunc.Checked)
                {
                    this.pnlConstitution.Visible = true;
                }
                else
                {
                    this.pnlConstitution.Visible = false;
                }
                this.pnlConfirmation.Visible = false;
                this.LinkingPanel(NoViewMonit.FUNC);
                this.btnFin_On_pnlFlow.Visible = true;
            }
            else if (m_StateOpen == 105)
            {
                //簡易動力計算
                FlgViewMonit = 7;
                // Mode 105 shows the quick power panel through ShowEasyCalcPowerCapacity(false),
                // moves it to x 0, takes the title from FormName, then fills it from the open
                // project.
                ShowEasyCalcPowerCapacity(false);
                this.pnlEasyPower.Left = 0;
                this.lbl_On_pnlTitl.Text = FormName.CALF020_5[int.Parse(m_sLanguage)];
                this.Text = this.lbl_On_pnlTitl.Text;
                // 開いているプロジェクトのコントローラ・アクチュエータを条件にする
                CalculateEasyPowerFromProjectData();
            }
            else if (m_StateOpen == 106)
            {
                //簡易単位抵抗計算
                FlgViewMonit = 9;
                // Mode 106 brings the unit-resistance panel to the front; its final Left is 0,
                // overriding the parking value set just before.
                this.pnlEasyCalcUnitResist.Visible = true;
                this.pnlEasyCalcUnitResist.Left = this.pnlOpenOrMake.Right;
                this.pnlEasyCalcUnitResist.BringToFront();
                this.btnRetrn_On_pnlEasyCalcUnitResist.Visible = false;
                this.pnlEasyCalcUnitResist.Left = 0;
                this.lbl_On_pnlTitl.Text = FormName.CALF020_6[int.Parse(m_sLanguage)];
                this.Text = this.lbl_On_pnlTitl.Text;
                SetControlOnEasyCalcUnitResist();
                // ColorTranslator.FromHtml parses the constant's string as an HTML color for the
                // border strip.
                this.panel_BldrX.BackColor = ColorTranslator.FromHtml(calculatorUI.lib.libUI.Const.Color.sColor00FFFF);
                // The reset handler is invoked with null sender and arguments, so it must not
                // depend on them; the initial-selection pair is shown and the panel is then filled
                // from project data.
                btnResetOnEasyCalcUnitResist_Click(null, null);
                this.lblInitSelect_On_pnlEasyCalcUnitResist.Visible = true;
                this.cmbInitSelect_On_pnlEasyCalcUnitResist.Visible = true;
                // 初期選択：開いているプロジェクトのコントローラ
                CalculateUnitResistFromProjectData();
                this.btnReturn_On_pnlEasyCalcUnitResist.Visible = false;
            }
            else if (m_StateOpen == 107)
            {
                //簡易消費電力計算
                FlgViewMonit = 10;
                // Mode 107 shows the power-consumption panel, sets its starting conditions, moves
                // it to x 0 and stretches its button strip to the client width.
                ShowEasyPowerConsumption();
                SetInitConditionsEasyPowerConsumptionOpenMain();
                this.pnlEasyCalcPowerConsumption.Left = 0;
                this.lbl_On_pnlTitl.Text = FormName.CALF020_7[int.Parse(m_sLanguage)];
                this.Text = this.lbl_On_pnlTitl.Text;
                this.pnlButton_On_pnlEasyCalcPowerConsumption.Width = this.ClientSize.Width;
                this.btnReturn_On_pnlEasyCalcPowerConsumption.Visible = false;
                // pnlCopy is centered in the gap between return and reset when return is visible,
                // otherwise in the space left of reset: reset at 600 and a 200 px pnlCopy give
                // (600 − 200) / 2 = 200.
                if (this.btnReturn_On_pnlEasyCalcPowerConsumption.Visible)
                {
                    this.pnlCopy_On_pnlEasyCalcPowerConsumption.Left = this.btnReturn_On_pnlEasyCalcPowerConsumption.Right + (this.btnReset_On_pnlEasyCalcPowerConsumption.Left - this.btnReturn_On_pnlEasyCalcPowerConsumption.Right - this.pnlCopy_On_pnlEasyCalcPowerConsumption.Width) / 2;
                }
                else
                {
                    this.pnlCopy_On_pnlEasyCalcPowerConsumption.Left = (this.btnReset_On_pnlEasyCalcPowerConsumption.Left - this.pnlCopy_On_pnlEasyCalcPowerConsumption.Width) / 2;
                }
                // This mode switches the window to the SizableToolWindow border style.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            }
            #endregion

            #region タブオーダー
            // SetTabOrder runs last, after FlgViewMonit and FlgViewMonitTypeAct hold their final
            // values for the chosen mode.
            this.SetTabOrder(FlgViewMonit, FlgViewMonitTypeAct);
            #endregion
        }
        #endregion
        #endregion
    }
}
