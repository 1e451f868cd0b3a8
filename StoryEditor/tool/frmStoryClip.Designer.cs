namespace StoryEditor.tool
{
	partial class frmStoryClip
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoryEditor.tool.frmStoryClip));
            this.btnClose = new System.Windows.Forms.Button();
            this.cbTopmost = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRootTitle = new System.Windows.Forms.TextBox();
            this.btnRootTitleCopy = new System.Windows.Forms.Button();
            this.btnParentTitleCopy = new System.Windows.Forms.Button();
            this.txtParentTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTitleCopy = new System.Windows.Forms.Button();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBodyCopy = new System.Windows.Forms.Button();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnInit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(377, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 37);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbTopmost
            // 
            this.cbTopmost.AutoSize = true;
            this.cbTopmost.Location = new System.Drawing.Point(12, 241);
            this.cbTopmost.Name = "cbTopmost";
            this.cbTopmost.Size = new System.Drawing.Size(133, 20);
            this.cbTopmost.TabIndex = 1;
            this.cbTopmost.Text = "常に前面に表示";
            this.cbTopmost.UseVisualStyleBackColor = true;
            this.cbTopmost.CheckStateChanged += new System.EventHandler(this.cbTopmost_CheckStateChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "タイトル：";
            // 
            // txtRootTitle
            // 
            this.txtRootTitle.Location = new System.Drawing.Point(114, 10);
            this.txtRootTitle.Name = "txtRootTitle";
            this.txtRootTitle.Size = new System.Drawing.Size(266, 23);
            this.txtRootTitle.TabIndex = 3;
            // 
            // btnRootTitleCopy
            // 
            this.btnRootTitleCopy.Location = new System.Drawing.Point(386, 3);
            this.btnRootTitleCopy.Name = "btnRootTitleCopy";
            this.btnRootTitleCopy.Size = new System.Drawing.Size(66, 37);
            this.btnRootTitleCopy.TabIndex = 4;
            this.btnRootTitleCopy.Text = "コピー";
            this.btnRootTitleCopy.UseVisualStyleBackColor = true;
            this.btnRootTitleCopy.Click += new System.EventHandler(this.btnRootTitleCopy_Click);
            // 
            // btnParentTitleCopy
            // 
            this.btnParentTitleCopy.Location = new System.Drawing.Point(386, 46);
            this.btnParentTitleCopy.Name = "btnParentTitleCopy";
            this.btnParentTitleCopy.Size = new System.Drawing.Size(66, 37);
            this.btnParentTitleCopy.TabIndex = 7;
            this.btnParentTitleCopy.Text = "コピー";
            this.btnParentTitleCopy.UseVisualStyleBackColor = true;
            this.btnParentTitleCopy.Click += new System.EventHandler(this.btnParentTitleCopy_Click);
            // 
            // txtParentTitle
            // 
            this.txtParentTitle.Location = new System.Drawing.Point(114, 53);
            this.txtParentTitle.Name = "txtParentTitle";
            this.txtParentTitle.Size = new System.Drawing.Size(266, 23);
            this.txtParentTitle.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "親タイトル：";
            // 
            // btnTitleCopy
            // 
            this.btnTitleCopy.Location = new System.Drawing.Point(386, 89);
            this.btnTitleCopy.Name = "btnTitleCopy";
            this.btnTitleCopy.Size = new System.Drawing.Size(66, 37);
            this.btnTitleCopy.TabIndex = 10;
            this.btnTitleCopy.Text = "コピー";
            this.btnTitleCopy.UseVisualStyleBackColor = true;
            this.btnTitleCopy.Click += new System.EventHandler(this.btnTitleCopy_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(114, 96);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(266, 23);
            this.txtTitle.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "選択タイトル：";
            // 
            // btnBodyCopy
            // 
            this.btnBodyCopy.Location = new System.Drawing.Point(386, 189);
            this.btnBodyCopy.Name = "btnBodyCopy";
            this.btnBodyCopy.Size = new System.Drawing.Size(66, 37);
            this.btnBodyCopy.TabIndex = 13;
            this.btnBodyCopy.Text = "コピー";
            this.btnBodyCopy.UseVisualStyleBackColor = true;
            this.btnBodyCopy.Click += new System.EventHandler(this.btnBodyCopy_Click);
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(67, 139);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(313, 87);
            this.txtBody.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "内容：";
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(296, 232);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(75, 37);
            this.btnInit.TabIndex = 14;
            this.btnInit.Text = "初期化";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // frmStoryClip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 281);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.btnBodyCopy);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnTitleCopy);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnParentTitleCopy);
            this.Controls.Add(this.txtParentTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnRootTitleCopy);
            this.Controls.Add(this.txtRootTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbTopmost);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject("$this.Icon") ) );
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStoryClip";
            this.Text = "frmStoryClip";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStoryClip_FormClosed);
            this.Load += new System.EventHandler(this.frmStoryClip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.CheckBox cbTopmost;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtRootTitle;
		private System.Windows.Forms.Button btnRootTitleCopy;
		private System.Windows.Forms.Button btnParentTitleCopy;
		private System.Windows.Forms.TextBox txtParentTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnTitleCopy;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnBodyCopy;
		private System.Windows.Forms.TextBox txtBody;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnInit;
	}
}
