namespace StoryEditor.tool
{
	partial class frmModifi
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtWord = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtRuby = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtRuby1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtRuby2 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtRuby3 = new System.Windows.Forms.TextBox();
			this.txtBody = new System.Windows.Forms.TextBox();
			this.btnAzuki = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "親文字：";
			// 
			// txtWord
			// 
			this.txtWord.Location = new System.Drawing.Point(115, 12);
			this.txtWord.Name = "txtWord";
			this.txtWord.Size = new System.Drawing.Size(300, 23);
			this.txtWord.TabIndex = 1;
			this.txtWord.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "ルビ：";
			// 
			// txtRuby
			// 
			this.txtRuby.Location = new System.Drawing.Point(115, 44);
			this.txtRuby.Name = "txtRuby";
			this.txtRuby.Size = new System.Drawing.Size(300, 23);
			this.txtRuby.TabIndex = 3;
			this.txtRuby.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtRuby1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtRuby2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtRuby3);
			this.groupBox1.Location = new System.Drawing.Point(16, 76);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(399, 58);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ルビ記号";
			// 
			// txtRuby1
			// 
			this.txtRuby1.Location = new System.Drawing.Point(7, 22);
			this.txtRuby1.Name = "txtRuby1";
			this.txtRuby1.Size = new System.Drawing.Size(34, 23);
			this.txtRuby1.TabIndex = 0;
			this.txtRuby1.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(47, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "親文字";
			// 
			// txtRuby2
			// 
			this.txtRuby2.Location = new System.Drawing.Point(109, 22);
			this.txtRuby2.Name = "txtRuby2";
			this.txtRuby2.Size = new System.Drawing.Size(34, 23);
			this.txtRuby2.TabIndex = 2;
			this.txtRuby2.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(149, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "ルビ";
			// 
			// txtRuby3
			// 
			this.txtRuby3.Location = new System.Drawing.Point(187, 22);
			this.txtRuby3.Name = "txtRuby3";
			this.txtRuby3.Size = new System.Drawing.Size(34, 23);
			this.txtRuby3.TabIndex = 4;
			this.txtRuby3.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// txtBody
			// 
			this.txtBody.Location = new System.Drawing.Point(16, 142);
			this.txtBody.Name = "txtBody";
			this.txtBody.ReadOnly = true;
			this.txtBody.Size = new System.Drawing.Size(399, 23);
			this.txtBody.TabIndex = 5;
			// 
			// btnAzuki
			// 
			this.btnAzuki.Enabled = false;
			this.btnAzuki.Location = new System.Drawing.Point(16, 174);
			this.btnAzuki.Name = "btnAzuki";
			this.btnAzuki.Size = new System.Drawing.Size(124, 29);
			this.btnAzuki.TabIndex = 6;
			this.btnAzuki.Text = "本文に挿入";
			this.btnAzuki.UseVisualStyleBackColor = true;
			this.btnAzuki.Click += new System.EventHandler(this.btnAzuki_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(319, 174);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 29);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmModifi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(428, 215);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnAzuki);
			this.Controls.Add(this.txtBody);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.txtRuby);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtWord);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmModifi";
			this.ShowIcon = false;
			this.Text = "ルビ作成";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModifi_FormClosing);
			this.Load += new System.EventHandler(this.frmModifi_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtWord;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtRuby;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtRuby1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtRuby2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtRuby3;
		private System.Windows.Forms.TextBox txtBody;
		private System.Windows.Forms.Button btnAzuki;
		private System.Windows.Forms.Button btnClose;
	}
}
