using calculatorUI.common;
using calculatorUI.lib;
using System;

namespace calculatorUI.form
{
    public partial class CALF112_Search
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSearch = new VisualGroupBox();
            this.Pnl_txtReqCount = new System.Windows.Forms.Panel();
            this.txtReqCount = new System.Windows.Forms.TextBox();
            this.lblReqCount = new System.Windows.Forms.Label();
            this.lblEdge = new System.Windows.Forms.Label();
            this.lblTargetData = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.cmbEdge = new VisualComboBox();
            this.cmbTargetData = new VisualComboBox();
            this.gbSearch.SuspendLayout();
            this.Pnl_txtReqCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(43, 187);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(99, 33);
            this.btnOK.TabIndex = 91;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(489, 189);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 33);
            this.btnCancel.TabIndex = 92;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbSearch
            // 
            this.gbSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbSearch.Controls.Add(this.Pnl_txtReqCount);
            this.gbSearch.Controls.Add(this.lblReqCount);
            this.gbSearch.Controls.Add(this.lblEdge);
            this.gbSearch.Controls.Add(this.lblTargetData);
            this.gbSearch.Controls.Add(this.lblCount);
            this.gbSearch.Controls.Add(this.cmbEdge);
            this.gbSearch.Controls.Add(this.cmbTargetData);
            this.gbSearch.Location = new System.Drawing.Point(16, 17);
            this.gbSearch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gbSearch.Size = new System.Drawing.Size(596, 160);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "gbSearch";
            // 
            // Pnl_txtReqCount
            // 
            this.Pnl_txtReqCount.Controls.Add(this.txtReqCount);
            this.Pnl_txtReqCount.Location = new System.Drawing.Point(172, 102);
            this.Pnl_txtReqCount.Name = "Pnl_txtReqCount";
            this.Pnl_txtReqCount.Size = new System.Drawing.Size(47, 19);
            this.Pnl_txtReqCount.TabIndex = 4;
            // 
            // txtReqCount
            // 
            this.txtReqCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReqCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReqCount.Location = new System.Drawing.Point(1, 1);
            this.txtReqCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtReqCount.MaxLength = 3;
            this.txtReqCount.Name = "txtReqCount";
            this.txtReqCount.Size = new System.Drawing.Size(45, 17);
            this.txtReqCount.TabIndex = 2;
            this.txtReqCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReqCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReqCount_KeyPress);
            this.txtReqCount.Validating += new System.ComponentModel.CancelEventHandler(this.txtReqCount_Validating);
            // 
            // lblReqCount
            // 
            this.lblReqCount.AutoSize = true;
            this.lblReqCount.Location = new System.Drawing.Point(24, 105);
            this.lblReqCount.Name = "lblReqCount";
            this.lblReqCount.Size = new System.Drawing.Size(92, 18);
            this.lblReqCount.TabIndex = 6;
            this.lblReqCount.Text = "lblReqCount";
            // 
            // lblEdge
            // 
            this.lblEdge.AutoSize = true;
            this.lblEdge.Location = new System.Drawing.Point(24, 67);
            this.lblEdge.Name = "lblEdge";
            this.lblEdge.Size = new System.Drawing.Size(59, 18);
            this.lblEdge.TabIndex = 5;
            this.lblEdge.Text = "lblEdge";
            // 
            // lblTargetData
            // 
            this.lblTargetData.AutoSize = true;
            this.lblTargetData.Location = new System.Drawing.Point(24, 34);
            this.lblTargetData.Name = "lblTargetData";
            this.lblTargetData.Size = new System.Drawing.Size(98, 18);
            this.lblTargetData.TabIndex = 4;
            this.lblTargetData.Text = "lblTargetData";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(225, 105);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(65, 18);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "lblCount";
            // 
            // cmbEdge
            // 
            this.cmbEdge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbEdge.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbEdge.BorderWidth = 1;
            this.cmbEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEdge.DropDownWidth = 200;
            this.cmbEdge.FormattingEnabled = true;
            this.cmbEdge.Location = new System.Drawing.Point(172, 64);
            this.cmbEdge.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbEdge.Name = "cmbEdge";
            this.cmbEdge.Size = new System.Drawing.Size(159, 25);
            this.cmbEdge.TabIndex = 1;
            // 
            // cmbTargetData
            // 
            this.cmbTargetData.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbTargetData.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.cmbTargetData.BorderWidth = 1;
            this.cmbTargetData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetData.FormattingEnabled = true;
            this.cmbTargetData.Location = new System.Drawing.Point(172, 27);
            this.cmbTargetData.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbTargetData.Name = "cmbTargetData";
            this.cmbTargetData.Size = new System.Drawing.Size(400, 25);
            this.cmbTargetData.TabIndex = 0;
            // 
            // CALF112_Search
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(624, 236);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbSearch);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALF112_Search";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALF112_Search";
            this.Load += new System.EventHandler(this.CALF112_Search_Load);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.Pnl_txtReqCount.ResumeLayout(false);
            this.Pnl_txtReqCount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VisualGroupBox gbSearch;
        private VisualComboBox cmbTargetData;
        private System.Windows.Forms.TextBox txtReqCount;
        private VisualComboBox cmbEdge;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblTargetData;
        private System.Windows.Forms.Label lblEdge;
        private System.Windows.Forms.Label lblReqCount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel Pnl_txtReqCount;
    }
}
