namespace StoryEditor.tool
{
	partial class frmRuby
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
			this.txtFrom1 = new System.Windows.Forms.TextBox();
			this.lblFrom1 = new System.Windows.Forms.Label();
			this.txtFrom2 = new System.Windows.Forms.TextBox();
			this.lblFrom2 = new System.Windows.Forms.Label();
			this.txtFrom3 = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtTo1 = new System.Windows.Forms.TextBox();
			this.lblTo1 = new System.Windows.Forms.Label();
			this.txtTo2 = new System.Windows.Forms.TextBox();
			this.lblTo2 = new System.Windows.Forms.Label();
			this.txtTo3 = new System.Windows.Forms.TextBox();
			this.btnReplace = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtFrom1);
			this.groupBox1.Controls.Add(this.lblFrom1);
			this.groupBox1.Controls.Add(this.txtFrom2);
			this.groupBox1.Controls.Add(this.lblFrom2);
			this.groupBox1.Controls.Add(this.txtFrom3);
			this.groupBox1.Location = new System.Drawing.Point(16, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(399, 58);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "置換前";
			// 
			// txtFrom1
			// 
			this.txtFrom1.Location = new System.Drawing.Point(7, 22);
			this.txtFrom1.Name = "txtFrom1";
			this.txtFrom1.Size = new System.Drawing.Size(80, 23);
			this.txtFrom1.TabIndex = 0;
			this.txtFrom1.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
			// 
			// lblFrom1
			// 
			this.lblFrom1.AutoSize = true;
			this.lblFrom1.Location = new System.Drawing.Point(93, 25);
			this.lblFrom1.Name = "lblFrom1";
			this.lblFrom1.Size = new System.Drawing.Size(48, 16);
			this.lblFrom1.TabIndex = 1;
			this.lblFrom1.Text = "親文字";
			// 
			// txtFrom2
			// 
			this.txtFrom2.Location = new System.Drawing.Point(155, 22);
			this.txtFrom2.Name = "txtFrom2";
			this.txtFrom2.Size = new System.Drawing.Size(80, 23);
			this.txtFrom2.TabIndex = 2;
			this.txtFrom2.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
			// 
			// lblFrom2
			// 
			this.lblFrom2.AutoSize = true;
			this.lblFrom2.Location = new System.Drawing.Point(241, 25);
			this.lblFrom2.Name = "lblFrom2";
			this.lblFrom2.Size = new System.Drawing.Size(32, 16);
			this.lblFrom2.TabIndex = 3;
			this.lblFrom2.Text = "ルビ";
			// 
			// txtFrom3
			// 
			this.txtFrom3.Location = new System.Drawing.Point(279, 22);
			this.txtFrom3.Name = "txtFrom3";
			this.txtFrom3.Size = new System.Drawing.Size(110, 23);
			this.txtFrom3.TabIndex = 4;
			this.txtFrom3.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtTo1);
			this.groupBox2.Controls.Add(this.lblTo1);
			this.groupBox2.Controls.Add(this.txtTo2);
			this.groupBox2.Controls.Add(this.lblTo2);
			this.groupBox2.Controls.Add(this.txtTo3);
			this.groupBox2.Location = new System.Drawing.Point(16, 76);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(399, 58);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "置換後";
			// 
			// txtTo1
			// 
			this.txtTo1.Location = new System.Drawing.Point(7, 22);
			this.txtTo1.Name = "txtTo1";
			this.txtTo1.Size = new System.Drawing.Size(80, 23);
			this.txtTo1.TabIndex = 0;
			// 
			// lblTo1
			// 
			this.lblTo1.AutoSize = true;
			this.lblTo1.Location = new System.Drawing.Point(93, 25);
			this.lblTo1.Name = "lblTo1";
			this.lblTo1.Size = new System.Drawing.Size(48, 16);
			this.lblTo1.TabIndex = 1;
			this.lblTo1.Text = "親文字";
			// 
			// txtTo2
			// 
			this.txtTo2.Location = new System.Drawing.Point(155, 22);
			this.txtTo2.Name = "txtTo2";
			this.txtTo2.Size = new System.Drawing.Size(80, 23);
			this.txtTo2.TabIndex = 2;
			// 
			// lblTo2
			// 
			this.lblTo2.AutoSize = true;
			this.lblTo2.Location = new System.Drawing.Point(241, 25);
			this.lblTo2.Name = "lblTo2";
			this.lblTo2.Size = new System.Drawing.Size(32, 16);
			this.lblTo2.TabIndex = 3;
			this.lblTo2.Text = "ルビ";
			// 
			// txtTo3
			// 
			this.txtTo3.Location = new System.Drawing.Point(279, 22);
			this.txtTo3.Name = "txtTo3";
			this.txtTo3.Size = new System.Drawing.Size(110, 23);
			this.txtTo3.TabIndex = 4;
			// 
			// btnReplace
			// 
			this.btnReplace.Enabled = false;
			this.btnReplace.Location = new System.Drawing.Point(16, 142);
			this.btnReplace.Name = "btnReplace";
			this.btnReplace.Size = new System.Drawing.Size(124, 29);
			this.btnReplace.TabIndex = 2;
			this.btnReplace.Text = "置換を実行";
			this.btnReplace.UseVisualStyleBackColor = true;
			this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(319, 142);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 29);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmRuby
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(428, 183);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnReplace);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRuby";
			this.ShowIcon = false;
			this.Text = "ルビ置換";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRuby_FormClosing);
			this.Load += new System.EventHandler(this.frmRuby_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtFrom1;
		private System.Windows.Forms.Label lblFrom1;
		private System.Windows.Forms.TextBox txtFrom2;
		private System.Windows.Forms.Label lblFrom2;
		private System.Windows.Forms.TextBox txtFrom3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtTo1;
		private System.Windows.Forms.Label lblTo1;
		private System.Windows.Forms.TextBox txtTo2;
		private System.Windows.Forms.Label lblTo2;
		private System.Windows.Forms.TextBox txtTo3;
		private System.Windows.Forms.Button btnReplace;
		private System.Windows.Forms.Button btnClose;
	}
}
