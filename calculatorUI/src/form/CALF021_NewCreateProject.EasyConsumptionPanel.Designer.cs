namespace calculatorUI.form
{
    public partial class CALF021_NewCreateProject : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            // btnCopyToClipboard_On_pnlEasyCalcPowerConsumption
            this.btnCopyToClipboard_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(this.btnCopyToClipboard_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // btnPaste_On_pnlEasyCalcPowerConsumption
            // 
            this.btnPaste_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnPaste_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.White;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.Image = global::calculatorUI.Properties.Resources.IC32_メイン_リボン_ポジション他1_貼り付け;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(85, 4);
            this.btnPaste_On_pnlEasyCalcPowerConsumption.Name = "btnPaste_On_pnlEasyCalcPowerConsumption";
            this.btnPaste_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(m_MarginWidthRightContentsInPanelContents, 28);
            this.btnPaste_On_pnlEasyCalcPowerConsumption.TabIndex = 66;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.TabStop = false;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = false;
            this.btnPaste_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(this.btnPaste_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // lblPaste_On_pnlEasyCalcPowerConsumption
            // 
            this.lblPaste_On_pnlEasyCalcPowerConsumption.AutoSize = true;
            this.lblPaste_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(76, 38);
            this.lblPaste_On_pnlEasyCalcPowerConsumption.Name = "lblPaste_On_pnlEasyCalcPowerConsumption";
            this.lblPaste_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(41, 12);
            this.lblPaste_On_pnlEasyCalcPowerConsumption.TabIndex = 67;
            this.lblPaste_On_pnlEasyCalcPowerConsumption.Text = "label11";
            // 
            // btnCalc_On_pnlEasyCalcPowerConsumption
            // 
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnCalc_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.White;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(622, 10);
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Name = "btnCalc_On_pnlEasyCalcPowerConsumption";
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(90, 40);
            this.btnCalc_On_pnlEasyCalcPowerConsumption.TabIndex = 56;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.TabStop = false;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Text = "button3";
            this.btnCalc_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = false;
            this.btnCalc_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(this.btnCalc_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // btnReset_On_pnlEasyCalcPowerConsumption
            // 
            this.btnReset_On_pnlEasyCalcPowerConsumption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReset_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnReset_On_pnlEasyCalcPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnReset_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.White;
            this.btnReset_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(521, 10);
            this.btnReset_On_pnlEasyCalcPowerConsumption.Name = "btnReset_On_pnlEasyCalcPowerConsumption";
            this.btnReset_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(90, 40);
            this.btnReset_On_pnlEasyCalcPowerConsumption.TabIndex = 55;
            this.btnReset_On_pnlEasyCalcPowerConsumption.TabStop = false;
            this.btnReset_On_pnlEasyCalcPowerConsumption.Text = "button4";
            this.btnReset_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = false;
            this.btnReset_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(this.btnReset_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // btnReturn_On_pnlEasyCalcPowerConsumption
            // 
            this.btnReturn_On_pnlEasyCalcPowerConsumption.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnReturn_On_pnlEasyCalcPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn_On_pnlEasyCalcPowerConsumption.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.btnReturn_On_pnlEasyCalcPowerConsumption.ForeColor = System.Drawing.Color.White;
            this.btnReturn_On_pnlEasyCalcPowerConsumption.Location = new System.Drawing.Point(9, m_MarginWidthFlowPanel);
            this.btnReturn_On_pnlEasyCalcPowerConsumption.Name = "btnReturn_On_pnlEasyCalcPowerConsumption";
            this.btnReturn_On_pnlEasyCalcPowerConsumption.Size = new System.Drawing.Size(85, 40);
            this.btnReturn_On_pnlEasyCalcPowerConsumption.TabIndex = 54;
            this.btnReturn_On_pnlEasyCalcPowerConsumption.TabStop = false;
            this.btnReturn_On_pnlEasyCalcPowerConsumption.Text = "button5";
            this.btnReturn_On_pnlEasyCalcPowerConsumption.UseVisualStyleBackColor = false;
            this.btnReturn_On_pnlEasyCalcPowerConsumption.Click += new System.EventHandler(this.btnRetrn_On_pnlEasyCalcPowerConsumption_Click);
            // 
            // timerForShowCopyArea
            // 
            this.timerForShowCopyArea.Interval = 1;
            this.timerForShowCopyArea.Tick += new System.EventHandler(this.timerForShowCopyArea_Tick);
            // 
            // CALF021_NewCreateProject
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(912, 477);
            this.Controls.Add(this.pnlEasyCalcPowerConsumption);
            this.Controls.Add(this.pnlFunc);
            this.Controls.Add(this.pnlOpenOrMake);
            this.Controls.Add(this.pnlConfirmation);
            this.Controls.Add(this.pnlEasyCalcUnitResist);
            this.Controls.Add(this.pnlEasyPower);
            this.Controls.Add(this.pnlNumAxis);
            this.Controls.Add(this.pnlConstitution);
            this.Controls.Add(this.pnlActType);
            this.Controls.Add(this.pnlDesignation);
            this.Controls.Add(this.pnlNextOrReturn);
            this.Controls.Add(this.panel_BldrY);
            this.Controls.Add(this.pnlFlow);
            this.Controls.Add(this.panel_BldrX);
            this.Controls.Add(this.pnlTitl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF021_NewCreateProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StartWizrd";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALF021_NewCreateProject_FormClosing);
            this.Load += new System.EventHandler(this.CALF021_NewCreateProject_Load);
            this.ResizeBegin += new System.EventHandler(this.CALF021_NewCreateProject_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.CALF021_NewCreateProject_ResizeEnd);
            this.pnlTitl.ResumeLayout(false);
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            this.pnlOpenOrMake.ResumeLayout(false);
            this.pnlOpenOrMake.PerformLayout();
            this.pnlNextOrReturn.ResumeLayout(false);
            this.pnlDesignation.ResumeLayout(false);
            this.pnlDesignation.PerformLayout();
            this.pnlBorder03_On_pnlDesignation.ResumeLayout(false);
            this.pnlBorder02_On_pnlDesignation.ResumeLayout(false);
            this.pnlBorder01_On_pnlDesignation.ResumeLayout(false);
            this.pnlNumAxis.ResumeLayout(false);
            this.pnlNumAxis.PerformLayout();
            this.pnlFunc.ResumeLayout(false);
            this.pnlFunc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxPowerConsumption_On_pnlFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxUnitResist_On_pnlFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbox03_On_pnlFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbox02_On_pnlFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbox01_On_pnlFunc)).EndInit();
            this.pnlConfirmation.ResumeLayout(false);
            this.pnlConfirmation.PerformLayout();
            this.pnlBorder01_On_pnlConfirmation.ResumeLayout(false);
            this.pnlActType.ResumeLayout(false);
            this.pnlActType.PerformLayout();
            this.pnlActTypeIn_On_pnlActType.ResumeLayout(false);
            this.gpxActuatorType_01_On_pnlActTypeIn.ResumeLayout(false);
            this.gpxActuatorType_01_On_pnlActTypeIn.PerformLayout();
            this.gpxActuatorInfo_01_On_pnlActTypeIn.ResumeLayout(false);
            this.gpxActuatorInfo_01_On_pnlActTypeIn.PerformLayout();
            this.pnlBorder_01_On_pnlActTypeIn.ResumeLayout(false);
            this.pnlEasyPower.ResumeLayout(false);
            this.pnlEasyPower.PerformLayout();
            this.pnlButton_On_pnlEasyCalcPowerCapacity.ResumeLayout(false);
            this.TabEasyPower.ResumeLayout(false);
            this.tabPageCtrlEasyPower1.ResumeLayout(false);
            this.pnlConditionEasyPower.ResumeLayout(false);
            this.grpActuatorEasyPower.ResumeLayout(false);
            this.pnlActuatorEasyPower.ResumeLayout(false);
            this.pnlActuatorEasyPower.PerformLayout();
            this.grpControlerEasyPower.ResumeLayout(false);
            this.grpControlerEasyPower.PerformLayout();
            this.grpPeekWattage.ResumeLayout(false);
            this.grpPeekWattage.PerformLayout();
            this.grpRatingWattage.ResumeLayout(false);
            this.grpRatingWattage.PerformLayout();
            this.pnlConstitution.ResumeLayout(false);
            this.pnlConstitution.PerformLayout();
            this.pnlPutInGroupBox_On_pnlConstitution.ResumeLayout(false);
            this.gpxController_01_On_pnlConstitution.ResumeLayout(false);
            this.gpxController_01_On_pnlConstitution.PerformLayout();
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.ResumeLayout(false);
            this.pnlScrollConnectingAxes_01_On_pnlConstitution.PerformLayout();
            this.pnlBorderCells_01_On_pnlConstitution.ResumeLayout(false);
            this.cmsConstitutionUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctboxBorderPaletteUnit_01_On_pnlConstitution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxTmUnit_01_On_pnlConstitution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctboxGwUnit_01_On_pnlConstitution)).EndInit();
            this.pctboxGwUnit_01_On_pnlConstitution.ResumeLayout(false);
            this.pnlBorderNameCtrl_01_On_pnlConstitution.ResumeLayout(false);
            this.pnlEasyCalcUnitResist.ResumeLayout(false);
            this.pnlEasyCalcUnitResist.PerformLayout();
            this.pnlButton_On_pnlEasyCalcUnitResist.ResumeLayout(false);
            this.grpCondition_On_pnlEasyCalcUnitResist.ResumeLayout(false);
            this.grpActuator_On_pnlEasyCalcUnitResist.ResumeLayout(false);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.ResumeLayout(false);
            this.pnlActuatorScroll_On_pnlEasyCalcUnitResist.PerformLayout();
            this.grpController_On_pnlEasyCalcUnitResist.ResumeLayout(false);
            this.grpController_On_pnlEasyCalcUnitResist.PerformLayout();
            this.grpResult_On_pnlEasyCalcUnitResist.ResumeLayout(false);
            this.grpResult_On_pnlEasyCalcUnitResist.PerformLayout();
            this.cmsTabPageEasyPower.ResumeLayout(false);
            this.pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnlEasyCalcPowerConsumption.PerformLayout();
            this.vtcConditionsAndResulted_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.tpConditions.ResumeLayout(false);
            this.tpConditions.PerformLayout();
            this.pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnl_txtTimeWorkingDaily_On_pnlEasyCalcPowerConsumption.PerformLayout();
            this.inpnl_vcmbUnitUnitPricePower_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConditions_On_pnlEasyCalcPowerConsumption)).EndInit();
            this.pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnl_txtCoefficientEmissionCO2_On_pnlEasyCalcPowerConsumption.PerformLayout();
            this.pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnl_txtTimeWorkingYearly_On_pnlEasyCalcPowerConsumption.PerformLayout();
            this.pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnl_txtUnitPricePower_On_pnlEasyCalcPowerConsumption.PerformLayout();
            this.pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnl_txtNumberAxis_On_pnlEasyCalcPowerConsumption.PerformLayout();
            this.tpResulted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResulted_On_pnlEasyCalcPowerConsumption)).EndInit();
            this.pnlButton_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnlCopy_On_pnlEasyCalcPowerConsumption.ResumeLayout(false);
            this.pnlCopy_On_pnlEasyCalcPowerConsumption.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
