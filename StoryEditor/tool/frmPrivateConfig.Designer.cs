namespace StoryEditor.tool
{
    partial class frmPrivateConfig
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnEditKeyword4 = new System.Windows.Forms.Button();
            this.btnDelKeyword4 = new System.Windows.Forms.Button();
            this.btnAddKeyword4 = new System.Windows.Forms.Button();
            this.listView4 = new System.Windows.Forms.ListView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnEditKeyword3 = new System.Windows.Forms.Button();
            this.btnDelKeyword3 = new System.Windows.Forms.Button();
            this.btnAddKeyword3 = new System.Windows.Forms.Button();
            this.listView3 = new System.Windows.Forms.ListView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnEditKeyword2 = new System.Windows.Forms.Button();
            this.btnDelKeyword2 = new System.Windows.Forms.Button();
            this.btnAddKeyword2 = new System.Windows.Forms.Button();
            this.listView2 = new System.Windows.Forms.ListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEditKeyword1 = new System.Windows.Forms.Button();
            this.btnDelKeyword1 = new System.Windows.Forms.Button();
            this.btnAddKeyword1 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnEditKeyword4);
            this.groupBox4.Controls.Add(this.btnDelKeyword4);
            this.groupBox4.Controls.Add(this.btnAddKeyword4);
            this.groupBox4.Controls.Add(this.listView4);
            this.groupBox4.Location = new System.Drawing.Point(468, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(152, 401);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "コメント行";
            // 
            // btnEditKeyword4
            // 
            this.btnEditKeyword4.Location = new System.Drawing.Point(4, 375);
            this.btnEditKeyword4.Name = "btnEditKeyword4";
            this.btnEditKeyword4.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword4.TabIndex = 5;
            this.btnEditKeyword4.Text = "修正";
            this.btnEditKeyword4.UseVisualStyleBackColor = true;
            this.btnEditKeyword4.Click += new System.EventHandler(this.btnEditKeyword4_Click);
            // 
            // btnDelKeyword4
            // 
            this.btnDelKeyword4.Location = new System.Drawing.Point(80, 375);
            this.btnDelKeyword4.Name = "btnDelKeyword4";
            this.btnDelKeyword4.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword4.TabIndex = 3;
            this.btnDelKeyword4.Text = "削除";
            this.btnDelKeyword4.UseVisualStyleBackColor = true;
            this.btnDelKeyword4.Click += new System.EventHandler(this.btnDelKeyword4_Click);
            // 
            // btnAddKeyword4
            // 
            this.btnAddKeyword4.Location = new System.Drawing.Point(4, 346);
            this.btnAddKeyword4.Name = "btnAddKeyword4";
            this.btnAddKeyword4.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword4.TabIndex = 2;
            this.btnAddKeyword4.Text = "追加";
            this.btnAddKeyword4.UseVisualStyleBackColor = true;
            this.btnAddKeyword4.Click += new System.EventHandler(this.btnAddKeyword4_Click);
            // 
            // listView4
            // 
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.listView4.FullRowSelect = true;
            this.listView4.GridLines = true;
            this.listView4.HideSelection = false;
            this.listView4.LabelEdit = true;
            this.listView4.Location = new System.Drawing.Point(4, 18);
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(145, 322);
            this.listView4.TabIndex = 1;
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnEditKeyword3);
            this.groupBox3.Controls.Add(this.btnDelKeyword3);
            this.groupBox3.Controls.Add(this.btnAddKeyword3);
            this.groupBox3.Controls.Add(this.listView3);
            this.groupBox3.Location = new System.Drawing.Point(315, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(152, 401);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "強調ワード";
            // 
            // btnEditKeyword3
            // 
            this.btnEditKeyword3.Location = new System.Drawing.Point(6, 375);
            this.btnEditKeyword3.Name = "btnEditKeyword3";
            this.btnEditKeyword3.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword3.TabIndex = 5;
            this.btnEditKeyword3.Text = "修正";
            this.btnEditKeyword3.UseVisualStyleBackColor = true;
            this.btnEditKeyword3.Click += new System.EventHandler(this.btnEditKeyword3_Click);
            // 
            // btnDelKeyword3
            // 
            this.btnDelKeyword3.Location = new System.Drawing.Point(82, 375);
            this.btnDelKeyword3.Name = "btnDelKeyword3";
            this.btnDelKeyword3.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword3.TabIndex = 3;
            this.btnDelKeyword3.Text = "削除";
            this.btnDelKeyword3.UseVisualStyleBackColor = true;
            this.btnDelKeyword3.Click += new System.EventHandler(this.btnDelKeyword3_Click);
            // 
            // btnAddKeyword3
            // 
            this.btnAddKeyword3.Location = new System.Drawing.Point(6, 346);
            this.btnAddKeyword3.Name = "btnAddKeyword3";
            this.btnAddKeyword3.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword3.TabIndex = 2;
            this.btnAddKeyword3.Text = "追加";
            this.btnAddKeyword3.UseVisualStyleBackColor = true;
            this.btnAddKeyword3.Click += new System.EventHandler(this.btnAddKeyword3_Click);
            // 
            // listView3
            // 
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.HideSelection = false;
            this.listView3.LabelEdit = true;
            this.listView3.Location = new System.Drawing.Point(6, 18);
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(145, 322);
            this.listView3.TabIndex = 1;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnEditKeyword2);
            this.groupBox2.Controls.Add(this.btnDelKeyword2);
            this.groupBox2.Controls.Add(this.btnAddKeyword2);
            this.groupBox2.Controls.Add(this.listView2);
            this.groupBox2.Location = new System.Drawing.Point(163, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 401);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "注意ワード";
            // 
            // btnEditKeyword2
            // 
            this.btnEditKeyword2.Location = new System.Drawing.Point(0, 375);
            this.btnEditKeyword2.Name = "btnEditKeyword2";
            this.btnEditKeyword2.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword2.TabIndex = 5;
            this.btnEditKeyword2.Text = "修正";
            this.btnEditKeyword2.UseVisualStyleBackColor = true;
            this.btnEditKeyword2.Click += new System.EventHandler(this.btnEditKeyword2_Click);
            // 
            // btnDelKeyword2
            // 
            this.btnDelKeyword2.Location = new System.Drawing.Point(77, 375);
            this.btnDelKeyword2.Name = "btnDelKeyword2";
            this.btnDelKeyword2.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword2.TabIndex = 3;
            this.btnDelKeyword2.Text = "削除";
            this.btnDelKeyword2.UseVisualStyleBackColor = true;
            this.btnDelKeyword2.Click += new System.EventHandler(this.btnDelKeyword2_Click);
            // 
            // btnAddKeyword2
            // 
            this.btnAddKeyword2.Location = new System.Drawing.Point(1, 346);
            this.btnAddKeyword2.Name = "btnAddKeyword2";
            this.btnAddKeyword2.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword2.TabIndex = 2;
            this.btnAddKeyword2.Text = "追加";
            this.btnAddKeyword2.UseVisualStyleBackColor = true;
            this.btnAddKeyword2.Click += new System.EventHandler(this.btnAddKeyword2_Click);
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.LabelEdit = true;
            this.listView2.Location = new System.Drawing.Point(1, 18);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(145, 322);
            this.listView2.TabIndex = 1;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnEditKeyword1);
            this.groupBox1.Controls.Add(this.btnDelKeyword1);
            this.groupBox1.Controls.Add(this.btnAddKeyword1);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 401);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "一般ワード";
            // 
            // btnEditKeyword1
            // 
            this.btnEditKeyword1.Location = new System.Drawing.Point(1, 375);
            this.btnEditKeyword1.Name = "btnEditKeyword1";
            this.btnEditKeyword1.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword1.TabIndex = 4;
            this.btnEditKeyword1.Text = "修正";
            this.btnEditKeyword1.UseVisualStyleBackColor = true;
            this.btnEditKeyword1.Click += new System.EventHandler(this.btnEditKeyword1_Click);
            // 
            // btnDelKeyword1
            // 
            this.btnDelKeyword1.Location = new System.Drawing.Point(75, 375);
            this.btnDelKeyword1.Name = "btnDelKeyword1";
            this.btnDelKeyword1.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword1.TabIndex = 3;
            this.btnDelKeyword1.Text = "削除";
            this.btnDelKeyword1.UseVisualStyleBackColor = true;
            this.btnDelKeyword1.Click += new System.EventHandler(this.btnDelKeyword1_Click);
            // 
            // btnAddKeyword1
            // 
            this.btnAddKeyword1.Location = new System.Drawing.Point(1, 346);
            this.btnAddKeyword1.Name = "btnAddKeyword1";
            this.btnAddKeyword1.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword1.TabIndex = 2;
            this.btnAddKeyword1.Text = "追加";
            this.btnAddKeyword1.UseVisualStyleBackColor = true;
            this.btnAddKeyword1.Click += new System.EventHandler(this.btnAddKeyword1_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.LabelEdit = true;
            this.listView1.Location = new System.Drawing.Point(1, 18);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(145, 322);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(542, 419);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 37);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(13, 419);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 37);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文字列";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文字列";
            this.columnHeader2.Width = 140;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "文字列";
            this.columnHeader3.Width = 140;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "文字列";
            this.columnHeader4.Width = 140;
            // 
            // frmPrivateConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 463);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrivateConfig";
            this.ShowIcon = false;
            this.Text = "個別設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrivateConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmPrivateConfig_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
