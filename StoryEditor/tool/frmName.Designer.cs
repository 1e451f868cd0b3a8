namespace StoryEditor.tool
{
	partial class frmName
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbMale = new System.Windows.Forms.RadioButton();
			this.rbFemale = new System.Windows.Forms.RadioButton();
			this.rbWestern = new System.Windows.Forms.RadioButton();
			this.rbChinese = new System.Windows.Forms.RadioButton();
			this.btnCreate = new System.Windows.Forms.Button();
			this.listName = new System.Windows.Forms.ListBox();
			this.btnAzuki = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbMale);
			this.groupBox1.Controls.Add(this.rbFemale);
			this.groupBox1.Controls.Add(this.rbWestern);
			this.groupBox1.Controls.Add(this.rbChinese);
			this.groupBox1.Location = new System.Drawing.Point(16, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(317, 80);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "種類";
			// 
			// rbMale
			// 
			this.rbMale.AutoSize = true;
			this.rbMale.Checked = true;
			this.rbMale.Location = new System.Drawing.Point(7, 22);
			this.rbMale.Name = "rbMale";
			this.rbMale.Size = new System.Drawing.Size(132, 20);
			this.rbMale.TabIndex = 0;
			this.rbMale.TabStop = true;
			this.rbMale.Text = "日本人（男性）";
			this.rbMale.UseVisualStyleBackColor = true;
			this.rbMale.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
			// 
			// rbFemale
			// 
			this.rbFemale.AutoSize = true;
			this.rbFemale.Location = new System.Drawing.Point(167, 22);
			this.rbFemale.Name = "rbFemale";
			this.rbFemale.Size = new System.Drawing.Size(132, 20);
			this.rbFemale.TabIndex = 1;
			this.rbFemale.Text = "日本人（女性）";
			this.rbFemale.UseVisualStyleBackColor = true;
			this.rbFemale.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
			// 
			// rbWestern
			// 
			this.rbWestern.AutoSize = true;
			this.rbWestern.Location = new System.Drawing.Point(7, 50);
			this.rbWestern.Name = "rbWestern";
			this.rbWestern.Size = new System.Drawing.Size(68, 20);
			this.rbWestern.TabIndex = 2;
			this.rbWestern.Text = "西洋人";
			this.rbWestern.UseVisualStyleBackColor = true;
			this.rbWestern.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
			// 
			// rbChinese
			// 
			this.rbChinese.AutoSize = true;
			this.rbChinese.Location = new System.Drawing.Point(167, 50);
			this.rbChinese.Name = "rbChinese";
			this.rbChinese.Size = new System.Drawing.Size(68, 20);
			this.rbChinese.TabIndex = 3;
			this.rbChinese.Text = "中国人";
			this.rbChinese.UseVisualStyleBackColor = true;
			this.rbChinese.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(233, 92);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(100, 29);
			this.btnCreate.TabIndex = 1;
			this.btnCreate.Text = "作成";
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// listName
			// 
			this.listName.FormattingEnabled = true;
			this.listName.Location = new System.Drawing.Point(16, 127);
			this.listName.Name = "listName";
			this.listName.Size = new System.Drawing.Size(317, 164);
			this.listName.TabIndex = 2;
			this.listName.SelectedIndexChanged += new System.EventHandler(this.listName_SelectedIndexChanged);
			// 
			// btnAzuki
			// 
			this.btnAzuki.Enabled = false;
			this.btnAzuki.Location = new System.Drawing.Point(16, 301);
			this.btnAzuki.Name = "btnAzuki";
			this.btnAzuki.Size = new System.Drawing.Size(124, 29);
			this.btnAzuki.TabIndex = 3;
			this.btnAzuki.Text = "本文に挿入";
			this.btnAzuki.UseVisualStyleBackColor = true;
			this.btnAzuki.Click += new System.EventHandler(this.btnAzuki_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(237, 301);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 29);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(346, 342);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnAzuki);
			this.Controls.Add(this.listName);
			this.Controls.Add(this.btnCreate);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmName";
			this.ShowIcon = false;
			this.Text = "っぽい名前ジェネレータ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmName_FormClosing);
			this.Load += new System.EventHandler(this.frmName_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbMale;
		private System.Windows.Forms.RadioButton rbFemale;
		private System.Windows.Forms.RadioButton rbWestern;
		private System.Windows.Forms.RadioButton rbChinese;
		private System.Windows.Forms.Button btnCreate;
		private System.Windows.Forms.ListBox listName;
		private System.Windows.Forms.Button btnAzuki;
		private System.Windows.Forms.Button btnClose;
	}
}
