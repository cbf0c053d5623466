/*
 * Lays out the form's flow-chart panel of buttons, connector lines and arrows, and its
 * open/create, designation and next/return panels, attaching paint and click handlers.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using Path = System.IO.Path;
using RowStyle = System.Windows.Forms.RowStyle;

namespace calculatorUI.form
{
	public partial class CALF021_NewCreateProject : Form
	{
		/// <summary>
		/// Only sets properties on existing fields, so each control must already be constructed
		/// before this runs; images come from the form's resources.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALF021_NewCreateProject));
			this.btnActTypeNo06_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo07_On_pnlFlow
			// 
			this.btnActTypeNo07_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo07_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo07_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo07_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo07_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo07_On_pnlFlow.Location = new System.Drawing.Point(9, 198);
			this.btnActTypeNo07_On_pnlFlow.Name = "btnActTypeNo07_On_pnlFlow";
			this.btnActTypeNo07_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo07_On_pnlFlow.TabIndex = 88;
			this.btnActTypeNo07_On_pnlFlow.TabStop = false;
			this.btnActTypeNo07_On_pnlFlow.Text = "7軸";
			this.btnActTypeNo07_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo07_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo07_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo08_On_pnlFlow
			// 
			this.btnActTypeNo08_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo08_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo08_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo08_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo08_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo08_On_pnlFlow.Location = new System.Drawing.Point(9, 219);
			this.btnActTypeNo08_On_pnlFlow.Name = "btnActTypeNo08_On_pnlFlow";
			this.btnActTypeNo08_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo08_On_pnlFlow.TabIndex = 87;
			this.btnActTypeNo08_On_pnlFlow.TabStop = false;
			this.btnActTypeNo08_On_pnlFlow.Text = "8軸";
			this.btnActTypeNo08_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo08_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo08_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo09_On_pnlFlow
			// 
			this.btnActTypeNo09_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo09_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo09_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo09_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo09_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo09_On_pnlFlow.Location = new System.Drawing.Point(9, 240);
			this.btnActTypeNo09_On_pnlFlow.Name = "btnActTypeNo09_On_pnlFlow";
			this.btnActTypeNo09_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo09_On_pnlFlow.TabIndex = 86;
			this.btnActTypeNo09_On_pnlFlow.TabStop = false;
			this.btnActTypeNo09_On_pnlFlow.Text = "9軸";
			this.btnActTypeNo09_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo09_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo09_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo10_On_pnlFlow
			// 
			this.btnActTypeNo10_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo10_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo10_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo10_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo10_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo10_On_pnlFlow.Location = new System.Drawing.Point(9, 261);
			this.btnActTypeNo10_On_pnlFlow.Name = "btnActTypeNo10_On_pnlFlow";
			this.btnActTypeNo10_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo10_On_pnlFlow.TabIndex = 85;
			this.btnActTypeNo10_On_pnlFlow.TabStop = false;
			this.btnActTypeNo10_On_pnlFlow.Text = "10軸";
			this.btnActTypeNo10_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo10_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo10_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo11_On_pnlFlow
			// 
			this.btnActTypeNo11_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo11_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo11_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo11_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo11_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo11_On_pnlFlow.Location = new System.Drawing.Point(9, 282);
			this.btnActTypeNo11_On_pnlFlow.Name = "btnActTypeNo11_On_pnlFlow";
			this.btnActTypeNo11_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo11_On_pnlFlow.TabIndex = 84;
			this.btnActTypeNo11_On_pnlFlow.TabStop = false;
			this.btnActTypeNo11_On_pnlFlow.Text = "11軸";
			this.btnActTypeNo11_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo11_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo11_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo12_On_pnlFlow
			// 
			this.btnActTypeNo12_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo12_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo12_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo12_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo12_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo12_On_pnlFlow.Location = new System.Drawing.Point(9, 303);
			this.btnActTypeNo12_On_pnlFlow.Name = "btnActTypeNo12_On_pnlFlow";
			this.btnActTypeNo12_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo12_On_pnlFlow.TabIndex = 83;
			this.btnActTypeNo12_On_pnlFlow.TabStop = false;
			this.btnActTypeNo12_On_pnlFlow.Text = "12軸";
			this.btnActTypeNo12_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo12_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo12_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo13_On_pnlFlow
			// 
			this.btnActTypeNo13_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo13_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo13_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo13_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo13_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo13_On_pnlFlow.Location = new System.Drawing.Point(9, 324);
			this.btnActTypeNo13_On_pnlFlow.Name = "btnActTypeNo13_On_pnlFlow";
			this.btnActTypeNo13_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo13_On_pnlFlow.TabIndex = 82;
			this.btnActTypeNo13_On_pnlFlow.TabStop = false;
			this.btnActTypeNo13_On_pnlFlow.Text = "13軸";
			this.btnActTypeNo13_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo13_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo13_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo14_On_pnlFlow
			// 
			this.btnActTypeNo14_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo14_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo14_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo14_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo14_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo14_On_pnlFlow.Location = new System.Drawing.Point(9, 345);
			this.btnActTypeNo14_On_pnlFlow.Name = "btnActTypeNo14_On_pnlFlow";
			this.btnActTypeNo14_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo14_On_pnlFlow.TabIndex = 81;
			this.btnActTypeNo14_On_pnlFlow.TabStop = false;
			this.btnActTypeNo14_On_pnlFlow.Text = "14軸";
			this.btnActTypeNo14_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo14_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo14_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo15_On_pnlFlow
			// 
			this.btnActTypeNo15_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo15_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo15_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo15_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo15_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo15_On_pnlFlow.Location = new System.Drawing.Point(9, 366);
			this.btnActTypeNo15_On_pnlFlow.Name = "btnActTypeNo15_On_pnlFlow";
			this.btnActTypeNo15_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo15_On_pnlFlow.TabIndex = 80;
			this.btnActTypeNo15_On_pnlFlow.TabStop = false;
			this.btnActTypeNo15_On_pnlFlow.Text = "15軸";
			this.btnActTypeNo15_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo15_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo15_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// btnActTypeNo16_On_pnlFlow
			// 
			this.btnActTypeNo16_On_pnlFlow.BackColor = System.Drawing.Color.Fuchsia;
			this.btnActTypeNo16_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActTypeNo16_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActTypeNo16_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 7F, System.Drawing.FontStyle.Italic);
			this.btnActTypeNo16_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActTypeNo16_On_pnlFlow.Location = new System.Drawing.Point(9, 387);
			this.btnActTypeNo16_On_pnlFlow.Name = "btnActTypeNo16_On_pnlFlow";
			this.btnActTypeNo16_On_pnlFlow.Size = new System.Drawing.Size(40, 20);
			this.btnActTypeNo16_On_pnlFlow.TabIndex = 79;
			this.btnActTypeNo16_On_pnlFlow.TabStop = false;
			this.btnActTypeNo16_On_pnlFlow.Text = "16軸";
			this.btnActTypeNo16_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActTypeNo16_On_pnlFlow.Click += new System.EventHandler(this.btnActTypeNo_On_pnlFlow_Click);
			this.btnActTypeNo16_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintDeleteMargin);
			// 
			// pnlArrow07_On_pnlFlow
			// 
			this.pnlArrow07_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow07_On_pnlFlow.Location = new System.Drawing.Point(85, 253);
			this.pnlArrow07_On_pnlFlow.Name = "pnlArrow07_On_pnlFlow";
			this.pnlArrow07_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow07_On_pnlFlow.TabIndex = 42;
			this.pnlArrow07_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaintSide);
			// 
			// pnlLine14_On_pnlFlow
			// 
			this.pnlLine14_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine14_On_pnlFlow.Location = new System.Drawing.Point(59, 236);
			this.pnlLine14_On_pnlFlow.Name = "pnlLine14_On_pnlFlow";
			this.pnlLine14_On_pnlFlow.Size = new System.Drawing.Size(36, 2);
			this.pnlLine14_On_pnlFlow.TabIndex = 45;
			// 
			// pnlLine20_On_pnlFlow
			// 
			this.pnlLine20_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine20_On_pnlFlow.Location = new System.Drawing.Point(59, 257);
			this.pnlLine20_On_pnlFlow.Name = "pnlLine20_On_pnlFlow";
			this.pnlLine20_On_pnlFlow.Size = new System.Drawing.Size(36, 2);
			this.pnlLine20_On_pnlFlow.TabIndex = 44;
			// 
			// pnlLine19_On_pnlFlow
			// 
			this.pnlLine19_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine19_On_pnlFlow.Location = new System.Drawing.Point(58, 257);
			this.pnlLine19_On_pnlFlow.Name = "pnlLine19_On_pnlFlow";
			this.pnlLine19_On_pnlFlow.Size = new System.Drawing.Size(2, 140);
			this.pnlLine19_On_pnlFlow.TabIndex = 44;
			// 
			// pnlLine18_On_pnlFlow
			// 
			this.pnlLine18_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine18_On_pnlFlow.Location = new System.Drawing.Point(29, 395);
			this.pnlLine18_On_pnlFlow.Name = "pnlLine18_On_pnlFlow";
			this.pnlLine18_On_pnlFlow.Size = new System.Drawing.Size(30, 2);
			this.pnlLine18_On_pnlFlow.TabIndex = 43;
			// 
			// pnlLine17_On_pnlFlow
			// 
			this.pnlLine17_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine17_On_pnlFlow.Location = new System.Drawing.Point(29, 82);
			this.pnlLine17_On_pnlFlow.Name = "pnlLine17_On_pnlFlow";
			this.pnlLine17_On_pnlFlow.Size = new System.Drawing.Size(2, 315);
			this.pnlLine17_On_pnlFlow.TabIndex = 44;
			// 
			// pnlLine15_On_pnlFlow
			// 
			this.pnlLine15_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine15_On_pnlFlow.Location = new System.Drawing.Point(59, 82);
			this.pnlLine15_On_pnlFlow.Name = "pnlLine15_On_pnlFlow";
			this.pnlLine15_On_pnlFlow.Size = new System.Drawing.Size(2, 155);
			this.pnlLine15_On_pnlFlow.TabIndex = 43;
			// 
			// pnlLine16_On_pnlFlow
			// 
			this.pnlLine16_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine16_On_pnlFlow.Location = new System.Drawing.Point(29, 82);
			this.pnlLine16_On_pnlFlow.Name = "pnlLine16_On_pnlFlow";
			this.pnlLine16_On_pnlFlow.Size = new System.Drawing.Size(30, 2);
			this.pnlLine16_On_pnlFlow.TabIndex = 41;
			// 
			// lbl03_On_pnlFlow
			// 
			this.lbl03_On_pnlFlow.AutoSize = true;
			this.lbl03_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl03_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.lbl03_On_pnlFlow.Location = new System.Drawing.Point(69, 402);
			this.lbl03_On_pnlFlow.Name = "lbl03_On_pnlFlow";
			this.lbl03_On_pnlFlow.Size = new System.Drawing.Size(34, MaxNoCellsUnit);
			this.lbl03_On_pnlFlow.TabIndex = 46;
			this.lbl03_On_pnlFlow.Text = "完了";
			// 
			// pnlLine12_On_pnlFlow
			// 
			this.pnlLine12_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine12_On_pnlFlow.Location = new System.Drawing.Point(124, 371);
			this.pnlLine12_On_pnlFlow.Name = "pnlLine12_On_pnlFlow";
			this.pnlLine12_On_pnlFlow.Size = new System.Drawing.Size(2, 10);
			this.pnlLine12_On_pnlFlow.TabIndex = 42;
			// 
			// pnlArrow05_On_pnlFlow
			// 
			this.pnlArrow05_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow05_On_pnlFlow.Location = new System.Drawing.Point(120, 272);
			this.pnlArrow05_On_pnlFlow.Name = "pnlArrow05_On_pnlFlow";
			this.pnlArrow05_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow05_On_pnlFlow.TabIndex = 41;
			this.pnlArrow05_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// lbl02_On_pnlFlow
			// 
			this.lbl02_On_pnlFlow.AutoSize = true;
			this.lbl02_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl02_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.lbl02_On_pnlFlow.Location = new System.Drawing.Point(107, 90);
			this.lbl02_On_pnlFlow.Name = "lbl02_On_pnlFlow";
			this.lbl02_On_pnlFlow.Size = new System.Drawing.Size(34, MaxNoCellsUnit);
			this.lbl02_On_pnlFlow.TabIndex = 45;
			this.lbl02_On_pnlFlow.Text = "作成";
			// 
			// lbl01_On_pnlFlow
			// 
			this.lbl01_On_pnlFlow.AutoSize = true;
			this.lbl01_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl01_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.lbl01_On_pnlFlow.Location = new System.Drawing.Point(32, 90);
			this.lbl01_On_pnlFlow.Name = "lbl01_On_pnlFlow";
			this.lbl01_On_pnlFlow.Size = new System.Drawing.Size(28, MaxNoCellsUnit);
			this.lbl01_On_pnlFlow.TabIndex = 44;
			this.lbl01_On_pnlFlow.Text = "開く";
			// 
			// pnlArrow01_On_pnlFlow
			// 
			this.pnlArrow01_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow01_On_pnlFlow.Location = new System.Drawing.Point(41, 120);
			this.pnlArrow01_On_pnlFlow.Name = "pnlArrow01_On_pnlFlow";
			this.pnlArrow01_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow01_On_pnlFlow.TabIndex = 43;
			this.pnlArrow01_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// pnlArrow02_On_pnlFlow
			// 
			this.pnlArrow02_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow02_On_pnlFlow.Location = new System.Drawing.Point(120, 116);
			this.pnlArrow02_On_pnlFlow.Name = "pnlArrow02_On_pnlFlow";
			this.pnlArrow02_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow02_On_pnlFlow.TabIndex = 43;
			this.pnlArrow02_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// pnlArrow03_On_pnlFlow
			// 
			this.pnlArrow03_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow03_On_pnlFlow.Location = new System.Drawing.Point(120, 168);
			this.pnlArrow03_On_pnlFlow.Name = "pnlArrow03_On_pnlFlow";
			this.pnlArrow03_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow03_On_pnlFlow.TabIndex = 42;
			this.pnlArrow03_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// pnlArrow04_On_pnlFlow
			// 
			this.pnlArrow04_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow04_On_pnlFlow.Location = new System.Drawing.Point(120, 220);
			this.pnlArrow04_On_pnlFlow.Name = "pnlArrow04_On_pnlFlow";
			this.pnlArrow04_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow04_On_pnlFlow.TabIndex = 41;
			this.pnlArrow04_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// pnlArrow06_On_pnlFlow
			// 
			this.pnlArrow06_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrow06_On_pnlFlow.Location = new System.Drawing.Point(80, 390);
			this.pnlArrow06_On_pnlFlow.Name = "pnlArrow06_On_pnlFlow";
			this.pnlArrow06_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrow06_On_pnlFlow.TabIndex = 40;
			this.pnlArrow06_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// pnlLine02_On_pnlFlow
			// 
			this.pnlLine02_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine02_On_pnlFlow.Location = new System.Drawing.Point(45, 109);
			this.pnlLine02_On_pnlFlow.Name = "pnlLine02_On_pnlFlow";
			this.pnlLine02_On_pnlFlow.Size = new System.Drawing.Size(41, 2);
			this.pnlLine02_On_pnlFlow.TabIndex = 42;
			// 
			// pnlLine05_On_pnlFlow
			// 
			this.pnlLine05_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine05_On_pnlFlow.Location = new System.Drawing.Point(45, 379);
			this.pnlLine05_On_pnlFlow.Name = "pnlLine05_On_pnlFlow";
			this.pnlLine05_On_pnlFlow.Size = new System.Drawing.Size(41, 2);
			this.pnlLine05_On_pnlFlow.TabIndex = 42;
			// 
			// pnlLine07_On_pnlFlow
			// 
			this.pnlLine07_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine07_On_pnlFlow.Location = new System.Drawing.Point(85, 109);
			this.pnlLine07_On_pnlFlow.Name = "pnlLine07_On_pnlFlow";
			this.pnlLine07_On_pnlFlow.Size = new System.Drawing.Size(41, 2);
			this.pnlLine07_On_pnlFlow.TabIndex = 41;
			// 
			// pnlLine13_On_pnlFlow
			// 
			this.pnlLine13_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine13_On_pnlFlow.Location = new System.Drawing.Point(85, 379);
			this.pnlLine13_On_pnlFlow.Name = "pnlLine13_On_pnlFlow";
			this.pnlLine13_On_pnlFlow.Size = new System.Drawing.Size(41, 2);
			this.pnlLine13_On_pnlFlow.TabIndex = 40;
			// 
			// pnlLine06_On_pnlFlow
			// 
			this.pnlLine06_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine06_On_pnlFlow.Location = new System.Drawing.Point(84, 379);
			this.pnlLine06_On_pnlFlow.Name = "pnlLine06_On_pnlFlow";
			this.pnlLine06_On_pnlFlow.Size = new System.Drawing.Size(2, 20);
			this.pnlLine06_On_pnlFlow.TabIndex = 39;
			// 
			// pnlLine04_On_pnlFlow
			// 
			this.pnlLine04_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine04_On_pnlFlow.Location = new System.Drawing.Point(45, 176);
			this.pnlLine04_On_pnlFlow.Name = "pnlLine04_On_pnlFlow";
			this.pnlLine04_On_pnlFlow.Size = new System.Drawing.Size(2, 205);
			this.pnlLine04_On_pnlFlow.TabIndex = 42;
			// 
			// pnlLine10_On_pnlFlow
			// 
			this.pnlLine10_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine10_On_pnlFlow.Location = new System.Drawing.Point(124, 215);
			this.pnlLine10_On_pnlFlow.Name = "pnlLine10_On_pnlFlow";
			this.pnlLine10_On_pnlFlow.Size = new System.Drawing.Size(2, 10);
			this.pnlLine10_On_pnlFlow.TabIndex = 40;
			// 
			// pnlLine09_On_pnlFlow
			// 
			this.pnlLine09_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine09_On_pnlFlow.Location = new System.Drawing.Point(124, 163);
			this.pnlLine09_On_pnlFlow.Name = "pnlLine09_On_pnlFlow";
			this.pnlLine09_On_pnlFlow.Size = new System.Drawing.Size(2, 10);
			this.pnlLine09_On_pnlFlow.TabIndex = 40;
			// 
			// pnlLine11_On_pnlFlow
			// 
			this.pnlLine11_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine11_On_pnlFlow.Location = new System.Drawing.Point(124, 267);
			this.pnlLine11_On_pnlFlow.Name = "pnlLine11_On_pnlFlow";
			this.pnlLine11_On_pnlFlow.Size = new System.Drawing.Size(2, 10);
			this.pnlLine11_On_pnlFlow.TabIndex = 41;
			// 
			// pnlLine03_On_pnlFlow
			// 
			this.pnlLine03_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine03_On_pnlFlow.Location = new System.Drawing.Point(45, 110);
			this.pnlLine03_On_pnlFlow.Name = "pnlLine03_On_pnlFlow";
			this.pnlLine03_On_pnlFlow.Size = new System.Drawing.Size(2, 20);
			this.pnlLine03_On_pnlFlow.TabIndex = 40;
			// 
			// pnlLine08_On_pnlFlow
			// 
			this.pnlLine08_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine08_On_pnlFlow.Location = new System.Drawing.Point(124, 110);
			this.pnlLine08_On_pnlFlow.Name = "pnlLine08_On_pnlFlow";
			this.pnlLine08_On_pnlFlow.Size = new System.Drawing.Size(2, 10);
			this.pnlLine08_On_pnlFlow.TabIndex = 39;
			// 
			// pnlLine01_On_pnlFlow
			// 
			this.pnlLine01_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLine01_On_pnlFlow.Location = new System.Drawing.Point(84, 90);
			this.pnlLine01_On_pnlFlow.Name = "pnlLine01_On_pnlFlow";
			this.pnlLine01_On_pnlFlow.Size = new System.Drawing.Size(2, 20);
			this.pnlLine01_On_pnlFlow.TabIndex = 38;
			// 
			// btnConfirmation_On_pnlFlow
			// 
			this.btnConfirmation_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnConfirmation_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnConfirmation_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnConfirmation_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnConfirmation_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnConfirmation_On_pnlFlow.Location = new System.Drawing.Point(95, 334);
			this.btnConfirmation_On_pnlFlow.Name = "btnConfirmation_On_pnlFlow";
			this.btnConfirmation_On_pnlFlow.Size = new System.Drawing.Size(60, 37);
			this.btnConfirmation_On_pnlFlow.TabIndex = 5;
			this.btnConfirmation_On_pnlFlow.TabStop = false;
			this.btnConfirmation_On_pnlFlow.Text = "確認";
			this.btnConfirmation_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnConfirmation_On_pnlFlow.Click += new System.EventHandler(this.btnConfirmation_On_pnlFlow_Click);
			// 
			// btnFunc_On_pnlFlow
			// 
			this.btnFunc_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnFunc_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnFunc_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFunc_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnFunc_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnFunc_On_pnlFlow.Location = new System.Drawing.Point(95, 126);
			this.btnFunc_On_pnlFlow.Name = "btnFunc_On_pnlFlow";
			this.btnFunc_On_pnlFlow.Size = new System.Drawing.Size(60, 37);
			this.btnFunc_On_pnlFlow.TabIndex = 4;
			this.btnFunc_On_pnlFlow.TabStop = false;
			this.btnFunc_On_pnlFlow.Text = "機能";
			this.btnFunc_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnFunc_On_pnlFlow.Click += new System.EventHandler(this.btnFunc_On_pnlFlow_Click);
			// 
			// btnNumAxis_On_pnlFlow
			// 
			this.btnNumAxis_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnNumAxis_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnNumAxis_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNumAxis_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNumAxis_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnNumAxis_On_pnlFlow.Location = new System.Drawing.Point(95, 178);
			this.btnNumAxis_On_pnlFlow.Name = "btnNumAxis_On_pnlFlow";
			this.btnNumAxis_On_pnlFlow.Size = new System.Drawing.Size(60, 37);
			this.btnNumAxis_On_pnlFlow.TabIndex = 3;
			this.btnNumAxis_On_pnlFlow.TabStop = false;
			this.btnNumAxis_On_pnlFlow.Text = "軸数";
			this.btnNumAxis_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnNumAxis_On_pnlFlow.Click += new System.EventHandler(this.btnNumAxis_On_pnlFlow_Click);
			// 
			// btnActType_On_pnlFlow
			// 
			this.btnActType_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnActType_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnActType_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActType_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnActType_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnActType_On_pnlFlow.Location = new System.Drawing.Point(95, 230);
			this.btnActType_On_pnlFlow.Name = "btnActType_On_pnlFlow";
			this.btnActType_On_pnlFlow.Size = new System.Drawing.Size(60, 37);
			this.btnActType_On_pnlFlow.TabIndex = 2;
			this.btnActType_On_pnlFlow.TabStop = false;
			this.btnActType_On_pnlFlow.Text = "型式";
			this.btnActType_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnActType_On_pnlFlow.Click += new System.EventHandler(this.btnActType_On_pnlFlow_Click);
			// 
			// btnDesignation_On_pnlFlow
			// 
			this.btnDesignation_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnDesignation_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnDesignation_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDesignation_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDesignation_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnDesignation_On_pnlFlow.Location = new System.Drawing.Point(15, 130);
			this.btnDesignation_On_pnlFlow.Name = "btnDesignation_On_pnlFlow";
			this.btnDesignation_On_pnlFlow.Size = new System.Drawing.Size(60, 37);
			this.btnDesignation_On_pnlFlow.TabIndex = 1;
			this.btnDesignation_On_pnlFlow.TabStop = false;
			this.btnDesignation_On_pnlFlow.Text = "指定";
			this.btnDesignation_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnDesignation_On_pnlFlow.Click += new System.EventHandler(this.btnDesignation_On_pnlFlow_Click);
			// 
			// btnOpenOrMake_On_pnlFlow
			// 
			this.btnOpenOrMake_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnOpenOrMake_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnOpenOrMake_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOpenOrMake_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnOpenOrMake_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnOpenOrMake_On_pnlFlow.Location = new System.Drawing.Point(45, 10);
			this.btnOpenOrMake_On_pnlFlow.Name = "btnOpenOrMake_On_pnlFlow";
			this.btnOpenOrMake_On_pnlFlow.Size = new System.Drawing.Size(80, 80);
			this.btnOpenOrMake_On_pnlFlow.TabIndex = 0;
			this.btnOpenOrMake_On_pnlFlow.TabStop = false;
			this.btnOpenOrMake_On_pnlFlow.Text = "開く/作成";
			this.btnOpenOrMake_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnOpenOrMake_On_pnlFlow.Click += new System.EventHandler(this.btnOpenOrMake_On_pnlFlow_Click);
			this.btnOpenOrMake_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.BtnPaintMoldRhombus);
			// 
			// btnConstitution_On_pnlFlow
			// 
			this.btnConstitution_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnConstitution_On_pnlFlow.FlatAppearance.BorderSize = 0;
			this.btnConstitution_On_pnlFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnConstitution_On_pnlFlow.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnConstitution_On_pnlFlow.ForeColor = System.Drawing.Color.White;
			this.btnConstitution_On_pnlFlow.Location = new System.Drawing.Point(95, 282);
			this.btnConstitution_On_pnlFlow.Name = "btnConstitution_On_pnlFlow";
			this.btnConstitution_On_pnlFlow.Size = new System.Drawing.Size(60, 37);
			this.btnConstitution_On_pnlFlow.TabIndex = 96;
			this.btnConstitution_On_pnlFlow.TabStop = false;
			this.btnConstitution_On_pnlFlow.Text = "構成";
			this.btnConstitution_On_pnlFlow.UseVisualStyleBackColor = false;
			this.btnConstitution_On_pnlFlow.Click += new System.EventHandler(this.btnConstitution_On_pnlFlow_Click);
			// 
			// pnlArrowConstitution_On_pnlFlow
			// 
			this.pnlArrowConstitution_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlArrowConstitution_On_pnlFlow.Location = new System.Drawing.Point(120, 324);
			this.pnlArrowConstitution_On_pnlFlow.Name = "pnlArrowConstitution_On_pnlFlow";
			this.pnlArrowConstitution_On_pnlFlow.Size = new System.Drawing.Size(10, 10);
			this.pnlArrowConstitution_On_pnlFlow.TabIndex = 42;
			this.pnlArrowConstitution_On_pnlFlow.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPaint);
			// 
			// pnlLineConstitution_On_pnlFlow
			// 
			this.pnlLineConstitution_On_pnlFlow.BackColor = System.Drawing.SystemColors.Highlight;
			this.pnlLineConstitution_On_pnlFlow.Location = new System.Drawing.Point(124, 319);
			this.pnlLineConstitution_On_pnlFlow.Name = "pnlLineConstitution_On_pnlFlow";
			this.pnlLineConstitution_On_pnlFlow.Size = new System.Drawing.Size(2, 10);
			this.pnlLineConstitution_On_pnlFlow.TabIndex = 97;
			// 
			// pnlOpenOrMake
			// 
			this.pnlOpenOrMake.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlOpenOrMake.Controls.Add(this.btnPowerConsumptionEasy_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lblPowerConsumptionEasy_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.btnUnitResistEasy_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lblUnitResistEasy_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lbl05_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.btn05_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lbl04_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.btn04_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lbl02_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lbl03_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.lbl01_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.btn02_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.btn03_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Controls.Add(this.btn01_On_pnlOpenOrMake);
			this.pnlOpenOrMake.Location = new System.Drawing.Point(194, 63);
			this.pnlOpenOrMake.Name = "pnlOpenOrMake";
			this.pnlOpenOrMake.Size = new System.Drawing.Size(145, 74);
			this.pnlOpenOrMake.TabIndex = 42;
			// 
			// btnPowerConsumptionEasy_On_pnlOpenOrMake
			// 
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPowerConsumptionEasy_On_pnlOpenOrMake.BackgroundImage")));
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Location = new System.Drawing.Point(430, 266);
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Name = "btnPowerConsumptionEasy_On_pnlOpenOrMake";
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Size = new System.Drawing.Size(47, 40);
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.TabIndex = 62;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.TabStop = false;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			this.btnPowerConsumptionEasy_On_pnlOpenOrMake.Click += new System.EventHandler(this.btnPowerConsumptionEasy_On_pnlOpenOrMake_Click);
			// 
			// lblPowerConsumptionEasy_On_pnlOpenOrMake
			// 
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.AutoSize = true;
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Location = new System.Drawing.Point(423, 318);
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Name = "lblPowerConsumptionEasy_On_pnlOpenOrMake";
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Size = new System.Drawing.Size(73, 34);
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.TabIndex = 63;
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.Text = "お手軽\r\n消費電力量";
			this.lblPowerConsumptionEasy_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnUnitResistEasy_On_pnlOpenOrMake
			// 
			this.btnUnitResistEasy_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btnUnitResistEasy_On_pnlOpenOrMake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUnitResistEasy_On_pnlOpenOrMake.BackgroundImage")));
			this.btnUnitResistEasy_On_pnlOpenOrMake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnUnitResistEasy_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUnitResistEasy_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnUnitResistEasy_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btnUnitResistEasy_On_pnlOpenOrMake.Location = new System.Drawing.Point(354, 266);
			this.btnUnitResistEasy_On_pnlOpenOrMake.Name = "btnUnitResistEasy_On_pnlOpenOrMake";
			this.btnUnitResistEasy_On_pnlOpenOrMake.Size = new System.Drawing.Size(47, 40);
			this.btnUnitResistEasy_On_pnlOpenOrMake.TabIndex = 60;
			this.btnUnitResistEasy_On_pnlOpenOrMake.TabStop = false;
			this.btnUnitResistEasy_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnUnitResistEasy_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			this.btnUnitResistEasy_On_pnlOpenOrMake.Click += new System.EventHandler(this.btn06_On_pnlOpenOrMake_Click);
			// 
			// lblUnitResistEasy_On_pnlOpenOrMake
			// 
			this.lblUnitResistEasy_On_pnlOpenOrMake.AutoSize = true;
			this.lblUnitResistEasy_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblUnitResistEasy_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.lblUnitResistEasy_On_pnlOpenOrMake.Location = new System.Drawing.Point(347, 318);
			this.lblUnitResistEasy_On_pnlOpenOrMake.Name = "lblUnitResistEasy_On_pnlOpenOrMake";
			this.lblUnitResistEasy_On_pnlOpenOrMake.Size = new System.Drawing.Size(60, 34);
			this.lblUnitResistEasy_On_pnlOpenOrMake.TabIndex = 61;
			this.lblUnitResistEasy_On_pnlOpenOrMake.Text = "お手軽\r\n回生抵抗";
			this.lblUnitResistEasy_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl05_On_pnlOpenOrMake
			// 
			this.lbl05_On_pnlOpenOrMake.AutoSize = true;
			this.lbl05_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl05_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.lbl05_On_pnlOpenOrMake.Location = new System.Drawing.Point(263, 318);
			this.lbl05_On_pnlOpenOrMake.Name = "lbl05_On_pnlOpenOrMake";
			this.lbl05_On_pnlOpenOrMake.Size = new System.Drawing.Size(85, 34);
			this.lbl05_On_pnlOpenOrMake.TabIndex = 59;
			this.lbl05_On_pnlOpenOrMake.Text = "お手軽\r\n24V電源容量";
			this.lbl05_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btn05_On_pnlOpenOrMake
			// 
			this.btn05_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn05_On_pnlOpenOrMake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn05_On_pnlOpenOrMake.BackgroundImage")));
			this.btn05_On_pnlOpenOrMake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn05_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn05_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn05_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btn05_On_pnlOpenOrMake.Location = new System.Drawing.Point(274, 266);
			this.btn05_On_pnlOpenOrMake.Name = "btn05_On_pnlOpenOrMake";
			this.btn05_On_pnlOpenOrMake.Size = new System.Drawing.Size(47, 40);
			this.btn05_On_pnlOpenOrMake.TabIndex = 58;
			this.btn05_On_pnlOpenOrMake.TabStop = false;
			this.btn05_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn05_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			this.btn05_On_pnlOpenOrMake.Click += new System.EventHandler(this.btn05_On_pnlOpenOrMake_Click);
			// 
			// lbl04_On_pnlOpenOrMake
			// 
			this.lbl04_On_pnlOpenOrMake.AutoSize = true;
			this.lbl04_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl04_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.lbl04_On_pnlOpenOrMake.Location = new System.Drawing.Point(634, 315);
			this.lbl04_On_pnlOpenOrMake.Name = "lbl04_On_pnlOpenOrMake";
			this.lbl04_On_pnlOpenOrMake.Size = new System.Drawing.Size(100, 34);
			this.lbl04_On_pnlOpenOrMake.TabIndex = 57;
			this.lbl04_On_pnlOpenOrMake.Text = "プロジェクト設定を\r\nスキップ";
			this.lbl04_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btn04_On_pnlOpenOrMake
			// 
			this.btn04_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn04_On_pnlOpenOrMake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn04_On_pnlOpenOrMake.BackgroundImage")));
			this.btn04_On_pnlOpenOrMake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn04_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn04_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn04_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btn04_On_pnlOpenOrMake.Location = new System.Drawing.Point(655, 270);
			this.btn04_On_pnlOpenOrMake.Name = "btn04_On_pnlOpenOrMake";
			this.btn04_On_pnlOpenOrMake.Size = new System.Drawing.Size(47, 40);
			this.btn04_On_pnlOpenOrMake.TabIndex = 56;
			this.btn04_On_pnlOpenOrMake.TabStop = false;
			this.btn04_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn04_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			this.btn04_On_pnlOpenOrMake.Click += new System.EventHandler(this.btn04_On_pnlOpenOrMake_Click);
			// 
			// lbl03_On_pnlOpenOrMake
			// 
			this.lbl03_On_pnlOpenOrMake.AutoSize = true;
			this.lbl03_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl03_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.lbl03_On_pnlOpenOrMake.Location = new System.Drawing.Point(547, 315);
			this.lbl03_On_pnlOpenOrMake.Name = "lbl03_On_pnlOpenOrMake";
			this.lbl03_On_pnlOpenOrMake.Size = new System.Drawing.Size(76, MaxNoCellsUnit);
			this.lbl03_On_pnlOpenOrMake.TabIndex = 55;
			this.lbl03_On_pnlOpenOrMake.Text = "チュートリアル";
			// 
			// lbl01_On_pnlOpenOrMake
			// 
			this.lbl01_On_pnlOpenOrMake.AutoSize = true;
			this.lbl01_On_pnlOpenOrMake.BackColor = System.Drawing.Color.Transparent;
			this.lbl01_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl01_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.lbl01_On_pnlOpenOrMake.Location = new System.Drawing.Point(15, 10);
			this.lbl01_On_pnlOpenOrMake.Name = "lbl01_On_pnlOpenOrMake";
			this.lbl01_On_pnlOpenOrMake.Size = new System.Drawing.Size(74, MaxNoCellsUnit);
			this.lbl01_On_pnlOpenOrMake.TabIndex = 38;
			this.lbl01_On_pnlOpenOrMake.Text = "『開く/作成』";
			// 
			// btn02_On_pnlOpenOrMake
			// 
			this.btn02_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn02_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn02_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn02_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btn02_On_pnlOpenOrMake.Image = ((System.Drawing.Image)(resources.GetObject("btn02_On_pnlOpenOrMake.Image")));
			this.btn02_On_pnlOpenOrMake.Location = new System.Drawing.Point(430, 100);
			this.btn02_On_pnlOpenOrMake.Name = "btn02_On_pnlOpenOrMake";
			this.btn02_On_pnlOpenOrMake.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 120);
			this.btn02_On_pnlOpenOrMake.TabIndex = 35;
			this.btn02_On_pnlOpenOrMake.TabStop = false;
			this.btn02_On_pnlOpenOrMake.Text = "プロジェクトの新規作成";
			this.btn02_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn02_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			this.btn02_On_pnlOpenOrMake.Click += new System.EventHandler(this.button_make_Click);
			// 
			// btn03_On_pnlOpenOrMake
			// 
			this.btn03_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn03_On_pnlOpenOrMake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn03_On_pnlOpenOrMake.BackgroundImage")));
			this.btn03_On_pnlOpenOrMake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn03_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn03_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn03_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btn03_On_pnlOpenOrMake.Location = new System.Drawing.Point(560, 270);
			this.btn03_On_pnlOpenOrMake.Name = "btn03_On_pnlOpenOrMake";
			this.btn03_On_pnlOpenOrMake.Size = new System.Drawing.Size(47, 40);
			this.btn03_On_pnlOpenOrMake.TabIndex = 54;
			this.btn03_On_pnlOpenOrMake.TabStop = false;
			this.btn03_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn03_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			// 
			// btn01_On_pnlOpenOrMake
			// 
			this.btn01_On_pnlOpenOrMake.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn01_On_pnlOpenOrMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn01_On_pnlOpenOrMake.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn01_On_pnlOpenOrMake.ForeColor = System.Drawing.Color.White;
			this.btn01_On_pnlOpenOrMake.Image = ((System.Drawing.Image)(resources.GetObject("btn01_On_pnlOpenOrMake.Image")));
			this.btn01_On_pnlOpenOrMake.Location = new System.Drawing.Point(160, 100);
			this.btn01_On_pnlOpenOrMake.Name = "btn01_On_pnlOpenOrMake";
			this.btn01_On_pnlOpenOrMake.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 120);
			this.btn01_On_pnlOpenOrMake.TabIndex = 36;
			this.btn01_On_pnlOpenOrMake.TabStop = false;
			this.btn01_On_pnlOpenOrMake.Text = "プロジェクトを開く";
			this.btn01_On_pnlOpenOrMake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn01_On_pnlOpenOrMake.UseVisualStyleBackColor = false;
			this.btn01_On_pnlOpenOrMake.Click += new System.EventHandler(this.button_read_Click);
			// 
			// panel_BldrY
			// 
			this.panel_BldrY.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.panel_BldrY.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_BldrY.Location = new System.Drawing.Point(170, 47);
			this.panel_BldrY.Name = "panel_BldrY";
			this.panel_BldrY.Size = new System.Drawing.Size(2, 430);
			this.panel_BldrY.TabIndex = 43;
			// 
			// panel_BldrX
			// 
			this.panel_BldrX.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.panel_BldrX.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_BldrX.Location = new System.Drawing.Point(0, 45);
			this.panel_BldrX.Name = "panel_BldrX";
			this.panel_BldrX.Size = new System.Drawing.Size(912, 2);
			this.panel_BldrX.TabIndex = 44;
			// 
			// pnlNextOrReturn
			// 
			this.pnlNextOrReturn.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlNextOrReturn.Controls.Add(this.btnRetrn_On_pnlNextOrReturn);
			this.pnlNextOrReturn.Controls.Add(this.btnNext_On_pnlNextOrReturn);
			this.pnlNextOrReturn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlNextOrReturn.Location = new System.Drawing.Point(172, 417);
			this.pnlNextOrReturn.Name = "pnlNextOrReturn";
			this.pnlNextOrReturn.Size = new System.Drawing.Size(740, 60);
			this.pnlNextOrReturn.TabIndex = 39;
			// 
			// btnRetrn_On_pnlNextOrReturn
			// 
			this.btnRetrn_On_pnlNextOrReturn.BackColor = System.Drawing.SystemColors.GrayText;
			this.btnRetrn_On_pnlNextOrReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRetrn_On_pnlNextOrReturn.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnRetrn_On_pnlNextOrReturn.ForeColor = System.Drawing.Color.White;
			this.btnRetrn_On_pnlNextOrReturn.Location = new System.Drawing.Point(410, 10);
			this.btnRetrn_On_pnlNextOrReturn.Name = "btnRetrn_On_pnlNextOrReturn";
			this.btnRetrn_On_pnlNextOrReturn.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
			this.btnRetrn_On_pnlNextOrReturn.TabIndex = 53;
			this.btnRetrn_On_pnlNextOrReturn.TabStop = false;
			this.btnRetrn_On_pnlNextOrReturn.Text = "戻る";
			this.btnRetrn_On_pnlNextOrReturn.UseVisualStyleBackColor = false;
			this.btnRetrn_On_pnlNextOrReturn.Click += new System.EventHandler(this.btnRetrn_Click);
			// 
			// btnNext_On_pnlNextOrReturn
			// 
			this.btnNext_On_pnlNextOrReturn.BackColor = System.Drawing.SystemColors.GrayText;
			this.btnNext_On_pnlNextOrReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext_On_pnlNextOrReturn.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btnNext_On_pnlNextOrReturn.ForeColor = System.Drawing.Color.White;
			this.btnNext_On_pnlNextOrReturn.Location = new System.Drawing.Point(570, 10);
			this.btnNext_On_pnlNextOrReturn.Name = "btnNext_On_pnlNextOrReturn";
			this.btnNext_On_pnlNextOrReturn.Size = new System.Drawing.Size(m_WidthStickOutColorRod, 40);
			this.btnNext_On_pnlNextOrReturn.TabIndex = 52;
			this.btnNext_On_pnlNextOrReturn.TabStop = false;
			this.btnNext_On_pnlNextOrReturn.Text = "次へ";
			this.btnNext_On_pnlNextOrReturn.UseVisualStyleBackColor = false;
			this.btnNext_On_pnlNextOrReturn.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// pnlDesignation
			// 
			this.pnlDesignation.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlDesignation.Controls.Add(this.btn04_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.pnlBorder03_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.pnlBorder02_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.pnlBorder01_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.richtextbox02_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.lbl03_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.btn03_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.btn02_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.lbl01_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.lbl07_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.lbl05_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.btn01_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.lbl02_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.button7);
			this.pnlDesignation.Controls.Add(this.button9);
			this.pnlDesignation.Controls.Add(this.lbl06_On_pnlDesignation);
			this.pnlDesignation.Controls.Add(this.lbl04_On_pnlDesignation);
			this.pnlDesignation.Location = new System.Drawing.Point(194, 161);
			this.pnlDesignation.Name = "pnlDesignation";
			this.pnlDesignation.Size = new System.Drawing.Size(149, 56);
			this.pnlDesignation.TabIndex = 45;
			// 
			// btn04_On_pnlDesignation
			// 
			this.btn04_On_pnlDesignation.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn04_On_pnlDesignation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn04_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn04_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.btn04_On_pnlDesignation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn04_On_pnlDesignation.Location = new System.Drawing.Point(596, 286);
			this.btn04_On_pnlDesignation.Name = "btn04_On_pnlDesignation";
			this.btn04_On_pnlDesignation.Size = new System.Drawing.Size(100, 66);
			this.btn04_On_pnlDesignation.TabIndex = 65;
			this.btn04_On_pnlDesignation.TabStop = false;
			this.btn04_On_pnlDesignation.Text = "開く";
			this.btn04_On_pnlDesignation.UseVisualStyleBackColor = false;
			this.btn04_On_pnlDesignation.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// pnlBorder03_On_pnlDesignation
			// 
			this.pnlBorder03_On_pnlDesignation.BackColor = System.Drawing.Color.Red;
			this.pnlBorder03_On_pnlDesignation.Controls.Add(this.richtextbox01_On_pnlDesignation);
			this.pnlBorder03_On_pnlDesignation.Location = new System.Drawing.Point(345, 295);
			this.pnlBorder03_On_pnlDesignation.Name = "pnlBorder03_On_pnlDesignation";
			this.pnlBorder03_On_pnlDesignation.Padding = new System.Windows.Forms.Padding(1);
			this.pnlBorder03_On_pnlDesignation.Size = new System.Drawing.Size(246, m_MarginWidthRightContentsInPanelContents);
			this.pnlBorder03_On_pnlDesignation.TabIndex = 64;
			// 
			// richtextbox01_On_pnlDesignation
			// 
			this.richtextbox01_On_pnlDesignation.BackColor = System.Drawing.Color.White;
			this.richtextbox01_On_pnlDesignation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richtextbox01_On_pnlDesignation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richtextbox01_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.richtextbox01_On_pnlDesignation.ForeColor = System.Drawing.Color.Black;
			this.richtextbox01_On_pnlDesignation.Location = new System.Drawing.Point(1, 1);
			this.richtextbox01_On_pnlDesignation.Multiline = false;
			this.richtextbox01_On_pnlDesignation.Name = "richtextbox01_On_pnlDesignation";
			this.richtextbox01_On_pnlDesignation.ReadOnly = true;
			this.richtextbox01_On_pnlDesignation.Size = new System.Drawing.Size(244, 23);
			this.richtextbox01_On_pnlDesignation.TabIndex = 53;
			this.richtextbox01_On_pnlDesignation.TabStop = false;
			this.richtextbox01_On_pnlDesignation.Text = "ｄｄｄｄｄｄｄｄｄｄｄｄｄ";
			this.richtextbox01_On_pnlDesignation.Click += new System.EventHandler(this.txt_Click);
			this.richtextbox01_On_pnlDesignation.TextChanged += new System.EventHandler(this.txtExsitingProjectName_Enter);
			this.richtextbox01_On_pnlDesignation.Enter += new System.EventHandler(this.txtExsitingProjectName_Enter);
			// 
			// pnlBorder02_On_pnlDesignation
			// 
			this.pnlBorder02_On_pnlDesignation.BackColor = System.Drawing.Color.Red;
			this.pnlBorder02_On_pnlDesignation.Controls.Add(this.lstbox02_On_pnlDesignation);
			this.pnlBorder02_On_pnlDesignation.Location = new System.Drawing.Point(508, 114);
			this.pnlBorder02_On_pnlDesignation.Name = "pnlBorder02_On_pnlDesignation";
			this.pnlBorder02_On_pnlDesignation.Padding = new System.Windows.Forms.Padding(1);
			this.pnlBorder02_On_pnlDesignation.Size = new System.Drawing.Size(140, 134);
			this.pnlBorder02_On_pnlDesignation.TabIndex = 63;
			// 
			// lstbox02_On_pnlDesignation
			// 
			this.lstbox02_On_pnlDesignation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstbox02_On_pnlDesignation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstbox02_On_pnlDesignation.FormattingEnabled = true;
			this.lstbox02_On_pnlDesignation.ItemHeight = 12;
			this.lstbox02_On_pnlDesignation.Items.AddRange(new object[] {
            "プロジェクト1",
            "プロジェクト2",
            "プロジェクト3",
            "プロジェクト4",
            "プロジェクト5",
            "プロジェクト6",
            "プロジェクト7",
            "プロジェクト8",
            "プロジェクト9",
            "プロジェクト10"});
			this.lstbox02_On_pnlDesignation.Location = new System.Drawing.Point(1, 1);
			this.lstbox02_On_pnlDesignation.Name = "lstbox02_On_pnlDesignation";
			this.lstbox02_On_pnlDesignation.Size = new System.Drawing.Size(138, 132);
			this.lstbox02_On_pnlDesignation.TabIndex = 51;
			this.lstbox02_On_pnlDesignation.TabStop = false;
			this.lstbox02_On_pnlDesignation.SelectedIndexChanged += new System.EventHandler(this.lstBookmarkProject_SelectedIndexChanged);
			this.lstbox02_On_pnlDesignation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstbox_On_pnlDesignation_MouseDoubleClick);
			this.lstbox02_On_pnlDesignation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstBookmarkProject_MouseMove);
			// 
			// pnlBorder01_On_pnlDesignation
			// 
			this.pnlBorder01_On_pnlDesignation.BackColor = System.Drawing.Color.Red;
			this.pnlBorder01_On_pnlDesignation.Controls.Add(this.lstbox01_On_pnlDesignation);
			this.pnlBorder01_On_pnlDesignation.Location = new System.Drawing.Point(348, 113);
			this.pnlBorder01_On_pnlDesignation.Name = "pnlBorder01_On_pnlDesignation";
			this.pnlBorder01_On_pnlDesignation.Padding = new System.Windows.Forms.Padding(1);
			this.pnlBorder01_On_pnlDesignation.Size = new System.Drawing.Size(140, 134);
		}
	}
}
