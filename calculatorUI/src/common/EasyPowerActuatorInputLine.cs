/*
 * Shows one row of cascading combo boxes for one axis: series, then type, then motor, then boost
 * and power saving. Each selection handler raises the shared SelectedIndexChanged event and
 * reloads the next combo through comFuncUI from the texts chosen so far. It then tries to restore
 * the text shown before and calls the next handler directly while that combo's own event is
 * detached, so the reload does not fire it a second time. SetSeriesItemsFromController starts the
 * chain and stores the controller ids that the later lookups need. SetDefaultSize lays the row out
 * once the lists are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using calculatorUI.common;

namespace calculatorUI.common
{
    public class EasyPowerActuatorInputLine : UserControl
    {
        /// <summary>
        /// Language index kept as a string; every use parses it with int.Parse, so it must hold an
        /// integer or those calls throw.
        /// </summary>
        private string m_sLanguage;
        /// <summary>
        /// Zero-based axis number; the label shows it plus one.
        /// </summary>
        private int m_iNoAxis;
        private System.ComponentModel.IContainer components;
        private Label lblHyphen1;
        private Label lblNoAxis;
        private Label lblHyphen2;
        public VisualComboBox cmbSeries;
        public VisualComboBox cmbType;
        public VisualComboBox cmbMotor;
        public VisualComboBox cmbBoost;
        public VisualComboBox cmbPowerSaving;
        
        /// <summary>
        /// Raised by every combo handler, including the direct cascade calls, where the sender is
        /// the combo and the event args are null.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Controller ids saved by SetSeriesItemsFromController and passed to the type, motor and
        /// power-saving lookups; they stay null until that method runs.
        /// </summary>
        private string m_IdCtrlSeries;
        private string m_IdCtrlType;

        public EasyPowerActuatorInputLine(string sLanguage, int noAxis)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            // ◆パラメータの設定
            m_sLanguage = sLanguage;
            m_iNoAxis = noAxis;

            // ◆文言の設定
            lblNoAxis.Text = (m_iNoAxis + 1) + CALF000.AXIS_ORDER[int.Parse(m_sLanguage)];
        }

        /// <summary>
        /// フォント関数
        /// </summary>
        /// <remarks>
        /// <para>親コントロールのフォントを各コントロールに明示的にセットする</para>
        /// </remarks>
        public void SetFont()
        {
            // ◆Fontを設定
            foreach (Control can in this.Controls)
            {
                // Parent is read directly, so this throws if the control has not yet been added to
                // a parent.
                can.Font = this.Parent.Font;
            }
        }

        public void SetDefaultSize()
        {
            // ◆配置設定値
            int iPlace = 5;
            // ◆基準サイズ
            Size objSpecSize = new Size(50, 25);

            // ◆コントロールの選択項目により、サイズ確定
            comFuncUI.setCmbSizeByItem(this.cmbSeries, cmbSeries.Font, objSpecSize, "SERIES");
            comFuncUI.setCmbSizeByItem(this.cmbType, cmbType.Font, objSpecSize, "TYPE");
            comFuncUI.setCmbSizeByItem(this.cmbMotor, cmbMotor.Font, objSpecSize, "MOTOR");
            comFuncUI.setCmbSizeByItem_Lang(this.cmbBoost, cmbBoost.Font, objSpecSize, "BOOST", int.Parse(m_sLanguage));
            comFuncUI.setCmbSizeByItem_Lang(this.cmbPowerSaving, cmbPowerSaving.Font, objSpecSize, "POWER_SAVING", int.Parse(m_sLanguage));

            // ◆初期左位置
            this.lblNoAxis.Left = 0;

            // ◆最終項目から、左位置を設定
            cmbSeries.Left = TextRenderer.MeasureText("00" + CALF000.AXIS_ORDER[int.Parse(m_sLanguage)], lblNoAxis.Font).Width + iPlace * 2;
            lblHyphen1.Left = cmbSeries.Right + iPlace;
            cmbType.Left = lblHyphen1.Right + iPlace;
            lblHyphen2.Left = cmbType.Right + iPlace;
            cmbMotor.Left = lblHyphen2.Right + iPlace;
            // Boost and power saving get a 20 px gap instead of 5, since no hyphen label sits
            // between them.
            cmbBoost.Left = cmbMotor.Right + iPlace * 4;
            cmbPowerSaving.Left = cmbBoost.Right + iPlace * 4;

            // ◆統一項目の設定
            cmbSeries.Top = 0;
            cmbType.Top = cmbSeries.Top;
            cmbMotor.Top = cmbSeries.Top;
            cmbBoost.Top = cmbSeries.Top;
            cmbPowerSaving.Top = cmbSeries.Top;

            // Centres the labels vertically on the combo row; e.g. combo height 20 and label
            // height 12 give Top 4.
            lblNoAxis.Top = cmbSeries.Top + (cmbSeries.Height - lblNoAxis.Height) / 2;
            lblHyphen1.Top = cmbSeries.Top + (cmbSeries.Height - lblHyphen1.Height) / 2;
            lblHyphen2.Top = cmbSeries.Top + (cmbSeries.Height - lblHyphen2.Height) / 2;

            // The row size is taken from the last combo, so it must stay the rightmost and lowest
            // control.
            this.Width = cmbPowerSaving.Right;
            this.Height = cmbPowerSaving.Bottom;
        }

        public void SetControlColor()
        {
            comFuncUI.SetControlColor(this);
            this.BackColor = DefaultColorSet.BackColor.colPanel;
        }

        private void EasyCalcActuatorInputLine_VisibleChanged(object sender, EventArgs e)
        {
            int iTabIndex = 0;

            // The tab order is reassigned on every visibility change, running from series 0 to
            // power saving 4; the labels keep their designer indices.
            this.TabStop = true;

            this.cmbSeries.TabIndex = iTabIndex++;
            this.cmbSeries.TabStop = true;
            this.cmbType.TabIndex = iTabIndex++;
            this.cmbType.TabStop = true;
            this.cmbMotor.TabIndex = iTabIndex++;
            this.cmbMotor.TabStop = true;
            this.cmbBoost.TabIndex = iTabIndex++;
            this.cmbBoost.TabStop = true;
            this.cmbPowerSaving.TabIndex = iTabIndex++;
            this.cmbPowerSaving.TabStop = true;
        }

        /// <summary>
        /// 機種を選択していない状態にするための関数
        /// </summary>
        public void Clear()
        {
            // ◆選択する機種をClear
            cmbSeries.DataSource = null;
            cmbType.DataSource = null;
            cmbMotor.DataSource = null;
            cmbBoost.DataSource = null;
            cmbPowerSaving.DataSource = null;

            // ◆未選択状態にする
            cmbSeries.SelectedIndex = -1;
            // Only the lists and selections are reset here; m_IdCtrlSeries and m_IdCtrlType keep
            // their last values.
            cmbType.SelectedIndex = -1;
            cmbMotor.SelectedIndex = -1;
            cmbBoost.SelectedIndex = -1;
            cmbPowerSaving.SelectedIndex = -1;
        }

        /// <summary>
        /// SetActuatorSeriesDataSrcのラッパー
        /// </summary>
        /// <param name="idCtrlSeries"></param>
        /// <param name="idCtrlType"></param>
        public void SetSeriesItemsFromController(string idCtrlSeries, string idCtrlType)
        {
            // Passing null makes the overload load the series list through comFuncUI rather than
            // copy it from another row.
            SetSeriesItemsFromController(idCtrlSeries, idCtrlType, null);
        }

        /// <summary>
        /// SetActuatorSeriesDataSrcのラッパー
        /// </summary>
        /// <param name="idCtrlSeries"></param>
        /// <param name="idCtrlType"></param>
        /// <param name="ecail"></param>
        public void SetSeriesItemsFromController(string idCtrlSeries, string idCtrlType, EasyPowerActuatorInputLine ecail)
        {
            string sText = this.cmbSeries.Text;

            // Detached so that reloading the list does not run the cascade before the ids are
            // stored; the cascade is run once by hand below and the handler is reattached
            // afterwards.
            cmbSeries.SelectedIndexChanged -= cmbSeries_SelectedIndexChanged;
            if (ecail == null)
            {
                comFuncUI.SetActuatorSeriesDataSrcEasyPower(this.cmbSeries, idCtrlSeries, idCtrlType);
            }
            else
            {
                cmbSeries.DisplayMember = ecail.cmbSeries.DisplayMember;
                cmbSeries.ValueMember = ecail.cmbSeries.ValueMember;
                // Copies the other row's table so that the two rows hold separate tables; that
                // row's DataSource must be a DataTable or the cast throws.
                cmbSeries.DataSource = ((DataTable)ecail.cmbSeries.DataSource).Copy();
            }

            // Stored before the manual cascade call, because the type, motor and power-saving
            // lookups read them.
            m_IdCtrlSeries = idCtrlSeries;
            m_IdCtrlType = idCtrlType;
            this.cmbSeries.SetSelectedIndexFromText(sText);	//◆以前の値に戻す
            cmbSeries_SelectedIndexChanged(this.cmbSeries, null);
            cmbSeries.SelectedIndexChanged += cmbSeries_SelectedIndexChanged;
        }

        private void cmbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
            // With no series chosen, type gets one blank item and no selection, and the chain
            // stops here, so motor, boost and power saving keep their current lists.
            if (this.cmbSeries.Items.Count == 0 || this.cmbSeries.SelectedIndex == -1)
            {
                cmbType.DataSource = null;
                cmbType.Items.Clear();
                cmbType.Items.Add("");
                cmbType.SelectedIndex = -1;
                return;
            }

            string sText = this.cmbType.Text;	//以前の値を保存しておく

            cmbType.SelectedIndexChanged -= cmbType_SelectedIndexChanged;

            // For these two series the type list comes from SetcmbData, filtered by the series
            // text and the fixed ID_GRP_MOTOR list below, instead of from the controller-id
            // lookup.
            if(this.cmbSeries.Text == "EC" || this.cmbSeries.Text == "CCM")
            {
                Dictionary<string, string> tmpDic = new Dictionary<string, string>();
                tmpDic.Add("SERIES", this.cmbSeries.Text);
                tmpDic.Add("ID_GRP_MOTOR", "2" + "," + "4" + "," + "1" + "," + "5");
                comFuncUI.SetcmbData(cmbType,m_sLanguage, tmpDic);
            }
            else{
                comFuncUI.SetActuatorTypeDataSrcEasyPower(this.cmbType, m_IdCtrlSeries, m_IdCtrlType, this.cmbSeries.Text);
            }
            
            // A single option is selected automatically; otherwise the earlier text is passed back
            // to SetSelectedIndexFromText.
            if (this.cmbType.Items.Count == 1)
            {
                this.cmbType.SelectedIndex = 0;
            }
            else
            {
                this.cmbType.SetSelectedIndexFromText(sText);	//◆以前の値に戻す
            }
            // Runs the motor step once by hand while its event is detached, then reattaches it.
            cmbType_SelectedIndexChanged(this.cmbType, null);
            cmbType.SelectedIndexChanged += cmbType_SelectedIndexChanged;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
            if (this.cmbType.SelectedIndex == -1 || this.cmbType.Text.Length == 0)
            {
                cmbMotor.SelectedIndex = -1;
                cmbMotor.DataSource = null;
                cmbMotor.Items.Clear();
                cmbMotor.Items.Add("");
                // The motor combo is shown again only for series other than EC and CCM; for those
                // two its visibility is left as it was.
                if(this.cmbSeries.Text != "EC" && this.cmbSeries.Text != "CCM"){
					cmbMotor.Visible = true;
            	
				}
                return;
            }

            string sText = this.cmbMotor.Text;	//以前の値を保存しておく

            cmbMotor.SelectedIndexChanged -= cmbMotor_SelectedIndexChanged;
            comFuncUI.SetActuatorMotorDataSrcEasyPower(this.cmbMotor, m_IdCtrlSeries, m_IdCtrlType,
                this.cmbSeries.Text, this.cmbType.Text);
            if (this.cmbMotor.Items.Count == 1)
            {
                this.cmbMotor.SelectedIndex = 0;
				// A lone item whose text is a single space hides the motor combo instead of
				// showing a blank choice.
				if(this.cmbMotor.Text == " "){
					cmbMotor.Visible = false;
				}else{
               		cmbMotor.Visible = true;
				}
            }
            else
            {
                this.cmbMotor.SetSelectedIndexFromText(sText);	//◆以前の値に戻す
                cmbMotor.Visible = true;
            }
            cmbMotor_SelectedIndexChanged(this.cmbMotor, null);
            cmbMotor.SelectedIndexChanged += cmbMotor_SelectedIndexChanged;
        }

        private void cmbMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
            // With no motor chosen, boost and power saving are both reset to one blank item with
            // no selection.
            if (this.cmbMotor.SelectedIndex == -1 || this.cmbMotor.Text.Length == 0)
            {
                this.cmbBoost.DataSource = null;
                this.cmbBoost.Items.Clear();
                this.cmbBoost.Items.Add("");
                this.cmbBoost.SelectedIndex = -1;
                this.cmbPowerSaving.DataSource = null;
                this.cmbPowerSaving.Items.Clear();
                this.cmbPowerSaving.Items.Add("");
                this.cmbPowerSaving.SelectedIndex = -1;
                return;
            }

            string sText = this.cmbBoost.Text;	//以前の値を保存しておく

            // Unlike the other lookups, boost is found from the selected texts and the language
            // only, without the controller ids. The boost and power-saving events are not detached
            // here, so setting their index below can raise SelectedIndexChanged through their own
            // handlers.
            comFuncUI.SetActuatorBoostDataSrcEasyPower(this.cmbBoost,
                this.cmbSeries.Text, this.cmbType.Text, this.cmbMotor.Text, this.m_sLanguage);
            if (this.cmbBoost.Items.Count == 1)
            {
                this.cmbBoost.SelectedIndex = 0;
            }
            else
            {
                this.cmbBoost.SetSelectedIndexFromText(sText);	//◆以前の値に戻す
            }

            sText = this.cmbPowerSaving.Text;	//以前の値を保存しておく

            comFuncUI.SetActuatorPowerSavingDataSrcEasyPower(this.cmbPowerSaving,
                m_IdCtrlSeries, m_IdCtrlType, this.cmbSeries.Text, this.cmbType.Text, this.cmbMotor.Text, this.m_sLanguage);
            if (this.cmbPowerSaving.Items.Count == 1)
            {
                this.cmbPowerSaving.SelectedIndex = 0;
            }
            else
            {
                this.cmbPowerSaving.SetSelectedIndexFromText(sText);	//◆以前の値に戻す
            }
        }

        /// <summary>
        /// 仕様：変更不可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBoost_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// 仕様：変更不可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPowerSaving_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
        }

        
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when managed resources are being
            // released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: SetDefaultSize later replaces the positions and sizes, and the
        /// constructor replaces the axis label text. The cascade methods detach and reattach the
        /// SelectedIndexChanged wiring made here.
        /// </summary>
        private void InitializeComponent()
        {
			this.cmbSeries = new VisualComboBox();
			this.cmbType = new VisualComboBox();
			this.lblHyphen1 = new System.Windows.Forms.Label();
			this.lblNoAxis = new System.Windows.Forms.Label();
			this.cmbMotor = new VisualComboBox();
			this.lblHyphen2 = new System.Windows.Forms.Label();
			this.cmbBoost = new VisualComboBox();
			this.cmbPowerSaving = new VisualComboBox();
			this.SuspendLayout();
			// 
			// cmbSeries
			// 
			this.cmbSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbSeries.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbSeries.BorderWidth = 1;
			this.cmbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries.Location = new System.Drawing.Point(38, 0);
			this.cmbSeries.Name = "cmbSeries";
			this.cmbSeries.Size = new System.Drawing.Size(88, 20);
			this.cmbSeries.TabIndex = 0;
			this.cmbSeries.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// cmbType
			// 
			this.cmbType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbType.BorderWidth = 1;
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbType.Location = new System.Drawing.Point(147, 0);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(86, 20);
			this.cmbType.TabIndex = 1;
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			// 
			// lblHyphen1
			// 
			this.lblHyphen1.AutoSize = true;
			this.lblHyphen1.Location = new System.Drawing.Point(130, 3);
			this.lblHyphen1.Name = "lblHyphen1";
			this.lblHyphen1.Size = new System.Drawing.Size(11, 12);
			this.lblHyphen1.TabIndex = 2;
			this.lblHyphen1.Text = "-";
			// 
			// lblNoAxis
			// 
			this.lblNoAxis.AutoSize = true;
			this.lblNoAxis.Location = new System.Drawing.Point(0, 3);
			this.lblNoAxis.Name = "lblNoAxis";
			this.lblNoAxis.Size = new System.Drawing.Size(35, 12);
			this.lblNoAxis.TabIndex = 4;
			this.lblNoAxis.Text = "1軸目";
			// 
			// cmbMotor
			// 
			this.cmbMotor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbMotor.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbMotor.BorderWidth = 1;
			this.cmbMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMotor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbMotor.Location = new System.Drawing.Point(255, 0);
			this.cmbMotor.Name = "cmbMotor";
			this.cmbMotor.Size = new System.Drawing.Size(83, 20);
			this.cmbMotor.TabIndex = 2;
			this.cmbMotor.SelectedIndexChanged += new System.EventHandler(this.cmbMotor_SelectedIndexChanged);
			// 
			// lblHyphen2
			// 
			this.lblHyphen2.AutoSize = true;
			this.lblHyphen2.Location = new System.Drawing.Point(239, 3);
			this.lblHyphen2.Name = "lblHyphen2";
			this.lblHyphen2.Size = new System.Drawing.Size(11, 12);
			this.lblHyphen2.TabIndex = 7;
			this.lblHyphen2.Text = "-";
			// 
			// cmbBoost
			// 
			this.cmbBoost.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbBoost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbBoost.BorderWidth = 1;
			this.cmbBoost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbBoost.Location = new System.Drawing.Point(357, 0);
			this.cmbBoost.Name = "cmbBoost";
			this.cmbBoost.Size = new System.Drawing.Size(83, 20);
			this.cmbBoost.TabIndex = 3;
			this.cmbBoost.SelectedIndexChanged += new System.EventHandler(this.cmbBoost_SelectedIndexChanged);
			// 
			// cmbPowerSaving
			// 
			this.cmbPowerSaving.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmbPowerSaving.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.cmbPowerSaving.BorderWidth = 1;
			this.cmbPowerSaving.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPowerSaving.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbPowerSaving.Location = new System.Drawing.Point(455, 0);
			this.cmbPowerSaving.Name = "cmbPowerSaving";
			this.cmbPowerSaving.Size = new System.Drawing.Size(83, 20);
			this.cmbPowerSaving.TabIndex = 4;
			this.cmbPowerSaving.SelectedIndexChanged += new System.EventHandler(this.cmbPowerSaving_SelectedIndexChanged);
			// 
			// EasyPowerActuatorInputLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.cmbPowerSaving);
			this.Controls.Add(this.cmbBoost);
			this.Controls.Add(this.lblHyphen2);
			this.Controls.Add(this.cmbMotor);
			this.Controls.Add(this.lblNoAxis);
			this.Controls.Add(this.lblHyphen1);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.cmbSeries);
			this.Name = "EasyPowerActuatorInputLine";
			this.Size = new System.Drawing.Size(540, 21);
			this.VisibleChanged += new System.EventHandler(this.EasyCalcActuatorInputLine_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
