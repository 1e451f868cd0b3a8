namespace StoryEditor.tool
{
	partial class frmGrep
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoryEditor.tool.frmGrep));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFindWord = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.cbTitle = new System.Windows.Forms.CheckBox();
            this.cbStory = new System.Windows.Forms.CheckBox();
            this.listView = new System.Windows.Forms.ListView();
            this.colImage = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.colType = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.colTitle = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.colPosition = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.colBody = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "検索文字列：";
            // 
            // txtFindWord
            // 
            this.txtFindWord.Location = new System.Drawing.Point(115, 10);
            this.txtFindWord.Name = "txtFindWord";
            this.txtFindWord.Size = new System.Drawing.Size(378, 23);
            this.txtFindWord.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(499, 6);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 30);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "検索";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cbTitle
            // 
            this.cbTitle.AutoSize = true;
            this.cbTitle.Location = new System.Drawing.Point(115, 39);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(157, 20);
            this.cbTitle.TabIndex = 3;
            this.cbTitle.Text = "タイトルを除外しない";
            this.cbTitle.UseVisualStyleBackColor = true;
            // 
            // cbStory
            // 
            this.cbStory.AutoSize = true;
            this.cbStory.Location = new System.Drawing.Point(278, 39);
            this.cbStory.Name = "cbStory";
            this.cbStory.Size = new System.Drawing.Size(142, 20);
            this.cbStory.TabIndex = 4;
            this.cbStory.Text = "属性を除外しない";
            this.cbStory.UseVisualStyleBackColor = true;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colType,
            this.colTitle,
            this.colPosition,
            this.colBody});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.LargeImageList = this.imageList;
            this.listView.Location = new System.Drawing.Point(13, 65);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(561, 244);
            this.listView.SmallImageList = this.imageList;
            this.listView.StateImageList = this.imageList;
            this.listView.TabIndex = 5;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_ItemSelectionChanged);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 20;
            // 
            // colType
            // 
            this.colType.Text = "タイプ";
            // 
            // colTitle
            // 
            this.colTitle.Text = "タイトル";
            // 
            // colPosition
            // 
            this.colPosition.Text = "場所";
            // 
            // colBody
            // 
            this.colBody.Text = "内容";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject("imageList.ImageStream") ) );
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName( 0, "null.png" );
            this.imageList.Images.SetKeyName( 1, "story01.png" );
            this.imageList.Images.SetKeyName( 2, "doc01.png" );
            this.imageList.Images.SetKeyName( 3, "character01.png" );
            this.imageList.Images.SetKeyName( 4, "skill01.png" );
            this.imageList.Images.SetKeyName( 5, "item01.png" );
            this.imageList.Images.SetKeyName( 6, "event01.png" );
            this.imageList.Images.SetKeyName( 7, "place01.png" );
            this.imageList.Images.SetKeyName( 8, "building01.png" );
            this.imageList.Images.SetKeyName( 9, "animal01.png" );
            this.imageList.Images.SetKeyName( 10, "food01.png" );
            this.imageList.Images.SetKeyName( 11, "story02.png" );
            this.imageList.Images.SetKeyName( 12, "doc02.png" );
            this.imageList.Images.SetKeyName( 13, "character02.png" );
            this.imageList.Images.SetKeyName( 14, "skill02.png" );
            this.imageList.Images.SetKeyName( 15, "item02.png" );
            this.imageList.Images.SetKeyName( 16, "event02.png" );
            this.imageList.Images.SetKeyName( 17, "place02.png" );
            this.imageList.Images.SetKeyName( 18, "building02.png" );
            this.imageList.Images.SetKeyName( 19, "animal02.png" );
            this.imageList.Images.SetKeyName( 20, "food02.png" );
            this.imageList.Images.SetKeyName( 21, "story03.png" );
            this.imageList.Images.SetKeyName( 22, "doc03.png" );
            this.imageList.Images.SetKeyName( 23, "character03.png" );
            this.imageList.Images.SetKeyName( 24, "skill03.png" );
            this.imageList.Images.SetKeyName( 25, "item03.png" );
            this.imageList.Images.SetKeyName( 26, "event03.png" );
            this.imageList.Images.SetKeyName( 27, "place03.png" );
            this.imageList.Images.SetKeyName( 28, "building03.png" );
            this.imageList.Images.SetKeyName( 29, "animal03.png" );
            this.imageList.Images.SetKeyName( 30, "food03.png" );
            this.imageList.Images.SetKeyName( 31, "story04.png" );
            this.imageList.Images.SetKeyName( 32, "doc04.png" );
            this.imageList.Images.SetKeyName( 33, "character04.png" );
            this.imageList.Images.SetKeyName( 34, "skill04.png" );
            this.imageList.Images.SetKeyName( 35, "item04.png" );
            this.imageList.Images.SetKeyName( 36, "event04.png" );
            this.imageList.Images.SetKeyName( 37, "place04.png" );
            this.imageList.Images.SetKeyName( 38, "building04.png" );
            this.imageList.Images.SetKeyName( 39, "animal04.png" );
            this.imageList.Images.SetKeyName( 40, "food04.png" );
            this.imageList.Images.SetKeyName( 41, "story05.png" );
            this.imageList.Images.SetKeyName( 42, "doc05.png" );
            this.imageList.Images.SetKeyName( 43, "character05.png" );
            this.imageList.Images.SetKeyName( 44, "skill05.png" );
            this.imageList.Images.SetKeyName( 45, "item05.png" );
            this.imageList.Images.SetKeyName( 46, "event05.png" );
            this.imageList.Images.SetKeyName( 47, "place05.png" );
            this.imageList.Images.SetKeyName( 48, "building05.png" );
            this.imageList.Images.SetKeyName( 49, "animal05.png" );
            this.imageList.Images.SetKeyName( 50, "food05.png" );
            this.imageList.Images.SetKeyName( 51, "setting16x16.png" );
            this.imageList.Images.SetKeyName( 52, "cfg16x16.png" );
            this.imageList.Images.SetKeyName( 53, "cfg16x16.png" );
            this.imageList.Images.SetKeyName( 54, "cfg16x16.png" );
            this.imageList.Images.SetKeyName( 55, "cfg16x16.png" );
            this.imageList.Images.SetKeyName( 56, "cfg16x16.png" );
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(499, 315);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGrep
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 348);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.cbStory);
            this.Controls.Add(this.cbTitle);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFindWord);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrep";
            this.ShowIcon = false;
            this.Text = "ストーリー検索";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGrep_FormClosing);
            this.Load += new System.EventHandler(this.frmGrep_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtFindWord;
		private System.Windows.Forms.Button btnFind;
		private System.Windows.Forms.CheckBox cbTitle;
		private System.Windows.Forms.CheckBox cbStory;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ColumnHeader colImage;
		private System.Windows.Forms.ColumnHeader colType;
		private System.Windows.Forms.ColumnHeader colTitle;
		private System.Windows.Forms.ColumnHeader colPosition;
		private System.Windows.Forms.ColumnHeader colBody;
		private System.Windows.Forms.ImageList imageList;
	}
}
