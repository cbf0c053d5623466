using System;
using System.Windows.Forms;

namespace calculatorUI.form
{
	public partial class CALF021_NewCreateProject : Form
	{
		/// <summary>
		/// Sets up the pages that no other part sets up: the children of the designation page
		/// (the project-file button opens the file dialog), the whole axis-count page and the
		/// function page with its panels, lines, check boxes and pictures.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.pnlBorder01_On_pnlDesignation.TabIndex = 62;
			// 
			// lstbox01_On_pnlDesignation
			// 
			this.lstbox01_On_pnlDesignation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstbox01_On_pnlDesignation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstbox01_On_pnlDesignation.FormattingEnabled = true;
			this.lstbox01_On_pnlDesignation.ItemHeight = 12;
			this.lstbox01_On_pnlDesignation.Location = new System.Drawing.Point(1, 1);
			this.lstbox01_On_pnlDesignation.Name = "lstbox01_On_pnlDesignation";
			this.lstbox01_On_pnlDesignation.Size = new System.Drawing.Size(138, 132);
			this.lstbox01_On_pnlDesignation.TabIndex = 50;
			this.lstbox01_On_pnlDesignation.TabStop = false;
			// 
			// richtextbox02_On_pnlDesignation
			// 
			this.richtextbox02_On_pnlDesignation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richtextbox02_On_pnlDesignation.Location = new System.Drawing.Point(345, 295);
			this.richtextbox02_On_pnlDesignation.Multiline = false;
			this.richtextbox02_On_pnlDesignation.Name = "richtextbox02_On_pnlDesignation";
			this.richtextbox02_On_pnlDesignation.ReadOnly = true;
			this.richtextbox02_On_pnlDesignation.Size = new System.Drawing.Size(5, 5);
			this.richtextbox02_On_pnlDesignation.TabIndex = 54;
			this.richtextbox02_On_pnlDesignation.TabStop = false;
			this.richtextbox02_On_pnlDesignation.Text = "";
			// 
			// lbl03_On_pnlDesignation
			// 
			this.lbl03_On_pnlDesignation.AutoSize = true;
			this.lbl03_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl03_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl03_On_pnlDesignation.Location = new System.Drawing.Point(100, 77);
			this.lbl03_On_pnlDesignation.Name = "lbl03_On_pnlDesignation";
			this.lbl03_On_pnlDesignation.Size = new System.Drawing.Size(96, 17);
			this.lbl03_On_pnlDesignation.TabIndex = 55;
			this.lbl03_On_pnlDesignation.Text = "ファイルから開く";
			// 
			// btn03_On_pnlDesignation
			// 
			this.btn03_On_pnlDesignation.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn03_On_pnlDesignation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn03_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn03_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.btn03_On_pnlDesignation.Location = new System.Drawing.Point(508, 253);
			this.btn03_On_pnlDesignation.Name = "btn03_On_pnlDesignation";
			this.btn03_On_pnlDesignation.Size = new System.Drawing.Size(140, 30);
			this.btn03_On_pnlDesignation.TabIndex = 56;
			this.btn03_On_pnlDesignation.TabStop = false;
			this.btn03_On_pnlDesignation.Text = "ブックマークから削除";
			this.btn03_On_pnlDesignation.UseVisualStyleBackColor = false;
			// 
			// btn02_On_pnlDesignation
			// 
			this.btn02_On_pnlDesignation.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn02_On_pnlDesignation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn02_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn02_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.btn02_On_pnlDesignation.Location = new System.Drawing.Point(348, 253);
			this.btn02_On_pnlDesignation.Name = "btn02_On_pnlDesignation";
			this.btn02_On_pnlDesignation.Size = new System.Drawing.Size(140, 30);
			this.btn02_On_pnlDesignation.TabIndex = 57;
			this.btn02_On_pnlDesignation.TabStop = false;
			this.btn02_On_pnlDesignation.Text = "履歴から削除";
			this.btn02_On_pnlDesignation.UseVisualStyleBackColor = false;
			// 
			// lbl01_On_pnlDesignation
			// 
			this.lbl01_On_pnlDesignation.AutoSize = true;
			this.lbl01_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl01_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl01_On_pnlDesignation.Location = new System.Drawing.Point(15, 10);
			this.lbl01_On_pnlDesignation.Name = "lbl01_On_pnlDesignation";
			this.lbl01_On_pnlDesignation.Size = new System.Drawing.Size(48, 17);
			this.lbl01_On_pnlDesignation.TabIndex = 37;
			this.lbl01_On_pnlDesignation.Text = "『開く』";
			// 
			// lbl07_On_pnlDesignation
			// 
			this.lbl07_On_pnlDesignation.AutoSize = true;
			this.lbl07_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl07_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl07_On_pnlDesignation.Location = new System.Drawing.Point(508, 94);
			this.lbl07_On_pnlDesignation.Name = "lbl07_On_pnlDesignation";
			this.lbl07_On_pnlDesignation.Size = new System.Drawing.Size(116, 17);
			this.lbl07_On_pnlDesignation.TabIndex = 58;
			this.lbl07_On_pnlDesignation.Text = "（登録したプロジェクト）";
			// 
			// lbl05_On_pnlDesignation
			// 
			this.lbl05_On_pnlDesignation.AutoSize = true;
			this.lbl05_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl05_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl05_On_pnlDesignation.Location = new System.Drawing.Point(348, 94);
			this.lbl05_On_pnlDesignation.Name = "lbl05_On_pnlDesignation";
			this.lbl05_On_pnlDesignation.Size = new System.Drawing.Size(140, 17);
			this.lbl05_On_pnlDesignation.TabIndex = 59;
			this.lbl05_On_pnlDesignation.Text = "（最近開いたプロジェクト）";
			// 
			// btn01_On_pnlDesignation
			// 
			this.btn01_On_pnlDesignation.BackColor = System.Drawing.SystemColors.GrayText;
			this.btn01_On_pnlDesignation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn01_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.btn01_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.btn01_On_pnlDesignation.Location = new System.Drawing.Point(100, 97);
			this.btn01_On_pnlDesignation.Name = "btn01_On_pnlDesignation";
			this.btn01_On_pnlDesignation.Size = new System.Drawing.Size(200, 211);
			this.btn01_On_pnlDesignation.TabIndex = 60;
			this.btn01_On_pnlDesignation.TabStop = false;
			this.btn01_On_pnlDesignation.Text = "参照...";
			this.btn01_On_pnlDesignation.UseVisualStyleBackColor = false;
			this.btn01_On_pnlDesignation.Click += new System.EventHandler(this.btn01_On_pnlDesignation_Click);
			// 
			// lbl02_On_pnlDesignation
			// 
			this.lbl02_On_pnlDesignation.AutoSize = true;
			this.lbl02_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl02_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl02_On_pnlDesignation.Location = new System.Drawing.Point(30, 40);
			this.lbl02_On_pnlDesignation.Name = "lbl02_On_pnlDesignation";
			this.lbl02_On_pnlDesignation.Size = new System.Drawing.Size(209, 17);
			this.lbl02_On_pnlDesignation.TabIndex = 38;
			this.lbl02_On_pnlDesignation.Text = "開くプロジェクトを選択してください。";
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(15, 360);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 23);
			this.button7.TabIndex = 66;
			this.button7.TabStop = false;
			this.button7.Text = "button7";
			this.button7.UseVisualStyleBackColor = true;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(15, 360);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(75, 23);
			this.button9.TabIndex = 67;
			this.button9.TabStop = false;
			this.button9.Text = "button9";
			this.button9.UseVisualStyleBackColor = true;
			// 
			// lbl06_On_pnlDesignation
			// 
			this.lbl06_On_pnlDesignation.AutoSize = true;
			this.lbl06_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl06_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl06_On_pnlDesignation.Location = new System.Drawing.Point(508, 77);
			this.lbl06_On_pnlDesignation.Name = "lbl06_On_pnlDesignation";
			this.lbl06_On_pnlDesignation.Size = new System.Drawing.Size(74, 17);
			this.lbl06_On_pnlDesignation.TabIndex = 61;
			this.lbl06_On_pnlDesignation.Text = "ブックマーク";
			// 
			// lbl04_On_pnlDesignation
			// 
			this.lbl04_On_pnlDesignation.AutoSize = true;
			this.lbl04_On_pnlDesignation.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl04_On_pnlDesignation.ForeColor = System.Drawing.Color.White;
			this.lbl04_On_pnlDesignation.Location = new System.Drawing.Point(348, 77);
			this.lbl04_On_pnlDesignation.Name = "lbl04_On_pnlDesignation";
			this.lbl04_On_pnlDesignation.Size = new System.Drawing.Size(30, 17);
			this.lbl04_On_pnlDesignation.TabIndex = 68;
			this.lbl04_On_pnlDesignation.Text = "履歴";
			// 
			// pnlNumAxis
			// 
			this.pnlNumAxis.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlNumAxis.Controls.Add(this.lblRdobtn16_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn15_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn14_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn13_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn12_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn11_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn10_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn09_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn08_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn07_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn06_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn05_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn04_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn03_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn02_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lblRdobtn01_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn16_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn15_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn14_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn13_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn12_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn11_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn10_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn09_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn08_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn07_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn06_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn05_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn04_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn03_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn02_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.rdobtn01_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lbl03_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lbl02_On_pnlNumAxis);
			this.pnlNumAxis.Controls.Add(this.lbl01_On_pnlNumAxis);
			this.pnlNumAxis.Location = new System.Drawing.Point(383, 230);
			this.pnlNumAxis.Name = "pnlNumAxis";
			this.pnlNumAxis.Size = new System.Drawing.Size(218, 73);
			this.pnlNumAxis.TabIndex = 46;
			// 
			// lblRdobtn01_On_pnlNumAxis
			// 
			this.lblRdobtn01_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn01_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn01_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn01_On_pnlNumAxis.Location = new System.Drawing.Point(235, 127);
			this.lblRdobtn01_On_pnlNumAxis.Name = "lblRdobtn01_On_pnlNumAxis";
			this.lblRdobtn01_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn01_On_pnlNumAxis.TabIndex = 201;
			this.lblRdobtn01_On_pnlNumAxis.Text = "1軸";
			// 
			// rdobtn01_On_pnlNumAxis
			// 
			this.rdobtn01_On_pnlNumAxis.AutoSize = true;
			this.rdobtn01_On_pnlNumAxis.Checked = true;
			this.rdobtn01_On_pnlNumAxis.Location = new System.Drawing.Point(220, 130);
			this.rdobtn01_On_pnlNumAxis.Name = "rdobtn01_On_pnlNumAxis";
			this.rdobtn01_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn01_On_pnlNumAxis.TabIndex = 101;
			this.rdobtn01_On_pnlNumAxis.TabStop = true;
			this.rdobtn01_On_pnlNumAxis.Text = "1";
			this.rdobtn01_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn02_On_pnlNumAxis
			// 
			this.lblRdobtn02_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn02_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn02_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn02_On_pnlNumAxis.Location = new System.Drawing.Point(305, 127);
			this.lblRdobtn02_On_pnlNumAxis.Name = "lblRdobtn02_On_pnlNumAxis";
			this.lblRdobtn02_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn02_On_pnlNumAxis.TabIndex = 202;
			this.lblRdobtn02_On_pnlNumAxis.Text = "2軸";
			// 
			// rdobtn02_On_pnlNumAxis
			// 
			this.rdobtn02_On_pnlNumAxis.AutoSize = true;
			this.rdobtn02_On_pnlNumAxis.Location = new System.Drawing.Point(290, 130);
			this.rdobtn02_On_pnlNumAxis.Name = "rdobtn02_On_pnlNumAxis";
			this.rdobtn02_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn02_On_pnlNumAxis.TabIndex = 102;
			this.rdobtn02_On_pnlNumAxis.Text = "2";
			this.rdobtn02_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn03_On_pnlNumAxis
			// 
			this.lblRdobtn03_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn03_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn03_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn03_On_pnlNumAxis.Location = new System.Drawing.Point(375, 127);
			this.lblRdobtn03_On_pnlNumAxis.Name = "lblRdobtn03_On_pnlNumAxis";
			this.lblRdobtn03_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn03_On_pnlNumAxis.TabIndex = 203;
			this.lblRdobtn03_On_pnlNumAxis.Text = "3軸";
			// 
			// rdobtn03_On_pnlNumAxis
			// 
			this.rdobtn03_On_pnlNumAxis.AutoSize = true;
			this.rdobtn03_On_pnlNumAxis.Location = new System.Drawing.Point(360, 130);
			this.rdobtn03_On_pnlNumAxis.Name = "rdobtn03_On_pnlNumAxis";
			this.rdobtn03_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn03_On_pnlNumAxis.TabIndex = 103;
			this.rdobtn03_On_pnlNumAxis.Text = "3";
			this.rdobtn03_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn04_On_pnlNumAxis
			// 
			this.lblRdobtn04_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn04_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn04_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn04_On_pnlNumAxis.Location = new System.Drawing.Point(445, 127);
			this.lblRdobtn04_On_pnlNumAxis.Name = "lblRdobtn04_On_pnlNumAxis";
			this.lblRdobtn04_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn04_On_pnlNumAxis.TabIndex = 204;
			this.lblRdobtn04_On_pnlNumAxis.Text = "4軸";
			// 
			// rdobtn04_On_pnlNumAxis
			// 
			this.rdobtn04_On_pnlNumAxis.AutoSize = true;
			this.rdobtn04_On_pnlNumAxis.Location = new System.Drawing.Point(430, 130);
			this.rdobtn04_On_pnlNumAxis.Name = "rdobtn04_On_pnlNumAxis";
			this.rdobtn04_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn04_On_pnlNumAxis.TabIndex = 104;
			this.rdobtn04_On_pnlNumAxis.Text = "4";
			this.rdobtn04_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn05_On_pnlNumAxis
			// 
			this.lblRdobtn05_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn05_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn05_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn05_On_pnlNumAxis.Location = new System.Drawing.Point(265, 167);
			this.lblRdobtn05_On_pnlNumAxis.Name = "lblRdobtn05_On_pnlNumAxis";
			this.lblRdobtn05_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn05_On_pnlNumAxis.TabIndex = 205;
			this.lblRdobtn05_On_pnlNumAxis.Text = "5軸";
			// 
			// rdobtn05_On_pnlNumAxis
			// 
			this.rdobtn05_On_pnlNumAxis.AutoSize = true;
			this.rdobtn05_On_pnlNumAxis.Location = new System.Drawing.Point(250, 170);
			this.rdobtn05_On_pnlNumAxis.Name = "rdobtn05_On_pnlNumAxis";
			this.rdobtn05_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn05_On_pnlNumAxis.TabIndex = 105;
			this.rdobtn05_On_pnlNumAxis.Text = "5";
			this.rdobtn05_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn06_On_pnlNumAxis
			// 
			this.lblRdobtn06_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn06_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn06_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn06_On_pnlNumAxis.Location = new System.Drawing.Point(335, 167);
			this.lblRdobtn06_On_pnlNumAxis.Name = "lblRdobtn06_On_pnlNumAxis";
			this.lblRdobtn06_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn06_On_pnlNumAxis.TabIndex = 206;
			this.lblRdobtn06_On_pnlNumAxis.Text = "6軸";
			// 
			// rdobtn06_On_pnlNumAxis
			// 
			this.rdobtn06_On_pnlNumAxis.AutoSize = true;
			this.rdobtn06_On_pnlNumAxis.Location = new System.Drawing.Point(320, 170);
			this.rdobtn06_On_pnlNumAxis.Name = "rdobtn06_On_pnlNumAxis";
			this.rdobtn06_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn06_On_pnlNumAxis.TabIndex = 106;
			this.rdobtn06_On_pnlNumAxis.Text = "6";
			this.rdobtn06_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn07_On_pnlNumAxis
			// 
			this.lblRdobtn07_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn07_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn07_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn07_On_pnlNumAxis.Location = new System.Drawing.Point(405, 167);
			this.lblRdobtn07_On_pnlNumAxis.Name = "lblRdobtn07_On_pnlNumAxis";
			this.lblRdobtn07_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn07_On_pnlNumAxis.TabIndex = 207;
			this.lblRdobtn07_On_pnlNumAxis.Text = "7軸";
			// 
			// rdobtn07_On_pnlNumAxis
			// 
			this.rdobtn07_On_pnlNumAxis.AutoSize = true;
			this.rdobtn07_On_pnlNumAxis.Location = new System.Drawing.Point(390, 170);
			this.rdobtn07_On_pnlNumAxis.Name = "rdobtn07_On_pnlNumAxis";
			this.rdobtn07_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn07_On_pnlNumAxis.TabIndex = 107;
			this.rdobtn07_On_pnlNumAxis.Text = "7";
			this.rdobtn07_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn08_On_pnlNumAxis
			// 
			this.lblRdobtn08_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn08_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn08_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn08_On_pnlNumAxis.Location = new System.Drawing.Point(475, 167);
			this.lblRdobtn08_On_pnlNumAxis.Name = "lblRdobtn08_On_pnlNumAxis";
			this.lblRdobtn08_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn08_On_pnlNumAxis.TabIndex = 208;
			this.lblRdobtn08_On_pnlNumAxis.Text = "8軸";
			// 
			// rdobtn08_On_pnlNumAxis
			// 
			this.rdobtn08_On_pnlNumAxis.AutoSize = true;
			this.rdobtn08_On_pnlNumAxis.Location = new System.Drawing.Point(460, 170);
			this.rdobtn08_On_pnlNumAxis.Name = "rdobtn08_On_pnlNumAxis";
			this.rdobtn08_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn08_On_pnlNumAxis.TabIndex = 108;
			this.rdobtn08_On_pnlNumAxis.Text = "8";
			this.rdobtn08_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn09_On_pnlNumAxis
			// 
			this.lblRdobtn09_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn09_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn09_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn09_On_pnlNumAxis.Location = new System.Drawing.Point(295, 207);
			this.lblRdobtn09_On_pnlNumAxis.Name = "lblRdobtn09_On_pnlNumAxis";
			this.lblRdobtn09_On_pnlNumAxis.Size = new System.Drawing.Size(26, 17);
			this.lblRdobtn09_On_pnlNumAxis.TabIndex = 209;
			this.lblRdobtn09_On_pnlNumAxis.Text = "9軸";
			// 
			// rdobtn09_On_pnlNumAxis
			// 
			this.rdobtn09_On_pnlNumAxis.AutoSize = true;
			this.rdobtn09_On_pnlNumAxis.Location = new System.Drawing.Point(280, 210);
			this.rdobtn09_On_pnlNumAxis.Name = "rdobtn09_On_pnlNumAxis";
			this.rdobtn09_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn09_On_pnlNumAxis.TabIndex = 109;
			this.rdobtn09_On_pnlNumAxis.Text = "9";
			this.rdobtn09_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn10_On_pnlNumAxis
			// 
			this.lblRdobtn10_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn10_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn10_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn10_On_pnlNumAxis.Location = new System.Drawing.Point(365, 207);
			this.lblRdobtn10_On_pnlNumAxis.Name = "lblRdobtn10_On_pnlNumAxis";
			this.lblRdobtn10_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn10_On_pnlNumAxis.TabIndex = 210;
			this.lblRdobtn10_On_pnlNumAxis.Text = "10軸";
			// 
			// rdobtn10_On_pnlNumAxis
			// 
			this.rdobtn10_On_pnlNumAxis.AutoSize = true;
			this.rdobtn10_On_pnlNumAxis.Location = new System.Drawing.Point(350, 210);
			this.rdobtn10_On_pnlNumAxis.Name = "rdobtn10_On_pnlNumAxis";
			this.rdobtn10_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn10_On_pnlNumAxis.TabIndex = 110;
			this.rdobtn10_On_pnlNumAxis.Text = "10";
			this.rdobtn10_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn11_On_pnlNumAxis
			// 
			this.lblRdobtn11_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn11_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn11_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn11_On_pnlNumAxis.Location = new System.Drawing.Point(435, 207);
			this.lblRdobtn11_On_pnlNumAxis.Name = "lblRdobtn11_On_pnlNumAxis";
			this.lblRdobtn11_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn11_On_pnlNumAxis.TabIndex = 211;
			this.lblRdobtn11_On_pnlNumAxis.Text = "11軸";
			// 
			// rdobtn11_On_pnlNumAxis
			// 
			this.rdobtn11_On_pnlNumAxis.AutoSize = true;
			this.rdobtn11_On_pnlNumAxis.Location = new System.Drawing.Point(420, 210);
			this.rdobtn11_On_pnlNumAxis.Name = "rdobtn11_On_pnlNumAxis";
			this.rdobtn11_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn11_On_pnlNumAxis.TabIndex = 111;
			this.rdobtn11_On_pnlNumAxis.Text = "11";
			this.rdobtn11_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn12_On_pnlNumAxis
			// 
			this.lblRdobtn12_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn12_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn12_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn12_On_pnlNumAxis.Location = new System.Drawing.Point(505, 207);
			this.lblRdobtn12_On_pnlNumAxis.Name = "lblRdobtn12_On_pnlNumAxis";
			this.lblRdobtn12_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn12_On_pnlNumAxis.TabIndex = 212;
			this.lblRdobtn12_On_pnlNumAxis.Text = "12軸";
			// 
			// rdobtn12_On_pnlNumAxis
			// 
			this.rdobtn12_On_pnlNumAxis.AutoSize = true;
			this.rdobtn12_On_pnlNumAxis.Location = new System.Drawing.Point(490, 210);
			this.rdobtn12_On_pnlNumAxis.Name = "rdobtn12_On_pnlNumAxis";
			this.rdobtn12_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn12_On_pnlNumAxis.TabIndex = 112;
			this.rdobtn12_On_pnlNumAxis.Text = "12";
			this.rdobtn12_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn13_On_pnlNumAxis
			// 
			this.lblRdobtn13_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn13_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn13_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn13_On_pnlNumAxis.Location = new System.Drawing.Point(325, 247);
			this.lblRdobtn13_On_pnlNumAxis.Name = "lblRdobtn13_On_pnlNumAxis";
			this.lblRdobtn13_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn13_On_pnlNumAxis.TabIndex = 213;
			this.lblRdobtn13_On_pnlNumAxis.Text = "13軸";
			// 
			// rdobtn13_On_pnlNumAxis
			// 
			this.rdobtn13_On_pnlNumAxis.AutoSize = true;
			this.rdobtn13_On_pnlNumAxis.Location = new System.Drawing.Point(310, 250);
			this.rdobtn13_On_pnlNumAxis.Name = "rdobtn13_On_pnlNumAxis";
			this.rdobtn13_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn13_On_pnlNumAxis.TabIndex = 113;
			this.rdobtn13_On_pnlNumAxis.Text = "13";
			this.rdobtn13_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn14_On_pnlNumAxis
			// 
			this.lblRdobtn14_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn14_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn14_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn14_On_pnlNumAxis.Location = new System.Drawing.Point(395, 247);
			this.lblRdobtn14_On_pnlNumAxis.Name = "lblRdobtn14_On_pnlNumAxis";
			this.lblRdobtn14_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn14_On_pnlNumAxis.TabIndex = 214;
			this.lblRdobtn14_On_pnlNumAxis.Text = "14軸";
			// 
			// rdobtn14_On_pnlNumAxis
			// 
			this.rdobtn14_On_pnlNumAxis.AutoSize = true;
			this.rdobtn14_On_pnlNumAxis.Location = new System.Drawing.Point(380, 250);
			this.rdobtn14_On_pnlNumAxis.Name = "rdobtn14_On_pnlNumAxis";
			this.rdobtn14_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn14_On_pnlNumAxis.TabIndex = 114;
			this.rdobtn14_On_pnlNumAxis.Text = "14";
			this.rdobtn14_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn15_On_pnlNumAxis
			// 
			this.lblRdobtn15_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn15_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn15_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn15_On_pnlNumAxis.Location = new System.Drawing.Point(465, 247);
			this.lblRdobtn15_On_pnlNumAxis.Name = "lblRdobtn15_On_pnlNumAxis";
			this.lblRdobtn15_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn15_On_pnlNumAxis.TabIndex = 215;
			this.lblRdobtn15_On_pnlNumAxis.Text = "15軸";
			// 
			// rdobtn15_On_pnlNumAxis
			// 
			this.rdobtn15_On_pnlNumAxis.AutoSize = true;
			this.rdobtn15_On_pnlNumAxis.Location = new System.Drawing.Point(450, 250);
			this.rdobtn15_On_pnlNumAxis.Name = "rdobtn15_On_pnlNumAxis";
			this.rdobtn15_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn15_On_pnlNumAxis.TabIndex = 115;
			this.rdobtn15_On_pnlNumAxis.Text = "15";
			this.rdobtn15_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lblRdobtn16_On_pnlNumAxis
			// 
			this.lblRdobtn16_On_pnlNumAxis.AutoSize = true;
			this.lblRdobtn16_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblRdobtn16_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lblRdobtn16_On_pnlNumAxis.Location = new System.Drawing.Point(535, 247);
			this.lblRdobtn16_On_pnlNumAxis.Name = "lblRdobtn16_On_pnlNumAxis";
			this.lblRdobtn16_On_pnlNumAxis.Size = new System.Drawing.Size(33, 17);
			this.lblRdobtn16_On_pnlNumAxis.TabIndex = 216;
			this.lblRdobtn16_On_pnlNumAxis.Text = "16軸";
			// 
			// rdobtn16_On_pnlNumAxis
			// 
			this.rdobtn16_On_pnlNumAxis.AutoSize = true;
			this.rdobtn16_On_pnlNumAxis.Location = new System.Drawing.Point(520, 250);
			this.rdobtn16_On_pnlNumAxis.Name = "rdobtn16_On_pnlNumAxis";
			this.rdobtn16_On_pnlNumAxis.Size = new System.Drawing.Size(14, 13);
			this.rdobtn16_On_pnlNumAxis.TabIndex = 116;
			this.rdobtn16_On_pnlNumAxis.Text = "16";
			this.rdobtn16_On_pnlNumAxis.UseVisualStyleBackColor = true;
			// 
			// lbl03_On_pnlNumAxis
			// 
			this.lbl03_On_pnlNumAxis.AutoSize = true;
			this.lbl03_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl03_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lbl03_On_pnlNumAxis.Location = new System.Drawing.Point(30, 57);
			this.lbl03_On_pnlNumAxis.Name = "lbl03_On_pnlNumAxis";
			this.lbl03_On_pnlNumAxis.Size = new System.Drawing.Size(185, 17);
			this.lbl03_On_pnlNumAxis.TabIndex = 39;
			this.lbl03_On_pnlNumAxis.Text = "※軸数は後から変更できます。";
			// 
			// lbl02_On_pnlNumAxis
			// 
			this.lbl02_On_pnlNumAxis.AutoSize = true;
			this.lbl02_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl02_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lbl02_On_pnlNumAxis.Location = new System.Drawing.Point(30, 40);
			this.lbl02_On_pnlNumAxis.Name = "lbl02_On_pnlNumAxis";
			this.lbl02_On_pnlNumAxis.Size = new System.Drawing.Size(197, 17);
			this.lbl02_On_pnlNumAxis.TabIndex = 38;
			this.lbl02_On_pnlNumAxis.Text = "使用するアクチュエーターの軸数を選択してください。";
			// 
			// lbl01_On_pnlNumAxis
			// 
			this.lbl01_On_pnlNumAxis.AutoSize = true;
			this.lbl01_On_pnlNumAxis.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl01_On_pnlNumAxis.ForeColor = System.Drawing.Color.White;
			this.lbl01_On_pnlNumAxis.Location = new System.Drawing.Point(15, 10);
			this.lbl01_On_pnlNumAxis.Name = "lbl01_On_pnlNumAxis";
			this.lbl01_On_pnlNumAxis.Size = new System.Drawing.Size(60, 17);
			this.lbl01_On_pnlNumAxis.TabIndex = 37;
			this.lbl01_On_pnlNumAxis.Text = "『軸数』";
			// 
			// pnlFunc
			// 
			this.pnlFunc.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlFunc.Controls.Add(this.pnlLineRightPowerConsumption_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lblPowerConsumption_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnlLineRightUnitResist_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pctboxPowerConsumption_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lblUnitResist_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.chkboxPowerConsumption_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pctboxUnitResist_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnlLineLeftPowerConsumption_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.chkboxUnitResist_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnlLineLeftUnitResist_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnl06_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnl05_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnl04_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnl03_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnl02_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pnl01_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lbl02_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pctbox03_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pctbox02_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.pctbox01_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lbl05_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lbl04_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lbl03_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.chkbox01_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.chkbox03_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.chkbox02_On_pnlFunc);
			this.pnlFunc.Controls.Add(this.lbl01_On_pnlFunc);
			this.pnlFunc.Location = new System.Drawing.Point(383, 150);
			this.pnlFunc.Name = "pnlFunc";
			this.pnlFunc.Size = new System.Drawing.Size(218, 73);
			this.pnlFunc.TabIndex = 47;
			// 
			// pnlLineRightPowerConsumption_On_pnlFunc
			// 
			this.pnlLineRightPowerConsumption_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
			this.pnlLineRightPowerConsumption_On_pnlFunc.Location = new System.Drawing.Point(424, 304);
			this.pnlLineRightPowerConsumption_On_pnlFunc.Name = "pnlLineRightPowerConsumption_On_pnlFunc";
			this.pnlLineRightPowerConsumption_On_pnlFunc.Size = new System.Drawing.Size(120, 3);
			this.pnlLineRightPowerConsumption_On_pnlFunc.TabIndex = 80;
			// 
			// lblPowerConsumption_On_pnlFunc
			// 
			this.lblPowerConsumption_On_pnlFunc.AutoSize = true;
			this.lblPowerConsumption_On_pnlFunc.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblPowerConsumption_On_pnlFunc.ForeColor = System.Drawing.Color.White;
			this.lblPowerConsumption_On_pnlFunc.Location = new System.Drawing.Point(316, 294);
			this.lblPowerConsumption_On_pnlFunc.Name = "lblPowerConsumption_On_pnlFunc";
			this.lblPowerConsumption_On_pnlFunc.Size = new System.Drawing.Size(91, 17);
			this.lblPowerConsumption_On_pnlFunc.TabIndex = 81;
			this.lblPowerConsumption_On_pnlFunc.Text = "消費電力量計算";
			// 
			// pnlLineRightUnitResist_On_pnlFunc
			// 
			this.pnlLineRightUnitResist_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pnlLineRightUnitResist_On_pnlFunc.Location = new System.Drawing.Point(424, 264);
			this.pnlLineRightUnitResist_On_pnlFunc.Name = "pnlLineRightUnitResist_On_pnlFunc";
			this.pnlLineRightUnitResist_On_pnlFunc.Size = new System.Drawing.Size(120, 3);
			this.pnlLineRightUnitResist_On_pnlFunc.TabIndex = 82;
			// 
			// pctboxPowerConsumption_On_pnlFunc
			// 
			this.pctboxPowerConsumption_On_pnlFunc.Location = new System.Drawing.Point(287, 293);
			this.pctboxPowerConsumption_On_pnlFunc.Name = "pctboxPowerConsumption_On_pnlFunc";
			this.pctboxPowerConsumption_On_pnlFunc.Size = new System.Drawing.Size(24, 24);
			this.pctboxPowerConsumption_On_pnlFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pctboxPowerConsumption_On_pnlFunc.TabIndex = 83;
			this.pctboxPowerConsumption_On_pnlFunc.TabStop = false;
			// 
			// lblUnitResist_On_pnlFunc
			// 
			this.lblUnitResist_On_pnlFunc.AutoSize = true;
			this.lblUnitResist_On_pnlFunc.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lblUnitResist_On_pnlFunc.ForeColor = System.Drawing.Color.White;
			this.lblUnitResist_On_pnlFunc.Location = new System.Drawing.Point(316, 254);
			this.lblUnitResist_On_pnlFunc.Name = "lblUnitResist_On_pnlFunc";
			this.lblUnitResist_On_pnlFunc.Size = new System.Drawing.Size(79, 17);
			this.lblUnitResist_On_pnlFunc.TabIndex = 84;
			this.lblUnitResist_On_pnlFunc.Text = "回生抵抗計算";
			// 
			// chkboxPowerConsumption_On_pnlFunc
			// 
			this.chkboxPowerConsumption_On_pnlFunc.AutoSize = true;
			this.chkboxPowerConsumption_On_pnlFunc.BackColor = System.Drawing.Color.Transparent;
			this.chkboxPowerConsumption_On_pnlFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkboxPowerConsumption_On_pnlFunc.Location = new System.Drawing.Point(261, 298);
			this.chkboxPowerConsumption_On_pnlFunc.Name = "chkboxPowerConsumption_On_pnlFunc";
			this.chkboxPowerConsumption_On_pnlFunc.Size = new System.Drawing.Size(12, 11);
			this.chkboxPowerConsumption_On_pnlFunc.TabIndex = 85;
			this.chkboxPowerConsumption_On_pnlFunc.TabStop = false;
			this.chkboxPowerConsumption_On_pnlFunc.UseVisualStyleBackColor = false;
			this.chkboxPowerConsumption_On_pnlFunc.CheckedChanged += new System.EventHandler(this.chkBoxChange);
			this.chkboxPowerConsumption_On_pnlFunc.Enter += new System.EventHandler(this.ChkFunc_Enter);
			this.chkboxPowerConsumption_On_pnlFunc.Leave += new System.EventHandler(this.ChkFunc_Leave);
			// 
			// pctboxUnitResist_On_pnlFunc
			// 
			this.pctboxUnitResist_On_pnlFunc.Location = new System.Drawing.Point(287, 253);
			this.pctboxUnitResist_On_pnlFunc.Name = "pctboxUnitResist_On_pnlFunc";
			this.pctboxUnitResist_On_pnlFunc.Size = new System.Drawing.Size(24, 24);
			this.pctboxUnitResist_On_pnlFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pctboxUnitResist_On_pnlFunc.TabIndex = 86;
			this.pctboxUnitResist_On_pnlFunc.TabStop = false;
			// 
			// pnlLineLeftPowerConsumption_On_pnlFunc
			// 
			this.pnlLineLeftPowerConsumption_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
			this.pnlLineLeftPowerConsumption_On_pnlFunc.Location = new System.Drawing.Point(205, 304);
			this.pnlLineLeftPowerConsumption_On_pnlFunc.Name = "pnlLineLeftPowerConsumption_On_pnlFunc";
			this.pnlLineLeftPowerConsumption_On_pnlFunc.Size = new System.Drawing.Size(50, 3);
			this.pnlLineLeftPowerConsumption_On_pnlFunc.TabIndex = 87;
			// 
			// chkboxUnitResist_On_pnlFunc
			// 
			this.chkboxUnitResist_On_pnlFunc.AutoSize = true;
			this.chkboxUnitResist_On_pnlFunc.BackColor = System.Drawing.Color.Transparent;
			this.chkboxUnitResist_On_pnlFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkboxUnitResist_On_pnlFunc.Location = new System.Drawing.Point(261, 258);
			this.chkboxUnitResist_On_pnlFunc.Name = "chkboxUnitResist_On_pnlFunc";
			this.chkboxUnitResist_On_pnlFunc.Size = new System.Drawing.Size(12, 11);
			this.chkboxUnitResist_On_pnlFunc.TabIndex = 88;
			this.chkboxUnitResist_On_pnlFunc.TabStop = false;
			this.chkboxUnitResist_On_pnlFunc.UseVisualStyleBackColor = false;
			this.chkboxUnitResist_On_pnlFunc.CheckedChanged += new System.EventHandler(this.chkBoxChange);
			this.chkboxUnitResist_On_pnlFunc.Enter += new System.EventHandler(this.ChkFunc_Enter);
			this.chkboxUnitResist_On_pnlFunc.Leave += new System.EventHandler(this.ChkFunc_Leave);
			// 
			// pnlLineLeftUnitResist_On_pnlFunc
			// 
			this.pnlLineLeftUnitResist_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pnlLineLeftUnitResist_On_pnlFunc.Location = new System.Drawing.Point(205, 264);
			this.pnlLineLeftUnitResist_On_pnlFunc.Name = "pnlLineLeftUnitResist_On_pnlFunc";
			this.pnlLineLeftUnitResist_On_pnlFunc.Size = new System.Drawing.Size(50, 3);
			this.pnlLineLeftUnitResist_On_pnlFunc.TabIndex = 89;
			// 
			// pnl06_On_pnlFunc
			// 
			this.pnl06_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(137)))), ((int)(((byte)(255)))));
			this.pnl06_On_pnlFunc.Location = new System.Drawing.Point(424, 184);
			this.pnl06_On_pnlFunc.Name = "pnl06_On_pnlFunc";
			this.pnl06_On_pnlFunc.Size = new System.Drawing.Size(120, 3);
			this.pnl06_On_pnlFunc.TabIndex = 90;
			// 
			// pnl05_On_pnlFunc
			// 
			this.pnl05_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(137)))), ((int)(((byte)(255)))));
			this.pnl05_On_pnlFunc.Location = new System.Drawing.Point(205, 184);
			this.pnl05_On_pnlFunc.Name = "pnl05_On_pnlFunc";
			this.pnl05_On_pnlFunc.Size = new System.Drawing.Size(50, 3);
			this.pnl05_On_pnlFunc.TabIndex = 91;
			// 
			// pnl04_On_pnlFunc
			// 
			this.pnl04_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(250)))), ((int)(((byte)(50)))));
			this.pnl04_On_pnlFunc.Location = new System.Drawing.Point(424, 144);
			this.pnl04_On_pnlFunc.Name = "pnl04_On_pnlFunc";
			this.pnl04_On_pnlFunc.Size = new System.Drawing.Size(120, 3);
			this.pnl04_On_pnlFunc.TabIndex = 92;
			// 
			// pnl03_On_pnlFunc
			// 
			this.pnl03_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(250)))), ((int)(((byte)(50)))));
			this.pnl03_On_pnlFunc.Location = new System.Drawing.Point(205, 144);
			this.pnl03_On_pnlFunc.Name = "pnl03_On_pnlFunc";
			this.pnl03_On_pnlFunc.Size = new System.Drawing.Size(50, 3);
			this.pnl03_On_pnlFunc.TabIndex = 93;
			// 
			// pnl02_On_pnlFunc
			// 
			this.pnl02_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.pnl02_On_pnlFunc.Location = new System.Drawing.Point(424, 104);
			this.pnl02_On_pnlFunc.Name = "pnl02_On_pnlFunc";
			this.pnl02_On_pnlFunc.Size = new System.Drawing.Size(120, 3);
			this.pnl02_On_pnlFunc.TabIndex = 94;
			// 
			// pnl01_On_pnlFunc
			// 
			this.pnl01_On_pnlFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.pnl01_On_pnlFunc.Location = new System.Drawing.Point(205, 104);
			this.pnl01_On_pnlFunc.Name = "pnl01_On_pnlFunc";
			this.pnl01_On_pnlFunc.Size = new System.Drawing.Size(50, 3);
			this.pnl01_On_pnlFunc.TabIndex = 95;
			// 
			// lbl02_On_pnlFunc
			// 
			this.lbl02_On_pnlFunc.AutoSize = true;
			this.lbl02_On_pnlFunc.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl02_On_pnlFunc.ForeColor = System.Drawing.Color.White;
			this.lbl02_On_pnlFunc.Location = new System.Drawing.Point(30, 40);
			this.lbl02_On_pnlFunc.Name = "lbl02_On_pnlFunc";
			this.lbl02_On_pnlFunc.Size = new System.Drawing.Size(197, 17);
			this.lbl02_On_pnlFunc.TabIndex = 38;
			this.lbl02_On_pnlFunc.Text = "使用する機能を選択してください。";
			// 
			// pctbox03_On_pnlFunc
			// 
			this.pctbox03_On_pnlFunc.Location = new System.Drawing.Point(287, 173);
			this.pctbox03_On_pnlFunc.Name = "pctbox03_On_pnlFunc";
			this.pctbox03_On_pnlFunc.Size = new System.Drawing.Size(24, 24);
			this.pctbox03_On_pnlFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pctbox03_On_pnlFunc.TabIndex = 96;
			this.pctbox03_On_pnlFunc.TabStop = false;
			// 
			// pctbox02_On_pnlFunc
			// 
			this.pctbox02_On_pnlFunc.Location = new System.Drawing.Point(287, 133);
			this.pctbox02_On_pnlFunc.Name = "pctbox02_On_pnlFunc";
			this.pctbox02_On_pnlFunc.Size = new System.Drawing.Size(24, 24);
			this.pctbox02_On_pnlFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pctbox02_On_pnlFunc.TabIndex = 97;
			this.pctbox02_On_pnlFunc.TabStop = false;
			// 
			// pctbox01_On_pnlFunc
			// 
			this.pctbox01_On_pnlFunc.Location = new System.Drawing.Point(287, 93);
			this.pctbox01_On_pnlFunc.Name = "pctbox01_On_pnlFunc";
			this.pctbox01_On_pnlFunc.Size = new System.Drawing.Size(24, 24);
			this.pctbox01_On_pnlFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pctbox01_On_pnlFunc.TabIndex = 98;
			this.pctbox01_On_pnlFunc.TabStop = false;
			// 
			// lbl05_On_pnlFunc
			// 
			this.lbl05_On_pnlFunc.AutoSize = true;
			this.lbl05_On_pnlFunc.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl05_On_pnlFunc.ForeColor = System.Drawing.Color.White;
			this.lbl05_On_pnlFunc.Location = new System.Drawing.Point(316, 174);
			this.lbl05_On_pnlFunc.Name = "lbl05_On_pnlFunc";
			this.lbl05_On_pnlFunc.Size = new System.Drawing.Size(127, 17);
			this.lbl05_On_pnlFunc.TabIndex = 99;
			this.lbl05_On_pnlFunc.Text = "タイミングチャート計算";
			// 
			// lbl04_On_pnlFunc
			// 
			this.lbl04_On_pnlFunc.AutoSize = true;
			this.lbl04_On_pnlFunc.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.lbl04_On_pnlFunc.ForeColor = System.Drawing.Color.White;
			this.lbl04_On_pnlFunc.Location = new System.Drawing.Point(316, 134);
			this.lbl04_On_pnlFunc.Name = "lbl04_On_pnlFunc";
			this.lbl04_On_pnlFunc.Size = new System.Drawing.Size(100, 17);
			this.lbl04_On_pnlFunc.TabIndex = 100;
			this.lbl04_On_pnlFunc.Text = "24V電源容量計算";
		}
	}
}
