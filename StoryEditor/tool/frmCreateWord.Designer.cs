#pragma warning disable 1591

namespace StoryEditor.tool
{
	partial class frmCreateWord
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.Windows.Forms.ToolTip frmTip;
		/// <summary>
		/// This is the editor that "本文に挿入" inserts into. It is null when the constructor receives
		/// null.
		/// </summary>
		private Sgry.Azuki.WinForms.AzukiControl mAzuki;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cbConversion;
		private System.Windows.Forms.TextBox txtRuby3;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtRuby2;
		private System.Windows.Forms.TextBox txtRuby1;
		private System.Windows.Forms.CheckBox cb1Word;
		private System.Windows.Forms.CheckBox cbNarou;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.TextBox txtBody;
		private System.Windows.Forms.Button btnClipboard;
		private System.Windows.Forms.Button btnAzuki;
		private System.Windows.Forms.Button btnClose;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless the designer creates it, so this guard prevents a
			// NullReferenceException on dispose.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.txtValue = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cbConversion = new System.Windows.Forms.ComboBox();
			this.txtRuby3 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtRuby2 = new System.Windows.Forms.TextBox();
			this.txtRuby1 = new System.Windows.Forms.TextBox();
			this.cb1Word = new System.Windows.Forms.CheckBox();
			this.cbNarou = new System.Windows.Forms.CheckBox();
			this.btnChange = new System.Windows.Forms.Button();
			this.txtBody = new System.Windows.Forms.TextBox();
			this.btnClipboard = new System.Windows.Forms.Button();
			this.btnAzuki = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtValue
			// 
			this.txtValue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtValue.Location = new System.Drawing.Point(85, 6);
			this.txtValue.Margin = new System.Windows.Forms.Padding(4);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(366, 23);
			this.txtValue.TabIndex = 13;
			this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(13, 9);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 12;
			this.label1.Text = "変換前：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.cbConversion);
			this.groupBox1.Controls.Add(this.txtRuby3);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtRuby2);
			this.groupBox1.Controls.Add(this.txtRuby1);
			this.groupBox1.Controls.Add(this.cb1Word);
			this.groupBox1.Controls.Add(this.cbNarou);
			this.groupBox1.Location = new System.Drawing.Point(16, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(435, 118);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "変換設定";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 83);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 25;
			this.label4.Text = "言語選択：";
			// 
			// cbConversion
			// 
			this.cbConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbConversion.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cbConversion.FormattingEnabled = true;
			this.cbConversion.Items.AddRange(new object[] {
            "キーボード語"});
			this.cbConversion.Location = new System.Drawing.Point(113, 80);
			this.cbConversion.Margin = new System.Windows.Forms.Padding(4);
			this.cbConversion.Name = "cbConversion";
			this.cbConversion.Size = new System.Drawing.Size(315, 24);
			this.cbConversion.TabIndex = 24;
			// 
			// txtRuby3
			// 
			this.txtRuby3.Location = new System.Drawing.Point(275, 50);
			this.txtRuby3.Name = "txtRuby3";
			this.txtRuby3.Size = new System.Drawing.Size(34, 23);
			this.txtRuby3.TabIndex = 23;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(181, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 22;
			this.label3.Text = "変換前言葉";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(47, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 21;
			this.label2.Text = "変換後言葉";
			// 
			// txtRuby2
			// 
			this.txtRuby2.Location = new System.Drawing.Point(141, 50);
			this.txtRuby2.Name = "txtRuby2";
			this.txtRuby2.Size = new System.Drawing.Size(34, 23);
			this.txtRuby2.TabIndex = 20;
			// 
			// txtRuby1
			// 
			this.txtRuby1.Location = new System.Drawing.Point(7, 50);
			this.txtRuby1.Name = "txtRuby1";
			this.txtRuby1.Size = new System.Drawing.Size(34, 23);
			this.txtRuby1.TabIndex = 19;
			// 
			// cb1Word
			// 
			this.cb1Word.AutoSize = true;
			this.cb1Word.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cb1Word.Location = new System.Drawing.Point(329, 23);
			this.cb1Word.Margin = new System.Windows.Forms.Padding(4);
			this.cb1Word.Name = "cb1Word";
			this.cb1Word.Size = new System.Drawing.Size(99, 20);
			this.cb1Word.TabIndex = 18;
			this.cb1Word.Text = "一文字ルビ";
			this.cb1Word.UseVisualStyleBackColor = true;
			// 
			// cbNarou
			// 
			this.cbNarou.AutoSize = true;
			this.cbNarou.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cbNarou.Location = new System.Drawing.Point(7, 23);
			this.cbNarou.Margin = new System.Windows.Forms.Padding(4);
			this.cbNarou.Name = "cbNarou";
			this.cbNarou.Size = new System.Drawing.Size(83, 20);
			this.cbNarou.TabIndex = 17;
			this.cbNarou.Text = "ルビ作成";
			this.cbNarou.UseVisualStyleBackColor = true;
			// 
			// btnChange
			// 
			this.btnChange.Enabled = false;
			this.btnChange.Location = new System.Drawing.Point(181, 160);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(100, 29);
			this.btnChange.TabIndex = 19;
			this.btnChange.Text = "変換を実行";
			this.btnChange.UseVisualStyleBackColor = true;
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// txtBody
			// 
			this.txtBody.Enabled = false;
			this.txtBody.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBody.Location = new System.Drawing.Point(16, 195);
			this.txtBody.Name = "txtBody";
			this.txtBody.ReadOnly = true;
			this.txtBody.Size = new System.Drawing.Size(435, 23);
			this.txtBody.TabIndex = 20;
			// 
			// btnClipboard
			// 
			this.btnClipboard.Enabled = false;
			this.btnClipboard.Location = new System.Drawing.Point(16, 224);
			this.btnClipboard.Name = "btnClipboard";
			this.btnClipboard.Size = new System.Drawing.Size(159, 29);
			this.btnClipboard.TabIndex = 21;
			this.btnClipboard.Text = "クリップボードにコピー";
			this.btnClipboard.UseVisualStyleBackColor = true;
			this.btnClipboard.Click += new System.EventHandler(this.btnClipboard_Click);
			// 
			// btnAzuki
			// 
			this.btnAzuki.Enabled = false;
			this.btnAzuki.Location = new System.Drawing.Point(181, 224);
			this.btnAzuki.Name = "btnAzuki";
			this.btnAzuki.Size = new System.Drawing.Size(124, 29);
			this.btnAzuki.TabIndex = 22;
			this.btnAzuki.Text = "本文に挿入";
			this.btnAzuki.UseVisualStyleBackColor = true;
			this.btnAzuki.Click += new System.EventHandler(this.btnAzuki_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(383, 224);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(69, 29);
			this.btnClose.TabIndex = 23;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmCreateWord
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 259);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnAzuki);
			this.Controls.Add(this.btnClipboard);
			this.Controls.Add(this.txtBody);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCreateWord";
			this.ShowIcon = false;
			this.Text = "言葉作成";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCreateWord_FormClosed);
			this.Load += new System.EventHandler(this.frmCreateWord_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

#pragma warning restore 1591
